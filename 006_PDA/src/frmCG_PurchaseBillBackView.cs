namespace PDA { public class frmCG_PurchaseBillBackView : frmBaseFormView { } }
