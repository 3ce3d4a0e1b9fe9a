namespace PDA { public class frmFA_AssetDisposeBarCode : FormBase { } }
