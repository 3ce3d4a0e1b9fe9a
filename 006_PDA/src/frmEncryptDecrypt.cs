namespace PDA { public class frmEncryptDecrypt : FormBase { } }
