/*
 * Edit form for one invoice-type record. The designer part binds text boxes, a date picker and a
 * user picker to the single Base_Invoice table in dsBase_Invoice through bsBase_Invoice. Init
 * gives the base form a Base_InvoiceControl, the table name, the ID column names and the data set.
 * Before a SAVE command the name is required and pending binding edits are pushed into the row. A
 * static field holds one shared form instance.
 */
using System;

namespace MELVIMEX.BaseInfo.View.View
{
    using System.Data;
    using System.Windows.Forms;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
   
    using Control;

    /// <summary>
    /// 开票类型编辑界面
    /// </summary>
    public partial class Base_InvoiceView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        /// <summary>
        /// Shared by Instance; each constructor call overwrites it, so the form built most recently
        /// becomes the instance.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_InvoiceView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// 当前对象实例
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so a fresh one is built instead of handing back an
                // unusable window.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_InvoiceView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            _Base_InvoiceControl = new MELVIMEX.BaseInfo.View.Control.Base_InvoiceControl(this);
            this.ViewControl = _Base_InvoiceControl;
             base.MainObjectName = "Base_Invoice";
            base.ObjectIDName = "InVoiceID";
            base.InObjectIDName = "InInVoiceID";
            base.ObjectDataSet = dsBase_Invoice;
        }

        /// <summary>
        /// 编辑完成
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 编辑内容结束
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no rows, so the row-level commit is
            // skipped.
            if (this.bsBase_Invoice.Current != null)
            {
                ((System.Data.DataRowView)this.bsBase_Invoice.Current).EndEdit();
            }          
        }

        /// <summary>
        /// 执行操作之前检查
        /// </summary>
        /// <param name="commandName">操作命令名</param>
        /// <returns>是否已取消操作</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool returnValue = true;
            if (commandName.Equals("SAVE"))//保存时检查
            {
                //如果开票类型名称为空，提示
                if (QConvert.ToString(xfTxtBoxInvoiceName.Text).Equals(""))
                {
                    // Returns false before calling EndEdit, so a blank name leaves pending binding
                    // edits uncommitted.
                    System.Windows.Forms.MessageBox.Show("【开票类型】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    returnValue = false;
                    return returnValue;
                }

                // Pushes values still held by the bound controls into the current row before the
                // save goes on.
                if (bsBase_Invoice != null) this.bsBase_Invoice.EndEdit();               
            }          
            return returnValue;
        }
    }
}
