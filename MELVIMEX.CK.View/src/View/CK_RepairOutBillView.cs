/*
 * Repair out-bill edit form built on the shared out-bill view. The static Instance property keeps
 * at most one live form, and BeforeInit sets this form's bill type and points the company lookup
 * at supplier data.
 */
using MELVIMEX.UI.Win.Common;


namespace MELVIMEX.CK.View.View
{
    public partial class CK_RepairOutBillView : CK_OutBillView
    {
        #region 变量

        private static BaseForm _BaseForm; //定义本窗体唯一实例

        #endregion

        #region 构造函数
        public CK_RepairOutBillView()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性

        public static BaseForm Instance //将 _BaseForm 属性访问器设为公共静态类型
        {
            get
            {
                // Builds a new form when none exists or the last one was closed and disposed; the
                // setter can replace the held form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                    _BaseForm = new CK_RepairOutBillView();
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        #endregion

        #region 功能函数

        public override void BeforeInit()
        {
            base.BeforeInit();

            // Assigned after base.BeforeInit so it replaces any value set by the base.
            this.InBillTypeID = 76;

            // Redirects the company lookup to suppliers: the function it opens, the ID and name
            // fields, and the source table.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";

        }
        #endregion

    }
}
