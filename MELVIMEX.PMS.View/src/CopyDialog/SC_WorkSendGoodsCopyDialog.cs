namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// 工序半成品报送复制
    /// </summary>
    public partial class SC_WorkSendGoodsCopyDialog : MELVIMEX.UI.Win.Common.CopyOneMainAndMulitSubDataBase
    {
    }
}
