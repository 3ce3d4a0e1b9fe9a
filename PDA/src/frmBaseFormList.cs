/*
 * Base form for bill lists: a full-window grid above a bottom bar that holds a menu button and a
 * record-count label. The menu items and a double-click on the grid call the virtual New, View,
 * Delete and DeleteAll, so a derived list changes what happens by overriding them. LoadData is a
 * further hook that no code here calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 单据列表基类: a grid of bills (dataGrid1) over a bar with the record count (lblInfo) and a
    /// menu button (btnMenu) whose menu runs New, View, Delete and DeleteAll. The lists override
    /// these and LoadData, calling the base first; the base versions do nothing.
    /// </summary>
    public class frmBaseFormList : FormBase
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The grid is protected, so derived lists can reach it directly.
        /// </summary>
        protected System.Windows.Forms.DataGrid dataGrid1;
        protected System.Windows.Forms.Label lblInfo;
        protected System.Windows.Forms.Button btnMenu;
        protected System.Windows.Forms.ContextMenu contextMenu1;
        protected System.Windows.Forms.MenuItem menuItem_New;
        protected System.Windows.Forms.MenuItem menuItem_View;
        protected System.Windows.Forms.MenuItem menuItem_Delete;
        protected System.Windows.Forms.MenuItem menuItem_DeleteAll;
        protected System.Windows.Forms.MenuItem menuItem_Line;
        protected System.Windows.Forms.MenuItem menuItem_Close;
        private System.ComponentModel.IContainer components = null;

        public frmBaseFormList()
        {
            InitializeComponent();
        }

        public virtual void LoadData()
        {
        }

        public virtual void New()
        {
        }

        public virtual void View()
        {
        }

        public virtual void Delete()
        {
        }

        public virtual void DeleteAll()
        {
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // The point is in btnMenu's own coordinates, so (0, 0) puts the menu's corner at the
            // button's top-left corner.
            contextMenu1.Show(btnMenu, new Point(0, 0));
        }

        private void menuItem_New_Click(object sender, EventArgs e)
        {
            New();
        }

        private void menuItem_View_Click(object sender, EventArgs e)
        {
            View();
        }

        private void menuItem_Delete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void menuItem_DeleteAll_Click(object sender, EventArgs e)
        {
            DeleteAll();
        }

        private void menuItem_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGrid1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid takes the same path as the View menu item.
            View();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, that is when disposing is true.
            // The base Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// panel1 (Fill) is added to Controls before panel2 (Bottom). Docked controls are laid out
        /// from the last added to the first, so the bottom bar claims its 33 pixels first and the
        /// grid fills what remains. CurrentCellChanged goes to SelectCurrtRow, which this class
        /// inherits. The item whose text is "-" shows as a separator and has no handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnMenu = new System.Windows.Forms.Button();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem_New = new System.Windows.Forms.MenuItem();
            this.menuItem_View = new System.Windows.Forms.MenuItem();
            this.menuItem_Delete = new System.Windows.Forms.MenuItem();
            this.menuItem_DeleteAll = new System.Windows.Forms.MenuItem();
            this.menuItem_Line = new System.Windows.Forms.MenuItem();
            this.menuItem_Close = new System.Windows.Forms.MenuItem();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGrid1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 422);
            // 
            // dataGrid1
            // 
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(638, 422);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.SelectCurrtRow);
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblInfo);
            this.panel2.Controls.Add(this.btnMenu);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 422);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(638, 33);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(80, 6);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(240, 22);
            this.lblInfo.Text = "总共0条记录";
            // 
            // btnMenu
            // 
            this.btnMenu.Location = new System.Drawing.Point(3, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(72, 24);
            this.btnMenu.TabIndex = 1;
            this.btnMenu.Text = "菜单";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem_New);
            this.contextMenu1.MenuItems.Add(this.menuItem_View);
            this.contextMenu1.MenuItems.Add(this.menuItem_Delete);
            this.contextMenu1.MenuItems.Add(this.menuItem_DeleteAll);
            this.contextMenu1.MenuItems.Add(this.menuItem_Line);
            this.contextMenu1.MenuItems.Add(this.menuItem_Close);
            this.menuItem_New.Text = "新增";
            this.menuItem_New.Click += new System.EventHandler(this.menuItem_New_Click);
            this.menuItem_View.Text = "查看";
            this.menuItem_View.Click += new System.EventHandler(this.menuItem_View_Click);
            this.menuItem_Delete.Text = "删除";
            this.menuItem_Delete.Click += new System.EventHandler(this.menuItem_Delete_Click);
            this.menuItem_DeleteAll.Text = "全部删除";
            this.menuItem_DeleteAll.Click += new System.EventHandler(this.menuItem_DeleteAll_Click);
            this.menuItem_Line.Text = "-";
            this.menuItem_Close.Text = "关闭";
            this.menuItem_Close.Click += new System.EventHandler(this.menuItem_Close_Click);
            // 
            // frmBaseFormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "frmBaseFormList";
            this.Text = "frmBaseFormList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
