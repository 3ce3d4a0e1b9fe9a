using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_DeliveryTermsList
    {
        #region 设计器支持所需的方法 - 不要修改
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
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblDeliveryTermsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDeliveryTermsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDeliveryTermsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDeliveryTermsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDeliveryTermsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDeliveryTermsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDeliveryTermsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDeliveryTermsName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 548);
            this.xfSplitContainer2.SplitterDistance = 60;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // xfLblDeliveryTermsID
            // 
            this.xfLblDeliveryTermsID.Location = new System.Drawing.Point(3, 36);
            this.xfLblDeliveryTermsID.Name = "xfLblDeliveryTermsID";
            this.xfLblDeliveryTermsID.Size = new System.Drawing.Size(88, 15);
            this.xfLblDeliveryTermsID.TabIndex = 1;
            this.xfLblDeliveryTermsID.Text = "交货方式编号";
            this.xfLblDeliveryTermsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDeliveryTermsID
            // 
            this.xfTxtBoxDeliveryTermsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxDeliveryTermsID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxDeliveryTermsID.MaxLength = 60;
            this.xfTxtBoxDeliveryTermsID.Name = "xfTxtBoxDeliveryTermsID";
            this.xfTxtBoxDeliveryTermsID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxDeliveryTermsID.TabIndex = 0;
            // 
            // xfLblDeliveryTermsName
            // 
            this.xfLblDeliveryTermsName.Location = new System.Drawing.Point(302, 38);
            this.xfLblDeliveryTermsName.Name = "xfLblDeliveryTermsName";
            this.xfLblDeliveryTermsName.Size = new System.Drawing.Size(54, 16);
            this.xfLblDeliveryTermsName.TabIndex = 2;
            this.xfLblDeliveryTermsName.Text = "交货方式";
            // 
            // xfTxtBoxDeliveryTermsName
            // 
            this.xfTxtBoxDeliveryTermsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxDeliveryTermsName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxDeliveryTermsName.MaxLength = 60;
            this.xfTxtBoxDeliveryTermsName.Name = "xfTxtBoxDeliveryTermsName";
            this.xfTxtBoxDeliveryTermsName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxDeliveryTermsName.TabIndex = 2;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_DeliveryTermsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_DeliveryTermsList";
            this.TabText = "交货方式管理";
            this.Text = "交货方式管理";
            this.Load += new System.EventHandler(this.Base_DeliveryTermsList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
