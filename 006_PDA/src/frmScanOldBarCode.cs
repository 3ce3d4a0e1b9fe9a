namespace PDA { public class frmScanOldBarCode : FormBase { } }
