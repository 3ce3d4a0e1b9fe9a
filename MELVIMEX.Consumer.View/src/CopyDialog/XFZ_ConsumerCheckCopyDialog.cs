/*
 * Sets up a multi-record copy dialog on CopyMulitDataBase for consumer check records. Init fills
 * the base class's key, object, filter and function names and then calls LoadData. LoadData clears
 * the local dtList rows and passes the list from XFZ_ConsumerCheckManager.GetNeedConsumerAction to
 * ListDataSource. When the form loads, SetColumnCaption titles the grid columns, applies the
 * shared and per-user column styles, and hides the ID and user-number columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Consumer.View.CopyDialog
{
    public class XFZ_ConsumerCheckCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
        ///// <summary>
        ///// 构造函数
        ///// </summary>
        public XFZ_ConsumerCheckCopyDialog()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Public DataSet whose only table is dtList; bsList binds to it through the DataMember
        /// "dtList".
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private System.Data.DataColumn mainColInConsumerCheckID;
        private System.Data.DataColumn mainColInConsumerID;
        private System.Data.DataColumn mainColIsTrue;
        private System.Data.DataColumn mainColCheckUser;
        private System.Data.DataColumn mainColCheckDate;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Windows.Forms.BindingSource bsList;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container, which owns bsList, is released only on an explicit Dispose call; the
            // finalizer path skips it and leaves the rest to the base class.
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
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInConsumerCheckID = new System.Data.DataColumn();
            this.mainColInConsumerID = new System.Data.DataColumn();
            this.mainColIsTrue = new System.Data.DataColumn();
            this.mainColCheckUser = new System.Data.DataColumn();
            this.mainColCheckDate = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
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
            // 
            // xfSplitContainer1
            // 
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 219;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(219, 541);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 467);
            this.xfPnlSelect.Size = new System.Drawing.Size(744, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer2.SplitterDistance = 27;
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
            // mainColInConsumerCheckID
            // 
            this.mainColInConsumerCheckID.ColumnName = "InConsumerCheckID";
            this.mainColInConsumerCheckID.DataType = typeof(int);
            // 
            // mainColInConsumerID
            // 
            this.mainColInConsumerID.ColumnName = "InConsumerID";
            this.mainColInConsumerID.DataType = typeof(short);
            // 
            // mainColIsTrue
            // 
            this.mainColIsTrue.ColumnName = "IsTrue";
            this.mainColIsTrue.DataType = typeof(bool);
            // 
            // mainColCheckUser
            // 
            this.mainColCheckUser.ColumnName = "CheckUser";
            this.mainColCheckUser.DataType = typeof(int);
            // 
            // mainColCheckDate
            // 
            this.mainColCheckDate.ColumnName = "CheckDate";
            this.mainColCheckDate.DataType = typeof(System.DateTime);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // XFZ_ConsumerCheckCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFZ_ConsumerCheckCopyDialog";
            this.Text = "投诉信息检验";
            this.Load += new System.EventHandler(this.XFZ_ConsumerCheckCopyDialog_Load);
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

        private System.ComponentModel.IContainer components = null;

        private void XFZ_ConsumerCheckCopyDialog_Load(object sender, System.EventArgs e)
        {
            // Captions are set at Load, so they apply to whatever columns the grid holds once the
            // form is shown.
            SetColumnCaption();
        }

        //// <summary>
        ///// 子类通过调用此方法进行初始化
        ///// </summary>
        public override void Init()
        {
            base.Init();
            #region 初始化 CopyMulitDataBase 类的字段
            this.InObjectIDName = "InConsumerCheckID";
            this.MainObjectName = "XFZ_ConsumerCheck";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "组别";
            this.FilterCondition = " IsTrue=1";

            this.FunctionID = "XFZ_ConsumerCheckView";
            #endregion
            // LoadData runs last, after every base field above has been set.
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Only the rows of dtList are cleared; the list the dialog shows comes from
            // ListDataSource, which is replaced on the next line.
            dsList.Tables[0].Clear();
            var manager = new MELVIMEX.Consumer.Logic.XFZ_ConsumerCheckManager();
            ListDataSource = manager.GetNeedConsumerAction();
        }

        /// <summary>
        /// 根据关键字打开
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // Skipped when the grid has no columns, for example before any data is bound.
            // Otherwise each name below must exist in the bound list, because the name indexer
            // returns null and setting the property would then throw.
            if (xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["ConsumerCheckID"].HeaderText = "投诉检验单号";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["CheckUserName"].HeaderText = "检验人";
                this.xfDataGridView.Columns["CheckDate"].HeaderText = "检验日期";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["CheckRemark"].HeaderText = "备注";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                //半自定义列方式
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //用户自定义设置表格
                xfDataGridView.SetDGColumnsStyle();
                // Hiding comes after both styling calls, so these four key and user-number columns
                // end up hidden whatever those calls set.
                this.xfDataGridView.Columns["InConsumerCheckID"].Visible = false;
                this.xfDataGridView.Columns["InConsumerID"].Visible = false;
                this.xfDataGridView.Columns["CheckUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
    }
}
