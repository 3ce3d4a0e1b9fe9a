/*
 * Base forms for the label designer. BaseForm sets a shared font and a centred start position, and
 * reads localized text under its ParentNode. ChildBaseForm turns this into a dialog-style window
 * with no minimize or maximize buttons and no taskbar entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// 标签设计器窗体的基类
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            this.Font = new Font("Verdana", 8.25F);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private string parentNode = string.Empty;

        /// <summary>
        /// 语言文件中本窗体文本所在的节点
        /// </summary>
        public string ParentNode
        {
            get { return parentNode; }
            set { parentNode = value; }
        }

        /// <summary>
        /// 取得文本,自动添加公共父节点
        /// </summary>
        protected string GetText(string key)
        {
            // Keys are built as "Common/" + ParentNode + "/" + key; with ParentNode left empty the
            // path becomes "Common//key".
            return CommonSettings.LanguageInsance.GetText("Common/" + parentNode + "/" + key);
        }
    }

    /// <summary>
    /// 设计器中弹出的对话框
    /// </summary>
    public class ChildBaseForm : BaseForm
    {
        public ChildBaseForm()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }
    }
}
