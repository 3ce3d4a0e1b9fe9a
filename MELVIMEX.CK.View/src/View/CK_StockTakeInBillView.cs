/*
 * Edits an inbound stock bill of type 48, which is set in BeforeInit, with the New toolbar button
 * disabled once initialisation ends. The static Instance property keeps a single form and creates
 * a new one when the cached form is null or disposed. Each constructor call also replaces the
 * cached form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.UI.Win.Common;

using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.BarCodeManager.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 盘盈入库单编辑
    /// </summary>
    public class CK_StockTakeInBillView : CK_InBillSimpleView
    {
        #region --  字段  ----

        private System.ComponentModel.IContainer components = null;
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.Text = "盘盈入库单";
            // 
            // CK_StockTakeInBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_StockTakeInBillView";
            this.TabText = "盘盈入库编辑";
            this.Text = "盘盈入库单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region ===构造函数===
        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_StockTakeInBillView()
        {
            InitializeComponent();
            // The newest instance replaces the cached one, so Instance returns it from then on.
            _BaseForm = this;
        }
        #endregion

        #region  ===验证单例===

        /// <summary>
        /// 验证单例
        /// </summary>
        /// <returns></returns>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so it is treated the same as a missing
                // one and rebuilt.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_StockTakeInBillView(); ;
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        #endregion

        #region ==重载方法==

        /// <summary>
        /// 初始化之前设置的参数
        /// </summary>
        public override void BeforeInit()
        {
            base.BeforeInit();

            //设置入库单类型ID:InBillTypeID=48
            //赋值到OutBillType,InBillType全局变量
            InBillTypeID = 48;
        }

        public override void EndInit()
        {
            base.EndInit();
            // Set after base.EndInit so that the base step's toolbar setup runs first and this
            // value is the one left in place.
            this.tsBtn_New.Enabled = false;
        }

        #endregion
    }
}
