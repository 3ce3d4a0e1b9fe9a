#region 未自动化资产管理-资金来源管理
/*---------------------------------------------------------------
// File Name:         FA_MoneySourceList
//
// Create   Date:     2008-12-19
// Description：      资金来源管理维护窗口
//---------------------------------------------------------------
*/
#endregion

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资金来源管理维护窗口
    /// </summary>
    public class FA_MoneySourceList : ListStandard
    {
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private IContainer components = null;

        /// <summary>
        /// 初始化构造
        /// </summary>
        public FA_MoneySourceList()
        {
            // The designer setup builds the data set, the search boxes and the binding source, and
            // it hooks the Load event that later sets the column captions.
            InitializeComponent();
        }

        /// <summary>
        /// 窗口的Load事件。
        /// </summary>
        /// <param name="sender">事件的发送者</param>
        /// <param name="e">参数e</param>
        private void FA_MoneySourceList_Load(object sender, System.EventArgs e)
        {
            // Captions are set at Load time because the grid only has columns once data has been
            // bound; SetColumnCaption does nothing while the grid is still empty.
            SetColumnCaption();
        }
        
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Copies the window text to the tab caption before the base class is configured.
            this.TabText = this.Text;

            // These names tell the base list which columns hold the internal key, the visible
            // code, the tree text and the parent link, and which table to read.
            base.InObjectIDName = "InMoneySourceID";
            base.ObjectIDName = "MoneySourceID";
            base.MainObjectName = "FA_MoneySource";
            base.TableOrViewName = "FA_MoneySource";
            base.TextColumnName = "MoneySourceName";
            base.TagColumName = "InMoneySourceID";
            base.ParentColumnName = "ParentMoneySourceID";
            base.RootCaption = "资金来源";
            base.FunctionID = "FA_MoneySourceList";

            // The base must be configured and initialised before LoadData runs, since LoadData
            // depends on the base's FilterCondition and list settings.
            base.Init();
            this.LoadData();
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Each column named below must exist in the loaded table, because a name lookup that
            // finds nothing returns null.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["MoneySourceID"].HeaderText = "资金来源编号";
                this.xfDataGridView.Columns["MoneySourceName"].HeaderText = "资金来源名称";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // The internal key and the user code stay in the data but are hidden; the hiding
                // runs after the styling calls.
                this.xfDataGridView.Columns["InMoneySourceID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 窗体初始化 
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so that each reload replaces the rows instead of adding
            // to them.
            this.dsList.Tables[0].Clear();
            // Fills the table through the control class, using the base's current FilterCondition.
            FA_MoneySourceControl.LoadData(FilterCondition, dsList);
            base.ListDataSource = dsList.Tables[0];
        }

        #region 打开、删除、新建
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue">对象编号</param>
        public override void New(int inObjectIDValue)
        {
            // The edit view singleton must be assigned before base.New, which opens it; Open
            // follows the same order.
            base.MainEdit = FA_MoneySourceView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue">对象编号</param>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = FA_MoneySourceView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills">要删除的单据ID列表</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, and then the control class deletes the given IDs from
            // the money-source data.
            base.DeleteBill(deleteBills);
            //删除
            FA_MoneySourceControl.DeleteBill(deleteBills);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // The search-box condition is placed in front of the caller's filter, and the list is
            // reloaded with the combined text.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns>筛选条件</returns>
        private string GetFilter()
        {
            // Each filled box always adds a non-empty clause, so result is longer than index and
            // always gains a trailing " and ". For example, ID "A'1" alone gives " MoneySourceID
            // like '%A''1%'  and ", and two empty boxes give "".
            int index = 1;
            string result = "";

            //资金来源编号
            if ((this.xfTxtBoxMoneySourceID.Text != null) && (!this.xfTxtBoxMoneySourceID.Text.ToString().Equals("")))
            {
                // Single quotes are doubled to keep the SQL string literal intact, and the
                // surrounding % signs match the text anywhere in the column.
                result += string.Format(" MoneySourceID like '%{0}%' ", this.xfTxtBoxMoneySourceID.Text.ToString().Replace("'", "''"));
                if (result.Length > index) result += " and ";
            }

            //资金来源名称
            if ((this.xfTxtBoxMoneySourceName.Text != null) && (!this.xfTxtBoxMoneySourceName.Text.ToString().Equals("")))
            {
                result += string.Format(" MoneySourceName like '%{0}%' ", this.xfTxtBoxMoneySourceName.Text.ToString().Replace("'", "''"));
                if (result.Length > index) result += " and ";
            }			

            return result;
        }
        #endregion

        #region 系统自动生成部分
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container owns the labels, text boxes and binding source that were
            // created with it, so disposing it releases them.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region 自动生成的控件初始化部分。
        /// <summary>
        /// These are the search controls that GetFilter reads.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMoneySourceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMoneySourceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMoneySourceName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxMoneySourceName;

        /// <summary>
        /// The split containers and tree view come from the base form; the search boxes go into the
        /// upper panel of xfSplitContainer2, which is held at a fixed 59 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();

            this.xfLblMoneySourceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMoneySourceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMoneySourceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMoneySourceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            
            // xfSplitContainer1
            
            this.xfSplitContainer1.Size = new System.Drawing.Size(873, 408);
            this.xfSplitContainer1.SplitterDistance = 149;
            
            // xfTreeView
            
            this.xfTreeView.Size = new System.Drawing.Size(149, 408);
            
            // xfSplitContainer2

            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMoneySourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMoneySourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxMoneySourceName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMoneySourceName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(718, 408);
            this.xfSplitContainer2.SplitterDistance = 59;
            
            // dsList
            
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            this.dtList.TableName = "dtList";
			
			// xfLblMoneySourceID

            this.xfLblMoneySourceID.Location = new System.Drawing.Point(15, 34);
            this.xfLblMoneySourceID.Name = "xfLblMoneySourceID";
            this.xfLblMoneySourceID.Size = new System.Drawing.Size(77, 19);
            this.xfLblMoneySourceID.TabIndex = 1;
            this.xfLblMoneySourceID.Text = "资金来源编号";
            this.xfLblMoneySourceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
			// xfTxtBoxMoneySourceID

            this.xfTxtBoxMoneySourceID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxMoneySourceID.MaxLength = 60;
            this.xfTxtBoxMoneySourceID.Name = "xfTxtBoxMoneySourceID";
            this.xfTxtBoxMoneySourceID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxMoneySourceID.TabIndex = 0;
			
			//xfLblMoneySourceName

            this.xfLblMoneySourceName.Location = new System.Drawing.Point(275, 38);
            this.xfLblMoneySourceName.Name = "xfLblMoneySourceName";
            this.xfLblMoneySourceName.Size = new System.Drawing.Size(84, 19);
            this.xfLblMoneySourceName.TabIndex = 2;
            this.xfLblMoneySourceName.Text = "资金来源名称";

			// xfTxtBoxMoneySourceName

            this.xfTxtBoxMoneySourceName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxMoneySourceName.MaxLength = 60;
            this.xfTxtBoxMoneySourceName.Name = "xfTxtBoxMoneySourceName";
            this.xfTxtBoxMoneySourceName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxMoneySourceName.TabIndex = 1;
			
			// bsList

            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            
            // FA_MoneySourceList

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_MoneySourceList";
            this.TabText = "资金来源管理";
            this.Text = "资金来源管理";
            this.Load += new System.EventHandler(this.FA_MoneySourceList_Load);
            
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
        
        #endregion
    }
}
