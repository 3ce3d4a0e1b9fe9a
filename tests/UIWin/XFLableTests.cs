using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A label designed 12 high for 宋体 9 (员工信息管理's 登录用户名, set up as its InitializeComponent does) draws its text
    /// under Mono's font, whose line is higher.
    /// </summary>
    public class XFLableTests
    {
        [Fact]
        public void LabelDesignedOneSongTiLineHighDrawsItsText()
        {
            var form = new Form { Font = new Font("宋体", 9F) };
            var label = new XFLable();
            label.Location = new Point(22, 38);
            label.Size = new Size(67, 12);
            label.Text = "登录用户名";
            label.TextAlign = ContentAlignment.MiddleRight;
            form.Controls.Add(label);
            try
            {
                int dark = 0;
                using (var bitmap = new Bitmap(label.Width, label.Height))
                {
                    label.DrawToBitmap(bitmap, new Rectangle(Point.Empty, label.Size));
                    for (int x = 0; x < bitmap.Width; x++)
                        for (int y = 0; y < bitmap.Height; y++)
                            if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                }

                Assert.True(dark > 0, "the label drew nothing");
                Assert.InRange(label.Top + label.Height / 2, 43, 45); // still beside its box (34..55)
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
