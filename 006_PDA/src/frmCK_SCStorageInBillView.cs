namespace PDA { public class frmCK_SCStorageInBillView : frmBaseFormView { } }
