/*
 * Edits one freight company record and its contact rows, held in a dataset of a master table and a
 * detail table that the designer part binds to text boxes and a grid. Init hands the base form its
 * object names, id columns and dataset, creates a controller for this form, and relabels the grid
 * columns. Before the SAVE command, the name must be filled in and at least one contact row must
 * remain, or a message is shown and false is returned. A static Instance hands out one form,
 * building a new one once the old one is disposed.
 */
using System;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using System.Windows.Forms;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_FreightView : EditBaseForm
    {
        public Base_FreightView()
        {
            InitializeComponent();
            _BaseForm = this;
            // The designer turns row deletion off; this turns it back on so contact rows can be
            // removed in the grid.
            xfdgBase_FreightDtl.AllowUserToDeleteRows = true;
        }

        Base_FreightControl _Base_FreightControl = null;

        /// <summary>
        /// Shared by all instances; the constructor overwrites it, so Instance returns the form
        /// constructed most recently.
        /// </summary>
        private static BaseForm _BaseForm = null;
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so it is replaced rather than returned.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_FreightView();
                }

                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        private void SetDataGridColumn()
        {
            xfdgBase_FreightDtl.AutoGenerateColumns = false;
            // Columns are looked up by name, so this runs only once the grid has columns. The
            // SysNo and InFreightID key columns stay in the grid but are hidden.
            if (xfdgBase_FreightDtl.Columns.Count > 0)
            {
                xfdgBase_FreightDtl.Columns["Contacter"].HeaderText = "联系人";
                xfdgBase_FreightDtl.Columns["Job"].HeaderText = "职务";
                xfdgBase_FreightDtl.Columns["Phone"].HeaderText = "固定电话";
                xfdgBase_FreightDtl.Columns["Mobile"].HeaderText = "移动电话";
                xfdgBase_FreightDtl.Columns["Email"].HeaderText = "电子邮箱";
                xfdgBase_FreightDtl.Columns["MSN"].HeaderText = "MSN号";
                xfdgBase_FreightDtl.Columns["Skype"].HeaderText = "Skype号";
                xfdgBase_FreightDtl.Columns["QQ"].HeaderText = "QQ号";
                xfdgBase_FreightDtl.Columns["Fax"].HeaderText = "传真";
                xfdgBase_FreightDtl.Columns["Sex"].HeaderText = "性别";
                xfdgBase_FreightDtl.Columns["SysNo"].Width = 5;
                xfdgBase_FreightDtl.Columns["InFreightID"].Width = 5;
                xfdgBase_FreightDtl.Columns["SysNo"].Visible = false;
                xfdgBase_FreightDtl.Columns["InFreightID"].Visible = false;
                xfdgBase_FreightDtl.Columns["Contacter"].DisplayIndex = 0;
              

            }
        }

        #region 初始化Form的方法重写
        public override void Init()
        {
            TabText = this.Text;
            base.Init();
            _Base_FreightControl = new Base_FreightControl(this);
            ViewControl = _Base_FreightControl;
            MainObjectName = "Base_Freight";
            ObjectIDName = "FreightID";
            InObjectIDName = "InFreightID";
            ObjectDataSet = dsBase_Freight;
            xfdgBase_FreightDtl.FormName = this.Name;
            xfdgBase_FreightDtl.DataSource = bsBase_FreightDtl;
            SetDataGridColumn();
        }

        public override void EndInit()
        {
            base.EndInit();
        }
        #endregion

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits to the current master row; Current is null when the binding
            // source holds no row.
            if (bsBase_Freight.Current != null)
            {
                (bsBase_Freight.Current as System.Data.DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 执行保存动作之前执行的内容
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            if (commandName.Equals("SAVE"))
            {
                // Only the visible text is checked, before Validate pushes any pending edit into
                // the data.
                if (xfTxtBoxFreightName.Text.Equals(""))
                {
                    MessageBox.Show("【物流公司名称】不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                // Pushes the focused control's pending value, such as an open grid cell edit, into
                // the tables before the contact rows are counted.
                this.Validate();
               
                // CurrentRows leaves out deleted rows: three contact rows with one deleted counts
                // as 2, and all deleted counts as 0.
                if (dtBase_FreightDtl.Select(null, null, System.Data.DataViewRowState.CurrentRows).Length <= 0)
                {
                    MessageBox.Show("【物流公司联系人】不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                if (this.bsBase_Freight != null) this.bsBase_Freight.EndEdit();
            }
            return result;

        }
    }
}
