/*
 * Sets up the inbound bill edit form for a fixed bill type with the supplier table as the
 * counterpart lookup, and keeps one live instance that the list reuses.
 */
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// POS 入库单 (门店收货入库): the CK_InBillView with bill type 31 and the 供应商 as counterpart; CK_MelvimexInBillList
    /// opens it through Instance.
    /// </summary>
    public class CK_MelvimexInBillView : CK_InBillView
    {
        private static BaseForm _BaseForm;

        public CK_MelvimexInBillView()
        {
            this.Name = "CK_MelvimexInBillView";
            // Each new form replaces the stored one, so a form built directly also becomes the one
            // Instance hands out.
            _BaseForm = this;
        }

        /// <summary>本窗体唯一实例(关闭后重建)</summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed and cannot be shown again, so a fresh one is built.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                    _BaseForm = new CK_MelvimexInBillView();
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Runs after base.BeforeInit so these values override the base settings; the
            // counterpart picker is pointed at the supplier table, view and column names.
            this.InBillTypeID = 31;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
        }
    }
}
