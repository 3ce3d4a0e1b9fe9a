namespace PDA { public class frmCK_DailyReceiveOutView : frmBaseFormView { } }
