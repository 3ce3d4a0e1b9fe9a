namespace PDA { public class frmCK_DailyReceiveBackView : frmBaseFormView { } }
