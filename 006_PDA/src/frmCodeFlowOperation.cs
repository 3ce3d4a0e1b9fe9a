namespace PDA { public class frmCodeFlowOperation : FormBase { } }
