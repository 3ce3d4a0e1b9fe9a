/*
 * Edit form for one asset exit method record. The designer builds a one-table DataSet and binds
 * the code, name, remark, creator and creation-date controls to it through bsFA_AssetExit. Init
 * gives that DataSet, the key column names and a new FA_AssetExitControl to the EditBaseForm base.
 * A static Instance property hands out a shared form and rebuilds it after disposal. Before a SAVE
 * command the name must be non-empty, and pending binding edits are pushed into the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产退出方式编辑界面
    /// </summary>
    public class FA_AssetExitView : EditBaseForm
    {
        /// <summary>
        /// Given to the base as ObjectDataSet in Init. Its single table FA_AssetExit holds the
        /// edited record: ParentAssetExitID is typed int with default 0, and DoBillDate is typed
        /// DateTime.
        /// </summary>
        public DataSet dsFA_AssetExit;
        private DataTable dtFA_AssetExit;
        private DataColumn InAssetExitID0;
        private DataColumn AssetExitID1;
        private DataColumn AssetExitName2;
        private DataColumn ParentAssetExitID3;
        private DataColumn DoBillUser4;
        private DataColumn DoBillDate5;
        private DataColumn Remark6;
        private BindingSource bsFA_AssetExit;

        private XFLable xfLblAssetExitID;
        private XFTextBox xfTxtBoxAssetExitID;
        private XFLable xfLblAssetExitName;
        private XFTextBox xfTxtBoxAssetExitName;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillUser;

        /// <summary>
        /// Shared by every instance. The constructor stores each new form here, so the form built
        /// last is the one Instance returns.
        /// </summary>
        private static BaseForm _BaseForm;

        private FA_AssetExitControl _FA_AssetExitControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.dsFA_AssetExit = new System.Data.DataSet();
            this.dtFA_AssetExit = new System.Data.DataTable();
            this.InAssetExitID0 = new System.Data.DataColumn();
            this.AssetExitID1 = new System.Data.DataColumn();
            this.AssetExitName2 = new System.Data.DataColumn();
            this.ParentAssetExitID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsFA_AssetExit = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblAssetExitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetExitID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetExitName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetExitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetExit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetExitID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetExitID);
            this.pnlBaseInfo.Controls.Add(this.xfLblAssetExitName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetExitName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(552, 203);
            // 
            // dsFA_AssetExit
            // 
            this.dsFA_AssetExit.DataSetName = "dsFA_AssetExit";
            this.dsFA_AssetExit.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetExit});
            // 
            // dtFA_AssetExit
            // 
            this.dtFA_AssetExit.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetExitID0,
            this.AssetExitID1,
            this.AssetExitName2,
            this.ParentAssetExitID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtFA_AssetExit.TableName = "FA_AssetExit";
            // 
            // InAssetExitID0
            // 
            this.InAssetExitID0.ColumnName = "InAssetExitID";
            // 
            // AssetExitID1
            // 
            this.AssetExitID1.ColumnName = "AssetExitID";
            this.AssetExitID1.DefaultValue = "";
            // 
            // AssetExitName2
            // 
            this.AssetExitName2.ColumnName = "AssetExitName";
            this.AssetExitName2.DefaultValue = "";
            // 
            // ParentAssetExitID3
            // 
            this.ParentAssetExitID3.ColumnName = "ParentAssetExitID";
            this.ParentAssetExitID3.DataType = typeof(int);
            this.ParentAssetExitID3.DefaultValue = 0;
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            // 
            // DoBillDate5
            // 
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            // 
            // Remark6
            // 
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            // 
            // bsFA_AssetExit
            // 
            this.bsFA_AssetExit.DataMember = "FA_AssetExit";
            this.bsFA_AssetExit.DataSource = this.dsFA_AssetExit;
            // 
            // xfLblAssetExitID
            // 
            this.xfLblAssetExitID.Location = new System.Drawing.Point(51, 34);
            this.xfLblAssetExitID.Name = "xfLblAssetExitID";
            this.xfLblAssetExitID.Size = new System.Drawing.Size(80, 19);
            this.xfLblAssetExitID.TabIndex = 1;
            this.xfLblAssetExitID.Text = "退出方式编号";
            this.xfLblAssetExitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetExitID
            // 
            this.xfTxtBoxAssetExitID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetExit, "InAssetExitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetExitID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetExit, "AssetExitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetExitID.Location = new System.Drawing.Point(133, 34);
            this.xfTxtBoxAssetExitID.MaxLength = 30;
            this.xfTxtBoxAssetExitID.Name = "xfTxtBoxAssetExitID";
            this.xfTxtBoxAssetExitID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetExitID.TabIndex = 0;
            // 
            // xfLblAssetExitName
            // 
            this.xfLblAssetExitName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetExitName.Location = new System.Drawing.Point(52, 67);
            this.xfLblAssetExitName.Name = "xfLblAssetExitName";
            this.xfLblAssetExitName.Size = new System.Drawing.Size(79, 19);
            this.xfLblAssetExitName.TabIndex = 2;
            this.xfLblAssetExitName.Text = "退出方式名称";
            this.xfLblAssetExitName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetExitName
            // 
            this.xfTxtBoxAssetExitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetExit, "AssetExitName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetExitName.Location = new System.Drawing.Point(133, 66);
            this.xfTxtBoxAssetExitName.MaxLength = 10;
            this.xfTxtBoxAssetExitName.Name = "xfTxtBoxAssetExitName";
            this.xfTxtBoxAssetExitName.Size = new System.Drawing.Size(368, 21);
            this.xfTxtBoxAssetExitName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(89, 98);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(41, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetExit, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(133, 98);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(368, 37);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetExit, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(363, 147);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(303, 147);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetExit, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(133, 147);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(87, 147);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(43, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FA_AssetExitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 228);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_AssetExitView";
            this.TabText = "退出方式编辑";
            this.Text = "退出方式编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region FA_AssetExitView 窗体体初始化
        public FA_AssetExitView()
        {
            InitializeComponent();

            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a fresh one is built; its constructor
                // writes itself back into _BaseForm.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetExitView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();
            _FA_AssetExitControl = new FA_AssetExitControl(this);
            base.ViewControl = _FA_AssetExitControl;

            // These tell the base which table, which visible code column and which internal key
            // column the record uses; the names match the columns of dtFA_AssetExit.
            base.MainObjectName = "FA_AssetExit";
            base.ObjectIDName = "AssetExitID";
            base.InObjectIDName = "InAssetExitID";
            base.ObjectDataSet = dsFA_AssetExit;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the current row's pending edit so values typed into bound controls reach the
            // DataTable; this is skipped when the binding source has no current row.
            if (bsFA_AssetExit.Current != null) ((DataRowView)bsFA_AssetExit.Current).EndEdit();
        }
        #endregion


        // 保存前检查必填项
        #region 保存前检查必填项

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool retValue = true;
            // Only SAVE is checked here; any other command passes through with true.
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(xfTxtBoxAssetExitName.Text).Equals(""))
                {
                    MessageBox.Show("【退出方式名称】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    retValue = false;
                    return retValue;
                }

                // Pushes the bound controls' values into the row before the save proceeds.
                if (bsFA_AssetExit != null) bsFA_AssetExit.EndEdit();
            }
            return retValue;
        }
        #endregion
    }
}
