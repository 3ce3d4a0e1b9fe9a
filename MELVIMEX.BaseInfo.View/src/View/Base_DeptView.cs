/*
 * Edits one department record. The designer code builds a DataSet holding a Base_Dept table and a
 * BindingSource that binds each control to a column of the current row. Init hands the base edit
 * form a Base_DeptControl, the table name, the code and internal-key column names, and the
 * DataSet. Before a save, the form requires a name and rejects a parent equal to the department
 * itself, then pushes pending edits into the row. OpenComplete switches Save, Delete and the
 * panel's read-only state by the loaded row's name, and choosing a person in charge copies that
 * user's key and phone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 部门信息
    /// </summary>
    public class Base_DeptView : EditBaseForm
    {
        /// <summary>
        /// The shared form that Instance hands out; the constructor, the setter or a rebuild in the
        /// getter replaces it.
        /// </summary>
        static BaseForm _BaseForm;
        private MELVIMEX.BaseInfo.View.Control.Base_DeptControl _Base_DeptControl;
        /// <summary>
        /// Passed to the base form as ObjectDataSet in Init, so it holds the Base_Dept rows the
        /// form shows and edits.
        /// </summary>
        public DataSet dsBase_Dept;
        private DataTable dtBase_Dept;
        private DataColumn InDeptID0;
        private DataColumn DeptID1;
        private DataColumn DeptName2;
        private DataColumn ParentDeptID3;
        private DataColumn Remark4;
        private DataColumn Charger5;
        /// <summary>
        /// Every bound control reads and writes the current row through this source; EndEdit and
        /// OpenComplete both start from its Current item.
        /// </summary>
        private BindingSource bsBase_Dept;
        private DataColumn DoBillUser6;
        private DataColumn DoBillDate7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private DataColumn TelPhone8;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCharger;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTelPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreParentDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblParentDeptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDeptName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDeptName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnCharger;
        /// <summary>
        /// UploadStatus and OldID are table columns with no control bound to them here.
        /// </summary>
        private DataColumn UploadStatus;
        private DataColumn OldID;
        private System.ComponentModel.IContainer components = null;

        public Base_DeptView()
            : base()
        {
            InitializeComponent();
            // Each new form replaces the shared instance, so Instance returns the most recently
            // constructed view.
            _BaseForm = this;
        }

        /// <summary>
        /// The setter also accepts null, which makes the next get build a new form.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a fresh one is built.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_DeptView();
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
            // The caption is copied to the tab before base.Init runs, so the tab shows the same
            // title as the form.
            this.TabText = this.Text;
            base.Init();

            // The control is built with this form as its argument and becomes the form's
            // ViewControl.
            _Base_DeptControl = new Base_DeptControl(this);

            this.ViewControl = _Base_DeptControl;

            // These names must match the table name and column names defined in dtBase_Dept, or
            // the base form cannot locate the row or its keys.
            this.MainObjectName = "Base_Dept";
            this.ObjectIDName = "DeptID";
            this.InObjectIDName = "InDeptID";
            this.ObjectDataSet = this.dsBase_Dept;
        }

        public override void EndInit()
        {
            base.EndInit();
        }
    
        public override void EndEdit()
        {
            base.EndEdit();
            // Commit the current row's pending edit after the base form ends its own, so bound
            // values reach the DataSet.
            if (bsBase_Dept.Current != null) (bsBase_Dept.Current as DataRowView).EndEdit();
        }

        /// <summary>
        /// 执行工具条前的方法
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Starts true, so any command other than NEW or SAVE passes unchanged.
            bool result = true;

            // NEW re-enables delete and editing, undoing the lock OpenComplete may have set for
            // the system administration department.
            if (commandName.Equals("NEW"))
            {
                this.tsBtn_Delete.Enabled = true;
                this.pnlBaseInfo.ReadAble(false);
            }
            else if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(this.xfTxtBoxDeptName.Text.ToString()).Equals(""))
                {
                    // An empty name stops the save before the parent check runs.
                    MessageBox.Show("【部门名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false; return result;
                }
                // The self-parent check compares the internal key InDeptID (bound to the code
                // box's Tag) with the tree's Key, not the visible department code, so two
                // departments sharing a code are not caught here.
                if (QConvert.ToInt32(this.xfTxtBoxDeptID.Tag) != 0 && QConvert.ToInt32(this.xfTxtBoxDeptID.Tag) == this.xfComBoxTreParentDeptID.Key)
                {
                    // Example: a new row with no InDeptID converts to 0 and skips the check, while
                    // department 12 choosing parent 12 is refused.
                    MessageBox.Show("【上级部门】与【部门名称】不能一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false; return result;
                }
                // Push pending control values into the bound row only after both checks pass, so a
                // rejected save leaves the row's edit open.
                if (this.bsBase_Dept != null) this.bsBase_Dept.EndEdit();
            }

            // A rejected SAVE reaches the caller as false; every other path returns true.
            return result;
        }

        /// <summary>
        /// 加载编辑实体(OpenComplete)
        /// </summary>
        public override void OpenComplete()
        {
            base.OpenComplete();

            // Nothing to lock or unlock when no row is loaded or the current item is not a
            // DataRowView.
            if (this.bsBase_Dept.Current == null) return;

            // The as-cast yields null when the current item is not a DataRowView, which the next
            // line returns on.
            DataRowView drv = this.bsBase_Dept.Current as DataRowView;
            if (drv == null) return;

            // The system administration department opens locked: no save, no delete, panel
            // read-only. The match is on the exact stored name, so renaming it removes the lock.
            if (drv["DeptName"].ToString().ToLower().Equals("系统管理"))
            {
                // Disabling Save as well as Delete keeps the locked department from being changed
                // through this form.
                tsBtn_Delete.Enabled = false;
                tsBtn_Save.Enabled = false;
                pnlBaseInfo.ReadAble(true);

            }
            else if (drv["DeptName"].ToString() == "")
            {
                // A row with an empty name, such as a freshly added one, can be saved but not
                // deleted.
                this.tsBtn_Delete.Enabled = false;
                this.tsBtn_Save.Enabled = true;
                pnlBaseInfo.ReadAble(false);

            }
            else
            {
                // Any other named department opens fully editable.
                this.tsBtn_Delete.Enabled = true;
                this.tsBtn_Save.Enabled = true;
                pnlBaseInfo.ReadAble(false);
            }
        }

        /// <summary>
        /// Wired to xfTxtBtnCharger.SelectComplete in InitializeComponent; only the first selected
        /// row is used.
        /// </summary>
        private void xfTxtBtnCharger_SelectComplete(DataRow[] rowCopy)
        {
            // An empty selection keeps the previous person in charge and phone.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Key is bound to the Charger column with OnPropertyChanged, so setting it writes the
            // chosen InUserID into the row at once.
            this.xfTxtBtnCharger.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);//更新xfTxtBtnCharger为被选中的InUserID
            // Choosing a person in charge overwrites any phone already typed with that user's
            // phone.
            this.xfTxtBoxTelPhone.Text = QConvert.ToString(rowCopy[0]["Phone"]);//更新xfTxtBoxTelPhone为被选中的用户的Phone
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns bsBase_Dept and every control built with the container, so disposing
            // it releases them together.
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
            this.dsBase_Dept = new System.Data.DataSet();
            this.dtBase_Dept = new System.Data.DataTable();
            this.InDeptID0 = new System.Data.DataColumn();
            this.DeptID1 = new System.Data.DataColumn();
            this.DeptName2 = new System.Data.DataColumn();
            this.ParentDeptID3 = new System.Data.DataColumn();
            this.Charger5 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.TelPhone8 = new System.Data.DataColumn();
            this.bsBase_Dept = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxDeptID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCharger = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfTxtBoxTelPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreParentDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblParentDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDeptName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDeptName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnCharger = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.UploadStatus = new System.Data.DataColumn();
            this.OldID = new System.Data.DataColumn();
            MELVIMEX.UI.Win.Controls.XFLable label1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Dept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Dept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Dept)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnCharger);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxDeptID);
            this.pnlBaseInfo.Controls.Add(this.xfLblCharger);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxTelPhone);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(label1);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreParentDeptID);
            this.pnlBaseInfo.Controls.Add(this.xfLblParentDeptID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxDeptName);
            this.pnlBaseInfo.Controls.Add(this.xfLblDeptName);
            this.pnlBaseInfo.Controls.Add(this.xfLblDeptID);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Size = new System.Drawing.Size(501, 205);
            // 
            // label1
            // 
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(0, 85);
            label1.Name = "xfLblTelPhone";
            label1.Size = new System.Drawing.Size(79, 19);
            label1.TabIndex = 70;
            label1.Text = "固定电话";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dsBase_Dept
            // 
            this.dsBase_Dept.DataSetName = "dsBase_Dept";
            this.dsBase_Dept.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_Dept});
            // 
            // dtBase_Dept
            // 
            this.dtBase_Dept.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDeptID0,
            this.DeptID1,
            this.DeptName2,
            this.ParentDeptID3,
            this.Charger5,
            this.DoBillUser6,
            this.DoBillDate7,
            this.Remark4,
            this.TelPhone8,
            this.UploadStatus,
            this.OldID});
            this.dtBase_Dept.TableName = "Base_Dept";
            // 
            // InDeptID0
            // 
            this.InDeptID0.ColumnName = "InDeptID";
            // 
            // DeptID1
            // 
            this.DeptID1.ColumnName = "DeptID";
            this.DeptID1.DefaultValue = "";
            // 
            // DeptName2
            // 
            this.DeptName2.ColumnName = "DeptName";
            // 
            // ParentDeptID3
            // 
            this.ParentDeptID3.ColumnName = "ParentDeptID";
            this.ParentDeptID3.DataType = typeof(int);
            this.ParentDeptID3.DefaultValue = 0;
            // 
            // Charger5
            // 
            this.Charger5.ColumnName = "Charger";
            this.Charger5.DataType = typeof(int);
            this.Charger5.DefaultValue = 0;
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            // 
            // DoBillDate7
            // 
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
            // 
            // TelPhone8
            // 
            this.TelPhone8.ColumnName = "TelPhone";
            this.TelPhone8.DefaultValue = "";
            this.TelPhone8.MaxLength = 50;
            // 
            // bsBase_Dept
            // 
            this.bsBase_Dept.DataMember = "Base_Dept";
            this.bsBase_Dept.DataSource = this.dsBase_Dept;
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(256, 167);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(61, 19);
            this.xfLblDoBillDate.TabIndex = 55;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Dept, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(84, 164);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 5;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(0, 166);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(79, 19);
            this.xfLblDoBillUser.TabIndex = 54;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_Dept, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(319, 166);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(152, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 59;
            // 
            // xfTxtBoxDeptID
            // 
            this.xfTxtBoxDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_Dept, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Dept, "DeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDeptID.Location = new System.Drawing.Point(84, 16);
            this.xfTxtBoxDeptID.MaxLength = 30;
            this.xfTxtBoxDeptID.Name = "xfTxtBoxDeptID";
            this.xfTxtBoxDeptID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxDeptID.TabIndex = 0;
            // 
            // xfLblCharger
            // 
            this.xfLblCharger.Location = new System.Drawing.Point(272, 51);
            this.xfLblCharger.Name = "xfLblCharger";
            this.xfLblCharger.Size = new System.Drawing.Size(45, 19);
            this.xfLblCharger.TabIndex = 69;
            this.xfLblCharger.Text = "负责人";
            this.xfLblCharger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Dept, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(84, 116);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(387, 38);
            this.xfMulTxtBoxRemark.TabIndex = 5;
            // 
            // xfTxtBoxTelPhone
            // 
            this.xfTxtBoxTelPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Dept, "TelPhone", true));
            this.xfTxtBoxTelPhone.Location = new System.Drawing.Point(84, 85);
            this.xfTxtBoxTelPhone.MaxLength = 50;
            this.xfTxtBoxTelPhone.Name = "xfTxtBoxTelPhone";
            this.xfTxtBoxTelPhone.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTelPhone.TabIndex = 4;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(0, 115);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(79, 19);
            this.xfLblRemark.TabIndex = 67;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreParentDeptID
            // 
            this.xfComBoxTreParentDeptID.AcceptsReturn = true;
            this.xfComBoxTreParentDeptID.AllowUserAdd = true;
            this.xfComBoxTreParentDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreParentDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreParentDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Dept, "ParentDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreParentDeptID.Filter = "";
            this.xfComBoxTreParentDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreParentDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreParentDeptID.Imagelist = null;
            this.xfComBoxTreParentDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreParentDeptID.Key = 0;
            this.xfComBoxTreParentDeptID.Location = new System.Drawing.Point(84, 49);
            this.xfComBoxTreParentDeptID.Name = "xfComBoxTreParentDeptID";
            this.xfComBoxTreParentDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreParentDeptID.ObjectName = "DeptName";
            this.xfComBoxTreParentDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreParentDeptID.RootCaption = "部门信息";
            this.xfComBoxTreParentDeptID.Size = new System.Drawing.Size(153, 22);
            this.xfComBoxTreParentDeptID.TabIndex = 2;
            this.xfComBoxTreParentDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreParentDeptID.WidthAdd = 0;
            // 
            // xfLblParentDeptID
            // 
            this.xfLblParentDeptID.Location = new System.Drawing.Point(0, 50);
            this.xfLblParentDeptID.Name = "xfLblParentDeptID";
            this.xfLblParentDeptID.Size = new System.Drawing.Size(79, 19);
            this.xfLblParentDeptID.TabIndex = 65;
            this.xfLblParentDeptID.Text = "上级部门";
            this.xfLblParentDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDeptName
            // 
            this.xfTxtBoxDeptName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_Dept, "DeptName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDeptName.Location = new System.Drawing.Point(319, 17);
            this.xfTxtBoxDeptName.MaxLength = 30;
            this.xfTxtBoxDeptName.Name = "xfTxtBoxDeptName";
            this.xfTxtBoxDeptName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxDeptName.TabIndex = 1;
            // 
            // xfLblDeptName
            // 
            this.xfLblDeptName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblDeptName.Location = new System.Drawing.Point(251, 18);
            this.xfLblDeptName.Name = "xfLblDeptName";
            this.xfLblDeptName.Size = new System.Drawing.Size(64, 19);
            this.xfLblDeptName.TabIndex = 63;
            this.xfLblDeptName.Text = "部门名称";
            this.xfLblDeptName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDeptID
            // 
            this.xfLblDeptID.Location = new System.Drawing.Point(0, 17);
            this.xfLblDeptID.Name = "xfLblDeptID";
            this.xfLblDeptID.Size = new System.Drawing.Size(79, 19);
            this.xfLblDeptID.TabIndex = 61;
            this.xfLblDeptID.Text = "部门编号";
            this.xfLblDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnCharger
            // 
            this.xfTxtBtnCharger.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnCharger.BtnShow = true;
            this.xfTxtBtnCharger.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_Dept, "Charger", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnCharger.FilterSql = "";
            this.xfTxtBtnCharger.FunctionName = "Base_UserView";
            this.xfTxtBtnCharger.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCharger.InObjectIDName = "InUserID";
            this.xfTxtBtnCharger.IsMaxShow = true;
            this.xfTxtBtnCharger.Key = 0;
            this.xfTxtBtnCharger.Location = new System.Drawing.Point(319, 49);
            this.xfTxtBtnCharger.Name = "xfTxtBtnCharger";
            this.xfTxtBtnCharger.ObjectIDName = "UserID";
            this.xfTxtBtnCharger.objectIDValue = null;
            this.xfTxtBtnCharger.ObjectName = "UserName";
            this.xfTxtBtnCharger.objectNameValue = null;
            this.xfTxtBtnCharger.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnCharger.TabIndex = 71;
            this.xfTxtBtnCharger.TableNameOrViewName = "Base_User";
            this.xfTxtBtnCharger.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTxtBtnCharger_SelectComplete);
            // 
            // UploadStatus
            // 
            this.UploadStatus.ColumnName = "UploadStatus";
            // 
            // OldID
            // 
            this.OldID.ColumnName = "OldID";
            // 
            // Base_DeptView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 230);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_DeptView";
            this.TabText = "部门信息编辑";
            this.Text = "部门信息编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Dept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_Dept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_Dept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
