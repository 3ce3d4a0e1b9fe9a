namespace PDA { public class frmCK_StorageOutBillBarCode : FormBase { } }
