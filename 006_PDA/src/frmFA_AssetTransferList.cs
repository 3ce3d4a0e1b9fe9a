namespace PDA { public class frmFA_AssetTransferList : frmBaseFormList { } }
