/*
 * Draws an etched horizontal divider with a caption: a gray line with a white line one pixel below
 * it runs on each side of the title text, and the text starts StartX pixels from the left edge.
 * Title and Text share one backing field, so setting either changes the caption, and every
 * property setter calls Invalidate so the control repaints at once. An empty title draws nothing
 * at all, not even the lines.
 */
using SelbeRix.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.Control
{
    /// <summary>
    /// 分割线控件
    /// </summary>
    [ToolboxItem(false)]
    internal class SplitLine : UserControl
    {
        #region 声明变量
        private Font _font = new Font("Verdana", 9f);
        /// <summary>
        /// 开始X轴
        /// </summary>
        private int startx = 20;

        /// <summary>
        /// Backing field for both Title and Text.
        /// </summary>
        private string _text = "分割线";

        /// <summary>
        /// Disposed in Dispose when the control is disposed with disposing true.
        /// </summary>
        private IContainer components = null;
        #endregion
        #region 构造函数
        public SplitLine()
        {
            this.InitializeComponent();
            // Set after InitializeComponent so that tabbing skips the divider.
            this.TabStop = false;
        }
        #endregion
        #region 实现/重写控件基类方法
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Title.Length == 0)
            {
                return;
            }
            //计算画的位置
            Graphics g = e.Graphics;
            // The caption rectangle is centred on this row, which is also where both lines are
            // drawn.
            int y = Height / 2;
            // The measured width gets one extra pixel; a 40.3-pixel caption becomes 41.3 and then
            // a 41-pixel rectangle after rounding.
            float w = g.MeasureString(this.Title, this.TextFont).Width + 1f;
            float h = g.MeasureString(this.Title, this.TextFont).Height;
            Rectangle rt = new Rectangle(StartX, y - Convert.ToInt32(h) / 2, Convert.ToInt32(w), Convert.ToInt32(h));
            //开始画

            Color clr = Color.FromArgb(167, 166, 170);

            // The left line stops 3 pixels before the caption, while the right line below starts
            // right at its edge.
            g.DrawLine(new Pen(clr), 0, y, rt.Left - 3, y);
            g.DrawLine(Pens.White, 0, y + 1, rt.Left - 3, y + 1);
            g.DrawLine(new Pen(clr), rt.Right, y, Width, y);
            g.DrawLine(Pens.White, rt.Right, y + 1, Width, y + 1);

            // Drawing into rt keeps the caption inside the measured box.
            g.DrawString(this.Title, this.TextFont, Brushes.Black, rt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 声明属性
        /// <summary>
        /// 获取或设置控件的开始X轴
        /// </summary>
        public int StartX
        {
            get
            {
                return startx;
            }
            // The setter calls Invalidate, so the caption moves at once.
            set
            {
                startx = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置控件的字体
        /// </summary>
        public Font TextFont
        {
            get
            {
                return this._font;
            }
            set
            {
                this._font = value;
                this.Invalidate();
            }
        }

        #region 分割线文本
        /// <summary>
        /// 获取或设置分割线文本
        /// </summary>
        public string Title
        {
            get { return this._text; }
            set
            {
                this._text = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置分割线文本
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            // Hidden from the property grid, yet it reads and writes the same field as Title, so
            // existing code that sets Text still changes the caption.
            get { return this._text; }
            set
            {
                this._text = value;
                this.Invalidate();
            }
        }
        #endregion
        #endregion
        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "SplitLine";
            this.Size = new Size(502, 26);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
