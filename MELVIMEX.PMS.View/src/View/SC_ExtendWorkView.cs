/*
 * Edits one outsourced-processing bill held as a one-table DataSet, and every field control binds
 * to that table's row through a single BindingSource. A static Instance property hands out one
 * shared form and builds a new one once the old one is disposed. Init attaches a separate control
 * object and names the bill's table and key columns. The two picker dialogs copy values from the
 * chosen record into the bound controls. The save hook blocks saving until the plan, factory,
 * company, department and salesperson are all set, then commits pending edits to the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.PMS.View.CopyDialog;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 委外加工单编辑
    /// </summary>
    public class SC_ExtendWorkView : EditEnterpriseForm
    {

        #region 创建实例
        /// <summary>
        /// Shared form handed out by Instance. The constructor overwrites it, so it always points
        /// at the most recently built form.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Built in Init with this form as its argument and also assigned to ViewControl.
        /// </summary>
        SC_ExtendWorkControl _SC_ExtendWorkControl;
        public SC_ExtendWorkView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed form is replaced rather than
                // returned.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_ExtendWorkView();
                }
                return _BaseForm;

            }
            set { _BaseForm = value; }
        }
        #endregion
        /// <summary>
        /// Wired to Load in InitializeComponent but empty, so all setup happens in Init.
        /// </summary>
        private void SC_ExtendWorkView_Load(object sender, EventArgs e)
        {

        }

        #region 初始化
        public override void Init()
        {
            TabText = Text;
            base.Init();

            // Created after base.Init has run, then stored in ViewControl.
            _SC_ExtendWorkControl = new SC_ExtendWorkControl(this);
            ViewControl = _SC_ExtendWorkControl;

            //字段值替换
            MainObjectName = "SC_ExtendWork";
            // These names match the table name and the two key columns declared in
            // InitializeComponent; keep them in step if the schema changes.
            ObjectIDName = "ExtendWorkID";
            InObjectIDName = "InExtendWorkID";
            ObjectDataSet = dsSC_ExtendWork;

            //控制小数位数
            xftxtBoxProcessQuantity.intDecimal = SysParameter.FormatNumber;
            // Both quantity boxes take their decimal places from the same system parameter, so
            // plan and finished quantities show alike.
            xfReleasedQuantity.intDecimal = SysParameter.FormatNumber;

            //工具条
            tsBtn_Copy.Visible = false;
            tsBtn_Report.Visible = true;
            // The Execute button and its separator appear only when the button has drop-down
            // items; an empty menu keeps them hidden.
            if (tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = true;
                tsSepExecuteHeader.Visible = true;
            }
        }
        #endregion

        #region 结束初始化
        /// <summary>
        /// 结束初始化
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
        #endregion

        #region 结束编辑
        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // Current is null when the binding source holds no row. Calling EndEdit here pushes
            // any pending edit of the current row into the DataTable.
            if (bsSC_ExtendWork.Current != null)
            {
                ((DataRowView)bsSC_ExtendWork.Current).EndEdit();
            }
        }
        #endregion

        #region 按钮事件
        //---------快捷菜单事件-----开始
        /// <summary>
        /// 执行工具条点击命令 之前
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool bl = true;
            // Equals is case-sensitive, so only the exact command "SAVE" is checked; every other
            // command returns true.
            if (commandName.Equals("SAVE"))
            {
                //生产计划单
                if (xfTxtBtnInMPSID.Key == 0 || xfTxtBtnInMPSID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【生产计划单】不能为空！");
                    bl = false;
                    return bl;
                }
                //委外生产企业
                if (xfTxtBtnInFactoryCompanyID.Key == 0 || xfTxtBtnInFactoryCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【委外生产企业】不能为空！");
                    bl = false;
                    return bl;
                }
                //机构
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    bl = false;
                    return bl;
                }
                //部门
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    bl = false;
                    return bl;
                }
                //业务员
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    bl = false;
                    return bl;
                }

                // Commits the values bound so far to the row, so the save that follows reads what
                // is on screen.
                if (bsSC_ExtendWork != null) bsSC_ExtendWork.EndEdit();
            }

            return bl;
        }

        //---------快捷菜单事件-----结束
        #endregion

        #region 设置可用
        /// <summary>
        /// 设置可用
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Runs after the base method so the Ratify button stays visible whatever the base set.
            tsBtn_Ratify.Visible = true;
        }
        #endregion

        #region 查询事件

        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_FactoryCompanyCopyDialog dialog = new Base_FactoryCompanyCopyDialog();
            dialog.Init();
            // A new dialog is built on every click, so the handler is attached only once per
            // dialog. It fires while ShowDialog is still modal.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Only the first selected row is read. Contact and phone boxes are disabled, so
                // this callback is how they get filled.
                xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
                xfTxtBoxContacter.Text = QConvert.ToString(rowCopy[0]["Contacter"]);
                xfTxtBoxPhone.Text = QConvert.ToString(rowCopy[0]["Phone"]);
            }
        }

        #endregion

        #region 生产计划单选择按钮事件
        /// <summary>
        /// 生产计划单选择按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            SC_MPSCopyDialog dialog = new SC_MPSCopyDialog();
            // Single selection, so the callback reads just row 0.
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                // The goods picker is read-only, so the goods come only from the chosen plan,
                // together with its quantity as the process quantity.
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                xftxtBoxProcessQuantity.Text = rowCopy[0]["Quantity"].ToString();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsSC_ExtendWork = new System.Data.DataSet();
            this.dtSC_ExtendWork = new System.Data.DataTable();
            this.InExtendWorkID0 = new System.Data.DataColumn();
            this.ExtendWorkID1 = new System.Data.DataColumn();
            this.ProcessTime2 = new System.Data.DataColumn();
            this.FinishTime3 = new System.Data.DataColumn();
            this.IsFinish4 = new System.Data.DataColumn();
            this.InFactoryCompanyID5 = new System.Data.DataColumn();
            this.InMPSID6 = new System.Data.DataColumn();
            this.RatifyState7 = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.Contacter10 = new System.Data.DataColumn();
            this.Phone11 = new System.Data.DataColumn();
            this.ExtendWorkDate = new System.Data.DataColumn();
            this.InGoodsID = new System.Data.DataColumn();
            this.ProcessQuantity = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.OperationUser17 = new System.Data.DataColumn();
            this.InDeptID18 = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.bsSC_ExtendWork = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblExtendWorkID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxExtendWorkID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblProcessTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicProcessTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblFinishTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicFinishTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInFactoryCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicManExtendWorkDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblReleasedQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xftxtBoxProcessQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfReleasedQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ExtendWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ExtendWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ExtendWork)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(229, 5);
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(156, 4);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInMPSID);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfLable3);
            this.pnlBaseInfo.Controls.Add(this.xftxtBoxProcessQuantity);
            this.pnlBaseInfo.Controls.Add(this.xfReleasedQuantity);
            this.pnlBaseInfo.Controls.Add(this.xfLblQuantity);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicManExtendWorkDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblExtendWorkID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxExtendWorkID);
            this.pnlBaseInfo.Controls.Add(this.xfLblInGoodsID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInGoodsID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInFactoryCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfLblProcessTime);
            this.pnlBaseInfo.Controls.Add(this.xfLblReleasedQuantity);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicProcessTime);
            this.pnlBaseInfo.Controls.Add(this.xfLable2);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPhone);
            this.pnlBaseInfo.Controls.Add(this.xfLblInMPSID);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxContacter);
            this.pnlBaseInfo.Controls.Add(this.xfLblFinishTime);
            this.pnlBaseInfo.Controls.Add(this.xfLblInFactoryCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicFinishTime);
            this.pnlBaseInfo.Size = new System.Drawing.Size(780, 393);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicFinishTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInFactoryCompanyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblFinishTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxContacter, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInMPSID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxPhone, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable2, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicProcessTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblReleasedQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblProcessTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInFactoryCompanyID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInGoodsID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInGoodsID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxExtendWorkID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblExtendWorkID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicManExtendWorkDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfReleasedQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xftxtBoxProcessQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable3, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInMPSID, 0);
            // 
            // dsSC_ExtendWork
            // 
            this.dsSC_ExtendWork.DataSetName = "dsSC_ExtendWork";
            this.dsSC_ExtendWork.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_ExtendWork});
            // 
            // dtSC_ExtendWork
            // 
            this.dtSC_ExtendWork.Columns.AddRange(new System.Data.DataColumn[] {
            this.InExtendWorkID0,
            this.ExtendWorkID1,
            this.ProcessTime2,
            this.FinishTime3,
            this.IsFinish4,
            this.InFactoryCompanyID5,
            this.InMPSID6,
            this.RatifyState7,
            this.DoBillUser8,
            this.DoBillDate9,
            this.Contacter10,
            this.Phone11,
            this.ExtendWorkDate,
            this.InGoodsID,
            this.ProcessQuantity,
            this.FinishQuantity,
            this.Remark,
            this.OperationUser17,
            this.InDeptID18,
            this.InComID});
            this.dtSC_ExtendWork.TableName = "SC_ExtendWork";
            // 
            // InExtendWorkID0
            // 
            this.InExtendWorkID0.ColumnName = "InExtendWorkID";
            this.InExtendWorkID0.DataType = typeof(int);
            // 
            // ExtendWorkID1
            // 
            this.ExtendWorkID1.ColumnName = "ExtendWorkID";
            this.ExtendWorkID1.MaxLength = 30;
            // 
            // ProcessTime2
            // 
            this.ProcessTime2.ColumnName = "ProcessTime";
            this.ProcessTime2.DataType = typeof(System.DateTime);
            // 
            // FinishTime3
            // 
            this.FinishTime3.ColumnName = "FinishTime";
            this.FinishTime3.DataType = typeof(System.DateTime);
            // 
            // IsFinish4
            // 
            this.IsFinish4.ColumnName = "IsFinish";
            this.IsFinish4.DataType = typeof(bool);
            // 
            // InFactoryCompanyID5
            // 
            this.InFactoryCompanyID5.ColumnName = "InFactoryCompanyID";
            this.InFactoryCompanyID5.DataType = typeof(int);
            // 
            // InMPSID6
            // 
            this.InMPSID6.ColumnName = "InMPSID";
            this.InMPSID6.DataType = typeof(int);
            // 
            // RatifyState7
            // 
            this.RatifyState7.ColumnName = "RatifyState";
            this.RatifyState7.DataType = typeof(int);
            // 
            // DoBillUser8
            // 
            this.DoBillUser8.ColumnName = "DoBillUser";
            this.DoBillUser8.DataType = typeof(int);
            // 
            // DoBillDate9
            // 
            this.DoBillDate9.ColumnName = "DoBillDate";
            this.DoBillDate9.DataType = typeof(System.DateTime);
            // 
            // Contacter10
            // 
            this.Contacter10.ColumnName = "Contacter";
            // 
            // Phone11
            // 
            this.Phone11.ColumnName = "Phone";
            // 
            // ExtendWorkDate
            // 
            this.ExtendWorkDate.ColumnName = "ExtendWorkDate";
            this.ExtendWorkDate.DataType = typeof(System.DateTime);
            // 
            // InGoodsID
            // 
            this.InGoodsID.ColumnName = "InGoodsID";
            // 
            // ProcessQuantity
            // 
            this.ProcessQuantity.ColumnName = "ProcessQuantity";
            this.ProcessQuantity.DataType = typeof(decimal);
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // OperationUser17
            // 
            this.OperationUser17.Caption = "OperationUser";
            this.OperationUser17.ColumnName = "OperationUser";
            this.OperationUser17.DataType = typeof(int);
            // 
            // InDeptID18
            // 
            this.InDeptID18.ColumnName = "InDeptID";
            this.InDeptID18.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // bsSC_ExtendWork
            // 
            this.bsSC_ExtendWork.DataMember = "SC_ExtendWork";
            this.bsSC_ExtendWork.DataSource = this.dsSC_ExtendWork;
            // 
            // xfLblExtendWorkID
            // 
            this.xfLblExtendWorkID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblExtendWorkID.ForeColor = System.Drawing.Color.White;
            this.xfLblExtendWorkID.Location = new System.Drawing.Point(408, 12);
            this.xfLblExtendWorkID.Name = "xfLblExtendWorkID";
            this.xfLblExtendWorkID.Size = new System.Drawing.Size(29, 19);
            this.xfLblExtendWorkID.TabIndex = 0;
            this.xfLblExtendWorkID.Text = "单号";
            this.xfLblExtendWorkID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxExtendWorkID
            // 
            this.xfTxtBoxExtendWorkID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxExtendWorkID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_ExtendWork, "InExtendWorkID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxExtendWorkID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "ExtendWorkID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxExtendWorkID.Location = new System.Drawing.Point(439, 10);
            this.xfTxtBoxExtendWorkID.MaxLength = 30;
            this.xfTxtBoxExtendWorkID.Name = "xfTxtBoxExtendWorkID";
            this.xfTxtBoxExtendWorkID.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBoxExtendWorkID.TabIndex = 0;
            // 
            // xfLblProcessTime
            // 
            this.xfLblProcessTime.Location = new System.Drawing.Point(64, 138);
            this.xfLblProcessTime.Name = "xfLblProcessTime";
            this.xfLblProcessTime.Size = new System.Drawing.Size(65, 21);
            this.xfLblProcessTime.TabIndex = 1;
            this.xfLblProcessTime.Text = "开工日期";
            this.xfLblProcessTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicProcessTime
            // 
            this.xfDatTimPicProcessTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "ProcessTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicProcessTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_ExtendWork, "ProcessTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicProcessTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicProcessTime.Location = new System.Drawing.Point(135, 138);
            this.xfDatTimPicProcessTime.Name = "xfDatTimPicProcessTime";
            this.xfDatTimPicProcessTime.Size = new System.Drawing.Size(174, 21);
            this.xfDatTimPicProcessTime.TabIndex = 1;
            // 
            // xfLblFinishTime
            // 
            this.xfLblFinishTime.Location = new System.Drawing.Point(413, 140);
            this.xfLblFinishTime.Name = "xfLblFinishTime";
            this.xfLblFinishTime.Size = new System.Drawing.Size(72, 21);
            this.xfLblFinishTime.TabIndex = 2;
            this.xfLblFinishTime.Text = "完工日期";
            this.xfLblFinishTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicFinishTime
            // 
            this.xfDatTimPicFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "FinishTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicFinishTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_ExtendWork, "FinishTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicFinishTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicFinishTime.Location = new System.Drawing.Point(494, 139);
            this.xfDatTimPicFinishTime.Name = "xfDatTimPicFinishTime";
            this.xfDatTimPicFinishTime.Size = new System.Drawing.Size(168, 21);
            this.xfDatTimPicFinishTime.TabIndex = 2;
            // 
            // xfLblInFactoryCompanyID
            // 
            this.xfLblInFactoryCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInFactoryCompanyID.Location = new System.Drawing.Point(64, 178);
            this.xfLblInFactoryCompanyID.Name = "xfLblInFactoryCompanyID";
            this.xfLblInFactoryCompanyID.Size = new System.Drawing.Size(65, 21);
            this.xfLblInFactoryCompanyID.TabIndex = 4;
            this.xfLblInFactoryCompanyID.Text = "委外企业";
            this.xfLblInFactoryCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInFactoryCompanyID
            // 
            this.xfTxtBtnInFactoryCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInFactoryCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ExtendWork, "InFactoryCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFactoryCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInFactoryCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFactoryCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.IsMaxShow = true;
            this.xfTxtBtnInFactoryCompanyID.Key = 0;
            this.xfTxtBtnInFactoryCompanyID.Location = new System.Drawing.Point(135, 179);
            this.xfTxtBtnInFactoryCompanyID.Name = "xfTxtBtnInFactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInFactoryCompanyID.objectIDValue = null;
            this.xfTxtBtnInFactoryCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInFactoryCompanyID.objectNameValue = null;
            this.xfTxtBtnInFactoryCompanyID.Size = new System.Drawing.Size(174, 21);
            this.xfTxtBtnInFactoryCompanyID.TabIndex = 4;
            this.xfTxtBtnInFactoryCompanyID.TableNameOrViewName = "Base_FactoryCompany";
            this.xfTxtBtnInFactoryCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFactoryCompanyID_ButtonClick);
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInMPSID.Location = new System.Drawing.Point(64, 64);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xfLblInMPSID.Size = new System.Drawing.Size(65, 21);
            this.xfLblInMPSID.TabIndex = 5;
            this.xfLblInMPSID.Text = "生产计划单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ExtendWork, "InMPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(135, 65);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(174, 21);
            this.xfTxtBtnInMPSID.TabIndex = 5;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            this.xfTxtBtnInMPSID.ButtonClick += new System.EventHandler(this.xfTxtBtnInMPSID_ButtonClick);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "Contacter", true));
            this.xfTxtBoxContacter.Enabled = false;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(494, 178);
            this.xfTxtBoxContacter.MaxLength = 30;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxContacter.TabIndex = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(413, 182);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(72, 21);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "联系人";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "Phone", true));
            this.xfTxtBoxPhone.Enabled = false;
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(135, 216);
            this.xfTxtBoxPhone.MaxLength = 30;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(174, 21);
            this.xfTxtBoxPhone.TabIndex = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(64, 218);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(65, 21);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "固定电话";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(584, 10);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(57, 21);
            this.xfLable3.TabIndex = 11;
            this.xfLable3.Text = "开单时间";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicManExtendWorkDate
            // 
            this.xfDatTimPicManExtendWorkDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "ExtendWorkDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicManExtendWorkDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_ExtendWork, "ExtendWorkDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicManExtendWorkDate.Enabled = false;
            this.xfDatTimPicManExtendWorkDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicManExtendWorkDate.Location = new System.Drawing.Point(643, 10);
            this.xfDatTimPicManExtendWorkDate.Name = "xfDatTimPicManExtendWorkDate";
            this.xfDatTimPicManExtendWorkDate.Size = new System.Drawing.Size(130, 21);
            this.xfDatTimPicManExtendWorkDate.TabIndex = 10;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(30, 6);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 14;
            this.xfLblTitle.Text = "委外加工单";
            // 
            // xfLblQuantity
            // 
            this.xfLblQuantity.Location = new System.Drawing.Point(64, 99);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(65, 21);
            this.xfLblQuantity.TabIndex = 21;
            this.xfLblQuantity.Text = "计划数量";
            this.xfLblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(413, 64);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInGoodsID.TabIndex = 17;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_ExtendWork, "InGoodsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(494, 64);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.ReadOnly = true;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 16;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblReleasedQuantity
            // 
            this.xfLblReleasedQuantity.Location = new System.Drawing.Point(413, 100);
            this.xfLblReleasedQuantity.Name = "xfLblReleasedQuantity";
            this.xfLblReleasedQuantity.Size = new System.Drawing.Size(72, 21);
            this.xfLblReleasedQuantity.TabIndex = 18;
            this.xfLblReleasedQuantity.Text = "完成数量";
            this.xfLblReleasedQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(64, 255);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(65, 21);
            this.xfLblRemark.TabIndex = 23;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(135, 257);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(537, 83);
            this.xfMulTxtBoxRemark.TabIndex = 22;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsSC_ExtendWork, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsSC_ExtendWork, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsSC_ExtendWork, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsSC_ExtendWork, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsSC_ExtendWork, "OperationUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 3, 30, 15, 26, 5, 390);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 361);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(780, 32);
            this.ucBillDeptUserDate1.TabIndex = 24;
            // 
            // xftxtBoxProcessQuantity
            // 
            this.xftxtBoxProcessQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "ProcessQuantity", true));
            this.xftxtBoxProcessQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xftxtBoxProcessQuantity.Location = new System.Drawing.Point(135, 99);
            this.xftxtBoxProcessQuantity.Name = "xftxtBoxProcessQuantity";
            this.xftxtBoxProcessQuantity.Size = new System.Drawing.Size(174, 21);
            this.xftxtBoxProcessQuantity.TabIndex = 25;
            this.xftxtBoxProcessQuantity.Text = "0.00";
            // 
            // xfReleasedQuantity
            // 
            this.xfReleasedQuantity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_ExtendWork, "FinishQuantity", true));
            this.xfReleasedQuantity.Enabled = false;
            this.xfReleasedQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfReleasedQuantity.Location = new System.Drawing.Point(494, 98);
            this.xfReleasedQuantity.Name = "xfReleasedQuantity";
            this.xfReleasedQuantity.ReadOnly = true;
            this.xfReleasedQuantity.Size = new System.Drawing.Size(168, 21);
            this.xfReleasedQuantity.TabIndex = 26;
            this.xfReleasedQuantity.Text = "0.00";
            // 
            // SC_ExtendWorkView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 418);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_ExtendWorkView";
            this.TabText = "委外加工单";
            this.Text = "委外加工单编辑";
            this.Load += new System.EventHandler(this.SC_ExtendWorkView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_ExtendWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ExtendWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ExtendWork)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Public DataSet assigned to ObjectDataSet in Init; its only table is SC_ExtendWork.
        /// </summary>
        public DataSet dsSC_ExtendWork;
        private DataTable dtSC_ExtendWork;
        private DataColumn InExtendWorkID0;
        private DataColumn ExtendWorkID1;
        private DataColumn ProcessTime2;
        private DataColumn FinishTime3;
        private DataColumn IsFinish4;
        private DataColumn InFactoryCompanyID5;
        private DataColumn InMPSID6;
        private DataColumn RatifyState7;
        private DataColumn DoBillUser8;
        private DataColumn DoBillDate9;
        /// <summary>
        /// Every field control binds to the SC_ExtendWork table through this source, so EndEdit on
        /// it commits all of them at once.
        /// </summary>
        private BindingSource bsSC_ExtendWork;
        private XFLable xfLblExtendWorkID;
        private XFTextBox xfTxtBoxExtendWorkID;
        private XFLable xfLblProcessTime;
        private XFDateTimePicker xfDatTimPicProcessTime;
        private XFLable xfLblFinishTime;
        private XFDateTimePicker xfDatTimPicFinishTime;
        private XFLable xfLblInFactoryCompanyID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInFactoryCompanyID;
        private XFLable xfLblInMPSID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMPSID;
        private DataColumn Contacter10;
        private DataColumn Phone11;
        private XFLable xfLable2;
        private XFLable xfLable1;
        private XFTextBox xfTxtBoxPhone;
        private XFTextBox xfTxtBoxContacter;
        private XFLable xfLable3;
        private XFDateTimePicker xfDatTimPicManExtendWorkDate;
        private XFLable xfLblTitle;
        private DataColumn ExtendWorkDate;
        private XFLable xfLblQuantity;
        private XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private XFLable xfLblReleasedQuantity;
        /// <summary>
        /// Declared without a DataType, so this column holds strings while the goods picker binds
        /// its integer Key to it.
        /// </summary>
        private DataColumn InGoodsID;
        private DataColumn ProcessQuantity;
        private DataColumn FinishQuantity;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private DataColumn Remark;
        private DataColumn OperationUser17;
        private DataColumn InDeptID18;
        /// <summary>
        /// Carries company, department, salesperson, bill date and bill user; three of the save
        /// checks read its inner pickers.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private XFDecimalTextBox xftxtBoxProcessQuantity;
        private XFDecimalTextBox xfReleasedQuantity;
        /// <summary>
        /// Bound to the InCompanyID property of ucBillDeptUserDate1.
        /// </summary>
        private DataColumn InComID;
        private System.ComponentModel.IContainer components = null;
    }
}
