namespace PDA { public static class ScanCode { } }
