namespace PDA { public class frmFA_AssetMoveList : frmBaseFormList { } }
