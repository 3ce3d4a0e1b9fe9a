namespace PDA { public class frmFA_AssetBorrowList : frmBaseFormList { } }
