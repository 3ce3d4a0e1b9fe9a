using MELVIMEX.UI.Win.Controls;
namespace MELVIMEX.PMS.View.View
{
    partial class SC_WorkPostList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblWorkPostID;
        private XFTextBox xfTxtBoxWorkPostID;
        private XFLable xfLblWorkPostName;
        private XFTextBox xfTxtBoxWorkPostName;
        private XFLable xfLblInWorkOperationID;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InWorkOperationID = new System.Data.DataColumn();
            this.xfLblWorkPostID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkPostID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWorkPostName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkPostName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkPostID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkPostID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkPostName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkPostName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkOperationID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 541);
            this.xfSplitContainer2.SplitterDistance = 58;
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
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] { this.InWorkOperationID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InWorkOperationID
            // 
            this.InWorkOperationID.ColumnName = "InWorkOperationID";
            // 
            // xfLblWorkPostID
            // 
            this.xfLblWorkPostID.Location = new System.Drawing.Point(38, 35);
            this.xfLblWorkPostID.Name = "xfLblWorkPostID";
            this.xfLblWorkPostID.Size = new System.Drawing.Size(54, 19);
            this.xfLblWorkPostID.TabIndex = 0;
            this.xfLblWorkPostID.Text = "岗位编号";
            this.xfLblWorkPostID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkPostID
            // 
            this.xfTxtBoxWorkPostID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkPostID.Location = new System.Drawing.Point(95, 34);
            this.xfTxtBoxWorkPostID.MaxLength = 60;
            this.xfTxtBoxWorkPostID.Name = "xfTxtBoxWorkPostID";
            this.xfTxtBoxWorkPostID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxWorkPostID.TabIndex = 0;
            // 
            // xfLblWorkPostName
            // 
            this.xfLblWorkPostName.Location = new System.Drawing.Point(298, 35);
            this.xfLblWorkPostName.Name = "xfLblWorkPostName";
            this.xfLblWorkPostName.Size = new System.Drawing.Size(54, 19);
            this.xfLblWorkPostName.TabIndex = 1;
            this.xfLblWorkPostName.Text = "岗位名称";
            this.xfLblWorkPostName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkPostName
            // 
            this.xfTxtBoxWorkPostName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkPostName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxWorkPostName.MaxLength = 60;
            this.xfTxtBoxWorkPostName.Name = "xfTxtBoxWorkPostName";
            this.xfTxtBoxWorkPostName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxWorkPostName.TabIndex = 1;
            // 
            // xfLblInWorkOperationID
            // 
            this.xfLblInWorkOperationID.Location = new System.Drawing.Point(562, 35);
            this.xfLblInWorkOperationID.Name = "xfLblInWorkOperationID";
            this.xfLblInWorkOperationID.Size = new System.Drawing.Size(39, 19);
            this.xfLblInWorkOperationID.TabIndex = 2;
            this.xfLblInWorkOperationID.Text = "工序";
            this.xfLblInWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnInWorkOperationID
            // 
            this.xfTxtBtnInWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkOperationID.BtnShow = true;
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new System.Drawing.Point(605, 34);
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.objectIDValue = null;
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.objectNameValue = null;
            this.xfTxtBtnInWorkOperationID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInWorkOperationID.TabIndex = 6;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkOperationID_ButtonClick);
            // 
            // SC_WorkPostList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_WorkPostList";
            this.TabText = "工序岗位管理";
            this.Text = "工序岗位管理";
            this.Load += new System.EventHandler(this.SC_WorkPostList_Load);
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
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InWorkOperationID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;
    }
}
