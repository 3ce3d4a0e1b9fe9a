namespace PDA { public class frmCK_ExtendWorkStorageBillInView : frmBaseFormView { } }
