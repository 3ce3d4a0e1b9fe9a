namespace PDA { public class frmCheckGoodsInfo : FormBase { } }
