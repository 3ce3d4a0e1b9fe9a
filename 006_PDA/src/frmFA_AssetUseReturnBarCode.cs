namespace PDA { public class frmFA_AssetUseReturnBarCode : FormBase { } }
