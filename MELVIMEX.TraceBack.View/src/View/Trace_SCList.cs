/*
 * Shows a list of trace records whose TraceNode is the production-process value and lets the user
 * filter, open, add and delete them. Init sets the base list's key and function names, calls
 * base.Init, then LoadData fills dsList.Tables[0] through TraceManagementControl and hands that
 * table to the base as ListDataSource. The Load event then renames and hides grid columns, which
 * only works once that data has given the grid its columns. FilterData joins GetFilter's clauses
 * with the caller's filter before reloading, and New and Open point MainEdit at Trace_SCView
 * before the base runs.
 */
using MELVIMEX.UI.Win.Common;
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.TraceBack.View.Control;
using System.Collections;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win;
using MELVIMEX.SolveZa;
namespace MELVIMEX.TraceBack.View.View
{
    public class Trace_SCList : MELVIMEX.UI.Win.Common.ListStandard
    {		
        /// <summary>
        /// Owns the designer-created components, such as bsList and the filter controls, so that
        /// Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }
        /// <summary>
        /// Holds dtList first and dtSelect second, so Tables[0] used by LoadData and
        /// SetColumnCaption is dtList.
        /// </summary>
        public DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        #region Private
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblIsRecall;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsRecall;
        #endregion
        /// <summary>
        /// Table whose only column is TraceUser.
        /// </summary>
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn TraceUser;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceTime;
        /// <summary>
        /// When checked, GetFilter adds the date range from the two pickers; when unchecked, the
        /// pickers are ignored.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// Its Key of 0, the designer default, means no user is chosen, and GetFilter then adds no
        /// TraceUser clause.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnTraceUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceUser;

        public Trace_SCList()
            : base()
        {

            InitializeComponent();


        }

        private void TraceManagementList_Load(object sender, EventArgs e)
        {
            // Depends on LoadData having already run in Init or InitForm, because the column
            // lookups by name need the loaded columns.
            SetColumnCaption();
        }

        public override void Init()
        {
            base.TabText = this.Text;

            // These names must be set before base.Init below, which runs after them.
            this.InObjectIDName = "InTraceID";
            this.ObjectIDName = "TraceID";

            this.MainObjectName = "TraceManagement";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "  ";
            this.RootCaption = "";
            this.FunctionID = "Trace_SCList";

            base.Init();


            // The left tree is collapsed after loading because this list uses no tree, and its
            // text, tag and parent column names above are blank.
            LoadData();

            //隐藏左侧视图(树)
            xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// 设置DataGridView的标题列,将列名设置为中文
        /// </summary>
        private void SetColumnCaption()
        {
            //如果datagridview中没有数据说明没有定义表格数据格式所以必须先定义好表格
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                // The grid column names here must match what TraceManagementControl.LoadData
                // returns; a name it does not return makes the lookup fail.
                this.xfDataGridView.Columns["TraceID"].HeaderText = "追溯编号";
                this.xfDataGridView.Columns["BarCodeValue"].HeaderText = "追溯的条码";
                this.xfDataGridView.Columns["TraceUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["TraceTime"].HeaderText = "追溯时间";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "要求追溯人";
                this.xfDataGridView.Columns["LinkPhone"].HeaderText = "电话";
                this.xfDataGridView.Columns["ClientAddr"].HeaderText = "客户地址";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["TraceType"].HeaderText = "追溯类型";
                this.xfDataGridView.Columns["TraceNode"].HeaderText = "追溯环节";
                this.xfDataGridView.Columns["TraceRemark"].HeaderText = "备注";
                this.xfDataGridView.Columns["IsRecall"].HeaderText = "召回";
                this.xfDataGridView.Columns["IsRecall"].Width = 150;

                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                // Shared column setup and style run after the captions are set and before the
                // hidden columns below are chosen.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // Key and user ID columns stay in the data for opening and deleting rows but are
                // hidden from view.
                this.xfDataGridView.Columns["InTraceID"].Visible = false;
                this.xfDataGridView.Columns["TraceUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;

                this.xfDataGridView.Columns["TraceRemark"].Visible = false;
            }
        }

        //初始化
        public override void InitForm()
        {
            base.InitForm();
            // Reloads so the grid matches the database each time the form is set up again.
            LoadData();
        }
        /// <summary>
        /// 如果子类做了过滤，重写该函数，然后自己过滤数据，获得数据再调用base.LoadData()来绑定数据
        /// </summary>
        public override void LoadData()
        {
            //先清空原有的数据
            this.dsList.Tables[0].Clear();
            //获取该条数据的类型及状态
            if (FilterCondition.Trim().Length == 0)
                TraceManagementControl.LoadData("  TraceNode='生产流程追溯' ", this.dsList, InCossCompanyID);
            else
                TraceManagementControl.LoadData(FilterCondition + " and  TraceNode='生产流程追溯'", this.dsList, InCossCompanyID);
            // The base list shows this table; base.LoadData below does the binding, so this must
            // be set first.
            ListDataSource = this.dsList.Tables[0];

            base.LoadData();

        }

        /// <summary>
        /// 增加数据,子类如果要传入ObjectIDValue的值，请自己重盖该函数
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            //在打开界面前把父类的MainEdit指向触发此事件的子类
            //MainList.IList的几个重要函数都有衍生类的对象之前统一执行一次的机会。
            //在这里执行一次指向之后子类 就可以名正言顺的进行后面的处理了
            //MainList.IList的所有函数都存在这里
            this.MainEdit = Trace_SCView.Instance as IViewEdit;
            //在处理以后调用父类的函数   这句可以减少在子类中的处理
            base.New(inObjectIDValue);

        }
        /// <summary>
        /// 打开数据,子类如果要传入ObjectIDValue的值，请自己重盖该函数
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            //在打开界面前把父类的MainEdit指向触发此事件的子类
            //MainList.IList的几个重要函数都有衍生类的对象之前统一执行一次的机会。
            //在这里执行一次指向之后子类 就可以名正言顺的进行后面的处理了
            //MainList.IList的所有函数都存在这里
            this.MainEdit = Trace_SCView.Instance as IViewEdit;            
            //在处理以后调用父类的函数   这句可以减少在子类中的处理
            base.Open(inObjectIDValue);

        }

        /// <summary>
        /// 删除数据，传入的参数为代删除的主键ID
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs first, then the same ID list goes to
            // TraceManagementControl.DeleteBill for the records.
            base.DeleteBill(deleteBills);
            TraceManagementControl.DeleteBill(deleteBills);
        }

        //过滤数据     
        public override void FilterData(string filter)
        {
            // Each clause from GetFilter except the recall one ends in " and ", which links it to
            // the filter text passed in. LoadData reads FilterCondition, so the reload must come
            // after this call.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // Clauses are added only for filled fields; with every field empty and both boxes
            // unchecked the result is an empty string.
            if (!QConvert.ToString(xfTxtBoxBarCodeValue.Text).Equals(""))
            {
                // Single quotes are doubled before going into the SQL text, so a typed A'1 becomes
                // like '%A''1%'.
                filter += string.Format(" TraceManagement.BarCodeValue like '%{0}%' ", xfTxtBoxBarCodeValue.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // For example Key 5 with the barcode filled gives " TraceManagement.BarCodeValue like
            // '%…%'  and  TraceUser = 5  and ".
            if (this.xfTxtBtnTraceUser.Key != 0)
            {
                filter += string.Format(" TraceUser = {0} ", xfTxtBtnTraceUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfChbIsWithTime.Checked)
            {
                // Both ends are written as yyyyMMdd with the invariant culture, so the text does
                // not change with the machine's regional settings, and they are compared through
                // dbo.FormatDate on both sides.
                filter += string.Format(" dbo.FormatDate(TraceTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            //要求追溯人
            if (!QConvert.ToString(xfTxtBoxClientName.Text).Equals(""))
            {
                filter += string.Format(" ClientName like '%{0}%' ", xfTxtBoxClientName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            //是否召回
            if (xfChkBoxIsRecall.Checked)
            {
                // Last clause, added with no trailing " and ".
                filter += string.Format(" IsRecall = 1 ", new object[0]);
            }

            return filter;
        }

        /// <summary>
        /// 设计器生产的代码，修改时必须非常小心
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.TraceUser = new System.Data.DataColumn();
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblIsRecall = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsRecall = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblTraceTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblTraceUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnTraceUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(973, 548);
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTraceTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblIsRecall);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsRecall);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnTraceUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTraceUser);
            this.xfSplitContainer2.Size = new System.Drawing.Size(814, 548);
            this.xfSplitContainer2.SplitterDistance = 79;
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
            this.TraceUser});
            this.dtSelect.TableName = "dtSelect";
            // 
            // TraceUser
            // 
            this.TraceUser.Caption = "TraceUser";
            this.TraceUser.ColumnName = "TraceUser";
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(30, 57);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(65, 19);
            this.xfLblBarCodeValue.TabIndex = 0;
            this.xfLblBarCodeValue.Text = "追溯的条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(95, 56);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 0;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(284, 33);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(68, 19);
            this.xfLblClientName.TabIndex = 3;
            this.xfLblClientName.Text = "要求追溯人";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxClientName.MaxLength = 60;
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxClientName.TabIndex = 3;
            // 
            // xfLblIsRecall
            // 
            this.xfLblIsRecall.Location = new System.Drawing.Point(570, 58);
            this.xfLblIsRecall.Name = "xfLblIsRecall";
            this.xfLblIsRecall.Size = new System.Drawing.Size(30, 14);
            this.xfLblIsRecall.TabIndex = 11;
            this.xfLblIsRecall.Text = "召回";
            this.xfLblIsRecall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfChkBoxIsRecall
            // 
            this.xfChkBoxIsRecall.Location = new System.Drawing.Point(553, 57);
            this.xfChkBoxIsRecall.Name = "xfChkBoxIsRecall";
            this.xfChkBoxIsRecall.Size = new System.Drawing.Size(19, 18);
            this.xfChkBoxIsRecall.TabIndex = 11;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 32);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 80;
            // 
            // xfLblTraceTime
            // 
            this.xfLblTraceTime.Location = new System.Drawing.Point(42, 33);
            this.xfLblTraceTime.Name = "xfLblTraceTime";
            this.xfLblTraceTime.Size = new System.Drawing.Size(53, 19);
            this.xfLblTraceTime.TabIndex = 79;
            this.xfLblTraceTime.Text = "追溯时间";
            this.xfLblTraceTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 83;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 32);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 81;
            // 
            // xfLblTraceUser
            // 
            this.xfLblTraceUser.Location = new System.Drawing.Point(298, 57);
            this.xfLblTraceUser.Name = "xfLblTraceUser";
            this.xfLblTraceUser.Size = new System.Drawing.Size(55, 19);
            this.xfLblTraceUser.TabIndex = 1;
            this.xfLblTraceUser.Text = "追溯人员";
            this.xfLblTraceUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnTraceUser
            // 
            this.xfTxtBtnTraceUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnTraceUser.BtnShow = true;
            this.xfTxtBtnTraceUser.FilterSql = "";
            this.xfTxtBtnTraceUser.FunctionName = "Base_UserView";
            this.xfTxtBtnTraceUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTraceUser.InObjectIDName = "InUserID";
            this.xfTxtBtnTraceUser.IsMaxShow = true;
            this.xfTxtBtnTraceUser.Key = 0;
            this.xfTxtBtnTraceUser.Location = new System.Drawing.Point(356, 56);
            this.xfTxtBtnTraceUser.Name = "xfTxtBtnTraceUser";
            this.xfTxtBtnTraceUser.ObjectIDName = "UserID";
            this.xfTxtBtnTraceUser.objectIDValue = null;
            this.xfTxtBtnTraceUser.ObjectName = "UserName";
            this.xfTxtBtnTraceUser.objectNameValue = null;
            this.xfTxtBtnTraceUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnTraceUser.TabIndex = 84;
            this.xfTxtBtnTraceUser.TableNameOrViewName = "Base_User";
            // 
            // TraceManagementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 573);
            this.Name = "Trace_SCList";
            this.TabText = "生产流程追溯管理";
            this.Text = "生产流程追溯管理";
            this.Load += new System.EventHandler(this.TraceManagementList_Load);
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
    }
}
