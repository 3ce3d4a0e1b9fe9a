/*
 * Shows the list of transfer-in bills on top of the simple in-bill list. BeforeInit sets the bill
 * type to 50 and the function ID. New and Open point the base's MainEdit at the shared transfer-in
 * bill view before they delegate. EndInit then turns off the New button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 调拨入库单列表
    /// </summary>
    public class CK_TransferInBillList : CK_InBillSimpleList
    {
        /// <summary>
        /// Releases the designer container only when disposing is true, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended before the title and size are set, and resumed afterwards, with the
        /// suspend and resume calls kept in pairs.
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
            // CK_TransferInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_TransferInBillList";
            this.TabText = "调拨入库单管理";
            this.Text = "调拨入库单管理";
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
        private System.ComponentModel.IContainer components = null;
        #region 构造函数
        public CK_TransferInBillList()
        {
            this.InitializeComponent();
        }
        #endregion
        #region 界面初始化函数

        public override void BeforeInit()
        {
            base.BeforeInit();
            //初始化入库单类型
            InBillTypeID = 50;
            //初始化功能号
            base.FunctionID = "CK_TransferInBillList";
        }
        #endregion
        #region 操作函数
        public override void New(int inObjectIDValue)
        {
            //初始化对象
            base.MainEdit = CK_TransferInBillView.Instance as IViewEdit;
            // MainEdit is assigned first so that the base call sees this editor, not whichever
            // editor was set before.
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            //初始化编辑对象
            base.MainEdit = CK_TransferInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 完成初始化之后执行，一般控制按钮权限
        /// </summary>
        public override void EndInit()
        {
            // The base runs first, so turning off the New button here is the last word on it.
            base.EndInit();
            //调拨入库单只能从调拨出库单生成
            this.tsBtn_New.Enabled = false;
        }
        #endregion
    }
}
