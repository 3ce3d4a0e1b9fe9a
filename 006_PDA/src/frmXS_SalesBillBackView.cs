namespace PDA { public class frmXS_SalesBillBackView : frmBaseFormView { } }
