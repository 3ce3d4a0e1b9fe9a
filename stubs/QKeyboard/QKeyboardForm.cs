// Stand-in for the third-party QKeyboard soft keyboard: a small window opened at (x, y) with a key
// for each digit, letter and a few signs, Shift, Backspace and Close; a key types into the text
// box given (at its caret), so a password can be typed without the hardware keyboard.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QKeyboard
{
    public class QKeyboardForm : Form
    {
        private static readonly string[] Rows = { "1234567890", "qwertyuiop", "asdfghjkl", "zxcvbnm.-_@" };
        private readonly TextBox _TextBox;
        private bool _Shift;

        public QKeyboardForm(int x, int y, TextBox textBox)
        {
            _TextBox = textBox;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(x, y);
            Text = "Keyboard";
            const int w = 28, h = 28;
            for (int r = 0; r < Rows.Length; r++)
            {
                for (int c = 0; c < Rows[r].Length; c++)
                {
                    AddKey(Rows[r][c].ToString(), new Rectangle(4 + c * w + r * (w / 2), 4 + r * h, w - 2, h - 2));
                }
            }
            AddKey("Shift", new Rectangle(4, 4 + 4 * h, 2 * w, h - 2));
            AddKey("Back", new Rectangle(4 + 2 * w, 4 + 4 * h, 3 * w, h - 2));
            AddKey("Close", new Rectangle(4 + 5 * w, 4 + 4 * h, 3 * w, h - 2));
            ClientSize = new Size(8 + 11 * w + w + w / 2, 8 + 5 * h);
        }

        private void AddKey(string key, Rectangle bounds)
        {
            Button btn = new Button();
            btn.Text = key;
            btn.Bounds = bounds;
            btn.TabStop = false;
            btn.Click += delegate { Press(key); };
            Controls.Add(btn);
        }

        private void Press(string key)
        {
            if (key == "Close") { Close(); return; }
            if (key == "Shift") { _Shift = !_Shift; return; }
            if (_TextBox == null || _TextBox.IsDisposed) return;
            int start = _TextBox.SelectionStart;
            string text = _TextBox.Text;
            if (key == "Back")
            {
                if (_TextBox.SelectionLength > 0)
                    text = text.Remove(start, _TextBox.SelectionLength);
                else if (start > 0)
                    text = text.Remove(--start, 1);
            }
            else
            {
                string s = _Shift ? key.ToUpper() : key;
                text = text.Remove(start, _TextBox.SelectionLength).Insert(start, s);
                start += s.Length;
            }
            _TextBox.Text = text;
            _TextBox.SelectionStart = start;
        }
    }
}
