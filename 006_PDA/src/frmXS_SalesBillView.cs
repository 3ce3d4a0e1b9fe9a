namespace PDA { public class frmXS_SalesBillView : frmBaseFormView { } }
