namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    partial class Base_GoodsCopyDialog
    {
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxShortName;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtMemoryCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblShortName;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsOpenOff;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsOpen;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxShortName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtMemoryCode = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblShortName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsOpenOff = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChkBoxIsOpen = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 106;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(106, 543);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 417);
            this.xfPnlSelect.Size = new System.Drawing.Size(539, 26);
            this.xfPnlSelect.Visible = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsOpenOff);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxIsOpen);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtMemoryCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCode);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblShortName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(682, 543);
            this.xfSplitContainer2.SplitterDistance = 110;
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;

            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(620, 29);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxShortName.TabIndex = 35;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.AcceptsReturn = false;

            this.xfTxtBoxBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(351, 79);
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.SelectName = "BarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxBarCode.TabIndex = 34;
            this.xfTxtBoxBarCode.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;

            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(620, 57);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxModel.TabIndex = 33;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;

            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(351, 54);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxSpec.TabIndex = 32;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(579, 58);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 31;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtMemoryCode
            // 
            this.xfTxtMemoryCode.AcceptsReturn = false;

            this.xfTxtMemoryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtMemoryCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtMemoryCode.Location = new System.Drawing.Point(91, 79);
            this.xfTxtMemoryCode.Name = "xfTxtMemoryCode";
            this.xfTxtMemoryCode.SelectName = "MemoryCode";
            this.xfTxtMemoryCode.Size = new System.Drawing.Size(168, 22);
            this.xfTxtMemoryCode.TabIndex = 30;
            this.xfTxtMemoryCode.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(27, 79);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(63, 18);
            this.xfLable4.TabIndex = 29;
            this.xfLable4.Text = "助记码";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;

            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(351, 28);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxGoodsName.TabIndex = 27;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Location = new System.Drawing.Point(37, 31);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(53, 19);
            this.xfLblGoodsID.TabIndex = 20;
            this.xfLblGoodsID.Text = "货品编号";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Location = new System.Drawing.Point(266, 31);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(80, 19);
            this.xfLblGoodsName.TabIndex = 21;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(91, 54);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(168, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 26;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(37, 58);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 14);
            this.xfLblInGoodsTypeID.TabIndex = 23;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(283, 57);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(63, 18);
            this.xfLblSpec.TabIndex = 25;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.AcceptsReturn = false;

            this.xfTxtBoxGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(91, 29);
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.SelectName = "GoodsID";
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(168, 22);
            this.xfTxtBoxGoodsID.TabIndex = 28;
            this.xfTxtBoxGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(283, 80);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(63, 18);
            this.xfLable3.TabIndex = 24;
            this.xfLable3.Text = "商品条码";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblShortName
            // 
            this.xfLblShortName.Location = new System.Drawing.Point(535, 31);
            this.xfLblShortName.Name = "xfLblShortName";
            this.xfLblShortName.Size = new System.Drawing.Size(80, 19);
            this.xfLblShortName.TabIndex = 22;
            this.xfLblShortName.Text = "货品简称";
            this.xfLblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsOpenOff
            // 
            this.xfChkBoxIsOpenOff.AutoSize = true;
            this.xfChkBoxIsOpenOff.Location = new System.Drawing.Point(698, 84);
            this.xfChkBoxIsOpenOff.Name = "xfChkBoxIsOpenOff";
            this.xfChkBoxIsOpenOff.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxIsOpenOff.TabIndex = 100;
            this.xfChkBoxIsOpenOff.Text = "不启用";
            this.xfChkBoxIsOpenOff.UseVisualStyleBackColor = true;
            this.xfChkBoxIsOpenOff.CheckedChanged += new System.EventHandler(this.xfChkBoxIsOpenOff_CheckedChanged);
            // 
            // xfChkBoxIsOpen
            // 
            this.xfChkBoxIsOpen.AutoSize = true;
            this.xfChkBoxIsOpen.Checked = true;
            this.xfChkBoxIsOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChkBoxIsOpen.Location = new System.Drawing.Point(620, 85);
            this.xfChkBoxIsOpen.Name = "xfChkBoxIsOpen";
            this.xfChkBoxIsOpen.Size = new System.Drawing.Size(48, 16);
            this.xfChkBoxIsOpen.TabIndex = 99;
            this.xfChkBoxIsOpen.Text = "启用";
            this.xfChkBoxIsOpen.UseVisualStyleBackColor = true;
            this.xfChkBoxIsOpen.CheckedChanged += new System.EventHandler(this.xfChkBoxIsOpen_CheckedChanged);
            // 
            // Base_GoodsCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_GoodsCopyDialog";
            this.Text = "货品信息";
            this.Load += new System.EventHandler(this.Base_GoodsCopyDialog_Load);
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
