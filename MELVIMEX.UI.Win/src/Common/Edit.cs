namespace MELVIMEX.UI.Win.Common
{
    /// <summary>设置窗体: an edit form without bill list (system settings); it lays out its own controls and buttons</summary>
    public class Edit : EditBaseForm
    {
        public Edit()
        {
            tbrEditBase.Visible = false;
            pnlBaseInfo.Visible = false;
        }
    }

    /// <summary>简单窗体基类(对话框)</summary>
    public class BestForm : BaseForm
    {
    }
}
