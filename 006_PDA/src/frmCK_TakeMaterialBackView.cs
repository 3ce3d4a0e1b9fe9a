namespace PDA { public class frmCK_TakeMaterialBackView : frmBaseFormView { } }
