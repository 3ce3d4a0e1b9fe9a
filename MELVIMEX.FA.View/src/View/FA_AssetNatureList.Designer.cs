using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIMEX.FA.View.View
{
    partial class FA_AssetNatureList
    {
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

        private System.ComponentModel.IContainer components = null;

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetNatureID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetNatureID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetNatureName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetNatureName;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetNatureID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetNatureID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetNatureName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetNatureName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(873, 408);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 408);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetNatureID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetNatureID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetNatureName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetNatureName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(718, 408);
            this.xfSplitContainer2.SplitterDistance = 59;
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
            // xfLblAssetNatureID
            // 
            this.xfLblAssetNatureID.Location = new System.Drawing.Point(8, 34);
            this.xfLblAssetNatureID.Name = "xfLblAssetNatureID";
            this.xfLblAssetNatureID.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetNatureID.TabIndex = 1;
            this.xfLblAssetNatureID.Text = "资产性质编号";
            this.xfLblAssetNatureID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetNatureID
            // 
            this.xfTxtBoxAssetNatureID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxAssetNatureID.MaxLength = 60;
            this.xfTxtBoxAssetNatureID.Name = "xfTxtBoxAssetNatureID";
            this.xfTxtBoxAssetNatureID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxAssetNatureID.TabIndex = 0;
            // 
            // xfLblAssetNatureName
            // 
            this.xfLblAssetNatureName.Location = new System.Drawing.Point(273, 38);
            this.xfLblAssetNatureName.Name = "xfLblAssetNatureName";
            this.xfLblAssetNatureName.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetNatureName.TabIndex = 2;
            this.xfLblAssetNatureName.Text = "资产性质名称";
            // 
            // xfTxtBoxAssetNatureName
            // 
            this.xfTxtBoxAssetNatureName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxAssetNatureName.MaxLength = 60;
            this.xfTxtBoxAssetNatureName.Name = "xfTxtBoxAssetNatureName";
            this.xfTxtBoxAssetNatureName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetNatureName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_AssetNatureList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_AssetNatureList";
            this.TabText = "资产性质管理";
            this.Text = "资产性质管理";
            this.Load += new System.EventHandler(this.FA_AssetNatureList_Load);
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
    }
}
