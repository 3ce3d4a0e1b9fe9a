/*
 * Specializes CK_OutBillSimpleList for a single bill type: BeforeInit sets InBillTypeID to 52 and
 * this list's function id. New and Open both point MainEdit at the shared
 * CK_MaterialPickingOutBillView instance before handing the id to the base class, so new and
 * opened bills are edited in that view.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 生产领料出库单据List
    /// </summary>
    public class CK_MaterialPickingOutBillList : CK_OutBillSimpleList
    {

        private System.ComponentModel.IContainer components = null;


        public CK_MaterialPickingOutBillList()
        {
            InitializeComponent();
        }
               
         /// <summary>
         /// base.BeforeInit runs first, so the type id and function id set here replace any values
         /// it assigned.
         /// </summary>
         public override  void   BeforeInit()
        {
            base.BeforeInit();
            InBillTypeID = 52;//（52-生产领料出库单）    
            FunctionID = "CK_MaterialPickingOutBillList";
        }
         public override void New(int inObjectIDValue)
         {
            
             // Reassigned on every call, before the base call that receives only the id, so the
             // base always works with this view.
             MainEdit = CK_MaterialPickingOutBillView.Instance as IViewEdit;

             base.New(inObjectIDValue);
         }     
          public  override  void  Open(int inObjectIDValue)
         {
             // Same as New: the edit view is fixed before the base opens the bill with the given
             // id.
             MainEdit = CK_MaterialPickingOutBillView.Instance as IViewEdit;

             base.Open(inObjectIDValue);
          }
         /* 释放资源
         */
         protected override void Dispose(bool disposing)
         {
             // Designer components are released only on an explicit dispose, and then the base
             // class cleans up.
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }
         #region Component Designer generated code
         /// <summary>
         /// Required method for Designer support - do not modify 
         /// the contents of this method with the code editor.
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
             // xfSplitContainer2
             // 
             this.xfSplitContainer2.IsSplitterFixed = true;
             this.xfSplitContainer2.SplitterDistance = 169;
             // 
             // CK_MaterialPickingOutBillList
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ClientSize = new System.Drawing.Size(935, 566);
             this.Name = "CK_MaterialPickingOutBillList";
             this.TabText = "生产领料出库管理";
             this.Text = "生产领料出库管理";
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
