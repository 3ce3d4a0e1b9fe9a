/*
 * Draws a scaled preview of a sheet of labels from the settings in LabelPreViewConfig: a paper
 * rectangle fitted into the control, labels placed in rows and columns with margins and gaps, a
 * print-order number on each label, and blue arrows around the span selected by FocusItem. OnPaint
 * calls GetPagerRectangle first because it sets rate, and every later conversion from paper units
 * to pixels multiplies by rate. GetLabelTop and GetLabelLeft mirror the grid for the chosen start
 * corner, and DrawLabel draws one label. When the labels do not fit on the paper, only an error
 * message is drawn and IsError is set to true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls.Control
{
    [ToolboxItem(false)]
    [ToolboxBitmapAttribute(typeof(PictureBox))]
    internal class LabelPreView : PictureBox
    {
        /// <summary>
        /// Both messages are read once in the constructor, so a language changed later does not
        /// reach an existing control.
        /// </summary>
        private string w_Error;
        private string h_Error;
        private bool eq;


        #region 构造函数
        public LabelPreView()
        {
            w_Error = CommonSettings.LanguageInsance.GetCommonRootText("LabelPreview_W");
            h_Error = CommonSettings.LanguageInsance.GetCommonRootText("LabelPreview_H");
        }
        #endregion

        /// <summary>
        /// N matches no case in the OnPaint switch, so by default no arrows are drawn.
        /// </summary>
        private FocusPosition _focusItem = FocusPosition.N;

        protected override void OnPaint(PaintEventArgs pe)
        {
            //绘制标签预览图，竖排标签和横排标签样式都要考虑，
            //横竖样式还要注意根据用户自定义的打印顺序设置
            Rectangle rt = this.GetPagerRectangle();
            // Uses the rate that GetPagerRectangle set on the line above; before the first paint
            // rate is 0, so the order of these two lines matters.
            Rectangle labelSize = new Rectangle(0, 0, Convert.ToInt32(LabelPreViewConfig.LabelSize.Width * rate), Convert.ToInt32(LabelPreViewConfig.LabelSize.Height * rate));
            #region 计算控件的位置
            int left = 0;
            int top = 0;
            int vpadding = 0;
            int hpadding = 0;
            // The (int) casts truncate, so a margin of 4.9 pixels becomes 4.
            left = (int)(LabelPreViewConfig.LeftMargins * rate);
            top = (int)(LabelPreViewConfig.TopMargins * rate);
            vpadding = (int)(LabelPreViewConfig.LabelToLabelMarginsV * rate);
            hpadding = (int)(LabelPreViewConfig.LabelToLabelMarginsH * rate);
            string err = "";
            // Reset on every paint so IsError describes the latest layout only.
            IsError = false;
            // Required width is columns times label width, plus both side margins, plus one gap
            // between each pair of columns, less 3 pixels of tolerance; with rate 2, three 40-unit
            // labels, 5-unit margins and a 2-unit gap this is 240 + 20 + 8 - 3 = 265 pixels,
            // compared with rt.Width.
            if ((labelSize.Width * LabelPreViewConfig.PaperColumns) + (LabelPreViewConfig.LeftMargins + LabelPreViewConfig.RightMargins) * rate + hpadding * (LabelPreViewConfig.PaperColumns - 1) - 3 > rt.Width)
            {
                err = w_Error;// "标签水平方向排列间距过大";
                IsError = true;
            }
            // The same check for height; it runs after the width check, so when both fail the
            // height message replaces the width message.
            if ((labelSize.Height * LabelPreViewConfig.PaperRows) + (LabelPreViewConfig.TopMargins + LabelPreViewConfig.BottomMargins) * rate + vpadding * (LabelPreViewConfig.PaperRows - 1) - 3 > rt.Height)
            {
                err = h_Error;// "标签垂直方向排列间距过大";
                IsError = true;
            }
            #endregion

            #region 绘制

            if (err.Length > 0)
            {
                // Placed with fixed offsets from the control centre, and in this branch neither
                // the paper nor the labels are drawn.
                pe.Graphics.DrawString(err, new Font("Vernada", 9f), System.Drawing.Brushes.DarkRed, this.Width / 2 - 124, this.Height / 2 - 5);
            }
            else
            {
                // Paper and labels are drawn into an off-screen bitmap that is copied to the
                // screen in one step; the arrows are drawn later straight onto pe.Graphics so they
                // sit on top and may lie outside the paper.
                Bitmap bmp = new Bitmap(this.Width, this.Height);
                Graphics g = Graphics.FromImage(bmp);
                #region 绘制打印纸
                g.FillRectangle(Brushes.White, rt);
                g.DrawRectangle(Pens.Black, rt);
                #endregion
                #region 绘制标签
                // Moves the origin to the paper's top-left corner, one pixel to the right, so the
                // label positions below are relative to the paper.
                g.TranslateTransform(rt.X + 1, rt.Y);
                int index = 1;
                // 0 numbers row by row and any other value column by column; on a 2 by 3 grid row
                // order puts 1, 2, 3 in the first row, while column order puts 1 and 2 in the
                // first column.
                if (LabelPreViewConfig.PrintLabelSequence == 0)
                {
                    //逐行排列
                    for (int row = 0; row < LabelPreViewConfig.PaperRows; row++)
                    {
                        int labelTop = this.GetLabelTop(row, labelSize, top, vpadding);
                        for (int column = 0; column < LabelPreViewConfig.PaperColumns; column++)
                        {
                            int labelLeft = this.GetLabelLeft(column, labelSize, left, hpadding);
                            this.DrawLabel(g, new Rectangle(labelLeft, labelTop, labelSize.Width, labelSize.Height), index);
                            index++;
                        }
                    }
                }
                else
                {
                    //逐列排列
                    for (int column = 0; column < LabelPreViewConfig.PaperColumns; column++)
                    {
                        int labelLeft = this.GetLabelLeft(column, labelSize, left, hpadding);
                        for (int row = 0; row < LabelPreViewConfig.PaperRows; row++)
                        {
                            int labelTop = this.GetLabelTop(row, labelSize, top, vpadding);
                            this.DrawLabel(g, new Rectangle(labelLeft, labelTop, labelSize.Width, labelSize.Height), index);
                            index++;
                        }
                    }
                }
                #endregion
                #region 绘制焦点光标
                pe.Graphics.DrawImage(bmp, 0, 0);
                // Each case brackets one span with a pair of arrows, built from the unmirrored
                // layout whatever the start corner: LW label width, LH label height, T top margin,
                // B bottom margin, L left margin, R right margin, H the gap between the first two
                // rows, V the gap between the first two columns, PW paper width and PH paper
                // height.
                switch (this.FocusItem)
                {
                    case FocusPosition.LW:
                        this.DrawTLArrow(pe.Graphics, rt.X + left, rt.Y);
                        this.DrawTRArrow(pe.Graphics, rt.X + left + labelSize.Width, rt.Y);
                        break;
                    case FocusPosition.LH:
                        this.DrawLTArrow(pe.Graphics, rt.X, rt.Y + top);
                        this.DrawLBArrow(pe.Graphics, rt.X, rt.Y + top + labelSize.Height);
                        break;
                    case FocusPosition.T:
                        this.DrawLTArrow(pe.Graphics, rt.X, rt.Y);
                        this.DrawLBArrow(pe.Graphics, rt.X, rt.Y + top);
                        break;
                    case FocusPosition.B:
                        // The bottom edge of the last row is the top margin plus all row heights
                        // plus the gaps between rows.
                        this.DrawLTArrow(pe.Graphics, rt.X, rt.Y + top + (labelSize.Height * LabelPreViewConfig.PaperRows) + vpadding * (LabelPreViewConfig.PaperRows - 1));
                        this.DrawLBArrow(pe.Graphics, rt.X, rt.Bottom);
                        break;
                    case FocusPosition.L:
                        this.DrawTLArrow(pe.Graphics, rt.X, rt.Y);
                        this.DrawTRArrow(pe.Graphics, rt.X + left, rt.Y);
                        break;
                    case FocusPosition.R:
                        this.DrawTLArrow(pe.Graphics, rt.X + left + (labelSize.Width * LabelPreViewConfig.PaperColumns) + hpadding * (LabelPreViewConfig.PaperColumns - 1), rt.Y);
                        this.DrawTRArrow(pe.Graphics, rt.Right, rt.Y);
                        break;
                    case FocusPosition.H:
                        this.DrawLTArrow(pe.Graphics, rt.X, rt.Y + top + labelSize.Height);
                        this.DrawLBArrow(pe.Graphics, rt.X, rt.Y + top + labelSize.Height + vpadding);
                        break;
                    case FocusPosition.V:
                        this.DrawTLArrow(pe.Graphics, rt.X + left + labelSize.Width, rt.Y);
                        this.DrawTRArrow(pe.Graphics, rt.X + left + labelSize.Width + hpadding, rt.Y);
                        break;
                    case FocusPosition.PW:
                        this.DrawTLArrow(pe.Graphics, rt.X, rt.Y);
                        this.DrawTRArrow(pe.Graphics, rt.Right, rt.Y);
                        break;
                    case FocusPosition.PH:
                        this.DrawLTArrow(pe.Graphics, rt.X, rt.Y);
                        this.DrawLBArrow(pe.Graphics, rt.X, rt.Bottom);
                        break;
                }
                #endregion
                pe.Dispose();
                bmp.Dispose();
            }
            #endregion
        }

        #region 绘制标签辅助方法
        /// <summary>
        /// 计算指定行标签的顶部位置
        /// </summary>
        private int GetLabelTop(int row, Rectangle labelSize, int top, int vpadding)
        {
            // Negative gaps count as zero. Start positions 2 and 3 reverse the label-height term
            // and the gap term so row 0 sits lowest.
            int y = vpadding > 0 ? vpadding * ((LabelPreViewConfig.PrintLabelStartPosition == 2 || LabelPreViewConfig.PrintLabelStartPosition == 3) ? LabelPreViewConfig.PaperRows - 1 - row : row) : 0;
            // Example with 3 rows, start position 2, row 0, height 20, gap 4 and top 10: y = 4*2 +
            // 10 + 0 + 2*20 = 58, the lowest row; with start position 0, row 0 gets y = 10.
            // labelSize.Y is 0 as built in OnPaint.
            y += top;
            y += labelSize.Y;
            if (LabelPreViewConfig.PrintLabelStartPosition == 2 || LabelPreViewConfig.PrintLabelStartPosition == 3)
            {
                y += (LabelPreViewConfig.PaperRows - 1 - row) * labelSize.Height;
            }
            else
            {
                y += row * labelSize.Height;
            }
            return y;
        }

        /// <summary>
        /// 计算指定列标签的左侧位置
        /// </summary>
        private int GetLabelLeft(int column, Rectangle labelSize, int left, int hpadding)
        {
            // Start positions 1 and 3 mirror the columns, so column 0 lands rightmost, and a
            // negative gap counts as zero; together with GetLabelTop this makes 0 the top-left
            // start, 1 top-right, 2 bottom-left and 3 bottom-right.
            int x = hpadding > 0 ? hpadding * ((LabelPreViewConfig.PrintLabelStartPosition == 1 || LabelPreViewConfig.PrintLabelStartPosition == 3) ? LabelPreViewConfig.PaperColumns - 1 - column : column) : 0;
            x += left;
            x += labelSize.X;
            if (LabelPreViewConfig.PrintLabelStartPosition == 1 || LabelPreViewConfig.PrintLabelStartPosition == 3)
            {
                x += (LabelPreViewConfig.PaperColumns - 1 - column) * labelSize.Width;
            }
            else
            {
                x += column * labelSize.Width;
            }
            return x;
        }

        /// <summary>
        /// 绘制单个标签及其序号
        /// </summary>
        private void DrawLabel(Graphics g, Rectangle label, int index)
        {
            //行或列过多时只标出前三个序号
            if ((LabelPreViewConfig.PaperRows <= 9 && LabelPreViewConfig.PaperColumns <= 9) || index < 4)
            {
                // The number is centred in the label rectangle and drawn before the outline, so
                // the outline is painted over it.
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    g.DrawString(index.ToString(), new Font("Vendana", 9f), Brushes.Black, label, sf);
                }
            }
            // Any LabelStyle other than these three values leaves the label with no outline, and
            // only its number is drawn.
            switch (LabelPreViewConfig.LabelStyle)
            {
                case LabelShape.Rectangle:
                    g.DrawRectangle(Pens.Black, label);
                    break;
                case LabelShape.RoundRect:
                    // The corners are rounded with a radius of 4 pixels whatever the label size.
                    GraphicsPath path = LabelHelper.CreateRoundedRectanglePath(label, 4f);
                    g.DrawPath(Pens.Black, path);
                    break;
                case LabelShape.Round:
                    g.DrawEllipse(Pens.Black, label);
                    break;
            }
        }
        #endregion

        #region 绘制焦点辅助光标
        /// <summary>
        /// LT and LB each draw a 14-pixel horizontal tick ending at (x, y) on its left side, with
        /// an arrow pointing down onto it from above for LT and up onto it from below for LB, so a
        /// pair marks a vertical span from outside.
        /// </summary>
        private void DrawLTArrow(Graphics g, int x, int y)
        {
            g.DrawLine(Pens.Blue, x - 14, y, x, y);
            g.DrawLine(Pens.Blue, x - 11, y - 4, x - 7, y);
            g.DrawLine(Pens.Blue, x - 7, y, x - 3, y - 4);
            g.DrawLine(Pens.Blue, x - 7, y, x - 7, y - 8);
        }

        private void DrawLBArrow(Graphics g, int x, int y)
        {
            g.DrawLine(Pens.Blue, x - 14, y, x, y);
            g.DrawLine(Pens.Blue, x - 11, y + 4, x - 7, y);
            g.DrawLine(Pens.Blue, x - 7, y, x - 3, y + 4);
            g.DrawLine(Pens.Blue, x - 7, y, x - 7, y + 8);
        }

        /// <summary>
        /// TL and TR each draw a 14-pixel vertical tick ending at (x, y) above it, with an arrow
        /// pointing right from the left for TL and left from the right for TR, so a pair marks a
        /// horizontal span from outside.
        /// </summary>
        private void DrawTLArrow(Graphics g, int x, int y)
        {
            g.DrawLine(Pens.Blue, x, y - 14, x, y);
            g.DrawLine(Pens.Blue, x - 4, y - 11, x, y - 7);
            g.DrawLine(Pens.Blue, x, y - 7, x - 4, y - 3);
            g.DrawLine(Pens.Blue, x, y - 7, x - 8, y - 7);
        }

        private void DrawTRArrow(Graphics g, int x, int y)
        {
            g.DrawLine(Pens.Blue, x, y - 14, x, y);
            g.DrawLine(Pens.Blue, x + 4, y - 11, x, y - 7);
            g.DrawLine(Pens.Blue, x, y - 7, x + 4, y - 3);
            g.DrawLine(Pens.Blue, x, y - 7, x + 8, y - 7);
        }
        #endregion

        /// <summary>
        /// 获取或设置焦点位置
        /// </summary>
        public FocusPosition FocusItem
        {
            get { return this._focusItem; }
            set { this._focusItem = value; }
        }

        /// <summary>
        /// Pixels per paper unit; GetPagerRectangle writes it on each paint and all other size
        /// conversions read it.
        /// </summary>
        float rate = 0;
        /// <summary>
        /// 获取纸的矩形
        /// </summary>
        /// <returns></returns>
        private Rectangle GetPagerRectangle()
        {
            Rectangle rt;
            float w = 0;
            float h = 0;
            w = LabelPreViewConfig.PaperSize.Width;
            h = LabelPreViewConfig.PaperSize.Height;
            float cw = 0;
            float ch;
            int top;
            float cww;
            int left;
            // A wider paper is fitted to the control width minus 30 pixels on each side; otherwise
            // it is fitted to the height. Example: a 400 by 300 control and a 210 by 297 paper
            // give cw = 240, rate ≈ 0.808, width ≈ 169.7, left = 200 - 85 = 115, so rt = (115, 30,
            // 170, 240). A square paper takes the height branch.
            if (w > h)
            {
                cw = this.Width - 60;
                this.rate = cw / w;
                ch = h * rate;
                top = this.Height / 2 - Convert.ToInt32(ch / 2);
                rt = new Rectangle(30, top, Convert.ToInt32(cw), Convert.ToInt32(ch));
            }
            else
            {
                cw = this.Height - 60;//设置控件的通用高度
                this.rate = cw / h;
                cww = w * rate;
                left = this.Width / 2 - Convert.ToInt32(cww / 2);
                rt = Rectangle.Round(new RectangleF(left, 30, cww, cw));
            }
            return rt;

        }

        /// <summary>
        /// Set during OnPaint, so it holds the result of the last paint, not of the current
        /// settings.
        /// </summary>
        public bool IsError
        {
            get => eq;
            set => eq = value;
        }
    }
}
