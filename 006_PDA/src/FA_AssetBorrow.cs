namespace PDA { public static class FA_AssetBorrow { } }
