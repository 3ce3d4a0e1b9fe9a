namespace MELVIMEX.Statistics.View
{
    partial class CG_ApplyStatisticsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CG_PlanStatisticsView));
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(9, 10);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(280, 9);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(82, 9);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(245, 14);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(26, 13);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(490, 9);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(696, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(430, 9);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.SplitterDistance = 86;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(23, 35);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(54, 21);
            this.xfLblInClientID.TabIndex = 21;
            this.xfLblInClientID.Text = "货品编号";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(445, 63);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 187;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(490, 59);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 186;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(280, 33);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 183;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(435, 34);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 182;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(490, 33);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 181;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(82, 60);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 180;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(17, 59);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 178;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(226, 34);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 21);
            this.xfLable2.TabIndex = 179;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(280, 60);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxSpec.TabIndex = 185;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(237, 61);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 184;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(82, 34);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(143, 20);
            this.ucGoodsID.TabIndex = 188;
            // 
            // CG_PlanStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CG_PlanStatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "申购汇总统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
