/*
 * Provides an edit form for transport-method records. InitializeComponent builds an in-memory
 * dataset with one Base_Transport table and binds the form's text boxes, date picker and user
 * lookup to it through a BindingSource. Init then gives that dataset and the table and key column
 * names to the inherited edit framework and attaches a Base_TransportControl. One static form is
 * shared through Instance. Before a SAVE command the name must be non-empty and pending edits are
 * pushed into the row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;

using MELVIMEX.BaseInfo.View.Control;

using System.Data;
using System.Windows.Forms.Design;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 运输方式
    /// </summary>
    public class Base_TransportView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        /// <summary>
        /// InTransportID and DoBillUser are int and DoBillDate is DateTime; the other columns keep
        /// the default string type, so a new row starts with "" text or "0" for ParentTransportID.
        /// </summary>
        public DataSet dsBase_Transport; private DataTable dtBase_Transport; private DataColumn InTransportID0; private DataColumn TransportID1; private DataColumn TransportName2; private DataColumn ParentTransportID3; private DataColumn DoBillUser4; private DataColumn DoBillDate5; private DataColumn Remark6; 
        private BindingSource bsBase_Transport;
        private XFLable xfLblTransportID;
        private XFTextBox xfTxtBoxTransportID;
        private XFLable xfLblDoBillUser;
        private XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFLable xfLblTransportName;
        private XFTextBox xfTxtBoxTransportName;
        /// <summary>
        /// Static, so every caller of Instance sees the same form.
        /// </summary>
        private static BaseForm _BaseForm;
        private Base_TransportControl _Base_TransportControl;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Most bindings use OnPropertyChanged, so the row changes on each keystroke, while the
        /// date picker keeps the default OnValidation mode; the ID box binds Tag to the int key and
        /// Text to the visible code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_Transport = new System.Data.DataSet();
            this.dtBase_Transport = new System.Data.DataTable();
            this.InTransportID0 = new System.Data.DataColumn();
            this.TransportID1 = new System.Data.DataColumn();
            this.TransportName2 = new System.Data.DataColumn();
            this.ParentTransportID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.bsBase_Transport = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTransportID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTransportName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTransportName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Transport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Transport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Transport)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfLblTransportName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTransportName);
            this.pnlBaseInfo.Controls.Add(this.xfLblTransportID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTransportID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxTransportID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTransportID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxTransportName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTransportName, 0);
            // 
            // dsBase_Transport
            // 
            this.dsBase_Transport.DataSetName = "dsBase_Transport";
            this.dsBase_Transport.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Transport});
            // 
            // dtBase_Transport
            // 
            this.dtBase_Transport.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTransportID0,
            this.TransportID1,
            this.TransportName2,
            this.ParentTransportID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6});
            this.dtBase_Transport.TableName = "Base_Transport";
            // 
            // InTransportID0
            // 
            this.InTransportID0.ColumnName = "InTransportID";
            this.InTransportID0.DataType = typeof(int);
            // 
            // TransportID1
            // 
            this.TransportID1.ColumnName = "TransportID";
            this.TransportID1.DefaultValue = "";
            // 
            // TransportName2
            // 
            this.TransportName2.ColumnName = "TransportName";
            this.TransportName2.DefaultValue = "";
            // 
            // ParentTransportID3
            // 
            this.ParentTransportID3.ColumnName = "ParentTransportID";
            this.ParentTransportID3.DefaultValue = "0";
            // 
            // DoBillUser4
            // 
            this.DoBillUser4.ColumnName = "DoBillUser";
            this.DoBillUser4.DataType = typeof(int);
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
            // bsBase_Transport
            // 
            this.bsBase_Transport.DataMember = "Base_Transport";
            this.bsBase_Transport.DataSource = this.dsBase_Transport;
            // 
            // xfLblTransportID
            // 
            this.xfLblTransportID.Location = new System.Drawing.Point(8, 15);
            this.xfLblTransportID.Name = "xfLblTransportID";
            this.xfLblTransportID.Size = new System.Drawing.Size(88, 21);
            this.xfLblTransportID.TabIndex = 0;
            this.xfLblTransportID.Text = "运输方式编号";
            this.xfLblTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTransportID
            // 
            this.xfTxtBoxTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Transport, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Transport, "TransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTransportID.Location = new System.Drawing.Point(98, 15);
            this.xfTxtBoxTransportID.MaxLength = 30;
            this.xfTxtBoxTransportID.Name = "xfTxtBoxTransportID";
            this.xfTxtBoxTransportID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxTransportID.TabIndex = 0;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(22, 118);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 21);
            this.xfLblDoBillUser.TabIndex = 3;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Transport, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(98, 118);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(116, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(231, 118);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(67, 21);
            this.xfLblDoBillDate.TabIndex = 4;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Transport, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(302, 118);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(124, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(22, 73);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 5;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Transport, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(98, 73);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(328, 36);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfLblTransportName
            // 
            this.xfLblTransportName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTransportName.Location = new System.Drawing.Point(10, 44);
            this.xfLblTransportName.Name = "xfLblTransportName";
            this.xfLblTransportName.Size = new System.Drawing.Size(86, 21);
            this.xfLblTransportName.TabIndex = 7;
            this.xfLblTransportName.Text = "运输方式";
            this.xfLblTransportName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTransportName
            // 
            this.xfTxtBoxTransportName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTransportName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Transport, "TransportName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTransportName.Location = new System.Drawing.Point(98, 44);
            this.xfTxtBoxTransportName.MaxLength = 30;
            this.xfTxtBoxTransportName.Name = "xfTxtBoxTransportName";
            this.xfTxtBoxTransportName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxTransportName.TabIndex = 1;
            // 
            // Base_TransportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_TransportView";
            this.TabText = "运输方式";
            this.Text = "运输方式编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Transport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Transport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Transport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Holds the BindingSource and the controls created with it, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Base_TransportView()
        {
            InitializeComponent();
            // Each construction replaces the shared instance, so Instance hands back the newest
            // form rather than the first one built.
            _BaseForm = this;
        }

        public static new BaseForm Instance
        {
            get
            {
                // A disposed form is rebuilt here, so callers get a usable form after the previous
                // one was closed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                    _BaseForm = new Base_TransportView();
                return _BaseForm;
            }
            // Setting null makes the next get build a new form.
            set { _BaseForm = value; }
        }

        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            // The control object is created after base.Init, and MainObjectName, the ID names and
            // ObjectDataSet must match the Base_Transport table and its columns built in
            // InitializeComponent.
            _Base_TransportControl = new Base_TransportControl(this);
            ViewControl = _Base_TransportControl;
            MainObjectName = "Base_Transport";
            ObjectIDName = "TransportID";
            InObjectIDName = "InTransportID";
            ObjectDataSet = dsBase_Transport;
            
        }

        public override void EndInit()
        {
            base.EndInit();

        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding has no rows; the cast row edit is committed only
            // when one exists.
            if (this.bsBase_Transport.Current != null)
            {
                (this.bsBase_Transport.Current as DataRowView).EndEdit();
            }
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Starts true, so any command other than SAVE passes through unchanged.
            bool IsSuccess = true;

            // Equals is an exact, case-sensitive match, so "save" is not treated as a save.
            if (commandName.Equals("SAVE"))
            {
                // Only an exactly empty name blocks saving; a name of spaces passes this check.
                if (this.xfTxtBoxTransportName.Text.Equals(""))
                {
                    MessageBox.Show("【运输方式】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    IsSuccess = false;
                    // Returning false here skips the binding EndEdit below, so the pending edit
                    // stays open in the current row.
                    return IsSuccess;
                }
                // Pushes the values still held in the controls into the Base_Transport row before
                // the save runs.
                if (this.bsBase_Transport != null)
                    this.bsBase_Transport.EndEdit();
            }

            return IsSuccess;
        }

    }
}
