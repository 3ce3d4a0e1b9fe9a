namespace PDA { public class frmSystemSet : FormBase { } }
