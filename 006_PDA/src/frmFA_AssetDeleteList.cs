namespace PDA { public class frmFA_AssetDeleteList : frmBaseFormList { } }
