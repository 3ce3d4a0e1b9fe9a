/*
 * A borderless, always-on-top 178×164 popup that shows a product's photo near the bottom-right
 * corner of the primary screen and hides itself after five seconds. ShowBaseGoodsPict fetches the
 * photo bytes through Base_GoodsManager and loads them into the picture box. It then places and
 * shows the form and starts timer1, whose tick stops the timer and hides the form. Hovering over
 * the picture pauses the countdown, and double-clicking the form hides it at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
namespace MELVIMEX.BaseInfo.View
{
    /// <summary>
    /// 始终在顶层的窗口，用于显示图片
    /// </summary>
    public class frmTopMost : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the goods list passed to the second constructor.
        /// </summary>
        private MELVIMEX.BaseInfo.View.View.Base_GoodsList pParent;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBox1;
        /// <summary>
        /// A one-shot auto-hide timer: timer1_Tick disables it before hiding, so each start gives
        /// exactly one countdown.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTopMost()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public frmTopMost(MELVIMEX.BaseInfo.View.View.Base_GoodsList pMain)
        {
            InitializeComponent();
            this.pParent = pMain;
            // Keeps the popup off the taskbar; the parameterless constructor leaves the default.
            ShowInTaskbar = false;
        }

        private void frmTopMost_DoubleClick(object sender, System.EventArgs e)
        {
            SwitchToMain();
        }

        private void frmTopMost_Load(object sender, System.EventArgs e)
        {
            // Keeps a 10 px gap from the right edge and sits flush above the taskbar.
            this.Location = new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width - 10, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height);
        }

        /// <summary>
        /// Hides rather than closes, so the same instance stays usable for the next
        /// ShowBaseGoodsPict call.
        /// </summary>
        private void SwitchToMain()
        {

            this.Hide();
        }

        public void ShowBaseGoodsPict(int inGoodsID)
        {
            MELVIMEX.BaseInfo.Logic.Base_GoodsManager instance = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
            // The result is cast to byte[] below, so a non-null photo must be a byte array.
            object oPict = instance.GetGoodsPhoto(inGoodsID);
            // A null photo means the product has none, so the popup stays hidden.
            if (oPict != null)
            {
                // Image.FromStream needs its stream kept open for as long as the image is in use,
                // so the stream must not be disposed here.
                System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])oPict);
                System.Drawing.Image theImg = System.Drawing.Image.FromStream(ms, true);
                this.xfPictureBox1.Image = (System.Drawing.Image)theImg;
                // Load runs only on the first Show, so the corner position is recomputed on every
                // display. Example: a 1920×1040 working area and this 178×164 form give (1732,
                // 876).
                this.Location = new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width - 10, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height);
                this.Show();
                // Starts the auto-hide countdown; timer1_Tick stops it again.
                this.timer1.Enabled = true;
            }
            else
            {
                // Hiding here also clears away a popup still showing an earlier product's picture.
                this.Hide();
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Disabling first stops the timer from firing again every 5000 ms while the form is
            // hidden.
            this.timer1.Enabled = false;
            this.Hide();
        }

        private void xfPictureBox1_MouseEnter(object sender, System.EventArgs e)
        {
            // While the pointer rests on the picture, the auto-hide timer stays stopped.
            this.timer1.Enabled = false;
        }

        private void xfPictureBox1_MouseLeave(object sender, System.EventArgs e)
        {
            // Restarting the timer gives a full 5000 ms before hiding.
            this.timer1.Enabled = true;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container's group box, picture box and timer are released only on explicit
            // disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfPictureBox1 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfPictureBox1);
            this.xfGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.xfGroupBox1.Size = new System.Drawing.Size(178, 164);
            this.xfGroupBox1.TabIndex = 0;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "图片";
            // 
            // xfPictureBox1
            // 
            this.xfPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPictureBox1.Key = ((long)(0));
            this.xfPictureBox1.Name = "xfPictureBox1";
            this.xfPictureBox1.Location = new System.Drawing.Point(3, 17);
            this.xfPictureBox1.Size = new System.Drawing.Size(172, 144);
            this.xfPictureBox1.TabIndex = 0;
            this.xfPictureBox1.TabStop = false;
            this.xfPictureBox1.MouseLeave += new System.EventHandler(this.xfPictureBox1_MouseLeave);
            this.xfPictureBox1.MouseEnter += new System.EventHandler(this.xfPictureBox1_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmTopMost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(178, 164);
            this.Controls.Add(this.xfGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTopMost";
            this.Text = "frmTopMost";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmTopMost_Load);
            this.DoubleClick += new System.EventHandler(this.frmTopMost_DoubleClick);
            this.xfGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
