/*
 * Two small dialogs whose controls are built in code. TSC_Settings loads the static
 * TSC_PrinterSettings values into bounded spin boxes and a check box, and copies them back only
 * when OK is clicked, so Cancel leaves the settings untouched. SX_Font lists font numbers 1 to 9
 * and, on OK, fills its PrintFont with the chosen number as the font size plus a screen font for
 * preview; the caller reads FontSet after DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls.Script;

namespace SelbeRix.Script
{
    /// <summary>
    /// TSC打印机设置:方向、反白、速度、浓度、间隙(TSC_PrinterSettings)
    /// </summary>
    public class TSC_Settings : Form
    {
        /// <summary>
        /// Each spin box is shared by AddRow, which sets its range and start value, and by the OK
        /// handler, which reads it back.
        /// </summary>
        private readonly NumericUpDown numDirection = new NumericUpDown();
        private readonly CheckBox chkNegative = new CheckBox();
        private readonly NumericUpDown numSpeed = new NumericUpDown();
        private readonly NumericUpDown numDeep = new NumericUpDown();
        private readonly NumericUpDown numGap = new NumericUpDown();

        public TSC_Settings()
        {
            Text = "TSC 打印机设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 220);
            // The last argument is the row's top edge; rows sit 30 pixels apart at 10, 40, 70, 100
            // and 130, and the check box takes the row at 40.
            AddRow("方向", numDirection, 0, 3, TSC_PrinterSettings.Direction, 10);
            chkNegative.Text = "反白";
            // Any stored value other than 1 shows unchecked, and clicking OK then writes 0.
            chkNegative.Checked = TSC_PrinterSettings.Negative == 1;
            chkNegative.SetBounds(110, 40, 120, 22);
            Controls.Add(chkNegative);
            AddRow("速度", numSpeed, 0, 10, TSC_PrinterSettings.Speed, 70);
            AddRow("浓度", numDeep, 0, 15, TSC_PrinterSettings.Deep, 100);
            AddRow("间隙(mm)", numGap, 0, 39, TSC_PrinterSettings.Gap, 130);
            Button ok = new Button();
            ok.Text = "确定(&O)";
            ok.SetBounds(90, 175, 75, 28);
            // Writes straight into the static TSC_PrinterSettings, so nothing changes unless OK is
            // clicked.
            ok.Click += delegate(object sender, EventArgs e)
            {
                TSC_PrinterSettings.Direction = (int)numDirection.Value;
                TSC_PrinterSettings.Negative = chkNegative.Checked ? 1 : 0;
                TSC_PrinterSettings.Speed = (int)numSpeed.Value;
                TSC_PrinterSettings.Deep = (int)numDeep.Value;
                TSC_PrinterSettings.Gap = (int)numGap.Value;
                DialogResult = DialogResult.OK;
            };
            Button cancel = new Button();
            cancel.Text = "取消(&C)";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(172, 175, 75, 28);
            Controls.Add(ok);
            Controls.Add(cancel);
            // Enter raises OK's Click, so the values are copied back; Escape acts like Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void AddRow(string caption, NumericUpDown num, int min, int max, int value, int y)
        {
            Label l = new Label();
            l.Text = caption;
            l.SetBounds(12, y + 3, 90, 20);
            num.Minimum = min;
            num.Maximum = max;
            // Clamped into min..max first, because setting Value outside Minimum..Maximum throws;
            // a stored Speed of 12 shows as 10 and is saved as 10 on OK.
            num.Value = Math.Max(min, Math.Min(max, value));
            num.SetBounds(110, y, 80, 22);
            Controls.Add(l);
            Controls.Add(num);
        }
    }

    /// <summary>
    /// SX打印机内置字体选择:字体号即脚本中的字体大小参数
    /// </summary>
    public class SX_Font : Form
    {
        /// <summary>
        /// Used only for the on-screen preview font, not sent to the printer.
        /// </summary>
        private const string MATCH_FONT = "Courier New";
        private readonly ListBox listFont = new ListBox();
        private PrintFont _printFont = new PrintFont();

        public SX_Font()
        {
            Text = "SX 打印机内置字体选择";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(220, 230);
            // Items are boxed ints, which is why the OK handler can cast SelectedItem straight
            // back to int.
            for (int i = 1; i <= 9; i++)
                listFont.Items.Add(i);
            listFont.SetBounds(12, 12, 196, 170);
            Controls.Add(listFont);
            Button ok = new Button();
            ok.Text = "确定(&O)";
            ok.SetBounds(52, 192, 75, 28);
            ok.Click += delegate(object sender, EventArgs e)
            {
                // With nothing selected the handler returns before setting DialogResult, so the
                // dialog stays open.
                if (listFont.SelectedItem == null)
                {
                    SelbeRix.Common.SelbeRixHelper.ShowErrorBox("请选择字体!");
                    return;
                }
                int n = (int)listFont.SelectedItem;
                _printFont.CanUsePrintFont = true;
                // The preview grows 2 points per number: font 1 gives 8 pt, font 9 gives 24 pt.
                _printFont.ShowFont = new Font(MATCH_FONT, 6f + n * 2);
                _printFont.PrintFontName = "SX Font " + n;
                // Carries the bare number, such as "3", as the font size parameter.
                _printFont.FontSize = n.ToString();
                _printFont.X_Mulit = 1;
                _printFont.Y_Mulit = 1;
                DialogResult = DialogResult.OK;
            };
            Button cancel = new Button();
            cancel.Text = "取消(&C)";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(133, 192, 75, 28);
            Controls.Add(ok);
            Controls.Add(cancel);
        }

        /// <summary>
        /// The OK handler fills the object held here in place, so a PrintFont assigned before
        /// showing is the one that gets updated.
        /// </summary>
        public PrintFont FontSet
        {
            get { return _printFont; }
            set { _printFont = value; }
        }
    }
}
