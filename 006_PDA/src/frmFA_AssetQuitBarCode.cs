namespace PDA { public class frmFA_AssetQuitBarCode : FormBase { } }
