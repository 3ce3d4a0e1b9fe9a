/*
 * A list page for outsourced production inbound bills, built on the generic inbound-bill list.
 * BeforeInit fixes the bill type and function ID and points the company lookup at factory-company
 * records; New and Open swap in the outsourced-bill edit view as MainEdit before passing the ID to
 * the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// CK_OutSourceInBillList
    /// 委外生产入库管理-列表页面
    /// </summary>
    public class CK_OutSourceInBillList : CK_InBillList
    {        
        /// <summary>
        /// Designer container, null unless components are added, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CK_OutSourceInBillList()
        {
            this.InitializeComponent();
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // These are set after the base call, so they replace any values the base assigns in
            // BeforeInit.
            this.InBillTypeID = 36;
            this.FunctionID = "CK_OutSourceInBillList";
            // The lookup reads Base_FactoryCompany and maps its ID and name columns to the form's
            // in-company fields.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_FactoryCompany";
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is assigned before base.New so the base uses this edit view; if the cast
            // fails, MainEdit is null.
            this.MainEdit = CK_OutSourceInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CK_OutSourceInBillView.Instance as IViewEdit;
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.xfLblInCompanyID.Text = "委外企业";
            // 
            // CK_OutSourceInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_OutSourceInBillList";
            this.TabText = "委外生产入库管理";
            this.Text = "委外生产入库管理";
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
