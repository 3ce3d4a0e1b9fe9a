namespace PDA { public class frmCK_AssDisemblyList : frmBaseFormList { } }
