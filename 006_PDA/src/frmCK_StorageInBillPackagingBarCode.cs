namespace PDA { public class frmCK_StorageInBillPackagingBarCode : FormBase { } }
