using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIMEX.BarCodeManager.View.View
{
    public class Code_PringLableDesigner : System.Windows.Forms.Form
    {

        private CustomControls.Control.DocumentSpace1 documentSpace1;
        private System.ComponentModel.IContainer components = null;
        private string _filename;

        public Code_PringLableDesigner()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.documentSpace1 = new CustomControls.Control.DocumentSpace1();
            this.SuspendLayout();
			// 
			// documentSpace1
			// 
			this.documentSpace1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(178)), ((System.Byte)(206)), ((System.Byte)(253)));
			this.documentSpace1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.documentSpace1.Font = new System.Drawing.Font("新宋体", 9.75F);
			this.documentSpace1.Location = new System.Drawing.Point(0, 0);
			this.documentSpace1.Name = "documentSpace1";
			this.documentSpace1.OpenFileName = "";
			this.documentSpace1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.documentSpace1.Size = new System.Drawing.Size(797, 573);
			this.documentSpace1.TabIndex = 0;
			// 
			// Code_PringLableDesigner
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(797, 573);
			this.Controls.Add(this.documentSpace1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Code_PringLableDesigner";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "条码标签设计编辑";
			this.FormClosing += new FormClosingEventHandler(Code_PringLableDesigner_FormClosing);
			this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 要打开的标签文件名
        /// </summary>
        public string filename
        {
            get
            {
                return this._filename;
            }
            set
            {
                this._filename = value;
            }


        }

        /// <summary>
        /// 修改一个条码打印设计
        /// </summary>
        public void ShowModify()
        {
            this.documentSpace1.mainMenu.Visible = false;
            this.documentSpace1.OpenFileName = this.filename;
            this.documentSpace1.OpenFile(this.filename);
            this.Show();
        }

        /// <summary>
        /// 界面关闭的时候需要提示一个界面
        /// </summary>
        private event Code_PringLableDesignerEventHandle _CodePringLableDesigner;
        public event Code_PringLableDesignerEventHandle CodePringLableDesigner
        {
            add
            {
                this._CodePringLableDesigner += value;
            }
            remove
            {
                this._CodePringLableDesigner -= value;

            }
        }

        /// <summary>
        /// 创建一个新的条码标签设计
        /// </summary>
        public void ShowNew()
        {
            this.MaximizeBox = true;
            this.documentSpace1.mainMenu.Visible = false;
            this.documentSpace1.NewLabel();
            this.Show();
        }

        /// <summary>
        /// 关闭时通知当前打开的文件名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Code_PringLableDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._CodePringLableDesigner != null)
            {
                this._CodePringLableDesigner(this.documentSpace1.OpenFileName);
            }
        }



    }
}
