namespace PDA { public static class CK_StorageOutBill { } }
