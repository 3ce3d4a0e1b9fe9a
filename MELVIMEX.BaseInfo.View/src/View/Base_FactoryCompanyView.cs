/*
 * Edits one factory-company master row and its contact detail rows, all bound to the designer's
 * DataSet. Init hands the form to a Base_FactoryCompanyControl, gives the base form the table and
 * key column names, and then styles the contact grid. Before a SAVE command runs, the form
 * requires a name and at least one contact, and it commits any pending edits. The static Instance
 * keeps one live form and recreates it after disposal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;


namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_FactoryCompanyView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
    #region 构造
        /// <summary>
        /// The constructor overwrites this field, so the most recently built form becomes the
        /// instance even when it was created directly with new.
        /// </summary>
        private static BaseForm _BaseForm;
        private Control.Base_FactoryCompanyControl _Base_FactoryCompanyControl = null;

        public Base_FactoryCompanyView()
        {
            InitializeComponent();
            _BaseForm = this;
            // This overrides the designer's false setting so users can delete contact rows.
            xfdgBase_FactoryCompanyDtl.AllowUserToDeleteRows = true;
        }

        public static BaseForm Instance
        {
            get
            {
                // A form that was closed and disposed is replaced, so callers of Instance never
                // receive a disposed form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_FactoryCompanyView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        #endregion
        //设置子表DataGridView样式
        private void SetDataGridColumn()
        {
            this.xfdgBase_FactoryCompanyDtl.AutoGenerateColumns = false;

            // Each name lookup below expects the column to exist; the guard only skips the whole
            // block when the grid has no columns at all.
            if (this.xfdgBase_FactoryCompanyDtl.Columns.Count > 0)
            {
                this.xfdgBase_FactoryCompanyDtl.Columns["Contacter"].HeaderText = "联系人";
                this.xfdgBase_FactoryCompanyDtl.Columns["Job"].HeaderText = "职务";
                this.xfdgBase_FactoryCompanyDtl.Columns["Phone"].HeaderText = "固定电话";
                this.xfdgBase_FactoryCompanyDtl.Columns["Mobile"].HeaderText = "移动电话";
                this.xfdgBase_FactoryCompanyDtl.Columns["Email"].HeaderText = "电子邮箱";
                this.xfdgBase_FactoryCompanyDtl.Columns["MSN"].HeaderText = "MSN号";
                this.xfdgBase_FactoryCompanyDtl.Columns["Skype"].HeaderText = "Skype号";
                this.xfdgBase_FactoryCompanyDtl.Columns["QQ"].HeaderText = "QQ号";
                this.xfdgBase_FactoryCompanyDtl.Columns["Fax"].HeaderText = "传真";
                this.xfdgBase_FactoryCompanyDtl.Columns["Sex"].HeaderText = "性别";


                this.xfdgBase_FactoryCompanyDtl.Columns["SysNo"].Width = 5;
                this.xfdgBase_FactoryCompanyDtl.Columns["InFactoryCompanyID"].Width = 5;


                // These two columns stay bound to the detail table but are hidden from the user.
                this.xfdgBase_FactoryCompanyDtl.Columns["SysNo"].Visible = false;
                this.xfdgBase_FactoryCompanyDtl.Columns["InFactoryCompanyID"].Visible = false;

                this.xfdgBase_FactoryCompanyDtl.Columns["Contacter"].DisplayIndex = 0;
            }


        }
        public override void Init()
        {
            // Overwrites the designer's TabText with Text before the base initialisation runs.
            this.TabText = this.Text;
            base.Init();
            _Base_FactoryCompanyControl = new Base_FactoryCompanyControl(this);
            base.ViewControl = _Base_FactoryCompanyControl;
            base.MainObjectName = "Base_FactoryCompany";
            base.ObjectIDName = "FactoryCompanyID";
            base.InObjectIDName = "InFactoryCompanyID";
            // The base form then works on the same tables that the bindings display.
            base.ObjectDataSet = dsBase_FactoryCompany;
            this.xfdgBase_FactoryCompanyDtl.FormName = this.Name;

            xfdgBase_FactoryCompanyDtl.DataSource = bsBase_FactoryCompanyDtl;
            // This must come after the DataSource is set, because it indexes the grid's columns by
            // name.
            SetDataGridColumn();
            this.xfdgBase_FactoryCompanyDtl.ContextMenuStrip = null;  

        }
        public override void EndInit()
        {
            base.EndInit();
        }
        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no rows; otherwise the pending edit on
            // the master row view is committed.
            if (bsBase_FactoryCompany.Current != null)
            {
                (bsBase_FactoryCompany.Current as DataRowView).EndEdit();
            }
        }

         public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool blReturn = true;
            // Only SAVE is checked; every other command passes with true.
            if (commandName.Equals("SAVE"))
            {
                // The textbox text is read directly, so the check does not wait for the binding to
                // push the value into the row.
                if (QConvert.ToString(this.xfTxtBoxFactoryCompanyName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【委外企业名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    blReturn = false;
                    return blReturn;
                }
                // Validate runs first so that a value still in the focused editor is committed
                // before contact rows are counted.
                this.Validate();
                // CurrentRows excludes deleted rows, so deleting every contact blocks the save.
                if (!(dtBase_FactoryCompanyDtl.Select("", "", DataViewRowState.CurrentRows).Length > 0))
                {
                    MessageBox.Show("【委外企业联系人】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    blReturn = false;
                    return blReturn;
                }

                if (bsBase_FactoryCompany != null)
                    bsBase_FactoryCompany.EndEdit();

 
                }
          
            return blReturn;
        }

         private void xfTxtBtnSaleUser_ButtonClick(object sender, EventArgs e)
         {
             MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog _CPDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
             _CPDialog.Init();
             // The handler is attached to a new dialog on each click.
             _CPDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
             _CPDialog.ShowDialog();
         }
         /// <summary>
         /// 业务员 选择
         /// </summary>
         /// <param name="rowCopy"></param>
         void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
         {
             // A null or empty selection leaves the picker unchanged; otherwise only the first row
             // is used, for example rowCopy[0] when three rows are chosen.
             if (rowCopy == null || rowCopy.Length <= 0) return;
             // Key is bound to SaleUser with OnPropertyChanged, so this assignment also writes
             // InUserID into the master row.
             this.xfTxtBtnSaleUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
             this.xfTxtBtnSaleUser.Text = QConvert.ToString(rowCopy[0]["UserName"]);
        }
    }

}
