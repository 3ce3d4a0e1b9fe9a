/*
 * Text box subclasses: a plain box that reports whether it can be typed in, an integer-only box, a
 * decimal box that filters keystrokes and rounds its text to a set number of places, and a masked
 * box that carries a format setting. Three constructors pass the box to
 * XFBindingNull.ParseEmptyAsNull. The decimal box reformats its text on every Text assignment and
 * again when validation leaves the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MELVIMEX.SolveZa;

namespace MELVIMEX.UI.Win.Controls
{
    public class XFTextBox : TextBox
    {
        private Color _LineColor = Color.Black;

        public XFTextBox() { XFBindingNull.ParseEmptyAsNull(this); }
        public XFTextBox(IContainer container) : this() { container.Add(this); }

        /// <summary>边线颜色</summary>
        public Color LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }

        /// <summary>是否可以手工输入（可用且不只读）</summary>
        [Browsable(false)]
        public bool Able
        {
            get { return this.Enabled && !this.ReadOnly; }
        }
    }

    /// <summary>只能输入数字（整数）的文本框</summary>
    public class XFTextBoxNumber : TextBox
    {
        /// <summary>空文本写回空值(同 XFTextBox): Mono 推新行的空值时 "" 转 int 失败, 异常中断其余控件的推值(维修申请单新建后条码、故障原因仍是上一单的)</summary>
        public XFTextBoxNumber() { XFBindingNull.ParseEmptyAsNull(this); }
        public XFTextBoxNumber(IContainer container) : this() { container.Add(this); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace are let through so editing keys keep working;
            // every other non-digit, including a minus sign or a decimal point, is swallowed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// 数值文本框：只能输入数字和小数点（isNegative 时可输入负号），ReadOnly 时不能输入；
    /// 离开时按 intDecimal 位小数显示（空为 0）。
    /// </summary>
    public class XFDecimalTextBox : TextBox
    {
        private bool _IsInput = true;
        private bool _isNegative = false;
        private int _intDecimal = 2;

        public XFDecimalTextBox()
        {
            this.TextAlign = HorizontalAlignment.Right;
            XFBindingNull.ParseEmptyAsNull(this);
        }

        /// <summary>设计器的设置: 画面在要填的金额框(转账金额、期初金额)和只读的余额框上都设为 false, 不决定能否输入(那是 ReadOnly)</summary>
        [DefaultValue(true)]
        public bool IsInput
        {
            get { return _IsInput; }
            set { _IsInput = value; }
        }

        /// <summary>是否允许负数</summary>
        [DefaultValue(false)]
        public bool isNegative
        {
            get { return _isNegative; }
            set { _isNegative = value; }
        }

        /// <summary>小数位数</summary>
        [DefaultValue(2)]
        public int intDecimal
        {
            get { return _intDecimal; }
            // Negative counts are clamped to 0, so the "F" format built from this value is always
            // valid; 0 also blocks typing a decimal point.
            set { _intDecimal = value < 0 ? 0 : value; }
        }

        /// <summary>小数位数（同 intDecimal）</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int decimalLength
        {
            get { return intDecimal; }
            // Hidden from designer serialization, so only intDecimal is written into the form's
            // code.
            set { intDecimal = value; }
        }

        /// <summary>数值（空或非数字为 0）</summary>
        [Browsable(false)]
        public decimal TextValue
        {
            get { return QConvert.ToDecimal(this.Text); }
        }

        public void ReadAble(bool readOnly) { this.ReadOnly = readOnly; }

        /// <summary>代码或绑定给出的数值按 intDecimal 位小数显示(如拆分份数 0 位: 3.0000 显示为 3), 如输入后的校验</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                decimal number;
                // Text that parses is rounded half away from zero and padded to intDecimal places:
                // with 2 places, "3.456" becomes "3.46", "2.005" becomes "2.01" and "7" becomes
                // "7.00". Null, or text that does not parse, is stored unchanged.
                base.Text = value != null && decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out number)
                    ? Math.Round(number, _intDecimal, MidpointRounding.AwayFromZero).ToString("F" + _intDecimal) : value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base handler runs first, so KeyPress subscribers can reject a key before the
            // checks below; keys they have already handled, and control keys, are left alone.
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            if (this.ReadOnly) { e.Handled = true; return; }
            // Builds the text as it would read once the key replaces the selection, so the checks
            // judge the result rather than the current text.
            string text = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, e.KeyChar.ToString());
            if (char.IsDigit(e.KeyChar)) return;
            // 小数点只能有一个且允许小数时才能输入；负号只能在最前面
            if (e.KeyChar == '.' && _intDecimal > 0 && text.IndexOf('.') == text.LastIndexOf('.')) return;
            // Accepted only if the last minus in the result is at index 0: with the caret at 0 in
            // "12", the result "-12" passes, while with the caret at 2, "12-" is refused.
            if (e.KeyChar == '-' && _isNegative && text.LastIndexOf('-') == 0) return;
            e.Handled = true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // 空为 0，这样绑定的数值字段总能取到数
            decimal value = 0;
            // Blank text becomes 0, shown as "0.00" with 2 places; text that fails to parse is
            // left as it is, and validation is not cancelled.
            if (this.Text.Trim().Length == 0 || decimal.TryParse(this.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                string text = Math.Round(value, _intDecimal, MidpointRounding.AwayFromZero).ToString("F" + _intDecimal);
                // Assigning only on a difference avoids a redundant TextChanged; the assignment
                // goes through the Text override, which produces the same string.
                if (this.Text != text) this.Text = text;
            }
            // Runs after formatting, so Validating handlers see the rounded text.
            base.OnValidating(e);
        }
    }

    /// <summary>带格式类型的掩码文本框，Maked 为校验时所用的格式</summary>
    public class XFMaskedTextBox : MaskedTextBox
    {
        private EnumMasks _Maked;

        public XFMaskedTextBox() { }
        public XFMaskedTextBox(IContainer container) : this() { container.Add(this); }

        public EnumMasks Maked
        {
            get { return _Maked; }
            set { _Maked = value; }
        }
    }
}
