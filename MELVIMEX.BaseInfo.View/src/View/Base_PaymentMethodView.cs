/*
 * Edit form for one Base_PaymentMethod row, whose designer-built controls are bound through
 * bsBase_PaymentMethod to a single-table DataSet. Init hands the table name, both ID column names
 * and that DataSet to the base form along with a Base_PaymentMethodControl, and the SAVE command
 * is checked here before the base form continues.
 */
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using System;
using System.Windows.Forms;
using System.Data;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_PaymentMethodView : EditBaseForm
    {
        /// <summary>
        /// Holds the most recently constructed form, so Instance and the constructor share one
        /// slot.
        /// </summary>
        private static BaseForm _BaseForm;
        private Base_PaymentMethodControl _Base_PaymentMethodControl;
        public DataSet dsBase_PaymentMethod;
        private DataTable dtBase_PaymentMethod;
        private DataColumn InPaymentMethodID0;
        private DataColumn PaymentMethodID1;
        private DataColumn PaymentMethodName2;
        private DataColumn ParentPaymentMethodID3;
        private DataColumn Remark4;
        private BindingSource bsBase_PaymentMethod;
        private XFLable xfLblPaymentMethodName;
        private XFTextBox xfTxtBoxPaymentMethodName;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private DataColumn DoBillUser5;
        private DataColumn DoBillDate6;
        private XFDateTimePicker xfDateTimePicDoBillDate;
        private XFLable xfLblDoBillDate;
        private XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillUser;
        private XFLable xfLblPaymentMethodID;
        private XFTextBox xfTxtBoxPaymentMethodID;

        public Base_PaymentMethodView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// Builds a new view only when none exists or the stored one has been disposed; otherwise
        /// the same form is reused.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if ((_BaseForm == null) || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_PaymentMethodView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            TabText = Text;
            base.Init();
            _Base_PaymentMethodControl = new Base_PaymentMethodControl(this);
            ViewControl = _Base_PaymentMethodControl;

            MainObjectName = "Base_PaymentMethod";
            ObjectIDName = "PaymentMethodID";
            InObjectIDName = "InPaymentMethodID";
            ObjectDataSet = dsBase_PaymentMethod;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits on the current DataRowView to its DataRow; skipped when the
            // binding source has no current row.
            if (bsBase_PaymentMethod.Current != null) (bsBase_PaymentMethod.Current as DataRowView).EndEdit();
        }

        /// <summary>
        /// Returning false stops the command; any command other than SAVE passes through as true.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool ret = true;
            if (commandName.Equals("SAVE"))
            {
                // Checks the text box rather than the row, so a name typed but not yet pushed to
                // the row still counts.
                if (QConvert.ToString(xfTxtBoxPaymentMethodName.Text).Equals(""))
                {
                    MessageBox.Show("【付款途径】不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return false;
                }
                if (bsBase_PaymentMethod!= null) bsBase_PaymentMethod.EndEdit();
            }
            return ret;
        }
    }


}
