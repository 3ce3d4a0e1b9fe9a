using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.AntiCounterfeit
{
    /// <summary>
    /// 条码激活 > 文件激活 > 选择...: the file dialog opens on the screen's own thread (under Mono a dialog on a thread of its
    /// own froze the client at a wheel turn and a long typed path), and 激活 reads the codes of the file chosen in it.
    /// </summary>
    [Collection("SysParameter")]
    public class FileChoiceDialogTests : IClassFixture<AntiCounterfeitAccount>
    {
        readonly AntiCounterfeitAccount db;

        public FileChoiceDialogTests(AntiCounterfeitAccount db)
        {
            this.db = db;
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        [Fact]
        public void FileChosenOnTheScreensThreadIsActivated()
        {
            db.Code("C0001", 4, 0, 0);
            db.Code("C0002", 4, 0, 0);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "C0001\r\n");
            var screen = Function.GetInstance.GetBaseForm("MELVIMEX.AntiCounterfeit.View", "MELVIMEX.AntiCounterfeit.View.View.FW_SelectActiveList");
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            Func<string, dynamic> field = name => screen.GetType().GetField(name, flags).GetValue(screen);
            var answer = new Timer { Interval = 200 }; // on this thread: the file dialog takes the file, the questions are answered Yes
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.GetType().FullName.Contains("DialogForm")).ToList())
                {
                    open.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    ((Button)open.AcceptButton).PerformClick();
                }
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.Yes;
            };
            try
            {
                screen.Init();
                screen.Show();
                field("xfTabConEnable").SelectedIndex = 1; // 文件激活
                field("xfTxtBtnApplyCode").Key = 4;
                field("xfTxtBtnInGoodsFile").Key = 7;
                answer.Start();
                screen.GetType().GetMethod("xfBtnChooseFile_Click", flags).Invoke(screen, new object[] { null, EventArgs.Empty }); // 选择...
                Assert.Equal(file, field("xfTxtBoxFile").Text);

                screen.GetType().GetMethod("xfBtnActive_Click", flags).Invoke(screen, new object[] { null, EventArgs.Empty }); // 激活
                Assert.Equal(1, Convert.ToInt32(db.Scalar("select State from Code_OperationOutStorage where BarCodeValue='C0001'")));
                Assert.Equal(0, Convert.ToInt32(db.Scalar("select State from Code_OperationOutStorage where BarCodeValue='C0002'")));
            }
            finally
            {
                answer.Dispose();
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.InvokeRequired).ToList()) open.BeginInvoke(new MethodInvoker(open.Close));
                screen.Dispose();
                File.Delete(file);
            }
        }
    }
}
