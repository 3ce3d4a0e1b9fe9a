namespace PDA { public class frmCK_OtherStorageOutBillView : frmBaseFormView { } }
