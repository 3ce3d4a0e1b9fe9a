/*
 * Lists disassembly inbound bills on top of the simple inbound-bill list. BeforeInit runs the base
 * setup first, then fixes the bill type at 57 and sets the function ID. New and Open both point
 * MainEdit at the shared disassembly editor instance before handing the call to the base. EndInit
 * leaves the toolbar New button disabled.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.Model;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;
namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 拆卸入库单列表
    /// </summary>
    public class CK_DisAssemblyInBillList : CK_InBillSimpleList
    {
        private System.ComponentModel.IContainer components = null;

        public CK_DisAssemblyInBillList()
        {
            InitializeComponent();
        }

        #region 初始化方法

        /// <summary>
        /// 初始化方法
        /// </summary>
        public override void BeforeInit()
        {
            base.BeforeInit();

            // Assigned after base.BeforeInit, so this value replaces whatever the base set.
            this.InBillTypeID = 57; //入库单ID

            this.FunctionID = "CK_DisAssemblyInBillList";
        }

        #endregion

        /// <summary>
        /// 重载New方法，打开一个 CK_DisAssemblyInBillView 实例
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // Must be set before the base call, because base.New/Open open the view that MainEdit
            // refers to.
            this.MainEdit = CK_DisAssemblyInBillView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 重载Open方法，打开一个 CK_DisAssemblyInBillView 实例
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same order as in New: the editor is chosen before base.Open uses it.
            this.MainEdit = CK_DisAssemblyInBillView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }
        public override void EndInit()
        {
            base.EndInit();
            // Runs after base.EndInit, so that base code cannot re-enable the button afterwards.
            this.tsBtn_New.Enabled = false;
        }
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组建设计器创建的代码

        /// <summary>
        /// Titles and size are set while layout is suspended, and each Suspend or BeginInit call is
        /// paired with a Resume or EndInit call.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CK_DisAssemblyInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_DisAssemblyInBillList";
            this.TabText = "拆卸入库管理";
            this.Text = "拆卸入库管理";
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
