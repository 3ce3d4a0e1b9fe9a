namespace PDA { public class frmFA_AssetReturnList : frmBaseFormList { } }
