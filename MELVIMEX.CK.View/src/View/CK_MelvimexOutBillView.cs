/*
 * Sets up the outbound bill edit form for a fixed bill type with the client table as the
 * counterpart lookup, and keeps one live instance that the list reuses.
 */
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// POS 出库单 (门店销售出库): the CK_OutBillView with bill type 32 and the 客户 as counterpart; CK_MelvimexOutBillList
    /// opens it through Instance.
    /// </summary>
    public class CK_MelvimexOutBillView : CK_OutBillView
    {
        private static BaseForm _BaseForm;

        public CK_MelvimexOutBillView()
        {
            this.Name = "CK_MelvimexOutBillView";
            // Each new form replaces the stored one, so a form built directly also becomes the one
            // Instance hands out.
            _BaseForm = this;
        }

        /// <summary>本窗体唯一实例(关闭后重建)</summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so a fresh one is built instead of reusing it.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                    _BaseForm = new CK_MelvimexOutBillView();
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Runs after base.BeforeInit so these values win; the counterpart picker is pointed at
            // the client table, view and column names.
            this.InBillTypeID = 32;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
        }
    }
}
