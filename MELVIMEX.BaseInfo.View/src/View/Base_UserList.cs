using MELVIMEX.UI.Win.Common;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 用户列表
    /// </summary>
    public class Base_UserList : ListStandard
    {
        /// <summary>
        /// 用户信息数据集
        /// </summary>
        public DataSet dsList;
        /// <summary>
        /// 用户信息表
        /// </summary>
        private DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUserName;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn InDeptID0;
        private System.Data.DataColumn InJobID1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInJobID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserLevel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSex;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboxSex;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMobile;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxMobile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPostCode;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxPostCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAddress;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxAddress;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblEmail;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxEmail;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMSN;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxMSN;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSkype;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSkype;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQQ;
        private MELVIMEX.UI.Win.Controls.XFMaskedTextBox xfMasTxtBoxQQ;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicInDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOutDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicOutDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblHigherUp;
        private System.Windows.Forms.BindingSource bsSelect;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInJobID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblEduction;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboxEduction;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxBirthPlace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBirthPlace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxUserLevel;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany xfTxtBtnInCompanyID;
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化类 <see cref="Base_UserList"/> class.
        /// </summary>
        public Base_UserList()
        {
            //
            // Windows 窗体设计的必需
            //
            InitializeComponent();
        }

        private void Base_UserList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 设置列显示的顺序以及列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns exist only after data has been bound. On an empty grid every column lookup
            // below would fail, so the whole block is skipped.
            if (xfDataGridView.Columns.Count > 0)
            {
                // Freezing the name column and placing it first keeps it visible while the grid
                // scrolls sideways.
                xfDataGridView.Columns["UserName"].Frozen = true;   //是否冻结该列
                xfDataGridView.Columns["UserName"].DisplayIndex = 0; //显示顺序
                xfDataGridView.Columns["UserID"].HeaderText = "登录用户名";
                xfDataGridView.Columns["UserName"].HeaderText = "用户姓名";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["CompanyName"].HeaderText = "所属公司";
                xfDataGridView.Columns["JobName"].HeaderText = "职务";
                xfDataGridView.Columns["UserLevel"].HeaderText = "级别";
                xfDataGridView.Columns["Birthday"].HeaderText = "出生日期";
                xfDataGridView.Columns["Sex"].HeaderText = "性别";
                xfDataGridView.Columns["Eduction"].HeaderText = "教育程度";
                xfDataGridView.Columns["BirthPlace"].HeaderText = "籍贯";
                xfDataGridView.Columns["IDCard"].HeaderText = "身份证号";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["Mobile"].HeaderText = "移动电话";
                xfDataGridView.Columns["PostCode"].HeaderText = "邮编";
                xfDataGridView.Columns["Address"].HeaderText = "联系地址";
                xfDataGridView.Columns["Email"].HeaderText = "Email";
                xfDataGridView.Columns["MSN"].HeaderText = "MSN号";
                xfDataGridView.Columns["Skype"].HeaderText = "Skype号";
                xfDataGridView.Columns["QQ"].HeaderText = "QQ号";
                xfDataGridView.Columns["InDate"].HeaderText = "入职时间";
                xfDataGridView.Columns["OutDate"].HeaderText = "离职时间";
                xfDataGridView.Columns["HigherUp"].HeaderText = "上级领导";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                //绑定宽度
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                //取得保存过的列顺序，列表，保存列顺序，列宽，可以隐藏列
                xfDataGridView.SetDGColumnsStyle();

                // These id columns are hidden after the saved style is applied, so the last write
                // keeps them hidden whatever that style holds.
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["InJobID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;      //Tab页标题
            // These names tell the base list which key identifies a user and how to build the
            // company tree from Base_Company. They must be set before base.Init reads them.
            this.InObjectIDName = "InUserID";
            this.ObjectIDName = "UserID";
            this.MainObjectName = "Base_User";
            this.TableOrViewName = "Base_Company";
            this.TextColumnName = "CompanyName";
            this.TagColumName = "InCompanyID";
            this.ParentColumnName = "ParentCompanyID";
            this.RootCaption = "公司";
            this.FunctionID = "Base_UserList";

            base.Init();
            this.LoadData();    //调用加载数据，为了保证权限在绑定数据前已经取得
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clear the table before reloading so rows from the previous query are not merged with
            // the new result.
            dsList.Tables[0].Clear();
            // The result is limited to the current filter and to InCossCompanyID.
            MELVIMEX.BaseInfo.View.Control.Base_UserControl.LoadData(this.FilterCondition, dsList, InCossCompanyID);

            //绑定数据
            this.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Reload the list after the base form setup so the grid reflects its state.
            LoadData();
        }

        public override void New(int inObjectIDValue)
        {
            // The edit view must be assigned before base.New, which opens the record through
            // MainEdit.
            MainEdit = Base_UserView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // Same as in New: assign the edit view before the base call uses it.
            MainEdit = Base_UserView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            string strAdminName = "admin";  //不能删除admin账号

            // Nothing is deleted when no row is current.
            if (this.xfDataGridView.CurrentRow == null)//当前数据行为空
                return;

            // This reads the login name of the current row only, even when the base delete acts on
            // several rows.
            string userID = this.xfDataGridView.CurrentRow.Cells["UserID"].Value.ToString();

            // The comparison is case-insensitive, so "Admin" and "ADMIN" are protected as well.
            if (userID.ToLower().Equals(strAdminName))
            {
                MessageBox.Show("默认的系统管理员不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.Delete();
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base rows are removed first, then the user cards for the same list are deleted.
            base.DeleteBill(deleteBills);

            //删除单据卡片
            MELVIMEX.BaseInfo.View.Control.Base_UserControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 数据过滤
        /// </summary>
        public override void FilterData(string filter)
        {
            // The built filter ends with " and " whenever any field is set, so the caller's filter
            // is appended as the last condition and must not start with its own connector.
            // LoadData then requeries with the combined condition.
            base.FilterData(this.GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 得到过滤字符
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // Each non-empty field adds one condition followed by " and ". Single quotes are
            // doubled so typed text stays inside the SQL literal; for example, O'Brien becomes
            // 'O''Brien'. An empty field adds nothing, and an empty string is returned when no
            // field is set.
            if (this.xfTxtBoxUserID.Text != null && !this.xfTxtBoxUserID.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_User.UserID like '%{0}%' ", this.xfTxtBoxUserID.Text.ToString().Replace("'", "''"));
                // The length is always above 1 after the append above, so the connector is always
                // added.
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBoxUserName.Text != null && !this.xfTxtBoxUserName.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_User.UserName like '%{0}%' ", this.xfTxtBoxUserName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfComBoxTreInDeptID.Text != null && !this.xfComBoxTreInDeptID.Text.ToString().Equals(""))
            {
                filter += string.Format(" v_Base_Dept.DeptName like '%{0}%' ", this.xfComBoxTreInDeptID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfComBoxTreInJobID.Text != null && !this.xfComBoxTreInJobID.Text.ToString().Equals(""))
            {
                filter += string.Format(" v_Base_Job.JobName like '%{0}%' ", this.xfComBoxTreInJobID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfComBoxUserLevel.Text != null && !this.xfComBoxUserLevel.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_User.UserLevel like '%{0}%' ", this.xfComBoxUserLevel.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            //性别
            if (this.xfComboxSex.Text != null && !this.xfComboxSex.Text.ToString().Equals(""))
            {
                // Sex, education and birthplace are picked from fixed lists, so they are matched
                // exactly rather than with like.
                filter += string.Format(" Sex = '{0}' ", this.xfComboxSex.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            //教育程度
            if (this.xfComboxEduction.Text != null && !this.xfComboxEduction.Text.ToString().Equals(""))
            {
                filter += string.Format(" Eduction = '{0}' ", this.xfComboxEduction.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            //所属公司
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                // A key of 0 means no company is chosen. The key is numeric, so it is written
                // without quotes or escaping.
                filter += string.Format(" Base_User.InCompanyID = {0} ", this.xfTxtBtnInCompanyID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            //籍贯
            if (this.xfCmbBoxBirthPlace.Text != null && !this.xfCmbBoxBirthPlace.Text.ToString().Equals(""))
            {
                filter += string.Format(" BirthPlace = '{0}' ", this.xfCmbBoxBirthPlace.Text.Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose; the base class releases the
            // rest.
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
            this.dataTable1 = new System.Data.DataTable();
            this.InDeptID0 = new System.Data.DataColumn();
            this.InJobID1 = new System.Data.DataColumn();
            this.xfLblUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUserName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInJobID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserLevel = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSex = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboxSex = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblPostCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxPostCode = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblAddress = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxAddress = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblEmail = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxEmail = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblMSN = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxMSN = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblSkype = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSkype = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblQQ = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMasTxtBoxQQ = new MELVIMEX.UI.Win.Controls.XFMaskedTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblInDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicInDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOutDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicOutDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblHigherUp = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.bsSelect = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInJobID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblEduction = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboxEduction = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbBoxBirthPlace = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblBirthPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxUserLevel = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTreeCompany();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(149, 543);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblEduction);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboxEduction);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxBirthPlace);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBirthPlace);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUserLevel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxUserLevel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxUserName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInJobID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInJobID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUserName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSex);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboxSex);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 110;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dataTable1});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDeptID0,
            this.InJobID1});
            this.dataTable1.TableName = "dtSelect";
            // 
            // InDeptID0
            // 
            this.InDeptID0.Caption = "InDeptID";
            this.InDeptID0.ColumnName = "InDeptID";
            // 
            // InJobID1
            // 
            this.InJobID1.ColumnName = "InJobID";
            // 
            // xfLblUserID
            // 
            this.xfLblUserID.Location = new System.Drawing.Point(22, 38);
            this.xfLblUserID.Name = "xfLblUserID";
            this.xfLblUserID.Size = new System.Drawing.Size(67, 12);
            this.xfLblUserID.TabIndex = 1;
            this.xfLblUserID.Text = "登录用户名";
            this.xfLblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUserID
            // 
            this.xfTxtBoxUserID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxUserID.MaxLength = 60;
            this.xfTxtBoxUserID.Name = "xfTxtBoxUserID";
            this.xfTxtBoxUserID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxUserID.TabIndex = 0;
            // 
            // xfLblUserName
            // 
            this.xfLblUserName.Location = new System.Drawing.Point(301, 39);
            this.xfLblUserName.Name = "xfLblUserName";
            this.xfLblUserName.Size = new System.Drawing.Size(54, 12);
            this.xfLblUserName.TabIndex = 2;
            this.xfLblUserName.Text = "用户姓名";
            // 
            // xfTxtBoxUserName
            // 
            this.xfTxtBoxUserName.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxUserName.MaxLength = 60;
            this.xfTxtBoxUserName.Name = "xfTxtBoxUserName";
            this.xfTxtBoxUserName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxUserName.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(587, 37);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(33, 19);
            this.xfLblInDeptID.TabIndex = 4;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInJobID
            // 
            this.xfLblInJobID.Location = new System.Drawing.Point(303, 64);
            this.xfLblInJobID.Name = "xfLblInJobID";
            this.xfLblInJobID.Size = new System.Drawing.Size(51, 15);
            this.xfLblInJobID.TabIndex = 5;
            this.xfLblInJobID.Text = "职务";
            this.xfLblInJobID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblUserLevel
            // 
            this.xfLblUserLevel.Location = new System.Drawing.Point(554, 90);
            this.xfLblUserLevel.Name = "xfLblUserLevel";
            this.xfLblUserLevel.Size = new System.Drawing.Size(67, 12);
            this.xfLblUserLevel.TabIndex = 6;
            this.xfLblUserLevel.Text = "职务级别";
            this.xfLblUserLevel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // xfLblSex
            // 
            this.xfLblSex.Location = new System.Drawing.Point(323, 90);
            this.xfLblSex.Name = "xfLblSex";
            this.xfLblSex.Size = new System.Drawing.Size(30, 14);
            this.xfLblSex.TabIndex = 10;
            this.xfLblSex.Text = "性别";
            // 
            // xfComboxSex
            // 
            this.xfComboxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboxSex.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.xfComboxSex.Location = new System.Drawing.Point(356, 87);
            this.xfComboxSex.Name = "xfComboxSex";
            this.xfComboxSex.Size = new System.Drawing.Size(164, 20);
            this.xfComboxSex.TabIndex = 6;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(7, 6);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(54, 19);
            this.xfLblMobile.TabIndex = 0;
            this.xfLblMobile.Text = "移动电话";
            // 
            // xfMasTxtBoxMobile
            // 
            this.xfMasTxtBoxMobile.Location = new System.Drawing.Point(62, 6);
            this.xfMasTxtBoxMobile.Maked = MELVIMEX.SolveZa.EnumMasks.NONE;
            this.xfMasTxtBoxMobile.Name = "xfMasTxtBoxMobile";
            this.xfMasTxtBoxMobile.Size = new System.Drawing.Size(100, 21);
            this.xfMasTxtBoxMobile.TabIndex = 15;
            // 
            // xfLblPostCode
            // 
            this.xfLblPostCode.Location = new System.Drawing.Point(7, 29);
            this.xfLblPostCode.Name = "xfLblPostCode";
            this.xfLblPostCode.Size = new System.Drawing.Size(54, 19);
            this.xfLblPostCode.TabIndex = 0;
            this.xfLblPostCode.Text = "邮编";
            // 
            // xfMasTxtBoxPostCode
            // 
            this.xfMasTxtBoxPostCode.Location = new System.Drawing.Point(62, 29);
            this.xfMasTxtBoxPostCode.Maked = MELVIMEX.SolveZa.EnumMasks.NONE;
            this.xfMasTxtBoxPostCode.Name = "xfMasTxtBoxPostCode";
            this.xfMasTxtBoxPostCode.Size = new System.Drawing.Size(100, 21);
            this.xfMasTxtBoxPostCode.TabIndex = 16;
            // 
            // xfLblAddress
            // 
            this.xfLblAddress.Location = new System.Drawing.Point(7, 52);
            this.xfLblAddress.Name = "xfLblAddress";
            this.xfLblAddress.Size = new System.Drawing.Size(54, 19);
            this.xfLblAddress.TabIndex = 0;
            this.xfLblAddress.Text = "联系地址";
            // 
            // xfMulTxtBoxAddress
            // 
            this.xfMulTxtBoxAddress.Location = new System.Drawing.Point(62, 52);
            this.xfMulTxtBoxAddress.MaxLength = 100;
            this.xfMulTxtBoxAddress.Multiline = true;
            this.xfMulTxtBoxAddress.Name = "xfMulTxtBoxAddress";
            this.xfMulTxtBoxAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxAddress.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxAddress.TabIndex = 17;
            // 
            // xfLblEmail
            // 
            this.xfLblEmail.Location = new System.Drawing.Point(7, 75);
            this.xfLblEmail.Name = "xfLblEmail";
            this.xfLblEmail.Size = new System.Drawing.Size(54, 19);
            this.xfLblEmail.TabIndex = 0;
            this.xfLblEmail.Text = "Email";
            // 
            // xfMasTxtBoxEmail
            // 
            this.xfMasTxtBoxEmail.Location = new System.Drawing.Point(62, 75);
            this.xfMasTxtBoxEmail.Maked = MELVIMEX.SolveZa.EnumMasks.NONE;
            this.xfMasTxtBoxEmail.Name = "xfMasTxtBoxEmail";
            this.xfMasTxtBoxEmail.Size = new System.Drawing.Size(100, 21);
            this.xfMasTxtBoxEmail.TabIndex = 18;
            // 
            // xfLblMSN
            // 
            this.xfLblMSN.Location = new System.Drawing.Point(7, 98);
            this.xfLblMSN.Name = "xfLblMSN";
            this.xfLblMSN.Size = new System.Drawing.Size(54, 19);
            this.xfLblMSN.TabIndex = 0;
            this.xfLblMSN.Text = "MSN";
            // 
            // xfMasTxtBoxMSN
            // 
            this.xfMasTxtBoxMSN.Location = new System.Drawing.Point(62, 98);
            this.xfMasTxtBoxMSN.Maked = MELVIMEX.SolveZa.EnumMasks.NONE;
            this.xfMasTxtBoxMSN.Name = "xfMasTxtBoxMSN";
            this.xfMasTxtBoxMSN.Size = new System.Drawing.Size(100, 21);
            this.xfMasTxtBoxMSN.TabIndex = 19;
            // 
            // xfLblSkype
            // 
            this.xfLblSkype.Location = new System.Drawing.Point(7, 121);
            this.xfLblSkype.Name = "xfLblSkype";
            this.xfLblSkype.Size = new System.Drawing.Size(54, 19);
            this.xfLblSkype.TabIndex = 0;
            this.xfLblSkype.Text = "Skype";
            // 
            // xfTxtBoxSkype
            // 
            this.xfTxtBoxSkype.Location = new System.Drawing.Point(62, 121);
            this.xfTxtBoxSkype.MaxLength = 60;
            this.xfTxtBoxSkype.Name = "xfTxtBoxSkype";
            this.xfTxtBoxSkype.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxSkype.TabIndex = 20;
            // 
            // xfLblQQ
            // 
            this.xfLblQQ.Location = new System.Drawing.Point(7, 144);
            this.xfLblQQ.Name = "xfLblQQ";
            this.xfLblQQ.Size = new System.Drawing.Size(54, 19);
            this.xfLblQQ.TabIndex = 0;
            this.xfLblQQ.Text = "QQ";
            // 
            // xfMasTxtBoxQQ
            // 
            this.xfMasTxtBoxQQ.Location = new System.Drawing.Point(62, 144);
            this.xfMasTxtBoxQQ.Maked = MELVIMEX.SolveZa.EnumMasks.NONE;
            this.xfMasTxtBoxQQ.Name = "xfMasTxtBoxQQ";
            this.xfMasTxtBoxQQ.Size = new System.Drawing.Size(100, 21);
            this.xfMasTxtBoxQQ.TabIndex = 21;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(7, 167);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 19);
            this.xfLblRemark.TabIndex = 0;
            this.xfLblRemark.Text = "Remark";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(62, 167);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(100, 19);
            this.xfMulTxtBoxRemark.TabIndex = 22;
            // 
            // xfLblInDate
            // 
            this.xfLblInDate.Location = new System.Drawing.Point(7, 190);
            this.xfLblInDate.Name = "xfLblInDate";
            this.xfLblInDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDate.TabIndex = 0;
            this.xfLblInDate.Text = "入职时间";
            // 
            // xfDatTimPicInDate
            // 
            this.xfDatTimPicInDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicInDate.Location = new System.Drawing.Point(62, 190);
            this.xfDatTimPicInDate.Name = "xfDatTimPicInDate";
            this.xfDatTimPicInDate.Size = new System.Drawing.Size(100, 21);
            this.xfDatTimPicInDate.TabIndex = 23;
            // 
            // xfLblOutDate
            // 
            this.xfLblOutDate.Location = new System.Drawing.Point(7, 213);
            this.xfLblOutDate.Name = "xfLblOutDate";
            this.xfLblOutDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblOutDate.TabIndex = 0;
            this.xfLblOutDate.Text = "离职时间";
            // 
            // xfDatTimPicOutDate
            // 
            this.xfDatTimPicOutDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicOutDate.Location = new System.Drawing.Point(62, 213);
            this.xfDatTimPicOutDate.Name = "xfDatTimPicOutDate";
            this.xfDatTimPicOutDate.Size = new System.Drawing.Size(100, 21);
            this.xfDatTimPicOutDate.TabIndex = 24;
            // 
            // xfLblHigherUp
            // 
            this.xfLblHigherUp.Location = new System.Drawing.Point(7, 236);
            this.xfLblHigherUp.Name = "xfLblHigherUp";
            this.xfLblHigherUp.Size = new System.Drawing.Size(54, 19);
            this.xfLblHigherUp.TabIndex = 0;
            this.xfLblHigherUp.Text = "上级领导";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BackColor = System.Drawing.Color.PaleTurquoise;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "InDeptID", true));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(622, 35);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门信息";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(161, 22);
            this.xfComBoxTreInDeptID.TabIndex = 2;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // bsSelect
            // 
            this.bsSelect.DataMember = "dtSelect";
            this.bsSelect.DataSource = this.dsList;
            // 
            // xfComBoxTreInJobID
            // 
            this.xfComBoxTreInJobID.AcceptsReturn = false;
            this.xfComBoxTreInJobID.AllowUserAdd = true;
            this.xfComBoxTreInJobID.BackColor = System.Drawing.Color.PaleTurquoise;
            this.xfComBoxTreInJobID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInJobID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSelect, "InJobID", true));
            this.xfComBoxTreInJobID.Filter = "";
            this.xfComBoxTreInJobID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInJobID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInJobID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInJobID.Imagelist = null;
            this.xfComBoxTreInJobID.InObjectIDName = "InJobID";
            this.xfComBoxTreInJobID.Key = 0;
            this.xfComBoxTreInJobID.Location = new System.Drawing.Point(356, 60);
            this.xfComBoxTreInJobID.Name = "xfComBoxTreInJobID";
            this.xfComBoxTreInJobID.ObjectIDName = "JobID";
            this.xfComBoxTreInJobID.ObjectName = "JobName";
            this.xfComBoxTreInJobID.ParentInObjectIDName = "ParentJobID";
            this.xfComBoxTreInJobID.RootCaption = "职务信息";
            this.xfComBoxTreInJobID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInJobID.TabIndex = 4;
            this.xfComBoxTreInJobID.TableNameOrViewName = "Base_Job";
            this.xfComBoxTreInJobID.WidthAdd = 0;
            // 
            // xfLblEduction
            // 
            this.xfLblEduction.Location = new System.Drawing.Point(38, 64);
            this.xfLblEduction.Name = "xfLblEduction";
            this.xfLblEduction.Size = new System.Drawing.Size(53, 17);
            this.xfLblEduction.TabIndex = 14;
            this.xfLblEduction.Text = "教育程度";
            // 
            // xfComboxEduction
            // 
            this.xfComboxEduction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboxEduction.Items.AddRange(new object[] {
            "",
            "博士研究生",
            "硕士研究生",
            "本科",
            "大专",
            "技校",
            "中专",
            "职高",
            "高中",
            "初中",
            "小学"});
            this.xfComboxEduction.Location = new System.Drawing.Point(94, 60);
            this.xfComboxEduction.Name = "xfComboxEduction";
            this.xfComboxEduction.Size = new System.Drawing.Size(166, 20);
            this.xfComboxEduction.TabIndex = 3;
            // 
            // xfCmbBoxBirthPlace
            // 
            this.xfCmbBoxBirthPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxBirthPlace.FormattingEnabled = true;
            this.xfCmbBoxBirthPlace.Items.AddRange(new object[] {
            "",
            "北京市",
            "天津市",
            "上海市",
            "重庆市  ",
            "河北省 ",
            "山西省 ",
            "辽宁省",
            "吉林省",
            "黑龙江省",
            "江苏省",
            "浙江省",
            "安徽省",
            "福建省",
            "江西省",
            "山东省",
            "河南省",
            "湖北省",
            "湖南省",
            "广东省",
            "海南省",
            "四川省",
            "贵州省",
            "云南省",
            "陕西省",
            "甘肃省",
            "青海省",
            "广西壮族自治区",
            "西藏自治区",
            "宁夏回族自治区",
            "新疆维吾尔自治区",
            "内蒙古自治区",
            "香港特别行政区",
            "澳门特别行政区",
            "台湾省"});
            this.xfCmbBoxBirthPlace.Location = new System.Drawing.Point(94, 85);
            this.xfCmbBoxBirthPlace.Name = "xfCmbBoxBirthPlace";
            this.xfCmbBoxBirthPlace.Size = new System.Drawing.Size(166, 20);
            this.xfCmbBoxBirthPlace.TabIndex = 8;
            // 
            // xfLblBirthPlace
            // 
            this.xfLblBirthPlace.Location = new System.Drawing.Point(57, 85);
            this.xfLblBirthPlace.Name = "xfLblBirthPlace";
            this.xfLblBirthPlace.Size = new System.Drawing.Size(32, 19);
            this.xfLblBirthPlace.TabIndex = 23;
            this.xfLblBirthPlace.Text = "籍贯";
            this.xfLblBirthPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(566, 61);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(55, 20);
            this.xfLblInCompanyID.TabIndex = 66;
            this.xfLblInCompanyID.Text = "所属公司";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxUserLevel
            // 
            this.xfComBoxUserLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxUserLevel.FormattingEnabled = true;
            this.xfComBoxUserLevel.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.xfComBoxUserLevel.Location = new System.Drawing.Point(622, 87);
            this.xfComBoxUserLevel.Name = "xfComBoxUserLevel";
            this.xfComBoxUserLevel.Size = new System.Drawing.Size(161, 20);
            this.xfComBoxUserLevel.TabIndex = 7;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.AcceptsReturn = false;
            this.xfTxtBtnInCompanyID.AllowUserAdd = true;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInCompanyID.Filter = "";
            this.xfTxtBtnInCompanyID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Empty;
            this.xfTxtBtnInCompanyID.Imagelist = null;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(622, 61);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            this.xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            this.xfTxtBtnInCompanyID.ParentInObjectIDName = "ParentCompanyID";
            this.xfTxtBtnInCompanyID.RootCaption = "企业";
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(161, 22);
            this.xfTxtBtnInCompanyID.TabIndex = 70;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnInCompanyID.WidthAdd = 0;
            // 
            // Base_UserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "Base_UserList";
            this.TabText = "员工信息管理";
            this.Text = "员工信息管理";
            this.Load += new System.EventHandler(this.Base_UserList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
