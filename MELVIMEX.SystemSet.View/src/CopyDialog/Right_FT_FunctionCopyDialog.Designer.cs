namespace MELVIMEX.SystemSet.View.CopyDialog
{
    partial class Right_FT_FunctionCopyDialog
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColFunctionID = new System.Data.DataColumn();
            this.mainColDescription = new System.Data.DataColumn();
            this.mainColParentFunctionID = new System.Data.DataColumn();
            this.mainColSequence = new System.Data.DataColumn();
            this.mainColVisible = new System.Data.DataColumn();
            this.mainColLibrary = new System.Data.DataColumn();
            this.mainColClassName = new System.Data.DataColumn();
            this.mainColShortcutKey = new System.Data.DataColumn();
            this.mainColMainTableName = new System.Data.DataColumn();
            this.mainColIsFunction = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(662, 441);
            this.xfSplitContainer1.SplitterDistance = 220;
            this.xfTreeView.Size = new System.Drawing.Size(220, 391);
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 440);
            this.xfPnlSelect.Size = new System.Drawing.Size(662, 26);
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColFunctionID,
            this.mainColDescription,
            this.mainColParentFunctionID,
            this.mainColSequence,
            this.mainColVisible,
            this.mainColLibrary,
            this.mainColClassName,
            this.mainColShortcutKey,
            this.mainColMainTableName,
            this.mainColIsFunction});
            this.dtList.TableName = "dtList";
            // 
            // mainColFunctionID
            // 
            this.mainColFunctionID.ColumnName = "FunctionID";
            // 
            // mainColDescription
            // 
            this.mainColDescription.ColumnName = "Description";
            // 
            // mainColParentFunctionID
            // 
            this.mainColParentFunctionID.ColumnName = "ParentFunctionID";
            // 
            // mainColSequence
            // 
            this.mainColSequence.ColumnName = "Sequence";
            // 
            // mainColVisible
            // 
            this.mainColVisible.ColumnName = "Visible";
            this.mainColVisible.DataType = typeof(bool);
            // 
            // mainColLibrary
            // 
            this.mainColLibrary.ColumnName = "Library";
            // 
            // mainColClassName
            // 
            this.mainColClassName.ColumnName = "ClassName";
            // 
            // mainColShortcutKey
            // 
            this.mainColShortcutKey.ColumnName = "ShortcutKey";
            // 
            // mainColMainTableName
            // 
            this.mainColMainTableName.ColumnName = "MainTableName";
            // 
            // mainColIsFunction
            // 
            this.mainColIsFunction.ColumnName = "IsFunction";
            this.mainColIsFunction.DataType = typeof(bool);
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Right_FT_FunctionCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 466);
            this.Name = "Right_FT_FunctionCopyDialog";
            this.Text = "菜单表";
            this.Load += new System.EventHandler(this.Right_FT_FunctionCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColFunctionID;
        private System.Data.DataColumn mainColDescription;
        private System.Data.DataColumn mainColParentFunctionID;
        private System.Data.DataColumn mainColSequence;
        private System.Data.DataColumn mainColVisible;
        private System.Data.DataColumn mainColLibrary;
        private System.Data.DataColumn mainColClassName;
        private System.Data.DataColumn mainColShortcutKey;
        private System.Data.DataColumn mainColMainTableName;
        private System.Data.DataColumn mainColIsFunction;
        private System.Windows.Forms.BindingSource bsList;
    }
}
