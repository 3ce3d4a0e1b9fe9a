namespace MELVIMEX.Statistics.View
{
    partial class CW_CGPayCompareStatisticsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfdgvCW_NoPayment = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBtnBuyerUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbBoxState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoPayment)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(15, 8);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(293, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(86, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(251, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(32, 10);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(504, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(706, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(657, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(446, 7);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(883, 541);
            this.xfSplitContainer2.SplitterDistance = 83;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(755, 7);
            // 
            // xfdgvCW_NoPayment
            // 
            this.xfdgvCW_NoPayment.AllowUserToAddRows = false;
            this.xfdgvCW_NoPayment.AllowUserToDeleteRows = false;
            this.xfdgvCW_NoPayment.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCW_NoPayment.CellClickColumnName = "";
            this.xfdgvCW_NoPayment.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCW_NoPayment.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvCW_NoPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCW_NoPayment.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvCW_NoPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvCW_NoPayment.EditShowDropDownGoodsForm = false;
            this.xfdgvCW_NoPayment.EnableHeadersVisualStyles = false;
            this.xfdgvCW_NoPayment.FormName = "";
            this.xfdgvCW_NoPayment.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCW_NoPayment.InObjectIDName = "";
            this.xfdgvCW_NoPayment.IsEnterToTab = true;
            this.xfdgvCW_NoPayment.IsOpenGoods = true;
            this.xfdgvCW_NoPayment.IsShowSelectBtn = true;
            this.xfdgvCW_NoPayment.IsUseEditCell = true;
            this.xfdgvCW_NoPayment.Location = new System.Drawing.Point(0, 0);
            this.xfdgvCW_NoPayment.MainObjectName = "";
            this.xfdgvCW_NoPayment.ModelName = "";
            this.xfdgvCW_NoPayment.ModoleDGName = "";
            this.xfdgvCW_NoPayment.MultiSelect = false;
            this.xfdgvCW_NoPayment.Name = "xfdgvCW_NoPayment";
            this.xfdgvCW_NoPayment.ObjectDataSet = null;
            this.xfdgvCW_NoPayment.OwnerForm = null;
            this.xfdgvCW_NoPayment.ReadOnly = true;
            this.xfdgvCW_NoPayment.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvCW_NoPayment.RowTemplate.Height = 23;
            this.xfdgvCW_NoPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvCW_NoPayment.Size = new System.Drawing.Size(883, 541);
            this.xfdgvCW_NoPayment.StatisticsTypeName = "";
            this.xfdgvCW_NoPayment.SubInIDName = "";
            this.xfdgvCW_NoPayment.SubObjectName = "";
            this.xfdgvCW_NoPayment.TabIndex = 35;
            this.xfdgvCW_NoPayment.UCBillDefItems = null;
            this.xfdgvCW_NoPayment.UCBillQtyMoney = null;
            this.xfdgvCW_NoPayment.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBtnBuyerUser
            // 
            this.xfTxtBtnBuyerUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnBuyerUser.BtnShow = true;
            this.xfTxtBtnBuyerUser.FunctionName = "Base_UserView";
            this.xfTxtBtnBuyerUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnBuyerUser.InObjectIDName = "InUserID";
            this.xfTxtBtnBuyerUser.IsMaxShow = true;
            this.xfTxtBtnBuyerUser.Key = 0;
            this.xfTxtBtnBuyerUser.Location = new System.Drawing.Point(86, 56);
            this.xfTxtBtnBuyerUser.Name = "xfTxtBtnBuyerUser";
            this.xfTxtBtnBuyerUser.ObjectIDName = "UserID";
            this.xfTxtBtnBuyerUser.objectIDValue = null;
            this.xfTxtBtnBuyerUser.ObjectName = "UserName";
            this.xfTxtBtnBuyerUser.objectNameValue = null;
            this.xfTxtBtnBuyerUser.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnBuyerUser.TabIndex = 76;
            this.xfTxtBtnBuyerUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnBuyerUser.ButtonClick += new System.EventHandler(this.xfTxtBtnBuyerUser_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(234, 55);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInSupplierID.TabIndex = 75;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(293, 56);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(141, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 74;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(504, 54);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInDeptID.TabIndex = 73;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(471, 57);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(31, 17);
            this.xfLblInDeptID.TabIndex = 70;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Location = new System.Drawing.Point(29, 58);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(51, 17);
            this.xfLblSalesMan.TabIndex = 71;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvCW_NoPayment);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 25);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(883, 541);
            this.xfPanel2.TabIndex = 38;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(28, 32);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(55, 19);
            this.xfLblStorageInBillID.TabIndex = 78;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按供应商统计",
            "按部门统计",
            "按业务员统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(86, 31);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 77;
            // 
            // xfCmbBoxState
            // 
            this.xfCmbBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxState.FormattingEnabled = true;
            this.xfCmbBoxState.Items.AddRange(new object[] {
            "所有款项",
            "欠付款",
            "已付款"});
            this.xfCmbBoxState.Location = new System.Drawing.Point(293, 31);
            this.xfCmbBoxState.Name = "xfCmbBoxState";
            this.xfCmbBoxState.Size = new System.Drawing.Size(142, 20);
            this.xfCmbBoxState.TabIndex = 81;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(223, 32);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(70, 19);
            this.xfLable3.TabIndex = 80;
            this.xfLable3.Text = "对账单数据";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_CGPayCompareStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 566);
            this.Controls.Add(this.xfPanel2);
            this.Name = "CW_CGPayCompareStatisticsView";
            this.Text = "采购对账单统计";
            this.Controls.SetChildIndex(this.xfPanel2, 0);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoPayment)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvCW_NoPayment;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesMan;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnBuyerUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
    }
}
