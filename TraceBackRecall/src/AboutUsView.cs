/*
 * An about box whose layout is built in the constructor, while its text is filled only in Init.
 * Init reads Oem.xml through XMLConfigFile and joins its support details with the main window's
 * title, the application version and the current database name. The only button closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace TraceBackRecall
{
    /// <summary>
    /// 关于信息: product, version, edition (SID), account and the support details of Oem.xml.
    /// </summary>
    public class AboutUsView : BaseForm
    {
        private Label lblInfo;
        private Button btnOK;

        public AboutUsView()
        {
            this.lblInfo = new Label();
            this.btnOK = new Button();
            this.lblInfo.Location = new Point(20, 20);
            this.lblInfo.Size = new Size(360, 150);
            this.btnOK.Location = new Point(150, 180);
            this.btnOK.Size = new Size(90, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.ClientSize = new Size(400, 220);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "AboutUsView";
            this.Text = "关于信息";
        }

        /// <summary>
        /// Calls base.Init first, then builds the label text; until Init runs the label stays
        /// empty.
        /// </summary>
        public override void Init()
        {
            base.Init();
            Oem oem = XMLConfigFile.ReadOemXml();
            // The first line is the main window's title as it stands when Init runs, not a
            // constant; blank lines separate the product block from the support block, and a null
            // Oem field appears as empty text.
            lblInfo.Text = MainForm.GetInstance.Text + "\r\n\r\n"
                + "版本: " + Application.ProductVersion + "\r\n"
                + "当前账套: " + SysParameter.DataBaseName + "\r\n\r\n"
                + "技术支持: " + oem.CompanyName + "\r\n"
                + "服务电话: " + oem.Telephone + "\r\n"
                + "网址: " + oem.NET;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
