namespace PDA { public class frmCK_OtherStorageInBillView : frmBaseFormView { } }
