/*
 * Holds two parts of a Windows Forms program. RegulerExpression.IsMaskedSuccess checks an
 * XFMaskedTextBox's text against a rule chosen by its Maked value. When a check fails it shows a
 * message box, puts focus back on the box and returns false. Base_CooperateStateList is a list
 * form for cooperate-state records. It combines the text of two search boxes with a caller's
 * filter, reloads dsList through Base_CooperateStateControl and shows the first table in the grid.
 * New and Open set the shared Base_CooperateStateView instance as the edit view before the base
 * class handles the call.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.View.View;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// Static helper that validates masked input boxes; it keeps no state of its own.
    /// </summary>
    public class RegulerExpression
    {
        /// <summary>
        /// 检查 根据类型 基础信息是否正确
        /// </summary>
        public static bool IsMaskedSuccess(XFMaskedTextBox sd)
        {
            bool result = true;
        
            // Empty or whitespace-only text skips every check, so a blank field always passes and
            // the method returns true.
            if (sd.Text.Trim().Length > 0)
            {
                System.Text.RegularExpressions.Regex reg;
                // Each case tests the trimmed text. A Maked value that no case handles leaves
                // result true.
                switch (sd.Maked)
	            {
                    case EnumMasks.Common:
                        // Common allows only digits, one or more, with no other characters.
                        reg = new System.Text.RegularExpressions.Regex(@"^[0-9]{1,}$");
                        if (reg.IsMatch(sd.Text.Trim()) == false)
                        {
                            MessageBox.Show("类型输入错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        break;

                    case EnumMasks.ZIPCode:
                        // The digit check runs first, so the six-digit length message appears only
                        // for input that is all digits.
                        reg = new System.Text.RegularExpressions.Regex(@"^[0-9]{1,}$");
                        if (reg.IsMatch(sd.Text.Trim()) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("邮政编码类型输入错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        else if (sd.Text.Length != 6)
                        {
                            System.Windows.Forms.MessageBox.Show("邮政编码的长度只能是6位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        break;

                    case EnumMasks.Date:
                        // Only the digit layout is tested, for example "01/02/2020"; whether the
                        // day and month exist is not checked.
                        reg = new System.Text.RegularExpressions.Regex(@"\d{2}/\d{2}/\d{4}");
                        if (reg.IsMatch(sd.Text.Trim()) == false)
                        {
                            MessageBox.Show("日期格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        break;

                    case EnumMasks.Tel:
                        // Accepts a three- or four-digit prefix, with or without a hyphen,
                        // followed by the rest of an 11-digit number. For example "0755-1234567"
                        // and "01012345678" both match.
                        reg = new System.Text.RegularExpressions.Regex(@"\d{4}-\d{7}|\d{3}-\d{8}|\d{4}\d{7}|\d{3}\d{8}");
                        if (reg.IsMatch(sd.Text.Trim()) == false)
                        {
                            MessageBox.Show("固定电话格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        break;

                    case EnumMasks.Fax:
                        // Fax uses exactly the same pattern as Tel; only the message differs.
                        reg = new System.Text.RegularExpressions.Regex(@"\d{4}-\d{7}|\d{3}-\d{8}|\d{4}\d{7}|\d{3}\d{8}");
                        if (reg.IsMatch(sd.Text.Trim()) == false)
                        {
                            MessageBox.Show("Fax(传真)格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        break;

                    case EnumMasks.EMail:
                        // Text over 50 characters returns false at once, so the pattern below is
                        // tested only on shorter input.
                        if (sd.Text.Trim().Length > 50)
                        {
                            System.Windows.Forms.MessageBox.Show("邮箱字符过长！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;

                            return result;
                        }
                        else
                        {
                            reg = new System.Text.RegularExpressions.Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
                            if (reg.IsMatch(sd.Text.Trim()) == false)
                            {
                                MessageBox.Show("(Email)邮箱格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                sd.Focus();
                                result = false;
                            }
                        }
                        break;

                    case EnumMasks.Mobile:
                        // Needs exactly 11 digits: a prefix from the 13x, 15x or 18x groups listed
                        // here, then eight digits. For example "13912345678" matches.
                        reg = new System.Text.RegularExpressions.Regex(@"^(13[0-9]|15[0|3|6|7|8|9]|18[8|9])\d{8}$");//移动电话
                        if (reg.IsMatch(sd.Text.Trim()) == false)
                        {
                            MessageBox.Show("移动号码格式不正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        break;

                    case EnumMasks.URL:
                        if (sd.Text.Trim().Length > 50)
                        {
                            System.Windows.Forms.MessageBox.Show("URL(主页或网址)字符过长！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;

                            return result;
                        }
                        else
                        {
                            reg = new System.Text.RegularExpressions.Regex(@"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
                            if (reg.IsMatch(sd.Text.Trim()) == false)
                            {
                                MessageBox.Show("URL(主页或网址)格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                sd.Focus();
                                result = false;
                            }
                        }
                        break;

                    case EnumMasks.QQ:
                        reg = new System.Text.RegularExpressions.Regex(@"^[0-9]{1,}$");
                        string qq = sd.Text.Trim();

                        // The digit check and the length check below are independent. Input such
                        // as "ab" fails both and shows two messages.
                        if (reg.IsMatch(qq) == false)
                        {
                            MessageBox.Show("QQ只能输入数字！!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        // Accepts lengths from 6 to 12 inclusive, so "12345" and "1234567890123"
                        // fail.
                        if (qq.Length<6 || qq.Length>12)
                        {
                            MessageBox.Show("QQ长度不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }
                        break;

                    case EnumMasks.IDCard:
                        bool isValid1 = true;
                        bool isValid2 = true;
                        string cardNumber = sd.Text.Trim();

                        reg = new System.Text.RegularExpressions.Regex(@"^[0-9]{1,}$");

                        // A 15-character number must be all digits.
                        if (cardNumber.Length == 15)//身份证15位
                        {
                            isValid1 = reg.IsMatch(cardNumber);

                            if (isValid1 == false)
                            {
                                MessageBox.Show("身份证输入不正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                sd.Focus();
                                result = false;
                            }
                        }
                        else if (cardNumber.Length == 18)//身份证18位
                        {
                            // An 18-character number is split into its first 17 characters, which
                            // must be digits, and its last character, which may be a letter or
                            // digit such as "X".
                            string left17 = cardNumber.Substring(0, 17);
                            string right1 = cardNumber.Substring(17);

                            isValid1 = reg.IsMatch(left17);

                            System.Text.RegularExpressions.Regex reg2 = new System.Text.RegularExpressions.Regex(@"^[0-9A-Za-z]{1}");
                            isValid2 = reg2.IsMatch(right1);

                            // Both parts are reported separately, so one bad entry can show the
                            // message twice.
                            if (isValid1 == false)
                            {
                                MessageBox.Show("身份证输入不正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                sd.Focus();
                                result = false;
                            }

                            if (isValid2 == false)
                            {
                                MessageBox.Show("身份证输入不正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                sd.Focus();
                                result = false;
                            }
                        }
                        else//错误
                        {
                            // Any length other than 15 or 18 fails, for example a 16-character
                            // entry.
                            MessageBox.Show("身份证输入不正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            sd.Focus();
                            result = false;
                        }

                        break;
	            }
            }

            // Cases that found an error set result to false and fall through to here; only the
            // EMail and URL length checks return earlier.
            return result;
        }
    }

    /// <summary>
    /// 合作状态管理 维护功能实现
    /// </summary>
    public class Base_CooperateStateList : ListStandard
    {
        #region 变量

        /// <summary>
        /// Designer-built DataSet whose only table is dtList. LoadData clears and refills that
        /// table, and the grid reads from it.
        /// </summary>
        public DataSet dsList;
        /// <summary>
        /// Bound by the designer to the dtList member of dsList.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;

        #endregion

        #region 初始化窗口
        public Base_CooperateStateList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event; headers can only be set once the grid has columns.
        /// </summary>
        private void CooperateStateList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            // These names must be set before base.Init() runs, because the base list form is given
            // them here. The data is then loaded after base.Init() returns.
            base.TabText = this.Text;
            base.InObjectIDName = "InCooperateStateID";
            base.ObjectIDName = "CooperateStateID";
            base.MainObjectName = "Base_CooperateState";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FunctionID = "Base_CooperateStateList";
            base.Init();
            LoadData();
        }

        #endregion 初始化窗口

        #region 设置字段的标题

        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                // Each column name must exist in the grid, because the collection indexer returns
                // null for an unknown name.
                xfDataGridView.Columns["CooperateStateID"].HeaderText = "合作状态编号";
                xfDataGridView.Columns["CooperateStateName"].HeaderText = "合作状态";
                // DoBillUserName is not one of the designer columns of dtList, so it has to come
                // from the loaded data.
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";

                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // The integer key columns are hidden. The user sees CooperateStateID and
                // DoBillUserName instead.
                xfDataGridView.Columns["InCooperateStateID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }
        #endregion 设置字段的标题

        #region 初始化表单

        /// <summary>
        /// 初始化表单
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // After the base form resets, the list is read again so the grid matches the stored
            // records.
            LoadData();
        }

        #endregion 初始化表单

        /// <summary>
        /// 读取数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clearing first stops rows from a previous load from adding up with the new ones.
            dsList.Tables[0].Clear();
            // Fills dsList using the filter held by the base form.
            Base_CooperateStateControl.LoadData(this.FilterCondition, dsList);

            // Setting ListDataSource after the refill hands the grid the updated table.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New, so the base class opens the shared
            // cooperate-state editor.
            base.MainEdit = Base_CooperateStateView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            // Same order as New: set the editor first, then let the base class open the record
            // with the given ID.
            base.MainEdit = Base_CooperateStateView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, then the selected records are deleted through the
            // control layer.
            base.DeleteBill(deleteBills);

            Base_CooperateStateControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤数据记录
        /// </summary>
        public override void FilterData(String filter)
        {
            // The search-box conditions go in front of the caller's filter. LoadData then reads
            // again using the filter the base form now holds.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private String GetFilter()
        {
            // Each non-empty box adds a "like" clause followed by " and ", so the caller's
            // condition can be joined onto the end.
            String result = "";

            //编号
            if (xfTxtBoxCooperateStateID.Text != null && !xfTxtBoxCooperateStateID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the quoted pattern. For
                // example, typing A'1 gives " CooperateStateID like '%A''1%'  and ".
                result += String.Format(" CooperateStateID like '%{0}%' ", xfTxtBoxCooperateStateID.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }

            //名称
            if (xfTxtBoxCooperateStateName.Text != null && !xfTxtBoxCooperateStateName.Text.ToString().Equals(""))
            {
                // Same as the ID clause, but for the name column. With both boxes filled the
                // clauses are joined by " and ".
                result += String.Format(" CooperateStateName like '%{0}%' ", xfTxtBoxCooperateStateName.Text.ToString().Replace("'", "''"));
                if (result.Length > 1)
                    result += " and ";
            }

            return result;
        }

        #region Base_CooperateStateList 界面设计器代码

        /// <summary>
        /// Container that owns the designer components created with it, such as bsList and the
        /// label and text boxes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The owned components are released only on an explicit dispose; the base form is always
        /// disposed after that.
        /// </summary>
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
            this.mainColInCooperateStateID = new System.Data.DataColumn();
            this.mainColCooperateStateID = new System.Data.DataColumn();
            this.mainColCooperateStateName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.xfLblCooperateStateID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCooperateStateID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCooperateStateName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCooperateStateName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCooperateStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCooperateStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCooperateStateName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCooperateStateName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 61;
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
            this.mainColInCooperateStateID,
            this.mainColCooperateStateID,
            this.mainColCooperateStateName,
            this.mainColDoBillDate,
            this.mainColDoBillUser});
            this.dtList.TableName = "dtList";
            // 
            // mainColInCooperateStateID
            // 
            this.mainColInCooperateStateID.ColumnName = "InCooperateStateID";
            this.mainColInCooperateStateID.DataType = typeof(int);
            // 
            // mainColCooperateStateID
            // 
            this.mainColCooperateStateID.ColumnName = "CooperateStateID";
            // 
            // mainColCooperateStateName
            // 
            this.mainColCooperateStateName.ColumnName = "CooperateStateName";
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
            // xfLblCooperateStateID
            // 
            this.xfLblCooperateStateID.Location = new System.Drawing.Point(5, 34);
            this.xfLblCooperateStateID.Name = "xfLblCooperateStateID";
            this.xfLblCooperateStateID.Size = new System.Drawing.Size(89, 19);
            this.xfLblCooperateStateID.TabIndex = 0;
            this.xfLblCooperateStateID.Text = "合作状态编号";
            this.xfLblCooperateStateID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCooperateStateID
            // 
            this.xfTxtBoxCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCooperateStateID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxCooperateStateID.MaxLength = 60;
            this.xfTxtBoxCooperateStateID.Name = "xfTxtBoxCooperateStateID";
            this.xfTxtBoxCooperateStateID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxCooperateStateID.TabIndex = 0;
            // 
            // xfLblCooperateStateName
            // 
            this.xfLblCooperateStateName.Location = new System.Drawing.Point(301, 36);
            this.xfLblCooperateStateName.Name = "xfLblCooperateStateName";
            this.xfLblCooperateStateName.Size = new System.Drawing.Size(54, 19);
            this.xfLblCooperateStateName.TabIndex = 1;
            this.xfLblCooperateStateName.Text = "合作状态";
            this.xfLblCooperateStateName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCooperateStateName
            // 
            this.xfTxtBoxCooperateStateName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCooperateStateName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxCooperateStateName.MaxLength = 60;
            this.xfTxtBoxCooperateStateName.Name = "xfTxtBoxCooperateStateName";
            this.xfTxtBoxCooperateStateName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCooperateStateName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_CooperateStateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_CooperateStateList";
            this.TabText = "合作状态管理";
            this.Text = "合作状态管理";
            this.Load += new System.EventHandler(this.CooperateStateList_Load);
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

        #endregion Windows 窗体设计器生成的代码

        /// <summary>
        /// Table 0 of dsList. Its five designer columns include the integer keys InCooperateStateID
        /// and DoBillUser.
        /// </summary>
        private DataTable dtList;
        private DataColumn mainColInCooperateStateID;
        private DataColumn mainColCooperateStateID;
        private DataColumn mainColCooperateStateName;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColDoBillUser;
        private XFLable xfLblCooperateStateID;
        /// <summary>
        /// Search box for part of a cooperate-state number; GetFilter reads its text.
        /// </summary>
        private XFTextBox xfTxtBoxCooperateStateID;
        private XFLable xfLblCooperateStateName;
        /// <summary>
        /// Search box for part of a cooperate-state name; GetFilter reads its text.
        /// </summary>
        private XFTextBox xfTxtBoxCooperateStateName;

        #endregion Base_CooperateStateList 界面设计器代码
    }
}
