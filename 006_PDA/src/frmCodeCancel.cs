namespace PDA { public class frmCodeCancel : FormBase { } }
