/*
 * Shows registered consumer records in a filterable grid inside the list framework and passes new,
 * open and delete actions to the shared consumer editor and control. Init names the key and table,
 * runs the base setup and loads rows. LoadData clears the one table in dsList, has
 * Base_ConsumerControl fill it for the current FilterCondition, and binds it to the list. The
 * search boxes in the top panel are turned into a LIKE condition by GetFilter whenever FilterData
 * runs. Column captions are set on form load and depend on dsList already having columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// List window for consumer records. Behaviour shared with other lists comes from ListStandard,
    /// and this class supplies the field names, captions and search condition.
    /// </summary>
    public class Base_ConsumerList : ListStandard
    {
        #region 私有成员和构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_ConsumerList()
        {
            // Creates dtList as the only table of dsList, so Tables[0] exists before any load or
            // caption code reads it.
            InitializeComponent();
        }
        #endregion

        #region 公共事件
        /// <summary>
        /// 列表加载
        /// </summary>
        private void Base_ConsumerList_Load(object sender, EventArgs e)
        {
            // Runs on the form's Load event. It only renames and styles columns, so it must come
            // after a load that has produced them.
            SetColumnCaption();
        }
        #endregion

        #region 外部接口

        /// <summary>
        /// 初始化数据,在框架调用此窗体时首先调用
        /// </summary>
        public override void Init()
        {
            //TabText属性控制窗口在IDE环境中的Tab打开页面时显示的名称,必须在设置Title属性同时指定
            this.TabText = this.Text;

            //单据内码为外部输入内码，此处只进行赋值
            this.InObjectIDName = "InConsumerID";

            //单据内码
            this.ObjectIDName = "ConsumerID";

            //主表名称
            this.MainObjectName = "Base_Consumer";

            //此项不用填写，会根据MainObjectName的属性自动查找
            this.TableOrViewName = "";

            //数据显示文字列
            this.TextColumnName = "";

            //数据显示标记列
            this.TagColumName = "";

            //上下级数据显示主键列
            this.ParentColumnName = "";

            //上下级数据显示根节点标题
            this.RootCaption = "";

            //此框架内加载的功能模块ID
            this.FunctionID = "Base_ConsumerList";

            //调用基类的初始化
            base.Init();

            // The first load comes after base.Init, so the base setup already holds the key and
            // table names set above.
            LoadData();
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Skips captioning when the table has no columns yet, for example before any load has
            // filled the schema.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                // Each caption is looked up by column name, so every name below must be a column
                // in the data the control returns. If one is missing, the lookup has no column to
                // set.
                this.xfDataGridView.Columns["ConsumerID"].HeaderText = "登记单号";
                this.xfDataGridView.Columns["BarCodeValue"].HeaderText = "产品条码";
                this.xfDataGridView.Columns["ClientID"].HeaderText = "消费用户编号";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "消费用户姓名";
                this.xfDataGridView.Columns["StorageInBillID"].HeaderText = "入库单号";
                this.xfDataGridView.Columns["StorageOutBillID"].HeaderText = "出库单号";
                this.xfDataGridView.Columns["StorageInBillTime"].HeaderText = "入库日期";
                this.xfDataGridView.Columns["StorageOutBillTime"].HeaderText = "出库日期";
                this.xfDataGridView.Columns["SaleClientName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["SaleContactor"].HeaderText = "联系人";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "产品名称";
                this.xfDataGridView.Columns["Sex"].HeaderText = "性别";
                this.xfDataGridView.Columns["Age"].HeaderText = "年龄";
                this.xfDataGridView.Columns["Address"].HeaderText = "消费用户地址";
                this.xfDataGridView.Columns["Region"].HeaderText = "用户所在省市";
                this.xfDataGridView.Columns["Mobile"].HeaderText = "手机号码";
                this.xfDataGridView.Columns["Telephone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["Email"].HeaderText = "电子邮件";
                this.xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // The shared custom column definitions and grid style are applied after the
                // captions are set.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // Key and user-id columns are hidden last, after the shared styling calls, so they
                // stay out of view.
                this.xfDataGridView.Columns["InConsumerID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// Reinitialises through the base class and then reloads, so the grid holds current data
        /// after the form is reset.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            LoadData();
        }

        /// <summary>
        /// 汇总显示所有内容
        /// </summary>
        public override void LoadData()
        {
            //调用调用类，进行显示处理
            base.LoadData();

            //调用调用来进行数据的处理
            dsList.Tables[0].Clear();
            // Fills dsList in place with rows matching FilterCondition. The Clear above stops a
            // reload from appending to the old rows.
            MELVIMEX.BaseInfo.View.Control.Base_ConsumerControl.LoadData(FilterCondition, dsList);
            // Gives the refilled table to the base list for display.
            base.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 在列表中选择一项进行新增
        /// </summary>
        /// <param name="inObjectIDValue">单据内码的值</param>
        public override void New(int inObjectIDValue)
        {
            // Points the base class at the single shared editor instance before creating a record,
            // so New opens in the consumer view. The `as` cast gives null if that instance is not
            // an IViewEdit.
            base.MainEdit = Base_ConsumerView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 在列表中选择一项进行修改
        /// </summary>
        /// <param name="inObjectIDValue">单据内码的值</param>
        public override void Open(int inObjectIDValue)
        {
            // Same editor binding as New, here for opening an existing record by its key.
            base.MainEdit = Base_ConsumerView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        
        /// <summary>
        /// 单据删除
        /// </summary>
        /// <param name="deleteBills">要删除的单据的单据内码的列表</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Runs the base delete handling first, then the control deletes the same list of keys.
            base.DeleteBill(deleteBills);

            //调用调用类进行删除
            MELVIMEX.BaseInfo.View.Control.Base_ConsumerControl.DeleteBill(deleteBills);
        }
        #endregion
        #region 私有属性方法
        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // Puts the search-box condition ahead of the incoming filter. GetFilter ends with "
            // and " whenever any box is filled, so the incoming text is joined on as the last
            // term.
            base.FilterData(this.GetFilter() + filter);

            // Reloads straight away so the grid shows the rows for the new condition.
            this.LoadData();
        }        
        /// <summary>
        /// 得到搜索的条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            //拼接过滤条件
            string Filter = "";
            // Each box adds a term only when its text is not empty. All boxes empty gives "", and
            // the incoming filter is then used alone.
            if (this.xfTxtBoxConsumerID.Text != null && !this.xfTxtBoxConsumerID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the quoted LIKE
                // pattern. For example, A'1 becomes ConsumerID like '%A''1%', which matches any
                // value containing A'1.
                Filter = Filter + string.Format(" ConsumerID like '%{0}%' ", this.xfTxtBoxConsumerID.Text.ToString().Replace("'", "''"));
                // The Length test is always true once a term has been added, so every term is
                // followed by " and ". Filled ConsumerID and Mobile boxes give "ConsumerID like …
                // and Base_Consumer.Mobile like … and ".
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            if (this.xfTxtBoxBarCodeValue.Text != null && !this.xfTxtBoxBarCodeValue.Text.ToString().Equals(""))
            {
                // Columns from here on carry the Base_Consumer prefix, so the condition names this
                // table when the query reads more than one source.
                Filter = Filter + string.Format(" Base_Consumer.BarCodeValue like '%{0}%' ", this.xfTxtBoxBarCodeValue.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            if (this.xfTxtBoxClientID.Text != null && !this.xfTxtBoxClientID.Text.ToString().Equals(""))
            {
                Filter = Filter + string.Format(" Base_Consumer.ClientID like '%{0}%' ", this.xfTxtBoxClientID.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            if (this.xfTxtBoxClientName.Text != null && !this.xfTxtBoxClientName.Text.ToString().Equals(""))
            {
                Filter = Filter + string.Format(" Base_Consumer.ClientName like '%{0}%' ", this.xfTxtBoxClientName.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            if (this.xfTxtBoxSaleGoodsName.Text != null && !this.xfTxtBoxSaleGoodsName.Text.ToString().Equals(""))
            {
                Filter = Filter + string.Format(" Base_Consumer.GoodsName like '%{0}%' ", this.xfTxtBoxSaleGoodsName.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            if (this.xfTxtBoxMobile.Text != null && !this.xfTxtBoxMobile.Text.ToString().Equals(""))
            {
                Filter = Filter + string.Format(" Base_Consumer.Mobile like '%{0}%' ", this.xfTxtBoxMobile.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            if (this.xfTxtBoxRegion.Text != null && !this.xfTxtBoxRegion.Text.ToString().Equals(""))
            {
                Filter = Filter + string.Format(" Base_Consumer.Region like '%{0}%' ", this.xfTxtBoxRegion.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            if (this.xfTxtBoxStorageOutBillID.Text != null && !this.xfTxtBoxStorageOutBillID.Text.ToString().Equals(""))
            {
                Filter = Filter + string.Format(" Base_Consumer.StorageOutBillID like '%{0}%' ", this.xfTxtBoxStorageOutBillID.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            if (this.xfTxtBoxSaleClientName.Text != null && !this.xfTxtBoxSaleClientName.Text.ToString().Equals(""))
            {
                Filter = Filter + string.Format(" Base_Consumer.SaleClientName like '%{0}%' ", this.xfTxtBoxSaleClientName.Text.ToString().Replace("'", "''"));
                if (Filter.Length > 1) Filter = Filter + " and ";
            }
            // Returns "" or a condition ending in " and ". It is never complete on its own and
            // relies on FilterData to add the rest.
            return Filter;
        }
        #endregion

        #region 私有窗体变量

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">是否清理</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container, and only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose always runs, so the inherited controls are released even when
            // components is null.
            base.Dispose(disposing);
        }
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public holder of the list data. LoadData and SetColumnCaption both use its first table,
        /// which is dtList.
        /// </summary>
        public System.Data.DataSet dsList;
        /// <summary>
        /// The single table inside dsList, named dtList. The control fills its columns and rows at
        /// load time.
        /// </summary>
        private System.Data.DataTable dtList;
        /// <summary>
        /// Bound to dtList through dsList. The list itself displays ListDataSource, which is set
        /// from the same table.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        /// <summary>
        /// Filters on Base_Consumer.BarCodeValue, up to 60 characters.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblConsumner;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientName;
        /// <summary>
        /// Filters on ConsumerID, up to 30 characters, and is first in tab order.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxConsumerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRegion;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRegion;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        /// <summary>
        /// Filters on Base_Consumer.StorageOutBillID.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageOutBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        /// <summary>
        /// Filters on Base_Consumer.SaleClientName.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSaleClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        /// <summary>
        /// Filters on Base_Consumer.GoodsName, not on a sales-goods column.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSaleGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
              
              /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumner = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxConsumerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblRegion = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxRegion = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxStorageOutBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSaleClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSaleGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(848, 541);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxConsumerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStorageOutBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable8);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblConsumner);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSaleClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable6);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRegion);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMobile);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblRegion);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable9);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSaleGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Size = new System.Drawing.Size(848, 541);
            this.xfSplitContainer2.SplitterDistance = 112;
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
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(311, 36);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(41, 19);
            this.xfLblBarCodeValue.TabIndex = 0;
            this.xfLblBarCodeValue.Text = "条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 1;
            // 
            // xfLblConsumner
            // 
            this.xfLblConsumner.Location = new System.Drawing.Point(29, 61);
            this.xfLblConsumner.Name = "xfLblConsumner";
            this.xfLblConsumner.Size = new System.Drawing.Size(64, 19);
            this.xfLblConsumner.TabIndex = 1;
            this.xfLblConsumner.Text = "用户编号";
            this.xfLblConsumner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientID
            // 
            this.xfTxtBoxClientID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientID.Location = new System.Drawing.Point(96, 60);
            this.xfTxtBoxClientID.MaxLength = 60;
            this.xfTxtBoxClientID.Name = "xfTxtBoxClientID";
            this.xfTxtBoxClientID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxClientID.TabIndex = 3;
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(294, 62);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(59, 19);
            this.xfLblClientName.TabIndex = 4;
            this.xfLblClientName.Text = "用户名称";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.AcceptsReturn = true;
            this.xfTxtBoxClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(356, 60);
            this.xfTxtBoxClientName.MaxLength = 60;
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxClientName.TabIndex = 4;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxConsumerID
            // 
            this.xfTxtBoxConsumerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumerID.Location = new System.Drawing.Point(96, 33);
            this.xfTxtBoxConsumerID.MaxLength = 30;
            this.xfTxtBoxConsumerID.Name = "xfTxtBoxConsumerID";
            this.xfTxtBoxConsumerID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxConsumerID.TabIndex = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(55, 33);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(36, 21);
            this.xfLable2.TabIndex = 19;
            this.xfLable2.Text = "单号";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblRegion
            // 
            this.xfLblRegion.Location = new System.Drawing.Point(578, 36);
            this.xfLblRegion.Name = "xfLblRegion";
            this.xfLblRegion.Size = new System.Drawing.Size(59, 19);
            this.xfLblRegion.TabIndex = 4;
            this.xfLblRegion.Text = "客户区域";
            this.xfLblRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxRegion
            // 
            this.xfTxtBoxRegion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxRegion.Location = new System.Drawing.Point(640, 34);
            this.xfTxtBoxRegion.MaxLength = 60;
            this.xfTxtBoxRegion.Name = "xfTxtBoxRegion";
            this.xfTxtBoxRegion.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxRegion.TabIndex = 2;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(578, 62);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(59, 19);
            this.xfLable3.TabIndex = 4;
            this.xfLable3.Text = "手机号码";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(640, 60);
            this.xfTxtBoxMobile.MaxLength = 60;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxMobile.TabIndex = 5;
            // 
            // xfTxtBoxStorageOutBillID
            // 
            this.xfTxtBoxStorageOutBillID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxStorageOutBillID.Location = new System.Drawing.Point(96, 86);
            this.xfTxtBoxStorageOutBillID.MaxLength = 30;
            this.xfTxtBoxStorageOutBillID.Name = "xfTxtBoxStorageOutBillID";
            this.xfTxtBoxStorageOutBillID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxStorageOutBillID.TabIndex = 6;
            // 
            // xfLable8
            // 
            this.xfLable8.BackColor = System.Drawing.Color.Transparent;
            this.xfLable8.ForeColor = System.Drawing.Color.Black;
            this.xfLable8.Location = new System.Drawing.Point(37, 86);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(54, 21);
            this.xfLable8.TabIndex = 51;
            this.xfLable8.Text = "出库单号";
            this.xfLable8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSaleClientName
            // 
            this.xfTxtBoxSaleClientName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSaleClientName.Location = new System.Drawing.Point(356, 86);
            this.xfTxtBoxSaleClientName.MaxLength = 30;
            this.xfTxtBoxSaleClientName.Name = "xfTxtBoxSaleClientName";
            this.xfTxtBoxSaleClientName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxSaleClientName.TabIndex = 7;
            // 
            // xfLable6
            // 
            this.xfLable6.Location = new System.Drawing.Point(300, 88);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(54, 21);
            this.xfLable6.TabIndex = 53;
            this.xfLable6.Text = "客户";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSaleGoodsName
            // 
            this.xfTxtBoxSaleGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSaleGoodsName.Location = new System.Drawing.Point(640, 85);
            this.xfTxtBoxSaleGoodsName.MaxLength = 30;
            this.xfTxtBoxSaleGoodsName.Name = "xfTxtBoxSaleGoodsName";
            this.xfTxtBoxSaleGoodsName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxSaleGoodsName.TabIndex = 8;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(580, 85);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(54, 21);
            this.xfLable9.TabIndex = 57;
            this.xfLable9.Text = "产品名称";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_ConsumerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 566);
            this.Name = "Base_ConsumerList";
            this.TabText = "消费用户登记管理";
            this.Text = "消费用户登记管理";
            this.Load += new System.EventHandler(this.Base_ConsumerList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
