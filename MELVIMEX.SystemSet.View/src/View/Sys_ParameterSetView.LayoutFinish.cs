/* =================================
 * 系统参数集合
 * =================================
 */

using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.Scanner;
using System.IO.Ports;
using MELVIMEX.UI.Win.Controls;
using System.Timers;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_ParameterSetView : Edit
    {
        /// <summary>
        /// Finishes the form's setup: binds image path, tax rate and barcode expiry days (1 to
        /// 3650, default 365) to bsSys_ParameterSet, wires Save and Close, then ends initialization
        /// and resumes layout.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.xfButton3.UseVisualStyleBackColor = true;
            //
            // xfTextBox2
            //
            this.xfTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "ImageURL", true));
            this.xfTextBox2.LineColor = System.Drawing.Color.Black;
            this.xfTextBox2.Location = new System.Drawing.Point(32, 127);
            this.xfTextBox2.MaxLength = 60;
            this.xfTextBox2.Name = "xfTextBox2";
            this.xfTextBox2.Size = new System.Drawing.Size(275, 21);
            this.xfTextBox2.TabIndex = 71;
            //
            // xfTextBox3
            //
            this.xfTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSys_ParameterSet, "TaxRate", true));
            this.xfTextBox3.LineColor = System.Drawing.Color.Black;
            this.xfTextBox3.Location = new System.Drawing.Point(99, 6);
            this.xfTextBox3.MaxLength = 5;
            this.xfTextBox3.Name = "xfTextBox3";
            this.xfTextBox3.Size = new System.Drawing.Size(62, 21);
            this.xfTextBox3.TabIndex = 26;
            //
            // xfLable23
            //
            this.xfLable23.AutoSize = true;
            this.xfLable23.Location = new System.Drawing.Point(30, 112);
            this.xfLable23.Name = "xfLable23";
            this.xfLable23.Size = new System.Drawing.Size(113, 12);
            this.xfLable23.TabIndex = 70;
            this.xfLable23.Text = "货品图片保存路径：";
            //
            // xfLable24
            //
            this.xfLable24.AutoSize = true;
            this.xfLable24.Location = new System.Drawing.Point(167, 11);
            this.xfLable24.Name = "xfLable24";
            this.xfLable24.Size = new System.Drawing.Size(11, 12);
            this.xfLable24.TabIndex = 25;
            this.xfLable24.Text = "%";
            //
            // xfLable25
            //
            this.xfLable25.AutoSize = true;
            this.xfLable25.Location = new System.Drawing.Point(163, 38);
            this.xfLable25.Name = "xfLable25";
            this.xfLable25.Size = new System.Drawing.Size(17, 12);
            this.xfLable25.TabIndex = 69;
            this.xfLable25.Text = "天";
            //
            // xfLable26
            //
            this.xfLable26.AutoSize = true;
            this.xfLable26.Location = new System.Drawing.Point(67, 10);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(29, 12);
            this.xfLable26.TabIndex = 25;
            this.xfLable26.Text = "税率";
            //
            // xfNumericUpDown1
            //
            this.xfNumericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "BarCodePassDays", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumericUpDown1.Location = new System.Drawing.Point(98, 32);
            this.xfNumericUpDown1.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this.xfNumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumericUpDown1.Name = "xfNumericUpDown1";
            this.xfNumericUpDown1.Size = new System.Drawing.Size(59, 21);
            this.xfNumericUpDown1.TabIndex = 68;
            this.xfNumericUpDown1.Value = new decimal(new int[] {
            365,
            0,
            0,
            0});
            //
            // xfLable27
            //
            this.xfLable27.AutoSize = true;
            this.xfLable27.Location = new System.Drawing.Point(19, 34);
            this.xfLable27.Name = "xfLable27";
            this.xfLable27.Size = new System.Drawing.Size(77, 12);
            this.xfLable27.TabIndex = 67;
            this.xfLable27.Text = "条码过期天数";
            //
            // xfBtnClose
            //
            this.xfBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xfBtnClose.Location = new System.Drawing.Point(467, 510);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 67;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            //
            // xfBtnSave
            //
            this.xfBtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xfBtnSave.Location = new System.Drawing.Point(253, 510);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSave.TabIndex = 66;
            this.xfBtnSave.Text = "确定";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            //
            // Sys_ParameterSetView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfBtnSave);
            this.Controls.Add(this.xfTabConInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_ParameterSetView";
            this.TabText = "Sys_ParameterSetView";
            this.Text = "参数设置";
            ((System.ComponentModel.ISupportInitialize)(this.bsSys_ParameterSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSys_ParameterSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSys_ParameterSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowBarCodePassDays)).EndInit();
            this.xfTabConInfo.ResumeLayout(false);
            this.基本参数.ResumeLayout(false);
            this.xfPanelBase.ResumeLayout(false);
            this.xfPanelBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumShowCount)).EndInit();
            this.xfTabConBaseCJFZ.ResumeLayout(false);
            this.特殊参数.ResumeLayout(false);
            this.特殊参数.PerformLayout();
            this.生产入库监控.ResumeLayout(false);
            this.xfGroupBox3.ResumeLayout(false);
            this.xfGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumInStorageMonitorShowBillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumInStorageMonitorShowCodeCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNnumInStorageMonitorRefreshTime)).EndInit();
            this.其它参数.ResumeLayout(false);
            this.其它参数.PerformLayout();
            this.xfPanelBaseOtherC.ResumeLayout(false);
            this.xfPanelBaseOtherC.PerformLayout();
            this.xfPanelBaseOtherF.ResumeLayout(false);
            this.xfPanelBaseOtherF.PerformLayout();
            this.xfPanelBaseOtherJFZ.ResumeLayout(false);
            this.可用量.ResumeLayout(false);
            this.可用量.PerformLayout();
            this.xfGroupBox8.ResumeLayout(false);
            this.xfGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvOut)).EndInit();
            this.xfToolStripOutStorage.ResumeLayout(false);
            this.xfToolStripOutStorage.PerformLayout();
            this.xfGroupBox7.ResumeLayout(false);
            this.xfGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvIn)).EndInit();
            this.xfToolStripInStorage.ResumeLayout(false);
            this.xfToolStripInStorage.PerformLayout();
            this.资产卡片.ResumeLayout(false);
            this.资产卡片.PerformLayout();
            this.xfGroupBox11.ResumeLayout(false);
            this.xfGroupBox11.PerformLayout();
            this.xfGroupBox10.ResumeLayout(false);
            this.xfGroupBox10.PerformLayout();
            this.xfGroupBox5.ResumeLayout(false);
            this.xfGroupBox5.PerformLayout();
            this.系统预警.ResumeLayout(false);
            this.系统预警.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowSelectDays)).EndInit();
            this.xfGroupBoxWarn.ResumeLayout(false);
            this.xfGroupBoxWarn.PerformLayout();
            this.xfPanelWarnG.ResumeLayout(false);
            this.xfPanelWarnG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeFABorrowDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeFAUseDay)).EndInit();
            this.xfPanelWarnZ.ResumeLayout(false);
            this.xfPanelWarnZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeSCDay)).EndInit();
            this.xfPanelWarnCJFZ.ResumeLayout(false);
            this.xfPanelWarnCJFZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeCKDay)).EndInit();
            this.xfPanelWarnJFZ.ResumeLayout(false);
            this.xfPanelWarnJFZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownSalesBeforeDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownPurchaseBeforeDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumeUpDownOverDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeXSDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDownBeforeCGDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowTipTime)).EndInit();
            this.条码打印.ResumeLayout(false);
            this.条码打印.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.电子称.ResumeLayout(false);
            this.xfGroupBoxElectronicbalance.ResumeLayout(false);
            this.xfGroupBoxElectronicbalance.PerformLayout();
            this.POS机.ResumeLayout(false);
            this.xfGroupBox1POS.ResumeLayout(false);
            this.xfGroupBox1POS.PerformLayout();
            this.串口扫描枪.ResumeLayout(false);
            this.xfGroupBoxScanGun.ResumeLayout(false);
            this.xfGroupBoxScanGun.PerformLayout();
            this.采集器.ResumeLayout(false);
            this.xfGroupBox6.ResumeLayout(false);
            this.xfGroupBox6.PerformLayout();
            this.软件对接.ResumeLayout(false);
            this.xfGroupBox9.ResumeLayout(false);
            this.xfGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfDGVKisBillType_XBBillType)).EndInit();
            this.xfToolStrip_KisBillType.ResumeLayout(false);
            this.xfToolStrip_KisBillType.PerformLayout();
            this.xfGroupBox4.ResumeLayout(false);
            this.xfGroupBox4.PerformLayout();
            this.RFID.ResumeLayout(false);
            this.xfGroupBox12.ResumeLayout(false);
            this.xfGroupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuRFIDWriteReadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRFIDConnectCheckTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
