/*
 * Provides the edit form for transfer inbound bills on top of the shared simple inbound bill view.
 * A static property keeps one live form and rebuilds it once disposed. The bill type is set to 50
 * during pre-initialization, and the new and copy buttons are turned off after initialization. The
 * designer method only sets the title, size and captions.
 */
using System.Windows.Forms;
using System.ComponentModel;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.Scanner;
using MELVIMEX.PMS.Logic;
using MELVIMEX.XS.Logic;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.CG.Logic;


namespace MELVIMEX.CK.View.View
{
    public class CK_TransferInBillView : CK_InBillSimpleView
    {

        #region 设计器生成的代码


        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        /// <summary>
        /// Returns the cached form, creating a fresh one when none exists or the last one was
        /// disposed, so a closed window is replaced rather than reused.
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            set
            {
                _BaseForm = value;
            }
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_TransferInBillView();
                }

                return _BaseForm;
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CK_TransferInBillView()
        {
            InitializeComponent();
            // Direct construction also replaces the cached form, so Instance returns the newest
            // one.
            _BaseForm = this;
        }

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Assigned after base.BeforeInit, so this value replaces any type set there.
            InBillTypeID = 50; // 调拨入库单

            xfdgCK_StorageInBillDtl.CellClickColumnName = "";

        }

        public override void EndInit()
        {
            base.EndInit();
            this.tsBtn_New.Enabled = false; //禁用新增按钮
            this.tsBtn_Copy.Enabled = false;//禁用复制新增按钮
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要 
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.xfLblTitle.Text = "调拨入库单";
            // 
            // CK_TransferInBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_TransferInBillView";
            this.TabText = "调拨入库单编辑";
            this.Text = "调拨入库单编辑";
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
    }
}
