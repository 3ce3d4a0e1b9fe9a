namespace PDA { public class frmCG_PurchaseBillView : frmBaseFormView { } }
