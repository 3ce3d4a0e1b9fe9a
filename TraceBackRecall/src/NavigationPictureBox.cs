/*
 * A picture box used as a navigation button: while the pointer is over it, it shows a hand cursor
 * and rises 5 pixels, and a click passes its Tag text to ClickPicBox subscribers. Only the
 * constructor taking an IContainer wires up the hover and click handlers; the parameterless
 * constructor only sets size and stretch mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TraceBackRecall
{
    public class NavigationPictureBox : PictureBox
    {
        /// <summary>
        /// Key under which ClickPicBox handlers are kept in the control's shared Events list.
        /// </summary>
        private static readonly Object _ClickPicBox = new object();
        /// <summary>
        /// 单元格按钮点击事件完成后引发的事件
        /// </summary>
        [Description("单元格按钮点击事件完成后引发的事件")]
        [Category("Behavior")]
        [Browsable(true)]
        public virtual event ClickPicBoxEventHander ClickPicBox
        {

            add { this.Events.AddHandler(_ClickPicBox, value); }
            remove { this.Events.RemoveHandler(_ClickPicBox, value); }

        }

        private int _billTypeID = 0;
        private IContainer components = null;

        public NavigationPictureBox()
        {
            InitializeComponent();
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
        public NavigationPictureBox(IContainer container)
        {
            // With a null container nothing else runs, so the control keeps the default PictureBox
            // size and gets no hover or click behaviour.
            if (container == null) return;
            container.Add(this);
            InitializeComponent();

            this.MouseEnter += new EventHandler(NavigationPictureBox_MouseEnter);
            this.MouseLeave += new EventHandler(NavigationPictureBox_MouseLeave);
            this.Click += new EventHandler(NavigationPictureBox_Click);
        }

        void NavigationPictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // Undoes the 5-pixel lift from MouseEnter; enter and leave must come in pairs, or the
            // box ends up offset from where it was placed.
            this.Location = new Point(this.Location.X, this.Location.Y + 5);
        }

        void NavigationPictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            this.Location = new Point(this.Location.X, this.Location.Y - 5);
        }

        void NavigationPictureBox_Click(object sender, EventArgs e)
        {
            // Without a Tag nothing is raised; otherwise the Tag text becomes the functionID.
            if (this.Tag == null) return;
            ClickNavPicBox(this.Tag.ToString());


        }
        /// <summary>
        /// 单击单元格后引发的事件
        /// </summary>
        /// <param name="functionID"></param>
        public virtual void ClickNavPicBox(string functionID)
        {
            // The lookup yields null when no handler is attached, so the click is silently
            // dropped.
            ClickPicBoxEventHander handler = (ClickPicBoxEventHander)(this.Events[_ClickPicBox]);
            if (handler != null) handler(functionID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // NavigationPictureBox
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Size = new System.Drawing.Size(66, 58);
            SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
