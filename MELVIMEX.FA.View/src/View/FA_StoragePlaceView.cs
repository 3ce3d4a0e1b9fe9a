/*
 * Edit form for a single storage-place record. Its text boxes, tree combos, user picker and date
 * picker are bound through one BindingSource to the current row of a one-table DataSet. Init
 * attaches an FA_StoragePlaceControl as the view control and gives the base form the table name,
 * key column names and DataSet. Before the SAVE command it checks name, department and company,
 * then commits the binding; EndEdit also pushes the current row view. A static field keeps the
 * most recently constructed form, which Instance returns or rebuilds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;
using MELVIMEX.FA.View;

namespace MELVIMEX.FA.View.View{
    public class FA_StoragePlaceView : MELVIMEX.UI.Win.Common.EditBaseForm {
        public System.Data.DataSet dsFA_StoragePlace;
        private System.Data.DataTable dtFA_StoragePlace;
        /// <summary>
        /// Bindings and the base form use the ColumnName strings set below, not these field names;
        /// for example, InStoragePlaceID is bound to the ID text box's Tag, while StoragePlaceID is
        /// bound to its Text.
        /// </summary>
        private System.Data.DataColumn InStoragePlaceID0;
        private System.Data.DataColumn StoragePlaceID1;
        private System.Data.DataColumn StoragePlaceName2;
        private System.Data.DataColumn ParentStoragePlaceID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        private System.Windows.Forms.BindingSource bsFA_StoragePlace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStoragePlaceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlaceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStoragePlaceName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlaceName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        public MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn InDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTxtBtnInCompanyID;
        #region 全局变量
        /// <summary>
        /// Shared by all instances: every constructor call overwrites it, so Instance hands back
        /// the form built last unless it was disposed.
        /// </summary>
        private static BaseForm _BaseForm = null;
        private MELVIMEX.FA.View.Control.FA_StoragePlaceControl _FA_StoragePlaceControl;
        #endregion

        #region 系统设置
        /// <summary>
        /// 使用 Dispose 方法释放资源。
        /// </summary>
        /// <param name="disposing">如果托管和非托管资源都应被释放，则为使用此方法的 true</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 对 Designer 的支持 - 不修改此方法内的代码使用代码编辑器修改此方法的内容。 
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.dsFA_StoragePlace = new System.Data.DataSet();
            this.dtFA_StoragePlace = new System.Data.DataTable();
            this.InStoragePlaceID0 = new System.Data.DataColumn();
            this.StoragePlaceID1 = new System.Data.DataColumn();
            this.StoragePlaceName2 = new System.Data.DataColumn();
            this.ParentStoragePlaceID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.bsFA_StoragePlace = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblStoragePlaceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlaceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblStoragePlaceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlaceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_StoragePlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_StoragePlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_StoragePlace)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInCompanyID);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxTreInDeptID);
            this.pnlBaseInfo.Controls.Add(this.xfLblInDeptID);
            this.pnlBaseInfo.Controls.Add(this.xfLable10);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblStoragePlaceID);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxStoragePlaceID);
            this.pnlBaseInfo.Controls.Add(this.xfLblStoragePlaceName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxStoragePlaceName);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Size = new System.Drawing.Size(552, 232);
            // 
            // dsFA_StoragePlace
            // 
            this.dsFA_StoragePlace.DataSetName = "dsFA_StoragePlace";
            this.dsFA_StoragePlace.Tables.AddRange(new System.Data.DataTable[] { this.dtFA_StoragePlace });
            // 
            // dtFA_StoragePlace
            // 
            this.dtFA_StoragePlace.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStoragePlaceID0,
            this.StoragePlaceID1,
            this.StoragePlaceName2,
            this.ParentStoragePlaceID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6,
            this.InCompanyID,
            this.InDeptID});
            this.dtFA_StoragePlace.TableName = "FA_StoragePlace";
            // 
            // InStoragePlaceID0
            // 
            this.InStoragePlaceID0.ColumnName = "InStoragePlaceID";
            // 
            // StoragePlaceID1
            // 
            this.StoragePlaceID1.ColumnName = "StoragePlaceID";
            this.StoragePlaceID1.DefaultValue = "";
            // 
            // StoragePlaceName2
            // 
            this.StoragePlaceName2.ColumnName = "StoragePlaceName";
            this.StoragePlaceName2.DefaultValue = "";
            // 
            // ParentStoragePlaceID3
            // 
            this.ParentStoragePlaceID3.ColumnName = "ParentStoragePlaceID";
            this.ParentStoragePlaceID3.DataType = typeof(int);
            this.ParentStoragePlaceID3.DefaultValue = 0;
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
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // bsFA_StoragePlace
            // 
            this.bsFA_StoragePlace.DataMember = "FA_StoragePlace";
            this.bsFA_StoragePlace.DataSource = this.dsFA_StoragePlace;
            // 
            // xfLblStoragePlaceID
            // 
            this.xfLblStoragePlaceID.Location = new System.Drawing.Point(27, 30);
            this.xfLblStoragePlaceID.Name = "xfLblStoragePlaceID";
            this.xfLblStoragePlaceID.Size = new System.Drawing.Size(78, 19);
            this.xfLblStoragePlaceID.TabIndex = 1;
            this.xfLblStoragePlaceID.Text = "存放地点编号";
            this.xfLblStoragePlaceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStoragePlaceID
            // 
            this.xfTxtBoxStoragePlaceID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_StoragePlace, "InStoragePlaceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStoragePlaceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_StoragePlace, "StoragePlaceID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStoragePlaceID.Location = new System.Drawing.Point(111, 30);
            this.xfTxtBoxStoragePlaceID.MaxLength = 30;
            this.xfTxtBoxStoragePlaceID.Name = "xfTxtBoxStoragePlaceID";
            this.xfTxtBoxStoragePlaceID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxStoragePlaceID.TabIndex = 0;
            // 
            // xfLblStoragePlaceName
            // 
            this.xfLblStoragePlaceName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStoragePlaceName.Location = new System.Drawing.Point(27, 64);
            this.xfLblStoragePlaceName.Name = "xfLblStoragePlaceName";
            this.xfLblStoragePlaceName.Size = new System.Drawing.Size(78, 19);
            this.xfLblStoragePlaceName.TabIndex = 2;
            this.xfLblStoragePlaceName.Text = "存放地点名称";
            this.xfLblStoragePlaceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStoragePlaceName
            // 
            this.xfTxtBoxStoragePlaceName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_StoragePlace, "StoragePlaceName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStoragePlaceName.Location = new System.Drawing.Point(111, 64);
            this.xfTxtBoxStoragePlaceName.MaxLength = 10;
            this.xfTxtBoxStoragePlaceName.Name = "xfTxtBoxStoragePlaceName";
            this.xfTxtBoxStoragePlaceName.Size = new System.Drawing.Size(414, 21);
            this.xfTxtBoxStoragePlaceName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(27, 133);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(78, 19);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_StoragePlace, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(111, 133);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(414, 37);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_StoragePlace, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(361, 182);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(164, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 4;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(302, 184);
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
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_StoragePlace, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(111, 182);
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
            this.xfLblDoBillUser.Location = new System.Drawing.Point(27, 182);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(78, 19);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_StoragePlace, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(111, 97);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 52;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInDeptID.Location = new System.Drawing.Point(27, 100);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(78, 19);
            this.xfLblInDeptID.TabIndex = 51;
            this.xfLblInDeptID.Text = "所属部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable10
            // 
            this.xfLable10.ForeColor = System.Drawing.Color.Blue;
            this.xfLable10.Location = new System.Drawing.Point(298, 98);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(63, 21);
            this.xfLable10.TabIndex = 49;
            this.xfLable10.Text = "所属公司";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.AcceptsReturn = false;
            this.xfTxtBtnInCompanyID.AllowUserAdd = true;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_StoragePlace, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.Filter = "";
            this.xfTxtBtnInCompanyID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnInCompanyID.Imagelist = null;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(364, 98);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTxtBtnInCompanyID.RootCaption = "企业";
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(161, 22);
            this.xfTxtBtnInCompanyID.TabIndex = 53;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.WidthAdd = 0;
            // 
            // FA_StoragePlaceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 257);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_StoragePlaceView";
            this.TabText = "存放地点编辑";
            this.Text = "存放地点编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_StoragePlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_StoragePlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_StoragePlace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        public FA_StoragePlaceView(){
            // Building any instance, even without going through Instance, replaces the shared
            // form.
            this.InitializeComponent();
            // 进入视图控制
            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                // A closed and disposed form is not reused; after the user closes it, the next
                // read builds a fresh one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_StoragePlaceView();
                }
                return _BaseForm;
            }
            set
            {
                // Setting null is allowed and makes the next read construct a new form.
                _BaseForm = value;
            }
        }

        

        #endregion

        #region 系统重载
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init(){
            //设置标签页的Text为传过来的Text
            base.TabText = this.Text;
            base.Init();
            // The control is created after base.Init, so base.Init runs before this form assigns a
            // ViewControl.
            _FA_StoragePlaceControl = new FA_StoragePlaceControl(this);
            base.ViewControl = _FA_StoragePlaceControl;
            
            // These strings must match the table name and column names given in
            // InitializeComponent, or the base form's lookups will not find them.
            base.MainObjectName = "FA_StoragePlace";
            base.ObjectIDName = "StoragePlaceID";
            base.InObjectIDName = "InStoragePlaceID";
            base.ObjectDataSet = this.dsFA_StoragePlace;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void EndInit(){
             base.EndInit();
        }

        /// <summary>
        /// 实体类中的属性必须与控件一一对应
        /// </summary>
        public override void EndEdit()
        {
            // After the base work, the current DataRowView is ended too; otherwise values typed
            // into bound controls could stay as a proposed row version.
            base.EndEdit();
            //BindingSource必须把最终数据赋值给DataRowView，
            if (this.bsFA_StoragePlace.Current != null)
                ((DataRowView)this.bsFA_StoragePlace.Current).EndEdit();
        }

        /// <summary>
        /// 执行ToolStrip的命令之前(提示必须填写的字段)
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <returns>真:继续执行;假:不执行</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            if (commandName.Equals("SAVE"))
            {
                // The name is read from the text box rather than the row, so this check does not
                // depend on the binding having been pushed yet.
                if (QConvert.ToString(this.xfTxtBoxStoragePlaceName.Text).Equals(""))
                { 
                    MessageBox.Show("【存放地点名称】不能为空!","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    result = false;
                    return result;
                }
                // A Key of 0 counts as no department chosen, matching the Key = 0 set in
                // InitializeComponent; checks stop at the first failure, so only one message
                // appears.
                if (this.xfComBoxTreInDeptID.Key == 0)
                {
                    MessageBox.Show("【所属部门】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false;
                    return result;
                }
                if (this.xfTxtBtnInCompanyID.Key == 0)
                {
                    MessageBox.Show("【所属单位】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false;
                    return result;
                }
                
                // The binding is committed only after all three checks pass, so a rejected save
                // leaves the edits pending in the form.
                if (this.bsFA_StoragePlace != null)
                    this.bsFA_StoragePlace.EndEdit();
            }
            // Commands other than SAVE are never blocked here.
            return result;
        }
        #endregion
    }
}
