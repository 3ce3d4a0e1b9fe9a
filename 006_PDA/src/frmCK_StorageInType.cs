namespace PDA { public class frmCK_StorageInType : FormBase { } }
