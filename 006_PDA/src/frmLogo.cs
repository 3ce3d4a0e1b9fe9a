namespace PDA { public class frmLogo : FormBase { } }
