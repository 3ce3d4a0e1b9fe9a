namespace PDA { public class frmCK_DisemblyList : frmBaseFormList { } }
