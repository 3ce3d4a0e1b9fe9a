namespace PDA { public class frmFA_AssetCancelBarCode : FormBase { } }
