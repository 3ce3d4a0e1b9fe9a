/*
 * Provides a maximized, scrollable base form for bill editors. It carries the ids of the current
 * bill and of a related bill, plus a GUID string for each instance. On each activation, when
 * SysParameter.IsShowInputPanel is "True", it walks the whole control tree. Every control whose
 * type name is exactly TextBox is then made to enable the soft input panel when it gets focus.
 * Subclasses override Init for their setup and can bind SelectCurrtRow to a DataGrid.
 */
using System;
using System.Windows.Forms;

namespace PDA
{
    public class frmBaseFormView : System.Windows.Forms.Form
    {
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private int _inBillID;
        private string _billID;
        private int _relInBillID;
        private string _relBillID;
        private int _inBillTypeID;

        private void InitializeComponent()
        {
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.SuspendLayout();
            // 
            // frmBaseFormView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmBaseFormView";
            this.Text = "frmBaseFormView";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmBaseFormView_Activated);
            this.ResumeLayout(false);

        }
        #region "设计器代码"
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private System.ComponentModel.IContainer components = null;
		#endregion

        #endregion

		/// <summary>
		/// Generated once per form instance and kept unless a caller replaces it through PKID.
		/// </summary>
		private string _pkid = System.Guid.NewGuid().ToString();

        public frmBaseFormView()
        {
            InitializeComponent();
        }

        public int InBillID
        {
            get { return _inBillID; }
            set { _inBillID = value; }
        }

        public string BillID
        {
            get { return _billID; }
            set { _billID = value; }
        }

        public int RelInBillID
        {
            get { return _relInBillID; }
            set { _relInBillID = value; }
        }

        public string RelBillID
        {
            get { return _relBillID; }
            set { _relBillID = value; }
        }

        public int InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        public virtual void Init()
        {
        }

        public string PKID 
        {
            get { return _pkid; }
            set { _pkid = value; }
        }
      
        /// <summary>
        /// This runs on every activation, not only the first. Matching uses the exact runtime type
        /// name, so a subclass of TextBox is not matched and is searched for child controls
        /// instead.
        /// </summary>
        private void frmBaseFormView_Activated(object sender, EventArgs e)
        {
            if (SysParameter.IsShowInputPanel == "True")
            {
                foreach (Control ctr in this.Controls)
                {
                    if (ctr.GetType().Name == "TextBox")
                        (ctr as TextBox).GotFocus += new System.EventHandler(this.FormBase_GotFocus);
                    else
                        NewMethod(ctr);

                }
            }

        }

        /// <summary>
        /// This is the recursive step of the same walk, so TextBoxes inside nested panels are found
        /// at any depth.
        /// </summary>
        private void NewMethod(Control controls)
        {
            foreach (Control ctr in controls.Controls)
            {
                if (ctr.GetType().Name == "TextBox")
                    (ctr as TextBox).GotFocus += new System.EventHandler(this.FormBase_GotFocus);
                else
                    NewMethod(ctr);

            }
        }

        /// <summary>
        /// Only turns the input panel on; nothing in this form turns it off again.
        /// </summary>
        private void FormBase_GotFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = true;
        }

        /// <summary>
        /// The sender must be a DataGrid, or the cast throws. The method highlights the whole row
        /// that holds the current cell.
        /// </summary>
        public virtual void SelectCurrtRow(object sender, EventArgs e)
        {
            int ix = ((DataGrid)sender).CurrentCell.RowNumber;
            ((DataGrid)sender).Select(ix);
        }
    }
}
