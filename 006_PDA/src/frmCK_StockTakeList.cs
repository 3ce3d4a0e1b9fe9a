namespace PDA { public class frmCK_StockTakeList : frmBaseFormList { } }
