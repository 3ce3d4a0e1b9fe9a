/*
 * Edits one client record: a header row in dtBase_Client and its contact rows in dtBase_ClientDtl,
 * both held in dsBase_Client. The designer binds the header fields, and Init binds the contact
 * grid. Init also gives the base edit form the dataset and key names, fills the price-type list
 * and adds a share button. Before a save, ExecuteToolStripCommandBefore runs a chain of checks
 * that stops at the first failure. The discount box and the price-type list enable and reset each
 * other through their change handlers. Several lookup buttons open single-pick dialogs, and the
 * chosen row writes an inner ID into the lookup's bound Key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;



namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_ClientView : EditStardardForm
    {
        /// <summary>
        /// Backing field for Instance. The constructor also writes it, so the most recently
        /// constructed view replaces any earlier one.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Created in Init and also registered with the base form as ViewControl. It stays null
        /// until Init runs.
        /// </summary>
        private Base_ClientControl _Base_ClientControl;
        /// <summary>
        /// Base_Client编辑窗体
        /// </summary>
        public Base_ClientView()
        {
            InitializeComponent();
            // Registers this form as the shared instance even when it is created directly instead
            // of through Instance.
            _BaseForm = this;
        }
        /// <summary>
        /// 窗体单体
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed view is replaced by a new one
                // on the next read.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_ClientView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        /// <summary>
        /// 设置datagird界面
        /// </summary>
        /// 设置明细datagird界面
        private void SetDataGridColumn()
        {
            // Grid columns are generated from the bound detail table, so nothing is set while none
            // exist. Once any exist, every column named below must be present, because a missing
            // name yields null and the assignment throws. Row deletion, which the designer turns
            // off, is turned on at the end.
            if (xfdgBase_ClientDtl.Columns.Count > 0)
            {
                //设置列名的显示
                xfdgBase_ClientDtl.Columns["Contacter"].HeaderText = "联系人";
                xfdgBase_ClientDtl.Columns["Job"].HeaderText = "职务";
                xfdgBase_ClientDtl.Columns["Phone"].HeaderText = "固定电话";
                xfdgBase_ClientDtl.Columns["Mobile"].HeaderText = "移动电话";
                xfdgBase_ClientDtl.Columns["Email"].HeaderText = "电子邮箱";
                xfdgBase_ClientDtl.Columns["MSN"].HeaderText = "MSN号";
                xfdgBase_ClientDtl.Columns["Skype"].HeaderText = "Skype号";
                xfdgBase_ClientDtl.Columns["QQ"].HeaderText = "QQ号";
                xfdgBase_ClientDtl.Columns["Fax"].HeaderText = "传真";
                xfdgBase_ClientDtl.Columns["Sex"].HeaderText = "性别";
                xfdgBase_ClientDtl.Columns["SAddress"].HeaderText = "联系地址";
                //设置列显示
                xfdgBase_ClientDtl.Columns["SysNo"].Width = 5;
                xfdgBase_ClientDtl.Columns["InClientID"].Width = 5;

                // The key columns stay in the table for saving but are not shown.
                xfdgBase_ClientDtl.Columns["SysNo"].Visible = false;
                xfdgBase_ClientDtl.Columns["InClientID"].Visible = false;                
                #region "排序"

                // Contacter moves to the first display position and SAddress to the sixth, and the
                // other generated columns shift around them.
                xfdgBase_ClientDtl.Columns["Contacter"].DisplayIndex = 0;
                xfdgBase_ClientDtl.Columns["SAddress"].DisplayIndex = 5;

                

                #endregion
                //设置Dr和Birstday字段为false
                xfdgBase_ClientDtl.Columns["Dr"].Visible = false;
                // Dr and Birthday remain in the bound table but are hidden from the contact grid.
                xfdgBase_ClientDtl.Columns["Birthday"].Visible = false;
                //设置删除按钮的使用
                xfdgBase_ClientDtl.AllowUserToDeleteRows = true;
            }

        }
        #region "toolStrip事件"
        private void tsBtn_Share_Click(object sender, System.EventArgs e)
        {
            // Delegates the whole share action to the base form's ShareBill.
            base.ShareBill();
        }
        #endregion

        #region "泛型方法"
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();
           
            // The same control object that receives this form is registered with the base form as
            // ViewControl.
            this._Base_ClientControl = new Base_ClientControl(this);
            base.ViewControl = this._Base_ClientControl;
            //主表主键
            MainObjectName = "Base_Client";
            //主表编号
            ObjectIDName = "ClientID";
            //主表内码编号
            InObjectIDName = "InClientID";
            //数据
            ObjectDataSet = this.dsBase_Client;
            //明细显示
            xfdgBase_ClientDtl.FormName = this.Name;
            //明细DataGrid

            bsBase_ClientDtl.DataSource = dtBase_ClientDtl;
            // The detail binding source, designed against the dataset's Base_ClientDtl member, is
            // pointed directly at the table before the grid is bound. Column setup comes
            // afterwards because it needs the generated columns.
            xfdgBase_ClientDtl.DataSource = bsBase_ClientDtl;
            //明细主键
            xfdgBase_ClientDtl.SubInIDName = "SysNo";
            //明细表名
            xfdgBase_ClientDtl.SubObjectName = "Base_ClientDtl";
            //设置明细列标题等内容
            SetDataGridColumn();
            //价格类型
            Base_CustomDefColumnSetManager customDefColumnSetManager =  new Base_CustomDefColumnSetManager();
            // Two fixed entries with SysNo 0 and 1 are inserted ahead of the loaded price columns.
            // Index 0 is therefore always the sale price entry and index 1 the recent price entry,
            // even when nothing is loaded.
            DataTable dtGoodsCustomDefColumnPriceData = customDefColumnSetManager.LoadGoodsCustomDefColumnPriceData();
            DataRow newRow=dtGoodsCustomDefColumnPriceData.NewRow();
            newRow["SysNo"]=0;
            newRow["Description"]="销售价";
            dtGoodsCustomDefColumnPriceData.Rows.InsertAt(newRow,0 );
            DataRow newRow1 = dtGoodsCustomDefColumnPriceData.NewRow();
            newRow1["SysNo"] = 1;
            newRow1["Description"] = "最近价";
            dtGoodsCustomDefColumnPriceData.Rows.InsertAt(newRow1, 1);
            // SelectedValue, bound to PriceType, holds a SysNo: 0 for the sale price entry, 1 for
            // the recent price entry, otherwise a loaded row's SysNo.
            this.xfCmbBoxPrice.DataSource = dtGoodsCustomDefColumnPriceData;
            this.xfCmbBoxPrice.DisplayMember = "Description";
            this.xfCmbBoxPrice.ValueMember = "SysNo";
            //共享按钮设置
            ToolStripButton tsBtnShare = new ToolStripButton(MELVIMEX.BaseInfo.View.Properties.Resources.共享);
            tsBtnShare.Text = "共享";
            tsBtnShare.Click += new EventHandler(tsBtn_Share_Click);
            // The button is inserted ahead of the last two existing toolbar items, which requires
            // the toolbar to already hold at least two.
            tbrEditBase.Items.Insert(tbrEditBase.Items.Count - 2, tsBtnShare);
            xfdgBase_ClientDtl.ContextMenuStrip = null;
        }

        public override void EndInit()
        {
            base.EndInit();

        }

        /// <summary>
        /// 事件验证完成
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Ending the edit on the current DataRowView pushes pending bound field values into
            // the header row. This is skipped when the binding source has no current row.
            if (this.bsBase_Client.Current != null)
            {
                (this.bsBase_Client.Current as DataRowView).EndEdit();
            }
        }
        /// <summary>
        /// 打开单据（修改，复制）：UC基础信息第一步
        /// </summary>
        public override void MofifyComplete()
        {
            // After a record is opened, the balance and receivable boxes are shown but disabled,
            // on top of their designer read-only setting.
            base.MofifyComplete();
            this.xfTxtBoxNeedPayMoney.ReadOnly = true;
            this.xfTxtBoxNeedPayMoney.Enabled = false;
            this.xfTxtBoxBalance.ReadOnly = true;
            this.xfTxtBoxBalance.Enabled = false;
        }
        /// <summary>
        /// 先对控件进行赋值操作【toolStrip按钮控制事件】
        /// </summary>
        /// <param name="commandName"></param>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            // Only the SAVE command is checked, and every other command returns true. The first
            // failing check shows a message and returns false, so later checks and the final
            // EndEdit do not run.
            if (commandName.Equals("SAVE"))
            {
                //验证客户名称不能为空
                if (QConvert.ToString(this.xfTxtBoxClientName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【客户名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                //判断客户名称
                Base_ClientManager base_cientManager = new Base_ClientManager();
                // The query receives the first header row's InClientID together with the typed
                // name, so a header row must already be loaded.
                DataTable ClientNameIsExistsTable = base_cientManager.getJudgeClientNameIsExists(QConvert.ToInt32(dtBase_Client.Rows[0]["InClientID"]), this.xfTxtBoxClientName.Text);
                // A non-zero value in column 0 of the first result row blocks the save, and column
                // 1 supplies the message shown.
                if (QConvert.ToInt32(ClientNameIsExistsTable.Rows[0][0])!=0)
                {
                    MessageBox.Show(QConvert.ToString(ClientNameIsExistsTable.Rows[0][1]),"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                

                //如果折扣率存在则价格类型必须为销售价
                if (QConvert.ToDecimal(this.xfTxtBoxTotalDiscount.Text) != 10 && QConvert.ToInt32(this.xfCmbBoxPrice.SelectedValue) > 0)
                {
                    // A discount other than 10 combined with a price-type value above 0 is
                    // rejected. For example, 8.5 with the recent price entry (1) stops here, while
                    // 8.5 with the sale price entry (0) passes.
                    MessageBox.Show("【折扣率】与【价格类型】不能同时存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                //折扣率不能大于10
                if (QConvert.ToDecimal(this.xfTxtBoxTotalDiscount.Text) > 10)
                {
                    // This runs after the pairing rule. So 12 with the sale price entry reaches
                    // this message, while 12 with a price type above 0 is stopped by the previous
                    // check.
                    MessageBox.Show("【折扣率】不能大于10！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }

                // The sales user and company are checked through the lookup boxes' displayed text,
                // not their bound Key values.
                if (QConvert.ToString(this.xfTxtBtnSaleUser.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【业务员】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                if (QConvert.ToString(this.xfTxtBtnInCompanyID.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【所属公司】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                // Validate runs validation for the focused control before the contact rows are
                // counted.
                this.Validate();
                // At least one contact row is required before the header edit is committed.
                if (!(dtBase_ClientDtl.Rows.Count > 0))
                {
                    MessageBox.Show("【客户联系人】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                //修改保存前，结束当前控件，确保控件中的数据存到datatable 中
                if (bsBase_Client != null) bsBase_Client.EndEdit();
                
            }
            return result;
        }
        #endregion

        #region "按钮编辑"
        private void xfTxtBtnSaleUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog _Base_UserCopyDialog = new Base_UserCopyDialog();
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            // The handler is attached before the modal ShowDialog call, which blocks until the
            // dialog closes.
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();  
            
        }

        /// <summary>
        /// Only the first selected row is used. Its InUserID becomes the Key, which the designer
        /// binds to SaleUser with updates on property change.
        /// </summary>
        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if ((rowCopy == null) || (rowCopy.Length <= 0))
                return;
            this.xfTxtBtnSaleUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        private void xfTxtBoxCredit_ButtonClick(object sender, EventArgs e)
        {

            Base_CreditabilityCopyDialog _Base_CreditabilityCopyDialog = new Base_CreditabilityCopyDialog();
            _Base_CreditabilityCopyDialog.IsCanMultiSelect = false;
            _Base_CreditabilityCopyDialog.Init();
            _Base_CreditabilityCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CreditabilityCopyDialog_SelectedDataComplete);
            _Base_CreditabilityCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Besides Key, this also sets Tag to the creditability code and Text to its name, taken
        /// from the same first row.
        /// </summary>
        void _Base_CreditabilityCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if ((rowCopy == null) || (rowCopy.Length <= 0))
                return;
            this.xfTxtBoxCredit.Key = QConvert.ToInt32(rowCopy[0]["InCreditabilityID"]);
            this.xfTxtBoxCredit.Tag = rowCopy[0]["CreditabilityID"].ToString();
            this.xfTxtBoxCredit.Text = rowCopy[0]["CreditabilityName"].ToString();
        }

        /// <summary>
        /// 改变价格类型的下拉框时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCmbBoxPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any entry after the sale price entry forces the discount to 10 and locks it.
            // Choosing the sale price entry unlocks the discount without changing its value.
            if (this.xfCmbBoxPrice.SelectedIndex > 0)
            {
                // Setting the text raises the discount TextChanged handler, which keeps this list
                // enabled because the value is now 10.
                this.xfTxtBoxTotalDiscount.Text = "10";
                this.xfTxtBoxTotalDiscount.Enabled = false;
            }
            else
            {
                this.xfTxtBoxTotalDiscount.Enabled = true;
            }
        }

        private void xfTxtBoxTotalDiscount_TextChanged(object sender, EventArgs e)
        {
            // The price list is usable only while the discount equals 10. Typing 9 disables it,
            // and typing 10 again enables it.
            if (QConvert.ToDecimal(this.xfTxtBoxTotalDiscount.Text) == 10)
            {
                this.xfCmbBoxPrice.Enabled = true;
            }
            else
                this.xfCmbBoxPrice.Enabled = false;
        }

        /// <summary>
        /// 物流公司
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInFreightID_ButtonClick(object sender, EventArgs e)
        {
            // Unlike the other lookups, this dialog's multi-select setting is left at its default.
            // The handler still keeps only the first row.
            Base_FreightCopyDialog _Base_FreightCopyDialog = new Base_FreightCopyDialog();            
            _Base_FreightCopyDialog.Init();
            _Base_FreightCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
            _Base_FreightCopyDialog.ShowDialog();
        }
        void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty selection leaves the current freight Key unchanged.
            if (rowCopy.Length <= 0) return;
            this.xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
        }

        private void xfTxtBoxPoClear_ButtonClick(object sender, EventArgs e)
        {
            Base_POClearCopyDialog _Base_POClearCopyDialog = new Base_POClearCopyDialog();
            _Base_POClearCopyDialog.IsCanMultiSelect = false;
            _Base_POClearCopyDialog.Init();
            _Base_POClearCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_POClearCopyDialog_SelectedDataComplete);
            _Base_POClearCopyDialog.ShowDialog();
        }
        /// <summary>
        /// A null or empty selection leaves the current InPOClearID Key unchanged.
        /// </summary>
        void _Base_POClearCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBoxPoClear.Key = QConvert.ToInt32(rowCopy[0]["InPOClearID"]);
            }
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_CompanyCopyDialog _Base_CompanyCopyDialog = new Base_CompanyCopyDialog();
            _Base_CompanyCopyDialog.IsCanMultiSelect = false;
            _Base_CompanyCopyDialog.Init();
            _Base_CompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            _Base_CompanyCopyDialog.ShowDialog();
        }
        /// <summary>
        /// The first selected row's InCompanyID becomes the Key, which the designer binds to the
        /// InComID column.
        /// </summary>
        void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            }
        }
        #endregion
    }
}
