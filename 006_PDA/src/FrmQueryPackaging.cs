namespace PDA { public class FrmQueryPackaging : FormBase { } }
