/*
 * Edits a purchase invoice registration bill with a header and a grid of lines. The dataset holds
 * two tables: CW_PurchaseVoice, shown in the header controls through bsCW_PurchaseVoice, and
 * CW_PurchaseVoiceDtl, shown in the grid through bsCW_PurchaseVoiceDtl. Init tells the inherited
 * edit form and the grid which table, ID and key names to use. The grid's cell button opens a
 * storage-in bill picker, and each bill picked becomes a detail row unless it is already listed.
 * Before SAVE runs, ExecuteToolStripCommandBefore checks the required header fields and commits
 * pending edits. One shared instance is handed out through Instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;

using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 概 要：采购开票登记单。
    /// </summary>
    public
    	class CW_PurchaseVoiceView : EditEnterpriseForm
    {
        /// <summary>
        /// Shared reference returned by Instance. The constructor overwrites it, so the most
        /// recently built form always becomes the shared one.
        /// </summary>
        private static BaseForm _BaseForm;

        #region 窗体字段

         /// <summary>
         /// Created in Init and handed to the base form as ViewControl. It stays null until Init
         /// has run.
         /// </summary>
         MELVIMEX.CW.View.Control.CW_PurchaseVoiceControl _CW_PurchaseVoiceControl;
        /// <summary>
        /// Holds both the header and detail tables and is given to the base form and the grid as
        /// ObjectDataSet.
        /// </summary>
        public System.Data.DataSet dsCW_PurchaseVoice;
        private System.Data.DataTable dtCW_PurchaseVoice;
        private System.Data.DataColumn InPurchaseVoiceID;
        private System.Data.DataColumn PurchaseVoiceID;
        private System.Data.DataColumn VoiceDate;
        private System.Data.DataColumn InInVoiceID;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn InDeptID6;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn DoBillUser12;
        private System.Data.DataColumn DoBillDate13;
        /// <summary>
        /// Detail rows are added here by the picker handler, and its InStorageInBillID column is
        /// searched to skip storage bills already listed.
        /// </summary>
        private System.Data.DataTable dtCW_PurchaseVoiceDtl;
        private System.Data.DataColumn SysNo14;
        private System.Data.DataColumn InPurchaseVoiceID1;
        private System.Data.DataColumn TotalMainMoney;
        private System.Windows.Forms.BindingSource bsCW_PurchaseVoice;
        private System.Windows.Forms.BindingSource bsCW_PurchaseVoiceDtl;
        private XFTextBox xfTxtBoxPurchaseVoiceID;
        private XFDateTimePicker xfDatTimPicBillTime;
        private XFLable xfLblRemark;
        private XFTextBox xfMulTxtBoxRemark;
        private XFDataGridView xfdgCW_PurchaseVoiceDtl;
        private XFLable xfLblTitle;
        private System.Data.DataColumn InStorageInBillID;
        private System.Data.DataColumn StorageInBillID;
        private XFPanel xfPanelBottom;
        private XFPanel xfPanelTop;
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataColumn inComID;
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private XFComboBoxTree xfCmbBoxTreInvoice;
        private XFLable xfLable1;
        private XFTextBox xfTxtBoxVoiceNumber;
        private XFLable xfLable2;
        private System.Data.DataColumn VoiceNumber;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn VoiceMoney;
        private System.Data.DataColumn Remark;
        private XFLable xfLblPurchaseVoiceID;
        private System.Data.DataColumn SupplierName;
        private System.Data.DataColumn StorageBillTime;
        #endregion

        /// <summary>
        /// The designer sets AllowUserToDeleteRows to false, and this constructor turns it back on
        /// afterwards. ToolStripControlsEnabledVisible later adjusts it again to match
        /// OperationType.
        /// </summary>
        public CW_PurchaseVoiceView()
        {
            InitializeComponent();
            _BaseForm = this;
            this.xfdgCW_PurchaseVoiceDtl.AllowUserToDeleteRows = true;
        }
        /// <summary>
        /// 使用本属性代替构造函数创建本对象
        /// </summary>
        public static BaseForm Instance
        {
            // Builds a new form when none exists or the previous one was closed and disposed, so
            // reopening after close never hands out a dead form.
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_PurchaseVoiceView();
                }
                return _BaseForm;
            }
            // Replaces the shared reference directly; assigning null makes the next get build a
            // fresh form.
            set
            {
                _BaseForm = value;
            }
        }

        private void CW_PurchaseVoiceView_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 设置自定义列的标题
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Returns without doing anything when the grid has no columns yet, since every line
            // below indexes columns by name and would fail on an unbound grid.
            if (xfdgView == null) return;
            if (xfdgView.Columns.Count == 0) return;
            if (dtCW_PurchaseVoiceDtl.Columns.Count > 0)
            {
                xfdgView.Columns["SysNo"].Visible = false;
                xfdgView.Columns["InStorageInBillID"].Visible = false;
                xfdgView.Columns["StorageInBillID"].HeaderText = "入库开单号";
                xfdgView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfdgView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfdgView.Columns["VoiceMoney"].HeaderText = "开票金额";
                xfdgView.Columns["Remark"].HeaderText = "备注";
                xfdgView.Columns["SupplierName"].HeaderText = "供应商";
                xfdgView.Columns["StorageBillTime"].HeaderText = "开单时间";
                xfdgView.Columns["InPurchaseVoiceID"].Visible = false;
                xfdgView.Columns["StorageInBillID"].DisplayIndex = 0;
                // Builds a numeric format string from the system parameter. For example, a
                // FormatNumber of 2 gives "N2", which shows 1234.5 as 1,234.50.
                xfdgView.Columns["TotalQuantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                xfdgView.Columns["TotalMainMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                xfdgView.Columns["VoiceMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                //设置自动填充
                xfdgView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // This later assignment wins over the FormatNumberMoney format set above, so
                // VoiceMoney is shown with the plain "N" format.
                xfdgView.Columns["VoiceMoney"].DefaultCellStyle.Format = "N";

                // These four columns are filled from the picked storage bill and its supplier, so
                // only VoiceMoney and Remark stay editable by the user.
                xfdgView.Columns["StorageInBillID"].ReadOnly = true;
                xfdgView.Columns["SupplierName"].ReadOnly = true;
                xfdgView.Columns["StorageBillTime"].ReadOnly = true;
                xfdgView.Columns["TotalMainMoney"].ReadOnly = true;

                xfdgView.SetDGColumnsStyle();
            }
        }

        /// <summary>
        /// TabText is copied from Text before base.Init runs, so the tab caption matches the window
        /// title.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            _CW_PurchaseVoiceControl = new MELVIMEX.CW.View.Control.CW_PurchaseVoiceControl(this);
            this.ViewControl = this._CW_PurchaseVoiceControl;

            // These names tell the base form which table is the main object and which columns hold
            // the visible bill number and the internal ID.
            this.MainObjectName = "CW_PurchaseVoice";
            this.ObjectIDName = "PurchaseVoiceID";
            this.InObjectIDName = "InPurchaseVoiceID";
            this.ObjectDataSet = dsCW_PurchaseVoice;

            /// 子窗口控件初始化
            xfdgCW_PurchaseVoiceDtl.ObjectDataSet = this.ObjectDataSet;
            // The sub-object name comes out as "CW_PurchaseVoiceDtl", which matches the detail
            // table's TableName. SysNo is the detail row key.
            xfdgCW_PurchaseVoiceDtl.MainObjectName = this.MainObjectName;
            xfdgCW_PurchaseVoiceDtl.InObjectIDName = this.InObjectIDName;
            xfdgCW_PurchaseVoiceDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCW_PurchaseVoiceDtl.SubInIDName = "SysNo";
            xfdgCW_PurchaseVoiceDtl.FormName = this.Name;

            // The grid is bound only after its names are set, and column captions can only be
            // applied once binding has created the columns.
            xfdgCW_PurchaseVoiceDtl.DataSource = bsCW_PurchaseVoiceDtl;

            SetColumnCaption(xfdgCW_PurchaseVoiceDtl);

            // The copy toolbar button is hidden for this bill type.
            this.tsBtn_Copy.Visible = false;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// After the base EndEdit, the current header row view is committed so that values typed
        /// into the bound controls reach the DataRow. When the binding source has no current row,
        /// that step is skipped.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (this.bsCW_PurchaseVoice.Current != null)
            {
                (this.bsCW_PurchaseVoice.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 打开后更新时用
        /// </summary>
        /// <param name="inObjectID"></param>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
        }

        /// <summary>
        /// Only SAVE is checked. The checks run in a fixed order, and the first one that fails
        /// shows its message and returns false, so later checks never run. A Key of 0 means no item
        /// has been picked in that selector.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool Success = true;
            if (commandName.Equals("SAVE"))
            {
                if (this.xfTxtBoxPurchaseVoiceID.Text.Trim() == "")
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    Success = false;
                    return Success;
                }
                if (this.xfCmbBoxTreInvoice.Key == 0 || this.xfCmbBoxTreInvoice.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【开票类型】不能为空！");
                    Success = false;
                    return Success;
                }
                if (this.xfTxtBoxVoiceNumber.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【开票号码】不能为空！");
                    Success = false;
                    return Success;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    Success = false;
                    return Success;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    Success = false;
                    return Success;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    Success = false;
                    return Success;
                }
                // Binding edits are committed before any rows are cleaned or counted, so a line
                // still being edited is included.
                if (this.bsCW_PurchaseVoice != null) this.bsCW_PurchaseVoice.EndEdit();
                if (this.bsCW_PurchaseVoiceDtl != null) this.bsCW_PurchaseVoiceDtl.EndEdit();

                // Cleans grid rows by the SysNo key column before the row count is taken.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_PurchaseVoiceDtl, "SysNo");
                xfdgCW_PurchaseVoiceDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                int Count = xfdgCW_PurchaseVoiceDtl.Rows.Count;
                // Only the single-row case is checked. If exactly one row remains and its
                // InStorageInBillID converts to 0, the save is refused. With two or more rows, no
                // row is checked here.
                if (Count == 1)
                {
                    int InStorageInBillID = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCW_PurchaseVoiceDtl.Rows[0].Cells["InStorageInBillID"].FormattedValue);
                    if (InStorageInBillID == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("没有选择采购入库单，不能保存");
                        Success = false;
                        return Success;
                    }
                }
            }
            return Success;
        }

        /// <summary>
        /// After the base sets toolbar state, row deletion in the grid is allowed or blocked
        /// according to the current OperationType.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgCW_PurchaseVoiceDtl, this.OperationType);
        }

        /// <summary>
        /// Captions and formats are applied again after the base step completes.
        /// </summary>
        public override void MofifyComplete()
        {
            base.MofifyComplete();
            SetColumnCaption(this.xfdgCW_PurchaseVoiceDtl);
        }

        /// <summary>
        /// A new dialog is built and subscribed on every click, so each handler lives only for its
        /// own dialog.
        /// </summary>
        private void xfdgCW_PurchaseVoiceDtl_CellButtonClick(object sender, System.EventArgs e)
        {
            CK_StorageInBillSubCopyDialog CopyDialog = new CK_StorageInBillSubCopyDialog();
            CopyDialog.InBillTypeID = "6";
            // Appended to the dialog's query. It excludes storage bills already referenced by any
            // stored detail row whose dr is not 1.
            CopyDialog.Filter = " and CK_StorageInBill.InStorageInBillID not in (select InStorageInBillID from CW_PurchaseVoiceDtl where isNull(dr,0)<>1 )";
            CopyDialog.Init();
            CopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CK_StorageInBillSubCopyDialog_SelectedDataComplete);
            CopyDialog.ShowDialog();
        }

        /// <summary>
        /// Does nothing when the picker returns null or no rows. Each picked header row becomes one
        /// detail row.
        /// </summary>
        private void _CK_StorageInBillSubCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0) return;
            Base_SupplierManager baseSupplierManager = new Base_SupplierManager();
            foreach (DataRow rowBill in rowCopy)//总表
            {
                // Bills already present in this form's unsaved detail rows are skipped. The dialog
                // filter only excludes bills in stored rows.
                DataRow[] rowFingd = dtCW_PurchaseVoiceDtl.Select(string.Format("InStorageInBillID={0}", MELVIMEX.SolveZa.QConvert.ToInt32(rowBill["InStorageInBillID"])));
                if (rowFingd != null && rowFingd.Length > 0)//查重复
                {                                    
                    continue;//已复制过的，不再复制
                }

                DataRow ddr = dtCW_PurchaseVoiceDtl.NewRow();
                // The new detail key is drawn from the bill ID value manager for the
                // CW_PurchaseVoiceDtl table.
                ddr["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CW_PurchaseVoiceDtl");
                // The textbox Tag is bound to the header's InPurchaseVoiceID, which links the line
                // to the current bill.
                ddr["InPurchaseVoiceID"] = this.xfTxtBoxPurchaseVoiceID.Tag;
                ddr["InStorageInBillID"] = rowBill["InStorageInBillID"];
                ddr["StorageInBillID"] = rowBill["StorageInBillID"];
                ddr["TotalQuantity"] = rowBill["TotalQuantity"];
                ddr["TotalMainMoney"] = rowBill["TotalMainMoney"];
                ddr["StorageBillTime"] = rowBill["StorageBillTime"];
                // The invoiced amount starts at zero and is entered by the user in the grid.
                ddr["VoiceMoney"] = "0";
                // The supplier is looked up by the bill's InCompanyID. When no row comes back,
                // SupplierName is left empty.
                DataTable dt = baseSupplierManager.GetSupplierInfo(MELVIMEX.SolveZa.QConvert.ToInt32(rowBill["InCompanyID"]));
                if (dt != null && dt.Rows.Count > 0)
                {
                    ddr["SupplierName"] = dt.Rows[0]["SupplierName"];
                }
                ddr["StorageBillTime"] = rowBill["StorageBillTime"];                
                dtCW_PurchaseVoiceDtl.Rows.Add(ddr);
            }
            // After the rows are added, the grid is cleaned by the InStorageInBillID column.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_PurchaseVoiceDtl, "InStorageInBillID");
        }
        #region 窗体操作
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the components container also disposes the binding sources and the
            // controls created with it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblPurchaseVoiceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dsCW_PurchaseVoice = new System.Data.DataSet();
            this.dtCW_PurchaseVoice = new System.Data.DataTable();
            this.InPurchaseVoiceID = new System.Data.DataColumn();
            this.PurchaseVoiceID = new System.Data.DataColumn();
            this.VoiceDate = new System.Data.DataColumn();
            this.InInVoiceID = new System.Data.DataColumn();
            this.InUserID5 = new System.Data.DataColumn();
            this.InDeptID6 = new System.Data.DataColumn();
            this.RatifyState9 = new System.Data.DataColumn();
            this.Remark11 = new System.Data.DataColumn();
            this.DoBillUser12 = new System.Data.DataColumn();
            this.DoBillDate13 = new System.Data.DataColumn();
            this.inComID = new System.Data.DataColumn();
            this.VoiceNumber = new System.Data.DataColumn();
            this.dtCW_PurchaseVoiceDtl = new System.Data.DataTable();
            this.SysNo14 = new System.Data.DataColumn();
            this.InPurchaseVoiceID1 = new System.Data.DataColumn();
            this.InStorageInBillID = new System.Data.DataColumn();
            this.StorageInBillID = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.VoiceMoney = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.bsCW_PurchaseVoice = new System.Windows.Forms.BindingSource(this.components);
            this.bsCW_PurchaseVoiceDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxPurchaseVoiceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgCW_PurchaseVoiceDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfCmbBoxTreInvoice = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxVoiceNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.SupplierName = new System.Data.DataColumn();
            this.StorageBillTime = new System.Data.DataColumn();
            MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_PurchaseVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PurchaseVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PurchaseVoiceDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PurchaseVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PurchaseVoiceDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PurchaseVoiceDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(185, 8);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCW_PurchaseVoiceDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(788, 492);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCW_PurchaseVoiceDtl, 0);
            // 
            // xfLblBillTime
            // 
            xfLblBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            xfLblBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            xfLblBillTime.ForeColor = System.Drawing.Color.White;
            xfLblBillTime.Location = new System.Drawing.Point(578, 9);
            xfLblBillTime.Name = "xfLblBillTime";
            xfLblBillTime.Size = new System.Drawing.Size(55, 21);
            xfLblBillTime.TabIndex = 3;
            xfLblBillTime.Text = "开单日期";
            xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPurchaseVoiceID
            // 
            this.xfLblPurchaseVoiceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblPurchaseVoiceID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblPurchaseVoiceID.ForeColor = System.Drawing.Color.White;
            this.xfLblPurchaseVoiceID.Location = new System.Drawing.Point(383, 9);
            this.xfLblPurchaseVoiceID.Name = "xfLblPurchaseVoiceID";
            this.xfLblPurchaseVoiceID.Size = new System.Drawing.Size(29, 21);
            this.xfLblPurchaseVoiceID.TabIndex = 2;
            this.xfLblPurchaseVoiceID.Text = "单号";
            this.xfLblPurchaseVoiceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsCW_PurchaseVoice
            // 
            this.dsCW_PurchaseVoice.DataSetName = "dsCW_PurchaseVoice";
            this.dsCW_PurchaseVoice.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_PurchaseVoice,
            this.dtCW_PurchaseVoiceDtl});
            // 
            // dtCW_PurchaseVoice
            // 
            this.dtCW_PurchaseVoice.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPurchaseVoiceID,
            this.PurchaseVoiceID,
            this.VoiceDate,
            this.InInVoiceID,
            this.InUserID5,
            this.InDeptID6,
            this.RatifyState9,
            this.Remark11,
            this.DoBillUser12,
            this.DoBillDate13,
            this.inComID,
            this.VoiceNumber});
            this.dtCW_PurchaseVoice.TableName = "CW_PurchaseVoice";
            // 
            // InPurchaseVoiceID
            // 
            this.InPurchaseVoiceID.ColumnName = "InPurchaseVoiceID";
            this.InPurchaseVoiceID.DataType = typeof(int);
            // 
            // PurchaseVoiceID
            // 
            this.PurchaseVoiceID.ColumnName = "PurchaseVoiceID";
            this.PurchaseVoiceID.MaxLength = 30;
            // 
            // VoiceDate
            // 
            this.VoiceDate.ColumnName = "VoiceDate";
            this.VoiceDate.DataType = typeof(System.DateTime);
            // 
            // InInVoiceID
            // 
            this.InInVoiceID.ColumnName = "InInVoiceID";
            this.InInVoiceID.DataType = typeof(int);
            // 
            // InUserID5
            // 
            this.InUserID5.ColumnName = "InUserID";
            this.InUserID5.DataType = typeof(int);
            // 
            // InDeptID6
            // 
            this.InDeptID6.ColumnName = "InDeptID";
            this.InDeptID6.DataType = typeof(int);
            // 
            // RatifyState9
            // 
            this.RatifyState9.ColumnName = "RatifyState";
            this.RatifyState9.DataType = typeof(int);
            // 
            // Remark11
            // 
            this.Remark11.ColumnName = "Remark";
            this.Remark11.MaxLength = 1000;
            // 
            // DoBillUser12
            // 
            this.DoBillUser12.ColumnName = "DoBillUser";
            this.DoBillUser12.DataType = typeof(int);
            // 
            // DoBillDate13
            // 
            this.DoBillDate13.ColumnName = "DoBillDate";
            this.DoBillDate13.DataType = typeof(System.DateTime);
            // 
            // inComID
            // 
            this.inComID.ColumnName = "inComID";
            this.inComID.DataType = typeof(int);
            // 
            // VoiceNumber
            // 
            this.VoiceNumber.ColumnName = "VoiceNumber";
            // 
            // dtCW_PurchaseVoiceDtl
            // 
            this.dtCW_PurchaseVoiceDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo14,
            this.InPurchaseVoiceID1,
            this.InStorageInBillID,
            this.StorageInBillID,
            this.SupplierName,
            this.StorageBillTime,
            this.TotalMainMoney,
            this.TotalQuantity,
            this.VoiceMoney,
            this.Remark});
            this.dtCW_PurchaseVoiceDtl.TableName = "CW_PurchaseVoiceDtl";
            // 
            // SysNo14
            // 
            this.SysNo14.ColumnName = "SysNo";
            this.SysNo14.DataType = typeof(int);
            // 
            // InPurchaseVoiceID1
            // 
            this.InPurchaseVoiceID1.ColumnName = "InPurchaseVoiceID";
            this.InPurchaseVoiceID1.DataType = typeof(int);
            // 
            // InStorageInBillID
            // 
            this.InStorageInBillID.ColumnName = "InStorageInBillID";
            this.InStorageInBillID.DataType = typeof(int);
            // 
            // StorageInBillID
            // 
            this.StorageInBillID.ColumnName = "StorageInBillID";
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // VoiceMoney
            // 
            this.VoiceMoney.ColumnName = "VoiceMoney";
            this.VoiceMoney.DataType = typeof(decimal);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // bsCW_PurchaseVoice
            // 
            this.bsCW_PurchaseVoice.DataMember = "CW_PurchaseVoice";
            this.bsCW_PurchaseVoice.DataSource = this.dsCW_PurchaseVoice;
            // 
            // bsCW_PurchaseVoiceDtl
            // 
            this.bsCW_PurchaseVoiceDtl.DataMember = "CW_PurchaseVoiceDtl";
            this.bsCW_PurchaseVoiceDtl.DataSource = this.dsCW_PurchaseVoice;
            // 
            // xfTxtBoxPurchaseVoiceID
            // 
            this.xfTxtBoxPurchaseVoiceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxPurchaseVoiceID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_PurchaseVoice, "InPurchaseVoiceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseVoiceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_PurchaseVoice, "PurchaseVoiceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPurchaseVoiceID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPurchaseVoiceID.Location = new System.Drawing.Point(413, 9);
            this.xfTxtBoxPurchaseVoiceID.MaxLength = 30;
            this.xfTxtBoxPurchaseVoiceID.Name = "xfTxtBoxPurchaseVoiceID";
            this.xfTxtBoxPurchaseVoiceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPurchaseVoiceID.TabIndex = 0;
            // 
            // xfDatTimPicBillTime
            // 
            this.xfDatTimPicBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_PurchaseVoice, "VoiceDate", true));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_PurchaseVoice, "VoiceDate", true));
            this.xfDatTimPicBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBillTime.Location = new System.Drawing.Point(636, 9);
            this.xfDatTimPicBillTime.Name = "xfDatTimPicBillTime";
            this.xfDatTimPicBillTime.Size = new System.Drawing.Size(132, 21);
            this.xfDatTimPicBillTime.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(27, 89);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(59, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Tag = "";
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_PurchaseVoice, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.LineColor = System.Drawing.Color.Black;
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(88, 88);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(680, 22);
            this.xfMulTxtBoxRemark.TabIndex = 10;
            this.xfMulTxtBoxRemark.Tag = "0";
            // 
            // xfdgCW_PurchaseVoiceDtl
            // 
            this.xfdgCW_PurchaseVoiceDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_PurchaseVoiceDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_PurchaseVoiceDtl.CellClickColumnName = "StorageInBillID";
            this.xfdgCW_PurchaseVoiceDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_PurchaseVoiceDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_PurchaseVoiceDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCW_PurchaseVoiceDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCW_PurchaseVoiceDtl.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_PurchaseVoiceDtl.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgCW_PurchaseVoiceDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCW_PurchaseVoiceDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_PurchaseVoiceDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_PurchaseVoiceDtl.FormName = "";
            this.xfdgCW_PurchaseVoiceDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_PurchaseVoiceDtl.InObjectIDName = "";
            this.xfdgCW_PurchaseVoiceDtl.IsEnterToTab = true;
            this.xfdgCW_PurchaseVoiceDtl.IsOpenGoods = true;
            this.xfdgCW_PurchaseVoiceDtl.IsShowSelectBtn = true;
            this.xfdgCW_PurchaseVoiceDtl.IsUseEditCell = true;
            this.xfdgCW_PurchaseVoiceDtl.Location = new System.Drawing.Point(0, 120);
            this.xfdgCW_PurchaseVoiceDtl.MainObjectName = "";
            this.xfdgCW_PurchaseVoiceDtl.ModelName = "";
            this.xfdgCW_PurchaseVoiceDtl.ModoleDGName = "";
            this.xfdgCW_PurchaseVoiceDtl.MultiSelect = false;
            this.xfdgCW_PurchaseVoiceDtl.Name = "xfdgCW_PurchaseVoiceDtl";
            this.xfdgCW_PurchaseVoiceDtl.ObjectDataSet = null;
            this.xfdgCW_PurchaseVoiceDtl.OwnerForm = null;
            this.xfdgCW_PurchaseVoiceDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_PurchaseVoiceDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCW_PurchaseVoiceDtl.RowTemplate.Height = 23;
            this.xfdgCW_PurchaseVoiceDtl.Size = new System.Drawing.Size(788, 307);
            this.xfdgCW_PurchaseVoiceDtl.StatisticsTypeName = "";
            this.xfdgCW_PurchaseVoiceDtl.SubInIDName = "";
            this.xfdgCW_PurchaseVoiceDtl.SubObjectName = "";
            this.xfdgCW_PurchaseVoiceDtl.TabIndex = 15;
            this.xfdgCW_PurchaseVoiceDtl.UCBillDefItems = null;
            this.xfdgCW_PurchaseVoiceDtl.UCBillQtyMoney = null;
            this.xfdgCW_PurchaseVoiceDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_PurchaseVoiceDtl.CellButtonClick += new System.EventHandler(this.xfdgCW_PurchaseVoiceDtl_CellButtonClick);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 13);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "采购开票登记单";
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 427);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(788, 65);
            this.xfPanelBottom.TabIndex = 43;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_PurchaseVoice, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_PurchaseVoice, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_PurchaseVoice, "inComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_PurchaseVoice, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_PurchaseVoice, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 22, 9, 25, 25, 656);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 33);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(788, 32);
            this.ucBillDeptUserDate1.TabIndex = 28;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTreInvoice);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxVoiceNumber);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(xfLblBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPurchaseVoiceID);
            this.xfPanelTop.Controls.Add(this.xfLblPurchaseVoiceID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(788, 120);
            this.xfPanelTop.TabIndex = 44;
            // 
            // xfCmbBoxTreInvoice
            // 
            this.xfCmbBoxTreInvoice.AcceptsReturn = false;
            this.xfCmbBoxTreInvoice.AllowUserAdd = true;
            this.xfCmbBoxTreInvoice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreInvoice.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_PurchaseVoice, "InInVoiceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreInvoice.Filter = "";
            this.xfCmbBoxTreInvoice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreInvoice.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreInvoice.Imagelist = null;
            this.xfCmbBoxTreInvoice.InObjectIDName = "InInvoiceID";
            this.xfCmbBoxTreInvoice.Key = 0;
            this.xfCmbBoxTreInvoice.Location = new System.Drawing.Point(87, 57);
            this.xfCmbBoxTreInvoice.Name = "xfCmbBoxTreInvoice";
            this.xfCmbBoxTreInvoice.ObjectIDName = "InvoiceID";
            this.xfCmbBoxTreInvoice.ObjectName = "InvoiceName";
            this.xfCmbBoxTreInvoice.ParentInObjectIDName = "ParentInvoiceID";
            this.xfCmbBoxTreInvoice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfCmbBoxTreInvoice.RootCaption = "开票类型";
            this.xfCmbBoxTreInvoice.Size = new System.Drawing.Size(165, 22);
            this.xfCmbBoxTreInvoice.TabIndex = 129;
            this.xfCmbBoxTreInvoice.TableNameOrViewName = "Base_Invoice";
            this.xfCmbBoxTreInvoice.WidthAdd = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(33, 58);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 21);
            this.xfLable1.TabIndex = 130;
            this.xfLable1.Text = "开票类型";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxVoiceNumber
            // 
            this.xfTxtBoxVoiceNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_PurchaseVoice, "VoiceNumber", true));
            this.xfTxtBoxVoiceNumber.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxVoiceNumber.Location = new System.Drawing.Point(413, 57);
            this.xfTxtBoxVoiceNumber.MaxLength = 1000;
            this.xfTxtBoxVoiceNumber.Name = "xfTxtBoxVoiceNumber";
            this.xfTxtBoxVoiceNumber.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxVoiceNumber.Size = new System.Drawing.Size(355, 21);
            this.xfTxtBoxVoiceNumber.TabIndex = 10;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(351, 57);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(59, 21);
            this.xfLable2.TabIndex = 12;
            this.xfLable2.Text = "开票号码";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SupplierName
            // 
            this.SupplierName.ColumnName = "SupplierName";
            // 
            // StorageBillTime
            // 
            this.StorageBillTime.ColumnName = "StorageBillTime";
            this.StorageBillTime.DataType = typeof(System.DateTime);
            // 
            // CW_PurchaseVoiceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 517);
            this.Name = "CW_PurchaseVoiceView";
            this.TabText = "";
            this.Text = "采购开票登记编辑";
            this.Load += new System.EventHandler(this.CW_PurchaseVoiceView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_PurchaseVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PurchaseVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_PurchaseVoiceDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PurchaseVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_PurchaseVoiceDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_PurchaseVoiceDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
