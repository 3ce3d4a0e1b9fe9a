namespace PDA { public class Frm_SC_FlowCardCheckFinishQuery : FormBase { } }
