/*
 * A list form for repair outbound bills that specialises CK_OutBillList. BeforeInit fixes the bill
 * type and function ID and repoints the company picker at suppliers. New and Open both make the
 * CK_RepairOutBillView instance the edit view before the base behaviour runs.
 */
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using System.Windows.Forms;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 维修出库List
    /// </summary>
    public class CK_RepairOutBillList : CK_OutBillList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CK_RepairOutBillList()
        {
            InitializeComponent();
        }

        public override void BeforeInit()
        {
            // The base runs first, so the settings below override its defaults.
            base.BeforeInit();

            // The list's bill type, set after the base so it is not overwritten.
            InBillTypeID = 76;

            FunctionID = "CK_RepairOutBillList";
            // The company picker is pointed at the supplier table and its ID and name columns.
            xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
        }
        /// <summary>
        /// 新增方法
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New runs. The as cast leaves it null if the
            // instance is not an IViewEdit.
            this.MainEdit = CK_RepairOutBillView.Instance as IViewEdit ;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开方法
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same ordering as New: the edit view is chosen before the base opens the bill.
            this.MainEdit = CK_RepairOutBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Text = "供应商";
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.SplitterDistance = 194;
            // 
            // CK_RepairOutBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_RepairOutBillList";
            this.TabText = "维修出库管理";
            this.Text = "维修出库管理";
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
