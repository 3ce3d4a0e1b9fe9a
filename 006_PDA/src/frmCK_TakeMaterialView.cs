namespace PDA { public class frmCK_TakeMaterialView : frmBaseFormView { } }
