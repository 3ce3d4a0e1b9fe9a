namespace PDA { public class Frm_SC_FlowCardProcessScanQuery : FormBase { } }
