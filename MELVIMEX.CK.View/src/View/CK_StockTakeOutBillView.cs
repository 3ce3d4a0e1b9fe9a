/*
 * Editing form for a stock-take loss outbound bill, built on CK_OutBillSimpleView. It exposes a
 * shared instance that is recreated when missing or disposed. After the base setup it sets the
 * bill type ID to 49 and disables the New button.
 */
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;

namespace MELVIMEX.CK.View.View
{
    public class CK_StockTakeOutBillView : CK_OutBillSimpleView
    {        
        #region//成员变量及构造函数

        public CK_StockTakeOutBillView()
        {
            // The designer code only retitles and resizes controls the base view already creates,
            // such as the title label and the form itself.
            InitializeComponent();
        }

        private static BaseForm _BaseForm;
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so the next access builds a fresh one instead of
                // handing back a dead window.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_StockTakeOutBillView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        #endregion

        #region//重写方法

        /// <summary>
        /// 重写在本窗体基于 MELVIMEX.UI.Win.Common.BaseForm 基窗体加载完毕后的方法，此方法一般用在加载完基窗体后做一些初始化的操作。
        /// </summary>
        public override void BeforeInit()
        {
            base.BeforeInit();
            // Assigned after base.BeforeInit returns, so 49 is the value in place once the base
            // setup has run.
            this.InBillTypeID = 49;
        }

        /// <summary>
        /// 重写在本窗体基于 MELVIMEX.UI.Win.Common.BaseForm 基窗体初始化结束时调用的方法。
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            // Disabled after base.EndInit, so any enabling done there is overridden.
            this.tsBtn_New.Enabled = false;
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal; the base class handles
            // the rest.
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
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Location = new System.Drawing.Point(13, 8);
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.Text = "盘亏出库单";
            // 
            // CK_StockTakeOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_StockTakeOutBillView";
            this.TabText = "盘亏出库编辑";
            this.Text = "盘亏出库编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
