/*
 * Lists outsourced production outbound bills on top of the general outbound-bill list. BeforeInit
 * runs the base setup, then sets bill type 68, the function ID and the company picker's lookup to
 * factory companies. The designer code relabels the company field to match. New and Open set
 * MainEdit to the shared outsourcing editor instance before calling the base.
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
    /// 外发加工单列表
    /// </summary>
    public class CK_OutSourceOutBillList : CK_OutBillList
    {
        private System.ComponentModel.IContainer components = null;



        public CK_OutSourceOutBillList()
        {
            this.InitializeComponent();

        }

        #region 初始化方法


        /// <summary>
        /// 初始化方法
        /// </summary>
        public override void BeforeInit()
        {
            base.BeforeInit();

            // Assigned after base.BeforeInit, so these values replace the ones the base set.
            this.InBillTypeID = 68; //出库单ID

            this.FunctionID = "CK_OutSourceOutBillList";

            // The company picker looks up factory companies. The names must match the
            // Base_FactoryCompany columns for the lookup to return values.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_FactoryCompany";
        }

        #endregion

        public override void New(int inObjectIDValue)
        {
            // Assigned before base.New/Open so that the base opens the outsourcing editor and not
            // a different one.
            this.MainEdit = CK_OutSourceOutBillView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;

            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue) //打开选中的出库单
        {
            // Same order as in New, here for opening an existing bill.
            this.MainEdit = CK_OutSourceOutBillView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;

            base.Open(inObjectIDValue);
        }


        #region 组建设计器创建的代码

        protected override void Dispose(bool disposing)
        {
            // Guards the case where the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        /// <summary>
        /// Changes the inherited company label and the splitter position while layout is suspended.
        /// Each Suspend or BeginInit call is paired with a Resume or EndInit call at the end.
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
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.SplitterDistance = 194;
            // 
            // CK_OutSourceOutBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_OutSourceOutBillList";
            this.TabText = "委外生产出库管理";
            this.Text = "委外生产出库管理";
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
    }
}
