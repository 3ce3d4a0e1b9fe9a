namespace PDA { public class frmCK_StorageInBillBarCode : FormBase { } }
