/*
 * Shows a list of periodic asset check-and-repair records on top of ListStandard. Init sets the
 * record key names and function ID, collapses the tree panel, and loads rows through
 * FA_AssetCheckRepairControl into the one table of dsList, which LoadData binds to the grid. The
 * filter panel (approval state, plan, repair number, barcode, department, user and date range) is
 * turned by GetFilter into SQL condition text, which FilterData puts in front of the incoming
 * filter before it reloads. New and Open point MainEdit at the shared FA_AssetCheckRepairView
 * instance before the base class acts, and DeleteBill passes the chosen keys on to the control
 * class. The plan picker opens a copy dialog and stores the chosen plan's key for the next filter.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.View;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产定期维护列表
    /// </summary>
    public class FA_AssetCheckRepairList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds the single table dtList. LoadData clears and refills Tables[0], and
        /// SetColumnCaption checks its column count.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        /// <summary>
        /// Bound to the dtList member of dsList.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        MELVIMEX.UI.Win.Controls.XFLable xfLblAssetCheckRepairID;
        MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetCheckRepairID;
        MELVIMEX.UI.Win.Controls.XFLable xfLblInAssetCheckPlanID;
        MELVIMEX.UI.Win.Controls.XFLable xfLblRepairDate;
        MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicRepairDate1;
        MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        MELVIMEX.UI.Win.Controls.XFLable xfLblAssetBarCode;
        MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicRepairDate2;
        /// <summary>
        /// GetFilter reads the approval-state combo through this control's own xfCmbBoxRatifyState
        /// member.
        /// </summary>
        MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxRatifyState;
        MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        MELVIMEX.UI.Win.Controls.XFComboBox xfComboBox1;
        /// <summary>
        /// Department tree built from Base_Dept, with DeptID as the key, DeptName as the text and
        /// ParentDeptID as the parent. Its Key supplies the InDeptID condition.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        /// <summary>
        /// While this is unchecked, the two repair-date pickers add nothing to the filter.
        /// </summary>
        MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnInUserID;
        MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxAssetBarCode;
        /// <summary>
        /// InitializeComponent wires its ButtonClick to open the plan copy dialog, and the dialog's
        /// result sets Key.
        /// </summary>
        MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetCheckPlanID;

        /// <summary>
        /// The designer-created controls were built with the components container, so disposing it
        /// releases them before the base class disposes. This happens only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetCheckRepairID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetCheckRepairID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInAssetCheckPlanID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRepairDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicRepairDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAssetBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicRepairDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBoxAssetBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBtnInAssetCheckPlanID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.ucRatifyState1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(0, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInAssetCheckPlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetBarCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicRepairDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicRepairDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRepairDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetCheckRepairID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetCheckRepairID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInAssetCheckPlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetBarCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 107;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // xfLblAssetCheckRepairID
            // 
            this.xfLblAssetCheckRepairID.Location = new System.Drawing.Point(278, 35);
            this.xfLblAssetCheckRepairID.Name = "xfLblAssetCheckRepairID";
            this.xfLblAssetCheckRepairID.Size = new System.Drawing.Size(72, 19);
            this.xfLblAssetCheckRepairID.TabIndex = 70;
            this.xfLblAssetCheckRepairID.Text = "检修单号";
            this.xfLblAssetCheckRepairID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetCheckRepairID
            // 
            this.xfTxtBoxAssetCheckRepairID.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxAssetCheckRepairID.MaxLength = 60;
            this.xfTxtBoxAssetCheckRepairID.Name = "xfTxtBoxAssetCheckRepairID";
            this.xfTxtBoxAssetCheckRepairID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetCheckRepairID.TabIndex = 0;
            // 
            // xfLblInAssetCheckPlanID
            // 
            this.xfLblInAssetCheckPlanID.Location = new System.Drawing.Point(522, 38);
            this.xfLblInAssetCheckPlanID.Name = "xfLblInAssetCheckPlanID";
            this.xfLblInAssetCheckPlanID.Size = new System.Drawing.Size(85, 19);
            this.xfLblInAssetCheckPlanID.TabIndex = 71;
            this.xfLblInAssetCheckPlanID.Text = "定检计划单";
            this.xfLblInAssetCheckPlanID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRepairDate
            // 
            this.xfLblRepairDate.Location = new System.Drawing.Point(38, 34);
            this.xfLblRepairDate.Name = "xfLblRepairDate";
            this.xfLblRepairDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblRepairDate.TabIndex = 73;
            this.xfLblRepairDate.Text = "开单日期";
            this.xfLblRepairDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicRepairDate1
            // 
            this.xfDatTimPicRepairDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicRepairDate1.Location = new System.Drawing.Point(95, 32);
            this.xfDatTimPicRepairDate1.Name = "xfDatTimPicRepairDate1";
            this.xfDatTimPicRepairDate1.Size = new System.Drawing.Size(82, 21);
            this.xfDatTimPicRepairDate1.TabIndex = 3;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(35, 59);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 75;
            this.xfLblInDeptID.Text = "检修部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(297, 59);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 76;
            this.xfLblInUserID.Text = "检修人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAssetBarCode
            // 
            this.xfLblAssetBarCode.Location = new System.Drawing.Point(552, 61);
            this.xfLblAssetBarCode.Name = "xfLblAssetBarCode";
            this.xfLblAssetBarCode.Size = new System.Drawing.Size(54, 19);
            this.xfLblAssetBarCode.TabIndex = 82;
            this.xfLblAssetBarCode.Text = "资产条码";
            this.xfLblAssetBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicRepairDate2
            // 
            this.xfDatTimPicRepairDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicRepairDate2.Location = new System.Drawing.Point(177, 32);
            this.xfDatTimPicRepairDate2.Name = "xfDatTimPicRepairDate2";
            this.xfDatTimPicRepairDate2.Size = new System.Drawing.Size(82, 21);
            this.xfDatTimPicRepairDate2.TabIndex = 3;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLable1);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Controls.Add(this.xfLable2);
            this.ucRatifyState1.Controls.Add(this.xfComboBox1);
            this.ucRatifyState1.Location = new System.Drawing.Point(54, 81);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(218, 21);
            this.ucRatifyState1.TabIndex = 92;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(8, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "状态";
            // 
            // xfCmbBoxRatifyState
            // 
            this.xfCmbBoxRatifyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxRatifyState.FormattingEnabled = true;
            this.xfCmbBoxRatifyState.Location = new System.Drawing.Point(41, 1);
            this.xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            this.xfCmbBoxRatifyState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfCmbBoxRatifyState.Size = new System.Drawing.Size(164, 20);
            this.xfCmbBoxRatifyState.TabIndex = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(8, 5);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(29, 12);
            this.xfLable2.TabIndex = 1;
            this.xfLable2.Text = "状态";
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Location = new System.Drawing.Point(41, 1);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfComboBox1.Size = new System.Drawing.Size(164, 20);
            this.xfComboBox1.TabIndex = 0;
            // 
            // xfCmbBoxInDeptID
            // 
            this.xfCmbBoxInDeptID.AcceptsReturn = false;
            this.xfCmbBoxInDeptID.AllowUserAdd = true;
            this.xfCmbBoxInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxInDeptID.Filter = "";
            this.xfCmbBoxInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxInDeptID.Imagelist = null;
            this.xfCmbBoxInDeptID.InObjectIDName = "InDeptID";
            this.xfCmbBoxInDeptID.Key = 0;
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(95, 56);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxInDeptID.TabIndex = 91;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(25, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 93;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FilterSql = "";
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 94;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBoxAssetBarCode
            // 
            this.xfTxtBoxAssetBarCode.AcceptsReturn = false;
            this.xfTxtBoxAssetBarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxAssetBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxAssetBarCode.Location = new System.Drawing.Point(610, 60);
            this.xfTxtBoxAssetBarCode.Name = "xfTxtBoxAssetBarCode";
            this.xfTxtBoxAssetBarCode.SelectName = "AssetBarCode";
            this.xfTxtBoxAssetBarCode.Size = new System.Drawing.Size(164, 22);
            this.xfTxtBoxAssetBarCode.TabIndex = 137;
            this.xfTxtBoxAssetBarCode.TableNameOrViewName = "FA_AssetInfo";
            // 
            // xfTxtBtnInAssetCheckPlanID
            // 
            this.xfTxtBtnInAssetCheckPlanID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetCheckPlanID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInAssetCheckPlanID.BtnShow = true;
            this.xfTxtBtnInAssetCheckPlanID.FunctionName = "FA_AssetCheckPlanView";
            this.xfTxtBtnInAssetCheckPlanID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInAssetCheckPlanID.InObjectIDName = "InAssetCheckPlanID";
            this.xfTxtBtnInAssetCheckPlanID.IsMaxShow = true;
            this.xfTxtBtnInAssetCheckPlanID.Key = 0;
            this.xfTxtBtnInAssetCheckPlanID.Location = new System.Drawing.Point(610, 35);
            this.xfTxtBtnInAssetCheckPlanID.Name = "xfTxtBtnInAssetCheckPlanID";
            this.xfTxtBtnInAssetCheckPlanID.ObjectIDName = "AssetCheckPlanID";
            this.xfTxtBtnInAssetCheckPlanID.objectIDValue = null;
            this.xfTxtBtnInAssetCheckPlanID.ObjectName = "AssetCheckPlanName";
            this.xfTxtBtnInAssetCheckPlanID.objectNameValue = null;
            this.xfTxtBtnInAssetCheckPlanID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInAssetCheckPlanID.TabIndex = 138;
            this.xfTxtBtnInAssetCheckPlanID.TableNameOrViewName = "FA_AssetCheckPlan";
            this.xfTxtBtnInAssetCheckPlanID.ButtonClick += new System.EventHandler(this.xfTxtBtnInAssetCheckPlanID_ButtonClick);
            // 
            // FA_AssetCheckRepairList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetCheckRepairList";
            this.TabText = "资产定检维修管理";
            this.Text = "资产定检维修管理";
            this.Load += new System.EventHandler(this.FA_AssetCheckRepairList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ucRatifyState1.ResumeLayout(false);
            this.ucRatifyState1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 必须的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 私有成员
        /// <summary>
        /// No data is loaded here. Rows are loaded in Init, InitForm and FilterData.
        /// </summary>
        public FA_AssetCheckRepairList()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件

        #region 窗口加载后，执行方法
        /// <summary>
        /// SetColumnCaption does nothing if the table has no columns yet when Load fires.
        /// </summary>
        private void FA_AssetCheckRepairList_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion
        #endregion

        #region 私有方法
        /// <summary>
        /// 初始化配置资料
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            this.TabText = this.Text;
            base.Init();
            // These key names match grid columns: InAssetCheckRepairID is hidden and
            // AssetCheckRepairID gets a caption in SetColumnCaption.
            InObjectIDName = "InAssetCheckRepairID";
            ObjectIDName = "AssetCheckRepairID";
            MainObjectName = "FA_AssetCheckRepair";//单据名称
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FilterCondition = " "; //查询条件表达式
            // The tree panel is hidden because all tree settings above are empty.
            this.xfSplitContainer1.Panel1Collapsed = true; //隐藏
            FunctionID = "FA_AssetCheckRepairList";
            // Data is loaded once FilterCondition holds its initial blank value.
            LoadData();
        }
        /// <summary>
        /// 重新加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so that a reload replaces the rows instead of adding to
            // them.
            this.dsList.Tables[0].Clear();
            // The rows depend on both the current FilterCondition and InCossCompanyID, and both
            // are passed in with the DataSet to fill.
            MELVIMEX.FA.View.Control.FA_AssetCheckRepairControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);
            // The grid is bound to the refilled table after every load.
            this.ListDataSource = this.dsList.Tables[0];
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue">单据的主健-用于特殊窗体</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New, which opens the record through it.
            this.MainEdit = FA_AssetCheckRepairView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue">单据的主健-用于特殊窗体</param>
        public override void Open(int inObjectIDValue)
        {
            // This is the same edit view as New, assigned before base.Open uses it.
            this.MainEdit = FA_AssetCheckRepairView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">主健列表</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base list handling runs first, then the records are deleted through the control.
            base.DeleteBill(deleteBills);
            MELVIMEX.FA.View.Control.FA_AssetCheckRepairControl.DeleteBill(deleteBills);
        }
        #region 过滤显示数据
        /// <summary>
        /// Example: if the state index is above 0 with value 1 and the barcode box holds A1,
        /// GetFilter returns " FA_AssetCheckRepair.RatifyState = 1  and  AssetBarCode like '%A1%'
        /// and ", and filter is appended after the last " and ".
        /// </summary>
        public override void FilterData(string filter)
        {
            // GetFilter returns either an empty string or clauses that each end in " and ", so the
            // filter argument is what closes the expression. LoadData runs afterwards because it
            // reads FilterCondition.
            base.FilterData(this.GetFilter() + filter);
            LoadData();
        }
        #endregion
        #endregion

        /// <summary>
        /// 设置栏位标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The named-column lookups below need the loaded schema, so they are skipped while the
            // table has no columns yet.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                // Each name must exist in the table that FA_AssetCheckRepairControl.LoadData
                // fills. The Columns indexer returns null for an unknown name, and the property
                // access that follows then throws.
                this.xfDataGridView.Columns["InAssetCheckRepairID"].Visible = false;
                this.xfDataGridView.Columns["AssetCheckRepairID"].HeaderText = "定检维修单号";
                this.xfDataGridView.Columns["InAssetCheckPlanID"].Visible = false;
                this.xfDataGridView.Columns["AssetCheckPlanName"].HeaderText = "定检计划名称";
                this.xfDataGridView.Columns["RepairMoney"].HeaderText = "检修费用";
                this.xfDataGridView.Columns["RepairDate"].HeaderText = "检修日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["RepairResult"].HeaderText = "检修结果";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "检修单位";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "检修部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "检修人员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                // The number of decimals comes from SysParameter.FormatNumberMoney. For example, a
                // value of 2 gives "N2", which shows 1234.5 as "1,234.50".
                this.xfDataGridView.Columns["RepairMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);

                // This is called last, after every caption, visibility and format change above.
                this.xfDataGridView.SetDGColumnsStyle();
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            // This reloads with whatever FilterCondition currently holds.
            LoadData();
        }
        /// <summary>
        /// 获得过滤条件
        /// </summary>
        private string GetFilter()
        {
            // This starts empty. When no filter control is set it returns an empty string, so
            // FilterData passes its argument through unchanged.
            string filter = "";

            // Index 0 is treated as "no state chosen" and adds no condition.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The converted value goes in as an unquoted number, unlike the key conditions
                // below, which are quoted.
                filter += string.Format(" FA_AssetCheckRepair.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // After a clause is added the length is always above 1, so every clause here ends
                // with " and ". Clause order does not matter, but the last thing passed to
                // FilterData has to be a complete condition.
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBtnInAssetCheckPlanID.Text != null && !xfTxtBtnInAssetCheckPlanID.Text.ToString().Equals(""))
            {
                // The Text check only tells whether something is picked. The condition uses Key,
                // which the copy dialog sets.
                filter += string.Format(" FA_AssetCheckRepair.InAssetCheckPlanID = '{0}' ", this.xfTxtBtnInAssetCheckPlanID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // This is a substring match, so typing 12 matches any repair number that contains 12
            // anywhere.
            if (xfTxtBoxAssetCheckRepairID.Text != null && !xfTxtBoxAssetCheckRepairID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal of the
                // LIKE pattern.
                filter += string.Format(" AssetCheckRepairID like '%{0}%' ", xfTxtBoxAssetCheckRepairID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxAssetBarCode.Text != null && !xfTxtBoxAssetBarCode.Text.ToString().Equals(""))
            {
                // The barcode uses the same quote doubling and substring LIKE as the repair
                // number.
                filter += string.Format(" AssetBarCode like '%{0}%' ", xfTxtBoxAssetBarCode.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // Key is used for the condition, while Text only decides whether the department
                // filter applies.
                filter += string.Format(" FA_AssetCheckRepair.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // As with the department, Text only switches the user condition on, and the value
            // compared is Key.
            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetCheckRepair.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // Each picker value is written as eight digits (year, month, day) in the invariant
            // culture, so the text does not change with the local date format. Because SQL BETWEEN
            // needs the lower bound first, a first picker later than the second matches no rows.
            if (this.xfChbIsWithTime.Checked)
            {
                // This applies only when the checkbox is ticked. Both picker values go in as text
                // and both sides pass through dbo.FormatDate, so the comparison is on formatted
                // values, not raw datetimes.
                filter += string.Format(" dbo.FormatDate(RepairDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicRepairDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicRepairDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }

        /// <summary>
        /// A new dialog is created on each click. It allows single selection only, and the
        /// completion handler is attached before the modal ShowDialog call.
        /// </summary>
        private void xfTxtBtnInAssetCheckPlanID_ButtonClick(object sender, EventArgs e)
        {
            FA_AssetCheckPlanCopyDialog _FA_AssetCheckPlanCopyDialog = new FA_AssetCheckPlanCopyDialog();
            // Only one plan can be picked, so the completion handler reads just the first row.
            _FA_AssetCheckPlanCopyDialog.IsCanMultiSelect = false;
            _FA_AssetCheckPlanCopyDialog.Init();
            _FA_AssetCheckPlanCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetCheckPlanCopyDialog_SelectedDataComplete);
            _FA_AssetCheckPlanCopyDialog.ShowDialog();
        }

        /// <summary>
        /// This handler sets only Key. GetFilter applies the plan condition only when the button's
        /// Text is non-empty.
        /// </summary>
        private void _FA_AssetCheckPlanCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current Key as it is.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Setting Key is what GetFilter later puts into the plan condition.
            xfTxtBtnInAssetCheckPlanID.Key = QConvert.ToInt32(rowCopy[0]["InAssetCheckPlanID"]);
        }
    }
}
