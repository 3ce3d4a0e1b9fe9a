/*
 * A Windows Forms edit form for a sales invoicing registration bill. It has a header table
 * CW_SaleVoice, bound to the top text boxes, the date picker, the invoice-type tree combo and the
 * company/department/user/date control, and a detail table CW_SaleVoiceDtl shown in the grid. Init
 * hands the dataset, table names and key columns to the base form, the grid and a new
 * CW_SaleVoiceControl. Detail rows come from a stock-out bill picker opened by the grid's cell
 * button, and already listed bills are skipped. Before SAVE, ExecuteToolStripCommandBefore checks
 * the required header fields, commits pending edits and checks that a stock-out bill was picked.
 */
using System;
using System.Data;
using MELVIMEX.CW.Logic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CW.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.CW.View.View
{
    public class CW_SaleVoiceView : MELVIMEX.UI.Win.Common.EditEnterpriseForm
    {
        /// <summary>
        /// Holds both the header and detail tables; Init passes it to the base form and to the grid
        /// as ObjectDataSet.
        /// </summary>
        public System.Data.DataSet dsCW_SaleVoice;
        private System.Data.DataTable dtCW_SaleVoice;
        private System.Data.DataColumn InSaleVoiceID;
        private System.Data.DataColumn SaleVoiceID;
        private System.Data.DataColumn VoiceDate;
        private System.Data.DataColumn InInVoiceID;
        private System.Data.DataColumn InUserID5;
        private System.Data.DataColumn InDeptID6;
        private System.Data.DataColumn RatifyState9;
        private System.Data.DataColumn Remark11;
        private System.Data.DataColumn DoBillUser12;
        private System.Data.DataColumn DoBillDate13;
        /// <summary>
        /// Detail table: InSaleVoiceID refers back to the header row, and SysNo is the detail key
        /// that Init gives the grid as SubInIDName.
        /// </summary>
        private System.Data.DataTable dtCW_SaleVoiceDtl;
        private System.Data.DataColumn SysNo14;
        private System.Data.DataColumn InSaleVoiceID1;
        private System.Data.DataColumn TotalMainMoney;
        private System.Windows.Forms.BindingSource bsCW_SaleVoice;
        private System.Windows.Forms.BindingSource bsCW_SaleVoiceDtl;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSaleVoiceID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCW_SaleVoiceDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Data.DataColumn InStorageOutBillID;
        private System.Data.DataColumn StorageOutBillID;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn inComID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreInvoice;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxVoiceNumber;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private System.Data.DataColumn VoiceNumber;
        private System.Data.DataColumn TotalQuantity;
        private System.Data.DataColumn VoiceMoney;
        private System.Data.DataColumn Remark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleVoiceID;
        private System.Data.DataColumn ClientName;
        private System.Data.DataColumn StorageBillTime;
        /// <summary>
        /// Shared by the Instance property and reassigned by every constructor, so Instance hands
        /// back the most recently constructed form while it is alive.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

        /// <summary>
        /// Created in Init, not in the constructor, and then set as the base form's ViewControl.
        /// </summary>
        private MELVIMEX.CW.View.Control.CW_SaleVoiceControl _CW_SaleVoiceControl;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and the bindings. The SaleVoiceID box binds its Tag to InSaleVoiceID,
        /// and the picker handler later reads that Tag to link new detail rows. The grid's
        /// DataSource is not set here but in Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblSaleVoiceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dsCW_SaleVoice = new System.Data.DataSet();
            this.dtCW_SaleVoice = new System.Data.DataTable();
            this.InSaleVoiceID = new System.Data.DataColumn();
            this.SaleVoiceID = new System.Data.DataColumn();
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
            this.dtCW_SaleVoiceDtl = new System.Data.DataTable();
            this.SysNo14 = new System.Data.DataColumn();
            this.InSaleVoiceID1 = new System.Data.DataColumn();
            this.InStorageOutBillID = new System.Data.DataColumn();
            this.StorageOutBillID = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.VoiceMoney = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.ClientName = new System.Data.DataColumn();
            this.StorageBillTime = new System.Data.DataColumn();
            this.bsCW_SaleVoice = new System.Windows.Forms.BindingSource(this.components);
            this.bsCW_SaleVoiceDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxSaleVoiceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfDatTimPicBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgCW_SaleVoiceDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfCmbBoxTreInvoice = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxVoiceNumber = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_SaleVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_SaleVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_SaleVoiceDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_SaleVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_SaleVoiceDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_SaleVoiceDtl)).BeginInit();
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
            this.pnlBaseInfo.Controls.Add(this.xfdgCW_SaleVoiceDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(788, 492);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCW_SaleVoiceDtl, 0);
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
            // xfLblSaleVoiceID
            // 
            this.xfLblSaleVoiceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSaleVoiceID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSaleVoiceID.ForeColor = System.Drawing.Color.White;
            this.xfLblSaleVoiceID.Location = new System.Drawing.Point(383, 9);
            this.xfLblSaleVoiceID.Name = "xfLblSaleVoiceID";
            this.xfLblSaleVoiceID.Size = new System.Drawing.Size(29, 21);
            this.xfLblSaleVoiceID.TabIndex = 2;
            this.xfLblSaleVoiceID.Text = "单号";
            this.xfLblSaleVoiceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsCW_SaleVoice
            // 
            this.dsCW_SaleVoice.DataSetName = "dsCW_SaleVoice";
            this.dsCW_SaleVoice.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_SaleVoice,
            this.dtCW_SaleVoiceDtl});
            // 
            // dtCW_SaleVoice
            // 
            this.dtCW_SaleVoice.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSaleVoiceID,
            this.SaleVoiceID,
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
            this.dtCW_SaleVoice.TableName = "CW_SaleVoice";
            // 
            // InSaleVoiceID
            // 
            this.InSaleVoiceID.ColumnName = "InSaleVoiceID";
            this.InSaleVoiceID.DataType = typeof(int);
            // 
            // SaleVoiceID
            // 
            this.SaleVoiceID.ColumnName = "SaleVoiceID";
            this.SaleVoiceID.MaxLength = 30;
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
            // dtCW_SaleVoiceDtl
            // 
            this.dtCW_SaleVoiceDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo14,
            this.InSaleVoiceID1,
            this.InStorageOutBillID,
            this.StorageOutBillID,
            this.ClientName,
            this.StorageBillTime,
            this.TotalMainMoney,
            this.TotalQuantity,
            this.VoiceMoney,
            this.Remark});
            this.dtCW_SaleVoiceDtl.TableName = "CW_SaleVoiceDtl";
            // 
            // SysNo14
            // 
            this.SysNo14.ColumnName = "SysNo";
            this.SysNo14.DataType = typeof(int);
            // 
            // InSaleVoiceID1
            // 
            this.InSaleVoiceID1.ColumnName = "InSaleVoiceID";
            this.InSaleVoiceID1.DataType = typeof(int);
            // 
            // InStorageOutBillID
            // 
            this.InStorageOutBillID.ColumnName = "InStorageOutBillID";
            this.InStorageOutBillID.DataType = typeof(int);
            // 
            // StorageOutBillID
            // 
            this.StorageOutBillID.ColumnName = "StorageOutBillID";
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
            // ClientName
            // 
            this.ClientName.ColumnName = "ClientName";
            // 
            // StorageBillTime
            // 
            this.StorageBillTime.ColumnName = "StorageBillTime";
            this.StorageBillTime.DataType = typeof(System.DateTime);
            // 
            // bsCW_SaleVoice
            // 
            this.bsCW_SaleVoice.DataMember = "CW_SaleVoice";
            this.bsCW_SaleVoice.DataSource = this.dsCW_SaleVoice;
            // 
            // bsCW_SaleVoiceDtl
            // 
            this.bsCW_SaleVoiceDtl.DataMember = "CW_SaleVoiceDtl";
            this.bsCW_SaleVoiceDtl.DataSource = this.dsCW_SaleVoice;
            // 
            // xfTxtBoxSaleVoiceID
            // 
            this.xfTxtBoxSaleVoiceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxSaleVoiceID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_SaleVoice, "InSaleVoiceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSaleVoiceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_SaleVoice, "SaleVoiceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxSaleVoiceID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSaleVoiceID.Location = new System.Drawing.Point(413, 9);
            this.xfTxtBoxSaleVoiceID.MaxLength = 30;
            this.xfTxtBoxSaleVoiceID.Name = "xfTxtBoxSaleVoiceID";
            this.xfTxtBoxSaleVoiceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSaleVoiceID.TabIndex = 0;
            // 
            // xfDatTimPicBillTime
            // 
            this.xfDatTimPicBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_SaleVoice, "VoiceDate", true));
            this.xfDatTimPicBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_SaleVoice, "VoiceDate", true));
            this.xfDatTimPicBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBillTime.Location = new System.Drawing.Point(636, 9);
            this.xfDatTimPicBillTime.Name = "xfDatTimPicBillTime";
            this.xfDatTimPicBillTime.Size = new System.Drawing.Size(132, 21);
            this.xfDatTimPicBillTime.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(27, 88);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(59, 21);
            this.xfLblRemark.TabIndex = 12;
            this.xfLblRemark.Tag = "";
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_SaleVoice, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.LineColor = System.Drawing.Color.Black;
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(88, 87);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(665, 22);
            this.xfMulTxtBoxRemark.TabIndex = 10;
            this.xfMulTxtBoxRemark.Tag = "0";
            // 
            // xfdgCW_SaleVoiceDtl
            // 
            this.xfdgCW_SaleVoiceDtl.AllowUserToDeleteRows = false;
            this.xfdgCW_SaleVoiceDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCW_SaleVoiceDtl.CellClickColumnName = "StorageOutBillID";
            this.xfdgCW_SaleVoiceDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCW_SaleVoiceDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_SaleVoiceDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCW_SaleVoiceDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCW_SaleVoiceDtl.DataFilter = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCW_SaleVoiceDtl.DefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgCW_SaleVoiceDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCW_SaleVoiceDtl.EditShowDropDownGoodsForm = false;
            this.xfdgCW_SaleVoiceDtl.EnableHeadersVisualStyles = false;
            this.xfdgCW_SaleVoiceDtl.FormName = "";
            this.xfdgCW_SaleVoiceDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCW_SaleVoiceDtl.InObjectIDName = "";
            this.xfdgCW_SaleVoiceDtl.IsEnterToTab = true;
            this.xfdgCW_SaleVoiceDtl.IsOpenGoods = true;
            this.xfdgCW_SaleVoiceDtl.IsShowSelectBtn = true;
            this.xfdgCW_SaleVoiceDtl.IsUseEditCell = true;
            this.xfdgCW_SaleVoiceDtl.Location = new System.Drawing.Point(0, 120);
            this.xfdgCW_SaleVoiceDtl.MainObjectName = "";
            this.xfdgCW_SaleVoiceDtl.ModelName = "";
            this.xfdgCW_SaleVoiceDtl.ModoleDGName = "";
            this.xfdgCW_SaleVoiceDtl.MultiSelect = false;
            this.xfdgCW_SaleVoiceDtl.Name = "xfdgCW_SaleVoiceDtl";
            this.xfdgCW_SaleVoiceDtl.ObjectDataSet = null;
            this.xfdgCW_SaleVoiceDtl.OwnerForm = null;
            this.xfdgCW_SaleVoiceDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCW_SaleVoiceDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgCW_SaleVoiceDtl.RowTemplate.Height = 23;
            this.xfdgCW_SaleVoiceDtl.Size = new System.Drawing.Size(788, 307);
            this.xfdgCW_SaleVoiceDtl.StatisticsTypeName = "";
            this.xfdgCW_SaleVoiceDtl.SubInIDName = "";
            this.xfdgCW_SaleVoiceDtl.SubObjectName = "";
            this.xfdgCW_SaleVoiceDtl.TabIndex = 15;
            this.xfdgCW_SaleVoiceDtl.UCBillDefItems = null;
            this.xfdgCW_SaleVoiceDtl.UCBillQtyMoney = null;
            this.xfdgCW_SaleVoiceDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgCW_SaleVoiceDtl.CellButtonClick += new System.EventHandler(this.xfdgCW_SaleVoiceDtl_CellButtonClick);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(18, 13);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.TabIndex = 21;
            this.xfLblTitle.Text = "销售开票登记单";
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
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_SaleVoice, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_SaleVoice, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_SaleVoice, "inComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_SaleVoice, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_SaleVoice, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            this.xfPanelTop.Controls.Add(this.xfTxtBoxSaleVoiceID);
            this.xfPanelTop.Controls.Add(this.xfLblSaleVoiceID);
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
            this.xfCmbBoxTreInvoice.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_SaleVoice, "InInVoiceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            this.xfTxtBoxVoiceNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_SaleVoice, "VoiceNumber", true));
            this.xfTxtBoxVoiceNumber.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxVoiceNumber.Location = new System.Drawing.Point(413, 59);
            this.xfTxtBoxVoiceNumber.MaxLength = 1000;
            this.xfTxtBoxVoiceNumber.Name = "xfTxtBoxVoiceNumber";
            this.xfTxtBoxVoiceNumber.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxVoiceNumber.Size = new System.Drawing.Size(340, 21);
            this.xfTxtBoxVoiceNumber.TabIndex = 10;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(348, 59);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(59, 21);
            this.xfLable2.TabIndex = 12;
            this.xfLable2.Text = "开票号码";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_SaleVoiceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 517);
            this.Name = "CW_SaleVoiceView";
            this.TabText = "";
            this.Text = "销售开票登记编辑";
            this.Load += new System.EventHandler(this.CW_SaleVoiceView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_SaleVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_SaleVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_SaleVoiceDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_SaleVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_SaleVoiceDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCW_SaleVoiceDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer turns row deletion off on the grid; it is switched back on here, and
        /// ToolStripControlsEnabledVisible later sets it again according to OperationType.
        /// </summary>
        public CW_SaleVoiceView()
        {
            InitializeComponent();
            _BaseForm = this;
            xfdgCW_SaleVoiceDtl.AllowUserToDeleteRows = true;
        }
        /// <summary>
        /// Builds a new form only when none exists or the stored one has been disposed; otherwise
        /// it returns the stored form.
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                if ((_BaseForm == null) || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_SaleVoiceView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        private void CW_SaleVoiceView_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Exits early when there is no grid or the grid has no columns yet, which is why Init
        /// binds the DataSource first. Every column is looked up by name, so a renamed detail
        /// column would throw here.
        /// </summary>
        private void SetColumnCaption(MELVIMEX.UI.Win.Common.XFDataGridView xfdgView)
        {
            if (xfdgView == null) return;
            if (xfdgView.Columns.Count == 0) return;
            if (dtCW_SaleVoiceDtl.Columns.Count > 0)
            {
                xfdgView.Columns["SysNo"].Visible = false;
                xfdgView.Columns["InStorageOutBillID"].Visible = false;
                xfdgView.Columns["StorageOutBillID"].HeaderText = "出库开单号";
                xfdgView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfdgView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfdgView.Columns["VoiceMoney"].HeaderText = "开票金额";
                xfdgView.Columns["Remark"].HeaderText = "备注";
                xfdgView.Columns["InSaleVoiceID"].Visible = false;
                xfdgView.Columns["ClientName"].HeaderText = "客户名称";
                xfdgView.Columns["StorageBillTime"].HeaderText = "开单时间";


                // Moves the stock-out bill number to the first visible position, whatever order
                // the table's columns are in.
                xfdgView.Columns["StorageOutBillID"].DisplayIndex = 0;

                xfdgView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                // Builds a numeric format string from the system setting; for example, a setting
                // of 2 gives "N2", which shows 1234.5 as 1,234.50.
                xfdgView.Columns["TotalQuantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                xfdgView.Columns["TotalMainMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                xfdgView.Columns["VoiceMoney"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);

                xfdgView.Columns["VoiceMoney"].DefaultCellStyle.Format = "N";
                // Columns filled in from the picked stock-out bill are locked; VoiceMoney,
                // TotalQuantity and Remark stay editable.
                xfdgView.Columns["StorageOutBillID"].ReadOnly = true;


                xfdgView.Columns["ClientName"].ReadOnly = true;
                xfdgView.Columns["StorageBillTime"].ReadOnly = true;
                xfdgView.Columns["TotalMainMoney"].ReadOnly = true;
                xfdgView.SetDGColumnsStyle();

            }
        }
        /// <summary>
        /// TabText is copied before base.Init runs. The grid gets its metadata and its DataSource
        /// before SetColumnCaption, so the columns exist when captions are applied. The copy
        /// toolbar button is hidden for this bill.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            _CW_SaleVoiceControl = new MELVIMEX.CW.View.Control.CW_SaleVoiceControl(this);
            this.ViewControl = _CW_SaleVoiceControl;
            this.MainObjectName = "CW_SaleVoice";
            this.ObjectIDName = "SaleVoiceID";
            this.InObjectIDName = "InSaleVoiceID";
            this.ObjectDataSet = dsCW_SaleVoice;
            xfdgCW_SaleVoiceDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCW_SaleVoiceDtl.MainObjectName = this.MainObjectName;
            xfdgCW_SaleVoiceDtl.InObjectIDName = this.InObjectIDName;
            // Produces "CW_SaleVoiceDtl", the name of the detail table.
            xfdgCW_SaleVoiceDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgCW_SaleVoiceDtl.SubInIDName = "SysNo";
            xfdgCW_SaleVoiceDtl.FormName = this.Name;
            this.xfdgCW_SaleVoiceDtl.DataSource = bsCW_SaleVoiceDtl;
            SetColumnCaption(this.xfdgCW_SaleVoiceDtl);
            tsBtn_Copy.Visible = false;

        }
        public override void EndInit()
        {
            base.EndInit();
        }
        /// <summary>
        /// After the base step, the current header row view is ended as well, so values typed into
        /// the bound controls reach the DataRow.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCW_SaleVoice.Current != null)
            {
                (this.bsCW_SaleVoice.Current as DataRowView).EndEdit();
            }
        }

        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
        }
        /// <summary>
        /// Returning true lets the toolbar command go ahead, and false cancels it. Only SAVE is
        /// checked. The fields are tested in order, and the first failure shows a message and
        /// stops. A Key of 0 or empty text counts as nothing selected.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool skip = true;
            if (commandName.Equals("SAVE"))
            {
                if (xfTxtBoxSaleVoiceID.Text.Trim() == "")
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    skip = false;
                    return skip;
                }
                if (xfCmbBoxTreInvoice.Key == 0 || xfCmbBoxTreInvoice.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【开票类型】不能为空！");
                    skip = false;
                    return skip;

                }
                if (xfTxtBoxVoiceNumber.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【开票号码】不能为空！");
                    skip = false;
                    return skip;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    skip = false;
                    return skip;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【部门】不能为空！");
                    skip = false;
                    return skip;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    skip = false;
                    return skip;
                }
                // Pushes pending edits to both tables, drops grid rows whose SysNo is empty, then
                // commits any open cell edit, all before the rows are counted.
                if (bsCW_SaleVoice != null) bsCW_SaleVoice.EndEdit();
                if (bsCW_SaleVoiceDtl != null) bsCW_SaleVoiceDtl.EndEdit();
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_SaleVoiceDtl, "SysNo");
                xfdgCW_SaleVoiceDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // The picked-bill check runs only when exactly one row remains: that row must
                // carry a nonzero InStorageOutBillID. With zero rows or with several rows, no such
                // check is made.
                int rowsCount = xfdgCW_SaleVoiceDtl.Rows.Count;
                if (rowsCount == 1)
                {
                    int storageOutBillID = MELVIMEX.SolveZa.QConvert.ToInt32(xfdgCW_SaleVoiceDtl.Rows[0].Cells["InStorageOutBillID"].FormattedValue);
                    if (storageOutBillID == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("没有选择销售出库单，不能保存");
                        skip = false;
                        return skip;

                    }
                }
            }

            return skip;
        }
        /// <summary>
        /// Lets the shared helper decide from the current OperationType whether detail rows may be
        /// deleted.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgCW_SaleVoiceDtl, OperationType);
        }

        /// <summary>
        /// Opens the stock-out bill picker each time it is clicked and subscribes the handler that
        /// adds the chosen bills. The filter text leaves out bills already referenced in
        /// CW_SaleVoiceDtl rows whose dr is not 1.
        /// </summary>
        private void xfdgCW_SaleVoiceDtl_CellButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.CK.View.CopyDialog.CK_StorageOutBillSubCopyDialog CK_StorageOutBillSubCopyDialog1 = new MELVIMEX.CK.View.CopyDialog.CK_StorageOutBillSubCopyDialog();
            CK_StorageOutBillSubCopyDialog1.InBillTypeID = "14";
            CK_StorageOutBillSubCopyDialog1.Filter = " and CK_StorageOutBill.InStorageOutBillID not in (select InStorageOutBillID from CW_SaleVoiceDtl where isNull(dr,0)<>1)";
            CK_StorageOutBillSubCopyDialog1.Init();
            CK_StorageOutBillSubCopyDialog1.SelectedDataComplete += new SelectedDataCompleteEventHander(_CK_StorageOutBillSubCopyDialog_SelectedDataComplete);
            CK_StorageOutBillSubCopyDialog1.ShowDialog();

        }

        /// <summary>
        /// Does nothing on a null or empty selection. Each picked bill is looked up in the detail
        /// table by InStorageOutBillID; if it is already present it is skipped. For example,
        /// picking bill 5 twice adds it only once, because the second Select finds the row added
        /// the first time.
        /// </summary>
        void _CK_StorageOutBillSubCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0) return;
            MELVIMEX.BaseInfo.Logic.Base_ClientManager Base_ClientManager1 = new MELVIMEX.BaseInfo.Logic.Base_ClientManager();
            foreach (DataRow rowCK_StorageOutBill in rowCopy)
            {
                DataRow[] rows = dtCW_SaleVoiceDtl.Select(string.Format("InStorageOutBillID={0}", MELVIMEX.SolveZa.QConvert.ToInt32(rowCK_StorageOutBill["InStorageOutBillID"])));
                if (rows != null && rows.Length > 0)
                {

                }
                else
                {
                    DataRow rowNew = dtCW_SaleVoiceDtl.NewRow();
                    // Each new row takes a fresh key from the bill ID generator, and InSaleVoiceID
                    // is taken from the header key bound to the text box Tag.
                    rowNew["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("CW_SaleVoiceDtl");
                    rowNew["InSaleVoiceID"] = this.xfTxtBoxSaleVoiceID.Tag;
                    rowNew["InStorageOutBillID"] = rowCK_StorageOutBill["InStorageOutBillID"];
                    rowNew["StorageOutBillID"] = rowCK_StorageOutBill["StorageOutBillID"];
                    rowNew["TotalQuantity"] = rowCK_StorageOutBill["TotalQuantity"];
                    rowNew["TotalMainMoney"] = rowCK_StorageOutBill["TotalMainMoney"];
                    // Invoice money starts at zero; the string "0" is converted to the column's
                    // decimal type when it is assigned.
                    rowNew["VoiceMoney"] = "0";
                    // The client name is looked up from the bill's InCompanyID value.
                    string clientName = Base_ClientManager1.GetClientNameByInClientID(MELVIMEX.SolveZa.QConvert.ToInt32(rowCK_StorageOutBill["InCompanyID"]));
                    rowNew["ClientName"] = clientName;
                    rowNew["StorageBillTime"] = rowCK_StorageOutBill["StorageBillTime"];
                    dtCW_SaleVoiceDtl.Rows.Add(rowNew);
                }

            }
            // Afterwards, grid rows with an empty InStorageOutBillID are removed, such as a blank
            // row left in the grid before picking.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCW_SaleVoiceDtl, "InStorageOutBillID");

        }
        /// <summary>
        /// Applies the captions, hidden columns, formats and read-only flags again once the base
        /// modify step has finished.
        /// </summary>
        public override void MofifyComplete()
        {
            base.MofifyComplete();
            SetColumnCaption(this.xfdgCW_SaleVoiceDtl);
        }


    }
}
