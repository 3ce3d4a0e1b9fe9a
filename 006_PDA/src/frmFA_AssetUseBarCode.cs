namespace PDA { public class frmFA_AssetUseBarCode : FormBase { } }
