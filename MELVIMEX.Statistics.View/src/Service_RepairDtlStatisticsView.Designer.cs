namespace MELVIMEX.Statistics.View
{
	partial class Service_RepairDtlStatisticsView
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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
			this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
			this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
			this.xfLblBuyerUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
			this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
			this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
			this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
			this.xfSplitContainer2.Panel1.SuspendLayout();
			this.xfSplitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// xfChbIsWithTime
			// 
			this.xfChbIsWithTime.Location = new System.Drawing.Point(35, 10);
			// 
			// xfDatTimPicEndTime
			// 
			this.xfDatTimPicEndTime.Location = new System.Drawing.Point(302, 7);
			// 
			// xfDatTimPicStartDate
			// 
			this.xfDatTimPicStartDate.Location = new System.Drawing.Point(107, 7);
			this.xfDatTimPicStartDate.Size = new System.Drawing.Size(139, 21);
			// 
			// xfLblEnd
			// 
			this.xfLblEnd.Location = new System.Drawing.Point(266, 11);
			// 
			// xfLblStart
			// 
			this.xfLblStart.Location = new System.Drawing.Point(51, 11);
			// 
			// xfCmbCompanyID
			// 
			this.xfCmbCompanyID.Location = new System.Drawing.Point(514, 8);
			// 
			// xfBtnReSet
			// 
			this.xfBtnReSet.Location = new System.Drawing.Point(724, 8);
			// 
			// xfBtnSelect
			// 
			this.xfBtnSelect.Location = new System.Drawing.Point(673, 8);
			// 
			// xfLblInCmpID
			// 
			this.xfLblInCmpID.Location = new System.Drawing.Point(452, 8);
			// 
			// xfSplitContainer2
			// 
			this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			// 
			// xfSplitContainer2.Panel1
			// 
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBuyerUser);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
			this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
			this.xfSplitContainer2.Size = new System.Drawing.Size(892, 541);
			this.xfSplitContainer2.SplitterDistance = 91;
			// 
			// xfbtnClose
			// 
			this.xfbtnClose.Location = new System.Drawing.Point(774, 8);
			// 
			// xfLblStorageInBillID
			// 
			this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
			this.xfLblStorageInBillID.Location = new System.Drawing.Point(52, 32);
			this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
			this.xfLblStorageInBillID.Size = new System.Drawing.Size(53, 19);
			this.xfLblStorageInBillID.TabIndex = 5;
			this.xfLblStorageInBillID.Text = "统计类型";
			this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xfComboBoxStatisticsType
			// 
			this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.xfComboBoxStatisticsType.FormattingEnabled = true;
			this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按货品统计",
            "按部门统计",
            "按维修员统计"});
			this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(107, 32);
			this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
			this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(139, 20);
			this.xfComboBoxStatisticsType.TabIndex = 4;
			// 
			// xfLblInGoodsID
			// 
			this.xfLblInGoodsID.Location = new System.Drawing.Point(271, 31);
			this.xfLblInGoodsID.Name = "xfLblInGoodsID";
			this.xfLblInGoodsID.Size = new System.Drawing.Size(31, 21);
			this.xfLblInGoodsID.TabIndex = 23;
			this.xfLblInGoodsID.Text = "货品";
			this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xfTxtBtnUser
			// 
			this.xfTxtBtnUser.BtnShow = true;
			this.xfTxtBtnUser.FunctionName = "Base_UserView";
			this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnUser.InObjectIDName = "InUserID";
			this.xfTxtBtnUser.IsMaxShow = true;
			this.xfTxtBtnUser.Key = 0;
			this.xfTxtBtnUser.Location = new System.Drawing.Point(107, 56);
			this.xfTxtBtnUser.Name = "xfTxtBtnUser";
			this.xfTxtBtnUser.ObjectIDName = "UserID";
			this.xfTxtBtnUser.objectIDValue = null;
			this.xfTxtBtnUser.ObjectName = "UserName";
			this.xfTxtBtnUser.objectNameValue = null;
			this.xfTxtBtnUser.Size = new System.Drawing.Size(139, 21);
			this.xfTxtBtnUser.TabIndex = 29;
			this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
			this.xfTxtBtnUser.ButtonClick += new System.EventHandler(this.xfTxtBtnUser_ButtonClick);
			// 
			// xfLblBuyerUser
			// 
			this.xfLblBuyerUser.Location = new System.Drawing.Point(59, 56);
			this.xfLblBuyerUser.Name = "xfLblBuyerUser";
			this.xfLblBuyerUser.Size = new System.Drawing.Size(46, 21);
			this.xfLblBuyerUser.TabIndex = 28;
			this.xfLblBuyerUser.Text = "维修员";
			this.xfLblBuyerUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// xfLblInDeptID
			// 
			this.xfLblInDeptID.ForeColor = System.Drawing.Color.Black;
			this.xfLblInDeptID.Location = new System.Drawing.Point(256, 56);
			this.xfLblInDeptID.Name = "xfLblInDeptID";
			this.xfLblInDeptID.Size = new System.Drawing.Size(45, 21);
			this.xfLblInDeptID.TabIndex = 30;
			this.xfLblInDeptID.Text = "部门";
			this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(302, 55);
			this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
			this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
			this.xfComBoxTreInDeptID.ObjectName = "DeptName";
			this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
			this.xfComBoxTreInDeptID.RootCaption = "部门";
			this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(141, 22);
			this.xfComBoxTreInDeptID.TabIndex = 31;
			this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
			this.xfComBoxTreInDeptID.WidthAdd = 0;
			// 
			// xfTxtBoxBarCodeValue
			// 
			this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(514, 31);
			this.xfTxtBoxBarCodeValue.MaxLength = 60;
			this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
			this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(142, 21);
			this.xfTxtBoxBarCodeValue.TabIndex = 35;
			// 
			// xfLable1
			// 
			this.xfLable1.Location = new System.Drawing.Point(479, 31);
			this.xfLable1.Name = "xfLable1";
			this.xfLable1.Size = new System.Drawing.Size(34, 21);
			this.xfLable1.TabIndex = 34;
			this.xfLable1.Text = "条码";
			this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xfTxtBtnInGoodsID
			// 
			this.xfTxtBtnInGoodsID.BtnShow = true;
			this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
			this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
			this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
			this.xfTxtBtnInGoodsID.IsMaxShow = true;
			this.xfTxtBtnInGoodsID.Key = 0;
			this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(302, 31);
			this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
			this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
			this.xfTxtBtnInGoodsID.objectIDValue = null;
			this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
			this.xfTxtBtnInGoodsID.objectNameValue = null;
			this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(142, 21);
			this.xfTxtBtnInGoodsID.TabIndex = 68;
			this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
			// 
			// Service_RepairDtlStatisticsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 566);
			this.Name = "Service_RepairDtlStatisticsView";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "维修明细总汇统计";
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
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBuyerUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;

    }
}
