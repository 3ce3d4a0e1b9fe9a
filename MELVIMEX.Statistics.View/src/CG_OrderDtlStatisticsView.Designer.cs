namespace MELVIMEX.Statistics.View
{
    partial class CG_OrderDtlStatisticsView
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CG_OrderDtlStatisticsView));
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(276, 10);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.SplitterDistance = 115;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(15, 37);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(55, 19);
            this.xfLblStorageInBillID.TabIndex = 5;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按供应商统计",
            "按货品统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(76, 35);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 4;
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(424, 36);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsID.TabIndex = 15;
            this.xfLblInGoodsID.Text = "货品编号";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.Location = new System.Drawing.Point(224, 36);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(46, 21);
            this.xfLblInSupplierID.TabIndex = 13;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(276, 34);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 12;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(76, 60);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 153;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(222, 61);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 152;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(276, 60);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 151;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(483, 60);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 150;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(419, 61);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 148;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(13, 60);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(60, 21);
            this.xfLable2.TabIndex = 149;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(30, 89);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 154;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(76, 87);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxSpec.TabIndex = 155;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(237, 90);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 156;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(276, 87);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 157;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(484, 33);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 158;
            // 
            // CG_OrderDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CG_OrderDtlStatisticsView";
            this.Text = "采购订单明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private System.Data.DataTable dtGoods = new System.Data.DataTable();
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsShortName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private string _StatisticsType = "按货品统计";
        private int _InGoodsID = 0;
        private int _InSupplierID = 0;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Common.UCSelectTextBox xfTxtBoxModel;
        private MELVIMEX.UI.Win.Common.UCGoodsID ucGoodsID;
    }
}
