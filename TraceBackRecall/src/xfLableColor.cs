using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TraceBackRecall
{
    /// <summary>
    /// 导航图上的功能标签: shows red while the pointer is over it, and a click raises ClickControl
    /// with its FunctionID (frmNavigationChart opens that function).
    /// </summary>
    public class xfLableColor : Label
    {
        private static readonly Object _ClickControl = new object();
        private string _FunctionID = "";
        private int _billTypeID = 0;
        private Color _foreColor;

        public xfLableColor()
        {
            this.MouseEnter += new EventHandler(xfLableColor_MouseEnter);
            this.MouseLeave += new EventHandler(xfLableColor_MouseLeave);
            this.Click += new EventHandler(xfLableColor_Click);
        }

        public xfLableColor(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 单击标签后引发的事件
        /// </summary>
        [Description("单击标签后引发的事件")]
        [Category("Behavior")]
        [Browsable(true)]
        public virtual event ClickControlEventHander ClickControl
        {
            add { this.Events.AddHandler(_ClickControl, value); }
            remove { this.Events.RemoveHandler(_ClickControl, value); }
        }

        /// <summary>
        /// 功能号
        /// </summary>
        [Description("功能号")]
        [Browsable(true)]
        public string FunctionID
        {
            get { return _FunctionID; }
            set { _FunctionID = value; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        [Description("单据类型")]
        [Browsable(true)]
        public int BillTypeID
        {
            get { return _billTypeID; }
            set { _billTypeID = value; }
        }

        void xfLableColor_MouseEnter(object sender, EventArgs e)
        {
            _foreColor = this.ForeColor;
            this.Cursor = Cursors.Hand;
            this.ForeColor = Color.Red;
        }

        void xfLableColor_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.ForeColor = _foreColor;
        }

        void xfLableColor_Click(object sender, EventArgs e)
        {
            // A label without a function code raises nothing.
            if (_FunctionID == null || _FunctionID.Equals("")) return;
            ClickControlEventHander handler = (ClickControlEventHander)(this.Events[_ClickControl]);
            if (handler != null) handler(_FunctionID);
        }
    }

    /// <summary>
    /// 导航图左侧的模块按钮: Key is its caption, the click handler is given when it is made.
    /// </summary>
    public class ListButtion : Label
    {
        private string _Key = "";

        public ListButtion(string key, EventHandler click)
        {
            _Key = key;
            this.Text = key;
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.Height = 40;
            this.Cursor = Cursors.Hand;
            this.Click += click;
        }

        /// <summary>
        /// 模块名(按钮图片 Pic\MainFunctionPic\Key.gif)
        /// </summary>
        public string Key
        {
            get { return _Key; }
        }
    }
}
