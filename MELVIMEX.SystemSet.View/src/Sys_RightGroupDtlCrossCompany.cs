/*
 * Dialog for choosing which other companies' data a right-group menu entry may view. Init loads
 * the active companies, minus the user's own, into a checked list, ticks those already stored for
 * SysNo, then syncs the select-all box. SysNo and Info must be set before Init runs. Each tick or
 * untick is written through the right-group manager at once, so there is no save step and the
 * close button only dismisses the form. The list's ItemCheck handler is attached only while the
 * mouse is over the list, so the form's own SetItemChecked calls cause no extra writes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.SystemSet.View
{
    /// <summary>
    /// Sys_RightGroupDtlCrossCompany
    /// </summary>
    public class Sys_RightGroupDtlCrossCompany : BaseForm
    {
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInfo;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBox;

        #region 窗体控件初始化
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.xfLblInfo = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCheckBox = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.SuspendLayout();
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(19, 35);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(337, 212);
            this.checkedListBox1.TabIndex = 2;
            // 
            // xfLblInfo
            // 
            this.xfLblInfo.AutoSize = true;
            this.xfLblInfo.Location = new System.Drawing.Point(14, 7);
            this.xfLblInfo.Name = "xfLblInfo";
            this.xfLblInfo.Size = new System.Drawing.Size(0, 12);
            this.xfLblInfo.TabIndex = 19;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(281, 255);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 20;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfCheckBox
            // 
            this.xfCheckBox.AutoSize = true;
            this.xfCheckBox.Location = new System.Drawing.Point(21, 257);
            this.xfCheckBox.Name = "xfCheckBox";
            this.xfCheckBox.Size = new System.Drawing.Size(48, 16);
            this.xfCheckBox.TabIndex = 21;
            this.xfCheckBox.Text = "全选";
            this.xfCheckBox.UseVisualStyleBackColor = true;
            // 
            // Sys_RightGroupDtlCrossCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 287);
            this.Controls.Add(this.xfCheckBox);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLblInfo);
            this.Controls.Add(this.checkedListBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_RightGroupDtlCrossCompany";
            this.Text = "跨公司查看数据设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        #endregion

        //业务类
        private Sys_RightGroupManager _Sys_RightGroupManager = new Sys_RightGroupManager();

        /// <summary>
        /// 显示的信息
        /// </summary>
        private string info;

        /// <summary>
        /// 当前的系统权限组菜单内码
        /// </summary>
        private int sysNo;

        /// <summary>
        /// 有效企业
        /// </summary>
        private DataTable dtBase_Company;

        /// <summary>
        /// 显示的信息
        /// </summary>
        public string Info
        {
            get { return info; }
            set { info = value; }
        }
        /// <summary>
        /// 当前的系统权限组菜单内码
        /// </summary>
        public int SysNo
        {
            get { return sysNo; }
            set { sysNo = value; }
        }   
        /// <summary>
        /// 构造函数
        /// </summary>
        public Sys_RightGroupDtlCrossCompany()
        {
            InitializeComponent();
            // ItemCheck is not wired here. These two handlers add and remove it as the mouse
            // enters and leaves the list, so only checks made with the mouse over the list reach
            // the database.
            checkedListBox1.MouseEnter += new EventHandler(checkedListBox1_MouseEnter);
            checkedListBox1.MouseLeave += new EventHandler(checkedListBox1_MouseLeave);
        }

        /// <summary>
        /// 窗体初始化计算
        /// </summary>
        public override void Init()
        {
            // Order matters: companies must be bound before SetCrossCompany can tick them.
            // AllCheckJudge also sets xfCheckBox.Checked before CheckedChanged is subscribed
            // below, so the initial state does not trigger a mass insert or delete.
            base.Init();
            InitCrossCompany();
            SetCrossCompany();
            AllCheckJudge();
            
            xfLblInfo.Text = info;

            //全选
            xfCheckBox.CheckedChanged += new EventHandler(xfCheckBox_CheckedChanged); 
        }

        /// <summary>
        /// 初始化有效公司
        /// </summary>
        private void InitCrossCompany()
        {
            IDataAccess _CommonDataAccess = DALFactory.CreateDataAccess();
            // Rows with Dr equal to 0 or NULL count as active companies. The table becomes the
            // list's data source after the current user's own company is removed from it.
            dtBase_Company = _CommonDataAccess.GetDataTableBySQL(string.Format("select * from Base_Company  where (Dr=0 or Dr is NULL)"));

            //当前公司用户自己当前的企业本来默认是有权限的，是不需要在这里显示的，所以如果有这个企业则移除
            if (dtBase_Company != null && dtBase_Company.Rows.Count > 0)
            {
                // The row whose InCompanyID equals UserInfo.InCompanyID is removed. Only the first
                // match is removed.
                DataRow[] drBase_Company = dtBase_Company.Select(string.Format("InCompanyID={0}", UserInfo.InCompanyID));
                if (drBase_Company != null && drBase_Company.Length > 0)
                    dtBase_Company.Rows.Remove(drBase_Company[0]);
            }

            checkedListBox1.DataSource = dtBase_Company;
            checkedListBox1.DisplayMember = "CompanyName";
            checkedListBox1.ValueMember = "InCompanyID";
        }

        /// <summary>
        /// 设置跨企业权限数据
        /// </summary>
        private void SetCrossCompany()
        {
            //首先把所有的项目都设为非选中
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                // Clears every tick first, so items without a stored record end up unchecked. The
                // mouse is not over the list during Init, so these calls reach no database
                // handler.
                checkedListBox1.SetItemChecked(i, false);
            }

            //获取当前权限组菜单的跨企业权限数据
            DataTable dtSys_RightGroupDtlCrossCompany = _Sys_RightGroupManager.GetSys_RightGroupDtlCrossCompany(sysNo);
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                DataRowView current = checkedListBox1.Items[i] as DataRowView;
                int currentID = QConvert.ToInt32(current[0]);
                // Example: with sysNo 5 and an item whose first column is 3, the filter becomes
                // ParentSysNo=5 and InCompanyID=3, and any matching row ticks item i.
                DataRow[] drSys_RightGroupDtlCrossCompany = dtSys_RightGroupDtlCrossCompany.Select(string.Format("ParentSysNo={0} and InCompanyID={1}", sysNo, currentID));
                if (drSys_RightGroupDtlCrossCompany != null && drSys_RightGroupDtlCrossCompany.Length > 0)
                    checkedListBox1.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// 判断是否是全选
        /// </summary>
        private void AllCheckJudge()
        {
            // Starts as true, so an empty list counts as fully checked: with zero items the loop
            // never runs and the box ends up checked with the cancel caption.
            bool _isChecked = true;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                _isChecked = checkedListBox1.GetItemChecked(i);
                if (!_isChecked)
                {
                    break;
                }
            }

            if (_isChecked)
            {
                xfCheckBox.Text = "取消全选";
                xfCheckBox.Checked = true;
            }
            else
            {
                xfCheckBox.Text = "全选";
                xfCheckBox.Checked = false;
            }

        }

        /// <summary>
        /// checkedListBox1鼠标离开事件
        /// </summary>
        private void checkedListBox1_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the subscription added on mouse entry. Without it, ticks set by the
            // select-all box would also fire the single-item insert or delete.
            checkedListBox1.ItemCheck -= new ItemCheckEventHandler(checkedListBox1_ItemCheck);
        }

        /// <summary>
        /// checkedListBox1鼠标进入事件
        /// </summary>
        private void checkedListBox1_MouseEnter(object sender, EventArgs e)
        {
            checkedListBox1.ItemCheck += new ItemCheckEventHandler(checkedListBox1_ItemCheck);
        }

        /// <summary>
        /// checkedListBox1选择事件
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //如果没有选择项目则退出
            if (e.Index < 0)
                return;

            // The company ID is read from column 0 of the bound row, not through ValueMember. A
            // NewValue of Indeterminate matches neither branch and writes nothing.
            DataRowView current = checkedListBox1.Items[e.Index] as DataRowView;
            int currentID = QConvert.ToInt32(current[0]);
            if (e.NewValue == CheckState.Checked)         //新增
                _Sys_RightGroupManager.InsertSys_RightGroupDtlCrossCompany(sysNo, currentID);
            else if (e.NewValue == CheckState.Unchecked)  //删除
                _Sys_RightGroupManager.DeleteSys_RightGroupDtlCrossCompany(sysNo, currentID);
        }

        /// <summary>
        /// 全选选择方式
        /// </summary>
        private void xfCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The list handler is detached here because the mouse is on the select-all box. Each
            // SetItemChecked therefore changes only the display, and the insert or delete in this
            // same pass is the single write for that company.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, xfCheckBox.Checked);

                DataRowView current = checkedListBox1.Items[i] as DataRowView;
                int currentID = QConvert.ToInt32(current[0]);
                if(xfCheckBox.Checked)
                    _Sys_RightGroupManager.InsertSys_RightGroupDtlCrossCompany(sysNo, currentID);
                else 
                    _Sys_RightGroupManager.DeleteSys_RightGroupDtlCrossCompany(sysNo, currentID);
            }

            // Re-reads the ticks to set the caption. Since every item now matches the box, this
            // normally leaves Checked unchanged and raises no second CheckedChanged.
            AllCheckJudge();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
