/*
 * Exposes the _UseNoFinish flag that LoadData passes to GetNoFinishSC_TakeMaterialsDtl. Set it
 * before Init, because Init calls LoadData immediately.
 */
namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// 生产领料开单
    /// </summary>
    public partial class SC_TakeMaterialsCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitMainAndMulitSubDataBase
    {
        /// <summary>
        /// 是否只取未完成明细
        /// </summary>
        public bool UseNoFinish
        {
            get
            {
                return _UseNoFinish;
            }
            set
            {
                _UseNoFinish = value;
            }
        }
    }
}
