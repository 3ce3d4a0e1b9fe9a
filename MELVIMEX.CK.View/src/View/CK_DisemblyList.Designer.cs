namespace MELVIMEX.CK.View.View
{
    partial class CK_DisemblyList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssDisemblyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssDisemblyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInWareHouseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblAssDisemblyUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnAssDisemblyUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLblRatifyState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblRatifyState1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBox1 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfComBoxTreInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.ucRatifyState1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(902, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssDisemblyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssDisemblyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssDisemblyUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInWareHouseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnAssDisemblyUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(902, 548);
            this.xfSplitContainer2.SplitterDistance = 89;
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
            // xfLblAssDisemblyID
            // 
            this.xfLblAssDisemblyID.Location = new System.Drawing.Point(52, 34);
            this.xfLblAssDisemblyID.Name = "xfLblAssDisemblyID";
            this.xfLblAssDisemblyID.Size = new System.Drawing.Size(36, 19);
            this.xfLblAssDisemblyID.TabIndex = 0;
            this.xfLblAssDisemblyID.Text = "单号";
            this.xfLblAssDisemblyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssDisemblyID
            // 
            this.xfTxtBoxAssDisemblyID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxAssDisemblyID.MaxLength = 60;
            this.xfTxtBoxAssDisemblyID.Name = "xfTxtBoxAssDisemblyID";
            this.xfTxtBoxAssDisemblyID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssDisemblyID.TabIndex = 0;
            // 
            // xfLblInWareHouseID
            // 
            this.xfLblInWareHouseID.Location = new System.Drawing.Point(34, 59);
            this.xfLblInWareHouseID.Name = "xfLblInWareHouseID";
            this.xfLblInWareHouseID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInWareHouseID.TabIndex = 2;
            this.xfLblInWareHouseID.Text = "仓库";
            this.xfLblInWareHouseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(299, 34);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 4;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblAssDisemblyUser
            // 
            this.xfLblAssDisemblyUser.Location = new System.Drawing.Point(299, 59);
            this.xfLblAssDisemblyUser.Name = "xfLblAssDisemblyUser";
            this.xfLblAssDisemblyUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblAssDisemblyUser.TabIndex = 5;
            this.xfLblAssDisemblyUser.Text = "业务员";
            this.xfLblAssDisemblyUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 32);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "领用部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 7;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfTxtBtnAssDisemblyUser
            // 
            this.xfTxtBtnAssDisemblyUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnAssDisemblyUser.BtnShow = true;
            this.xfTxtBtnAssDisemblyUser.FunctionName = "Base_UserView";
            this.xfTxtBtnAssDisemblyUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnAssDisemblyUser.InObjectIDName = "InUserID";
            this.xfTxtBtnAssDisemblyUser.IsMaxShow = true;
            this.xfTxtBtnAssDisemblyUser.Key = 0;
            this.xfTxtBtnAssDisemblyUser.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBtnAssDisemblyUser.Name = "xfTxtBtnAssDisemblyUser";
            this.xfTxtBtnAssDisemblyUser.ObjectIDName = "UserID";
            this.xfTxtBtnAssDisemblyUser.objectIDValue = null;
            this.xfTxtBtnAssDisemblyUser.ObjectName = "UserName";
            this.xfTxtBtnAssDisemblyUser.objectNameValue = null;
            this.xfTxtBtnAssDisemblyUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnAssDisemblyUser.TabIndex = 8;
            this.xfTxtBtnAssDisemblyUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnAssDisemblyUser.ButtonClick += new System.EventHandler(this.xfTxtBtnAssDisemblyUser_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(568, 58);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(34, 21);
            this.xfLblInGoodsID.TabIndex = 58;
            this.xfLblInGoodsID.Text = "货品";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLblRatifyState);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Controls.Add(this.xfLblRatifyState1);
            this.ucRatifyState1.Controls.Add(this.xfComboBox1);
            this.ucRatifyState1.Location = new System.Drawing.Point(567, 30);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(218, 23);
            this.ucRatifyState1.TabIndex = 119;
            // 
            // xfLblRatifyState
            // 
            this.xfLblRatifyState.AutoSize = true;
            this.xfLblRatifyState.Location = new System.Drawing.Point(8, 5);
            this.xfLblRatifyState.Name = "xfLblRatifyState";
            this.xfLblRatifyState.Size = new System.Drawing.Size(29, 12);
            this.xfLblRatifyState.TabIndex = 1;
            this.xfLblRatifyState.Text = "状态";
            // 
            // xfCmbBoxRatifyState
            // 
            this.xfCmbBoxRatifyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxRatifyState.FormattingEnabled = true;
            this.xfCmbBoxRatifyState.Location = new System.Drawing.Point(41, 1);
            this.xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            this.xfCmbBoxRatifyState.Size = new System.Drawing.Size(163, 20);
            this.xfCmbBoxRatifyState.TabIndex = 0;
            // 
            // xfLblRatifyState1
            // 
            this.xfLblRatifyState1.AutoSize = true;
            this.xfLblRatifyState1.Location = new System.Drawing.Point(8, 5);
            this.xfLblRatifyState1.Name = "xfLblRatifyState1";
            this.xfLblRatifyState1.Size = new System.Drawing.Size(29, 12);
            this.xfLblRatifyState1.TabIndex = 1;
            this.xfLblRatifyState1.Text = "状态";
            // 
            // xfComboBox1
            // 
            this.xfComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBox1.FormattingEnabled = true;
            this.xfComboBox1.Location = new System.Drawing.Point(41, 1);
            this.xfComboBox1.Name = "xfComboBox1";
            this.xfComboBox1.Size = new System.Drawing.Size(163, 20);
            this.xfComboBox1.TabIndex = 0;
            // 
            // xfComBoxTreInWareHouseID
            // 
            this.xfComBoxTreInWareHouseID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfComBoxTreInWareHouseID.BtnShow = true;
            this.xfComBoxTreInWareHouseID.FunctionName = "";
            this.xfComBoxTreInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfComBoxTreInWareHouseID.IsMaxShow = true;
            this.xfComBoxTreInWareHouseID.Key = 0;
            this.xfComBoxTreInWareHouseID.Location = new System.Drawing.Point(95, 58);
            this.xfComBoxTreInWareHouseID.Name = "xfComBoxTreInWareHouseID";
            this.xfComBoxTreInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfComBoxTreInWareHouseID.objectIDValue = null;
            this.xfComBoxTreInWareHouseID.ObjectName = "WareHouseName";
            this.xfComBoxTreInWareHouseID.objectNameValue = null;
            this.xfComBoxTreInWareHouseID.Size = new System.Drawing.Size(165, 21);
            this.xfComBoxTreInWareHouseID.TabIndex = 120;
            this.xfComBoxTreInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfComBoxTreInWareHouseID.ButtonClick += new System.EventHandler(this.xfComBoxTreInWareHouseID_ButtonClick);
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(608, 58);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 121;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // CK_DisemblyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 573);
            this.Name = "CK_DisemblyList";
            this.TabText = "拆卸单管理";
            this.Text = "拆卸单管理";
            this.Load += new System.EventHandler(this.CK_DisemblyList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ucRatifyState1.ResumeLayout(false);
            this.ucRatifyState1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssDisemblyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssDisemblyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInWareHouseID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssDisemblyUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnAssDisemblyUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsID;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRatifyState;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxRatifyState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBox1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfComBoxTreInWareHouseID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;
    }
}
