namespace PDA { public class Frm_SC_FlowCardView : frmBaseFormView { } }
