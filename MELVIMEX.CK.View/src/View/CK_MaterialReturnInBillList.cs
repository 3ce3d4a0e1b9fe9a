/*
 * Narrows the shared in-bill list to a single bill type and routes it to its own edit form.
 * BeforeInit fixes the type and function id after the base setup has run. New and Open hand the
 * singleton CK_MaterialReturnInBillView to the base before delegating, so every bill created or
 * opened here lands in that form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.Model;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 生产退料入库单
    /// </summary>
    public class CK_MaterialReturnInBillList : CK_InBillSimpleList
    {
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so normally only the base disposal has
            // work to do.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the caption, size and name are set here; the split containers and dsList belong to
        /// the base list, which is why their layout is suspended and resumed around these changes.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.dsList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CK_MaterialReturnInBillList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(935, 566);
            this.Name = "CK_MaterialReturnInBillList";
            this.TabText = "生产退料入库管理";
            this.Text = "生产退料入库管理";
            ((ISupportInitialize)(this.dsList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;

        public CK_MaterialReturnInBillList()
        {
            InitializeComponent();
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Bill type 53 limits the list to material-return bills; it is set after
            // base.BeforeInit so the base value does not win.
            InBillTypeID = 53;
            this.FunctionID = "CK_MaterialReturnInBillList";
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The edit form is set on every call because MainEdit is shared base state.
            base.MainEdit = CK_MaterialReturnInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same assignment as in New, so opening an existing bill also goes to the
            // material-return form.
            base.MainEdit = CK_MaterialReturnInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
    }
}
