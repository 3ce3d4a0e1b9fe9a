/*
 * A list form for processing orders, with a hidden workshop tree on the left and a filter panel
 * above a grid. Init sets the names the base list uses, then runs base.Init and LoadData. LoadData
 * fills the first table of dsList through SC_ProcessingControl and hands it to the grid. On Load,
 * SetColumnCaption sets the headers and hides the key columns. FilterData puts the clause that
 * GetFilter builds from the panel controls in front of the caller's filter, then reloads. The
 * route and plan picker dialogs set the Key values that GetFilter reads.
 */
using System;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.PMS.View.CopyDialog;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 生产加工单列表
    /// </summary>
    public class SC_ProcessingList : ListStandard
    {
        #region 窗体设计器生成代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class handles everything
            // else.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InProcessLineID01 = new System.Data.DataColumn();
            this.InGoodsID01 = new System.Data.DataColumn();
            this.InMPSID02 = new System.Data.DataColumn();
            this.xfLblProcessingID = new XFLable(this.components);
            this.xfTxtBoxProcessingID = new XFTextBox(this.components);
            this.xfLblInGoodsID = new XFLable(this.components);
            this.xfLblInMPSID = new XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInProcessLineID = new XFLable(this.components);
            this.xfTxtBtnInProcessLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfChbIsWithTime = new XFCheckBox(this.components);
            this.xfDatTimPicSalesBillTime = new XFDateTimePicker(this.components);
            this.xfLblOrderDate = new XFLable(this.components);
            this.xfDaTimePicEnd = new XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(987, 541);
            this.xfSplitContainer1.SplitterDistance = 185;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(185, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInProcessLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInProcessLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxProcessingID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblProcessingID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(796, 541);
            this.xfSplitContainer2.SplitterDistance = 82;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InProcessLineID01,
            this.InGoodsID01,
            this.InMPSID02});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InProcessLineID01
            // 
            this.InProcessLineID01.ColumnName = "InProcessLineID";
            // 
            // InGoodsID01
            // 
            this.InGoodsID01.ColumnName = "InGoodsID";
            // 
            // InMPSID02
            // 
            this.InMPSID02.ColumnName = "InMPSID";
            // 
            // xfLblProcessingID
            // 
            this.xfLblProcessingID.Location = new System.Drawing.Point(317, 35);
            this.xfLblProcessingID.Name = "xfLblProcessingID";
            this.xfLblProcessingID.Size = new System.Drawing.Size(34, 15);
            this.xfLblProcessingID.TabIndex = 0;
            this.xfLblProcessingID.Text = "单号";
            this.xfLblProcessingID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxProcessingID
            // 
            this.xfTxtBoxProcessingID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxProcessingID.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxProcessingID.MaxLength = 60;
            this.xfTxtBoxProcessingID.Name = "xfTxtBoxProcessingID";
            this.xfTxtBoxProcessingID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxProcessingID.TabIndex = 0;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(570, 59);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(34, 16);
            this.xfLblInGoodsID.TabIndex = 4;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.Location = new System.Drawing.Point(26, 58);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(68, 19);
            this.xfLblInMPSID.TabIndex = 5;
            this.xfLblInMPSID.Text = "生产计划单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInMPSID.BtnShow = true;
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(95, 56);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInMPSID.TabIndex = 11;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            this.xfTxtBtnInMPSID.ButtonClick += new System.EventHandler(this.xfTxtBtnInMPSID_ButtonClick);
            // 
            // xfLblInProcessLineID
            // 
            this.xfLblInProcessLineID.Location = new System.Drawing.Point(292, 60);
            this.xfLblInProcessLineID.Name = "xfLblInProcessLineID";
            this.xfLblInProcessLineID.Size = new System.Drawing.Size(60, 15);
            this.xfLblInProcessLineID.TabIndex = 13;
            this.xfLblInProcessLineID.Text = "工艺线路";
            this.xfLblInProcessLineID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInProcessLineID
            // 
            this.xfTxtBtnInProcessLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInProcessLineID.BtnShow = true;
            this.xfTxtBtnInProcessLineID.FunctionName = "SC_ProcessLineView";
            this.xfTxtBtnInProcessLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProcessLineID.InObjectIDName = "InProcessLineID";
            this.xfTxtBtnInProcessLineID.IsMaxShow = true;
            this.xfTxtBtnInProcessLineID.Key = 0;
            this.xfTxtBtnInProcessLineID.Location = new System.Drawing.Point(356, 56);
            this.xfTxtBtnInProcessLineID.Name = "xfTxtBtnInProcessLineID";
            this.xfTxtBtnInProcessLineID.ObjectIDName = "ProcessLineID";
            this.xfTxtBtnInProcessLineID.objectIDValue = null;
            this.xfTxtBtnInProcessLineID.ObjectName = "ProcessLineName";
            this.xfTxtBtnInProcessLineID.objectNameValue = null;
            this.xfTxtBtnInProcessLineID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInProcessLineID.TabIndex = 12;
            this.xfTxtBtnInProcessLineID.TableNameOrViewName = "SC_ProcessLine";
            this.xfTxtBtnInProcessLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProcessLineID_ButtonClick);
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 36);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 87;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 32);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 84;
            // 
            // xfLblOrderDate
            // 
            this.xfLblOrderDate.Location = new System.Drawing.Point(41, 35);
            this.xfLblOrderDate.Name = "xfLblOrderDate";
            this.xfLblOrderDate.Size = new System.Drawing.Size(53, 16);
            this.xfLblOrderDate.TabIndex = 83;
            this.xfLblOrderDate.Text = "开单日期";
            this.xfLblOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 32);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 85;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(566, 32);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 88;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(607, 56);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 89;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // SC_ProcessingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 566);
            this.Name = "SC_ProcessingList";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TabText = "生产加工单管理";
            this.Text = "生产加工单管理";
            this.Load += new System.EventHandler(this.SC_ProcessingList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// 查询条件数据集
        /// </summary>
        public DataSet dsList;
        /// <summary>
        /// First table of dsList, so it is the table that LoadData clears and refills, and bsList's
        /// data member.
        /// </summary>
        private DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblProcessingID;
        private XFTextBox xfTxtBoxProcessingID;
        private XFLable xfLblInGoodsID;
        private XFLable xfLblInMPSID;
        /// <summary>
        /// Second table of dsList, holding only the InProcessLineID, InGoodsID and InMPSID columns.
        /// </summary>
        private DataTable dtSelect;
        private DataColumn InProcessLineID01;
        private DataColumn InGoodsID01;
        /// <summary>
        /// When checked, GetFilter adds an inclusive range on ProcessDate from the two pickers
        /// below, compared at day level through dbo.FormatDate.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private DataColumn InMPSID02;
        /// <summary>
        /// Start of the date range. Its value is formatted as yyyyMMdd with the invariant culture.
        /// </summary>
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblOrderDate;
        /// <summary>
        /// End of the date range, formatted the same way as the start picker.
        /// </summary>
        private XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// A Key of 0 means no plan filter. The plan dialog's handler sets this key, and also the
        /// goods and route keys.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMPSID;
        private XFLable xfLblInProcessLineID;
        /// <summary>
        /// A Key of 0 means no route filter. It is set from the first row the route dialog returns.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProcessLineID;
        /// <summary>
        /// Selected index 0 adds no state clause. Any later index filters on its SelectedValue,
        /// converted to an int.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;

        /// <summary>
        /// 初始化
        /// </summary>
        public SC_ProcessingList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当窗口Load
        /// </summary>
        private void SC_ProcessingList_Load(object sender, EventArgs e)
        {
            // Captions are applied at Load, after Init has already loaded data. If the grid has no
            // columns by then, no captions are set and no key columns are hidden.
            this.SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The tab text follows the form text set in the designer.
            this.TabText = this.Text;

            //设置基本参数
            this.InObjectIDName = "InProcessingID";
            // These names are set before base.Init() runs. InProcessingID is the key passed to
            // Open and New, and the workshop settings feed the tree.
            this.ObjectIDName = "ProcessingID";
            this.MainObjectName = "SC_Processing";
            this.TableOrViewName = "SC_WorkShop";
            this.TextColumnName = "WorkShopName";
            this.TagColumName = "InWorkShopID";
            this.ParentColumnName = "InWorkShopID";
            this.RootCaption = "生产车间";
            this.FunctionID = "SC_ProcessingList";
            //初始化基类
            base.Init();

            //加载数据
            LoadData();
            // The workshop tree is collapsed after loading, so the list fills the form.
            xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// 设置列名
        /// </summary>
        private void SetColumnCaption()
        {
            // Captions are set only once the grid has columns. Each name below must exist in the
            // loaded result, or the indexer has no column to return.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ProcessingID"].HeaderText = "单号";
                xfDataGridView.Columns["ProcessLineName"].HeaderText = "工业路线";
                xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品";
                xfDataGridView.Columns["BOMVersions"].HeaderText = "BOM版本";
                xfDataGridView.Columns["MPSID"].HeaderText = "生产计划单";
                xfDataGridView.Columns["ProcessQuantity"].HeaderText = "加工数量";
                xfDataGridView.Columns["FinishQuantity"].HeaderText = "完工数量";
                xfDataGridView.Columns["ProcessTime"].HeaderText = "开工日期";
                // ProcessDate is the billing date, and it is the field that GetFilter's date range
                // tests. ProcessTime, above, is the start date.
                xfDataGridView.Columns["ProcessDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["FinishTime"].HeaderText = "完工日期";
                // The quantity columns show SysParameter.FormatNumber decimals. For example, a
                // value of 2 gives "N2", and 1234.5 is shown as 1,234.50.
                xfDataGridView.Columns["ProcessQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfDataGridView.Columns["FinishQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";

                //设置显示值
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                // Custom display values and the grid style are applied before hiding the internal
                // ID columns.
                this.xfDataGridView.SetDGColumnsStyle();
                
                //隐藏列
                xfDataGridView.Columns["InProcessingID"].Visible = false;
                // InProcessingID, the name Init sets as InObjectIDName, stays in the grid's
                // columns even though it is hidden.
                xfDataGridView.Columns["InProcessLineID"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InMPSID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["IsFinish"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void InitForm()
        {
            // The base form setup runs first, and then the list is reloaded with the current
            // filter.
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before this form clears dtList and fills it again.
            // InCossCompanyID is passed to the control along with the base filter.
            base.LoadData();

            //清空DataSet
            this.dsList.Tables[0].Clear();

            //加载要显示的数据到DataSet
            SC_ProcessingControl.LoadData(base.FilterCondition, this.dsList,InCossCompanyID);

            // The list source is assigned only after the fill, so the grid binds to the finished
            // result.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // The edit view is assigned before base.New, so the base class opens the processing
            // order editor.
            base.MainEdit = SC_ProcessingView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue">选定记录的内码ID</param>
        public override void Open(int inObjectIDValue)
        {
            // The same editor is assigned before base.Open opens the selected record.
            base.MainEdit = SC_ProcessingView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">要删除的单据的内码</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base deletion runs first, and the control then deletes the same IDs.
            base.DeleteBill(deleteBills);

            //删除记录
            SC_ProcessingControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 根据过滤条件进行过滤
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // GetFilter() leaves a trailing " and " whenever any condition is set, so the filter
            // passed in is what closes that expression. LoadData then reruns the query with the
            // combined filter.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Builds the panel's conditions in a fixed order: state, order number, route, goods, plan,
        /// date range. For example, state value 1 with route key 5 gives "
        /// SC_Processing.RatifyState = 1  and  SC_Processing.InProcessLineID=5  and ".
        /// </summary>
        private string GetFilter()
        {
            // Starts empty, so with no condition set the caller's filter is used alone.
            string where = "";

            #region 加载查询条件

            //是否审核
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                where += string.Format(" SC_Processing.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Each clause appends " and " right after itself, so a nonempty result always ends
                // with " and ". The next clause or the caller's filter completes it.
                if (where.Length > 1) where += " and ";
            }

            //单据号
            if (this.xfTxtBoxProcessingID.Text != null&& this.xfTxtBoxProcessingID.Text.ToString() != ""&&!this.xfTxtBoxProcessingID.Text.ToString().Equals(""))
            {
                where += string.Format(" SC_Processing.ProcessingID like '%{0}%' ", this.xfTxtBoxProcessingID.Text.ToString().Replace("'", "''"));
                // The order number is matched as a substring through LIKE '%...%', with each
                // single quote doubled. For example, O'B is written as O''B.
                if (where.Length > 1) where += " and ";
            }

            //工艺线路
            if (this.xfTxtBtnInProcessLineID.Key != 0)
            {
                where += string.Format(" SC_Processing.InProcessLineID={0} ", this.xfTxtBtnInProcessLineID.Key);
                // Route, goods and plan filters are equality tests on the picker's Key, and each
                // one is skipped when its key is 0.
                if (where.Length > 1) where += " and ";
            }

            //货品
            if (this.xfTxtBtnInGoodsID.Key != 0)
            {
                where += string.Format(" SC_Processing.InGoodsID={0} ", this.xfTxtBtnInGoodsID.Key);
                if (where.Length > 1) where += " and ";
            }

            //生产计划单
            if (this.xfTxtBtnInMPSID.Key != 0)
            {
                where += string.Format(" SC_Processing.InMPSID={0} ", this.xfTxtBtnInMPSID.Key);
                if (where.Length > 1) where += " and ";
            }

            //开单日期
            if (xfChbIsWithTime.Checked)
            {
                where += string.Format(" dbo.FormatDate(ProcessDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                // The date clause compares the column and both bounds through dbo.FormatDate, so
                // the time of day does not affect the match.
                if (where.Length > 1) where += " and ";
            }

            #endregion
            // Returns either an empty string or text that ends with " and ".
            return where;
        }

        /// <summary>
        /// Opens the route picker modally. The selection handler is attached before ShowDialog, so
        /// it can run while the dialog is open.
        /// </summary>
        private void xfTxtBtnInProcessLineID_ButtonClick(object sender, System.EventArgs e)
        {
            SC_ProcessLineCopyDialog copyDialog = new SC_ProcessLineCopyDialog();
            // Init runs on the new dialog before it is shown.
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessLineCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the route key changes here. The goods and plan keys keep their values.
        /// </summary>
        private void _SC_ProcessLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row sets the route key. A null result leaves the current key
            // unchanged.
            if (rowCopy != null)
            {
                this.xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);
            }
        }

        /// <summary>
        /// Opens the production plan picker modally, in the same way as the route picker.
        /// </summary>
        private void xfTxtBtnInMPSID_ButtonClick(object sender, System.EventArgs e)
        {
            SC_MPSCopyDialog copyDialog = new SC_MPSCopyDialog();
            // Both options are set before Init, and multi-select is turned off.
            copyDialog.IsCanMultiSelect = false;
            copyDialog.IsSelectAll = true;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// Each of the three keys is read from the first row and converted to an int with
        /// QConvert.ToInt32.
        /// </summary>
        private void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Picking a plan also overwrites the goods and route keys with the plan's values,
            // replacing any earlier choice in those pickers.
            if (rowCopy != null)
            {
                // Only the first returned row is used. Multi-select is turned off for this dialog
                // above.
                this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                this.xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);
            }
        }
    }
}
