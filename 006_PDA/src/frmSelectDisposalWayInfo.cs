namespace PDA { public class frmSelectDisposalWayInfo : FormBase { } }
