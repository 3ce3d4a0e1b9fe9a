/*
 * Provides a numeric-only text box and a ruler control for the designer. NumberTextBox filters key
 * presses and parses its text with the current culture. Ruler repaints whenever orientation, zoom
 * or offset changes, and draws ticks spaced by the rule unit converted to pixels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CustomControls.Control
{
    /// <summary>
    /// 只能输入数字的文本框
    /// </summary>
    public class NumberTextBox : TextBox
    {
        private bool canInputDot = false;

        /// <summary>
        /// 是否允许输入小数点
        /// </summary>
        public bool CanInputDot
        {
            get { return canInputDot; }
            set { canInputDot = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Value
        {
            get
            {
                decimal d;
                // Text that does not parse, including an empty box, reads as 0.
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
            set { Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string dot = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Digits and control keys such as Backspace are always accepted. The culture's decimal
            // separator is accepted only when CanInputDot is set and the text does not already
            // contain one.
            bool ok = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || (canInputDot && dot.IndexOf(e.KeyChar) >= 0 && Text.IndexOf(dot, StringComparison.Ordinal) < 0);
            e.Handled = !ok;
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// 标尺:按RuleUnit画出毫米/厘米/英寸刻度
    /// </summary>
    public class Ruler : System.Windows.Forms.Control
    {
        private Orientation orientation = Orientation.Horizontal;
        private float zoom = 1f;
        private int offset = 0;

        public Ruler()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public Orientation Orientation
        {
            get { return orientation; }
            set { orientation = value; Invalidate(); }
        }

        public float Zoom
        {
            get { return zoom; }
            set { zoom = value; Invalidate(); }
        }

        /// <summary>
        /// 零点的位置(像素)
        /// </summary>
        public int Offset
        {
            get { return offset; }
            set { offset = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // One tick is one millimetre for MM and CM, and a tenth of an inch (2.54 mm) for Inch;
            // the step is then converted to pixels and scaled by zoom.
            float unit = CommonSettings.RuleUnitType == RuleUnit.Inch ? 25.4f / 10 : CommonSettings.RuleUnitType == RuleUnit.CM ? 1f : 1f;
            float step = CommonSettings.MillimeterToPixel(unit) * zoom;
            int length = orientation == Orientation.Horizontal ? Width : Height;
            int depth = orientation == Orientation.Horizontal ? Height : Width;
            // Guards the loop below, which would never end with a zero or negative step.
            if (step <= 0)
                return;
            // Ticks start at Offset and run only toward larger coordinates.
            for (int i = 0; offset + i * step < length; i++)
            {
                float p = offset + i * step;
                // Every tenth tick is half the depth long, every fifth is a third, and the rest
                // are a fifth.
                int mark = i % 10 == 0 ? depth / 2 : i % 5 == 0 ? depth / 3 : depth / 5;
                if (orientation == Orientation.Horizontal)
                    e.Graphics.DrawLine(Pens.Black, p, depth - mark, p, depth);
                else
                    e.Graphics.DrawLine(Pens.Black, depth - mark, p, depth, p);
                if (i % 10 == 0)
                {
                    // MM labels show the millimetre count, while other units show whole units. At
                    // i = 20 this gives "20" for MM and "2" for CM; for Inch, i = 10 gives "1".
                    string text = CommonSettings.RuleUnitType == RuleUnit.MM ? (i).ToString() : (i / 10).ToString();
                    if (orientation == Orientation.Horizontal)
                        e.Graphics.DrawString(text, Font, Brushes.Black, p + 1, 0);
                    else
                        e.Graphics.DrawString(text, Font, Brushes.Black, 0, p + 1);
                }
            }
        }
    }
}
