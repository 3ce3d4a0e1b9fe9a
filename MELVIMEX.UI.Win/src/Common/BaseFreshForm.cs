using System;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 可刷新窗体基类: a window over one list that the user reloads (刷新) and, where the screen
    /// shows the button, deletes from (删除, hidden until the screen sets tsBtnDelete.Visible).
    /// The screen fills its list in LoadData and deletes the selected row in Delete.
    /// </summary>
    public class BaseFreshForm : BaseForm
    {
        public System.Windows.Forms.ToolStrip tbrFresh;
        public ToolStripButton tsBtnRefresh;
        public ToolStripButton tsBtnDelete;
        public ToolStripButton tsBtnClose;

        public BaseFreshForm()
        {
            tbrFresh = new System.Windows.Forms.ToolStrip();
            tbrFresh.Name = "tbrFresh";
            tbrFresh.Dock = DockStyle.Top;
            tsBtnRefresh = NewButton("tsBtnRefresh", "刷新");
            tsBtnDelete = NewButton("tsBtnDelete", "删除");
            tsBtnDelete.Visible = false;
            tsBtnClose = NewButton("tsBtnClose", "关闭");
            tbrFresh.Items.AddRange(new ToolStripItem[] { tsBtnRefresh, tsBtnDelete, tsBtnClose });
            tbrFresh.ItemClicked += new ToolStripItemClickedEventHandler(tbrFresh_ItemClicked);
            Controls.Add(tbrFresh);
        }

        private static ToolStripButton NewButton(string name, string text)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            return button;
        }

        private void tbrFresh_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsBtnRefresh) LoadData();
            else if (e.ClickedItem == tsBtnDelete) Delete();
            else if (e.ClickedItem == tsBtnClose) Close();
        }

        /// <summary>重新读取列表</summary>
        public virtual void LoadData()
        {
        }

        /// <summary>删除选中的行</summary>
        public virtual void Delete()
        {
        }
    }
}
