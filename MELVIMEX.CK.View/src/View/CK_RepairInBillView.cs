/*
 * Provides the edit form for repair in-bills as a single shared window. The static Instance
 * property returns one form, building a new one when none exists or the last one was disposed. The
 * constructor also records each new form as the shared one. BeforeInit sets bill type 75 and turns
 * the company picker into a client lookup.
 */
namespace MELVIMEX.CK.View.View
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using MELVIMEX.UI.Win.Common;

    public class CK_RepairInBillView : CK_InBillView
    {
        /// <summary>
        /// Holds the shared form that Instance hands out; it is static, so all callers see the same
        /// window.
        /// </summary>
        private static BaseForm _BaseForm;

        #region protectde 变量
        /// <summary>
        /// Disposal marks the form as disposed, which makes the next Instance read build a fresh
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.Text = "维修入库单";
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Text = "客    户";
            // 
            // CK_RepairInBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_RepairInBillView";
            this.TabText = "维修入库编辑";
            this.Text = "维修入库单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 构造函数
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 缺省的构造方法。
        /// </summary>
        public CK_RepairInBillView()
        {
            // 
            // Form构造函数中的调用代码不能改动，不然在设计器中会出现无法预料的错误。如果
            // 在Form中添加了代码，会随构造函数消失，在实际应用中要通过其他事件（如
            // Form.OnLoad等）去调用。
            //
            InitializeComponent();
            // Each construction replaces the shared form, so even a form created directly becomes
            // the one Instance returns.
            _BaseForm = this;            
        }

        #endregion

        #region Intance
        public static BaseForm Instance
        {
            get
            {
                // A closed form cannot be shown again, so a null or disposed entry is replaced;
                // the constructor has already stored the same object.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_RepairInBillView();
                }
                return _BaseForm;
            }
            // Assigning null makes the next read create a new form.
            set { _BaseForm = value; }
        }
        #endregion

        #region public

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Base setup runs first, so bill type 75 and the client lookup settings below
            // overwrite the base values.
            this.InBillTypeID = 75;            
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView"; 
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client"; 
        }

        #endregion
    }
}
