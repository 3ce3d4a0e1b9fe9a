namespace PDA { public class frmSelectAssetExitInfo : FormBase { } }
