namespace MELVIMEX.UI.Win.Common
{
    /// <summary>设置窗体: an edit form without bill list (system settings)</summary>
    public class Edit : EditBaseForm
    {
    }

    /// <summary>简单窗体基类(对话框)</summary>
    public class BestForm : BaseForm
    {
    }
}
