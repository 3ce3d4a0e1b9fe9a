namespace MELVIMEX.PMS.View.View
{
    partial class SC_ScrapView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsSC_Scrap = new System.Data.DataSet();
            this.dtSC_Scrap = new System.Data.DataTable();
            this.InScrapID0 = new System.Data.DataColumn();
            this.ScrapID1 = new System.Data.DataColumn();
            this.ScrapUser2 = new System.Data.DataColumn();
            this.ScrapTime3 = new System.Data.DataColumn();
            this.InTeamsGroupsID4 = new System.Data.DataColumn();
            this.InManArrangerID5 = new System.Data.DataColumn();
            this.RatifyState6 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.Remark9 = new System.Data.DataColumn();
            this.InMPSID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtSC_ScrapDtl = new System.Data.DataTable();
            this.SysNo10 = new System.Data.DataColumn();
            this.InScrapID11 = new System.Data.DataColumn();
            this.InGoodsID12 = new System.Data.DataColumn();
            this.GoodsName06 = new System.Data.DataColumn();
            this.GoodsID36 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec33 = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.Quantity13 = new System.Data.DataColumn();
            this.InUnitID9 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.Price10 = new System.Data.DataColumn();
            this.TotalMoney16 = new System.Data.DataColumn();
            this.Reason15 = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.Remark14 = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.bsSC_Scrap = new System.Windows.Forms.BindingSource(this.components);
            this.bsSC_ScrapDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblScrapID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxScrapID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblScrapTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicScrapTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInTeamsGroupsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInTeamsGroupsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInManArrangerID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInManArrangerID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgSC_ScrapDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblInMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInMPSID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_Scrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_Scrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ScrapDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_Scrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ScrapDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_ScrapDtl)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(170, 6);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgSC_ScrapDtl);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(816, 492);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgSC_ScrapDtl, 0);
            // 
            // dsSC_Scrap
            // 
            this.dsSC_Scrap.DataSetName = "dsSC_Scrap";
            this.dsSC_Scrap.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_Scrap,
            this.dtSC_ScrapDtl});
            // 
            // dtSC_Scrap
            // 
            this.dtSC_Scrap.Columns.AddRange(new System.Data.DataColumn[] {
            this.InScrapID0,
            this.ScrapID1,
            this.ScrapUser2,
            this.ScrapTime3,
            this.InTeamsGroupsID4,
            this.InManArrangerID5,
            this.RatifyState6,
            this.DoBillUser7,
            this.DoBillDate8,
            this.Remark9,
            this.InMPSID,
            this.InDeptID,
            this.InComID});
            this.dtSC_Scrap.TableName = "SC_Scrap";
            // 
            // InScrapID0
            // 
            this.InScrapID0.ColumnName = "InScrapID";
            this.InScrapID0.DataType = typeof(int);
            // 
            // ScrapID1
            // 
            this.ScrapID1.ColumnName = "ScrapID";
            this.ScrapID1.MaxLength = 30;
            // 
            // ScrapUser2
            // 
            this.ScrapUser2.ColumnName = "ScrapUser";
            this.ScrapUser2.DataType = typeof(int);
            // 
            // ScrapTime3
            // 
            this.ScrapTime3.ColumnName = "ScrapTime";
            this.ScrapTime3.DataType = typeof(System.DateTime);
            // 
            // InTeamsGroupsID4
            // 
            this.InTeamsGroupsID4.ColumnName = "InTeamsGroupsID";
            this.InTeamsGroupsID4.DataType = typeof(int);
            // 
            // InManArrangerID5
            // 
            this.InManArrangerID5.ColumnName = "InManArrangerID";
            this.InManArrangerID5.DataType = typeof(int);
            // 
            // RatifyState6
            // 
            this.RatifyState6.ColumnName = "RatifyState";
            this.RatifyState6.DataType = typeof(int);
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.DataType = typeof(int);
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // Remark9
            // 
            this.Remark9.ColumnName = "Remark";
            this.Remark9.MaxLength = 100;
            // 
            // InMPSID
            // 
            this.InMPSID.ColumnName = "InMPSID";
            this.InMPSID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtSC_ScrapDtl
            // 
            this.dtSC_ScrapDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo10,
            this.InScrapID11,
            this.InGoodsID12,
            this.GoodsName06,
            this.GoodsID36,
            this.ShortName,
            this.GoodsTypeName19,
            this.BarCode,
            this.Spec33,
            this.Model,
            this.Quantity13,
            this.InUnitID9,
            this.UnitName,
            this.Price10,
            this.TotalMoney16,
            this.Reason15,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.Remark14,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.dataColumn1});
            this.dtSC_ScrapDtl.TableName = "SC_ScrapDtl";
            // 
            // SysNo10
            // 
            this.SysNo10.ColumnName = "SysNo";
            this.SysNo10.DataType = typeof(int);
            // 
            // InScrapID11
            // 
            this.InScrapID11.ColumnName = "InScrapID";
            this.InScrapID11.DataType = typeof(int);
            // 
            // InGoodsID12
            // 
            this.InGoodsID12.ColumnName = "InGoodsID";
            this.InGoodsID12.DataType = typeof(int);
            // 
            // GoodsName06
            // 
            this.GoodsName06.ColumnName = "GoodsName";
            // 
            // GoodsID36
            // 
            this.GoodsID36.ColumnName = "GoodsID";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec33
            // 
            this.Spec33.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // Quantity13
            // 
            this.Quantity13.ColumnName = "Quantity";
            this.Quantity13.DataType = typeof(decimal);
            this.Quantity13.DefaultValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            // 
            // InUnitID9
            // 
            this.InUnitID9.ColumnName = "InUnitID";
            this.InUnitID9.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // Price10
            // 
            this.Price10.ColumnName = "Price";
            this.Price10.DataType = typeof(decimal);
            // 
            // TotalMoney16
            // 
            this.TotalMoney16.ColumnName = "TotalMoney";
            this.TotalMoney16.DataType = typeof(decimal);
            // 
            // Reason15
            // 
            this.Reason15.ColumnName = "Reason";
            this.Reason15.MaxLength = 100;
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.Caption = "WorkOperationName";
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(decimal);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(decimal);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(decimal);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(decimal);
            // 
            // Remark14
            // 
            this.Remark14.ColumnName = "Remark";
            this.Remark14.MaxLength = 50;
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DefaultValue = "0";
            // 
            // bsSC_Scrap
            // 
            this.bsSC_Scrap.DataMember = "SC_Scrap";
            this.bsSC_Scrap.DataSource = this.dsSC_Scrap;
            // 
            // bsSC_ScrapDtl
            // 
            this.bsSC_ScrapDtl.DataMember = "SC_ScrapDtl";
            this.bsSC_ScrapDtl.DataSource = this.dsSC_Scrap;
            // 
            // xfLblScrapID
            // 
            this.xfLblScrapID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblScrapID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblScrapID.ForeColor = System.Drawing.Color.White;
            this.xfLblScrapID.Location = new System.Drawing.Point(398, 10);
            this.xfLblScrapID.Name = "xfLblScrapID";
            this.xfLblScrapID.Size = new System.Drawing.Size(31, 21);
            this.xfLblScrapID.TabIndex = 0;
            this.xfLblScrapID.Text = "单号";
            this.xfLblScrapID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxScrapID
            // 
            this.xfTxtBoxScrapID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxScrapID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxScrapID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsSC_Scrap, "InScrapID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxScrapID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Scrap, "ScrapID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxScrapID.Location = new System.Drawing.Point(431, 10);
            this.xfTxtBoxScrapID.MaxLength = 30;
            this.xfTxtBoxScrapID.Name = "xfTxtBoxScrapID";
            this.xfTxtBoxScrapID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxScrapID.TabIndex = 0;
            // 
            // xfLblScrapTime
            // 
            this.xfLblScrapTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblScrapTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblScrapTime.ForeColor = System.Drawing.Color.White;
            this.xfLblScrapTime.Location = new System.Drawing.Point(589, 10);
            this.xfLblScrapTime.Name = "xfLblScrapTime";
            this.xfLblScrapTime.Size = new System.Drawing.Size(54, 21);
            this.xfLblScrapTime.TabIndex = 2;
            this.xfLblScrapTime.Text = "开单日期";
            this.xfLblScrapTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicScrapTime
            // 
            this.xfDatTimPicScrapTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicScrapTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Scrap, "ScrapTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicScrapTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSC_Scrap, "ScrapTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicScrapTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicScrapTime.Location = new System.Drawing.Point(645, 10);
            this.xfDatTimPicScrapTime.Name = "xfDatTimPicScrapTime";
            this.xfDatTimPicScrapTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicScrapTime.TabIndex = 2;
            // 
            // xfLblInTeamsGroupsID
            // 
            this.xfLblInTeamsGroupsID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInTeamsGroupsID.Location = new System.Drawing.Point(518, 53);
            this.xfLblInTeamsGroupsID.Name = "xfLblInTeamsGroupsID";
            this.xfLblInTeamsGroupsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblInTeamsGroupsID.TabIndex = 3;
            this.xfLblInTeamsGroupsID.Text = "班组";
            this.xfLblInTeamsGroupsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInTeamsGroupsID
            // 
            this.xfTxtBtnInTeamsGroupsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInTeamsGroupsID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_Scrap, "InTeamsGroupsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInTeamsGroupsID.FunctionName = "SC_TeamsGroupsView";
            this.xfTxtBtnInTeamsGroupsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInTeamsGroupsID.InObjectIDName = "InTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.IsMaxShow = true;
            this.xfTxtBtnInTeamsGroupsID.Key = 0;
            this.xfTxtBtnInTeamsGroupsID.Location = new System.Drawing.Point(578, 53);
            this.xfTxtBtnInTeamsGroupsID.Name = "xfTxtBtnInTeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.ObjectIDName = "TeamsGroupsID";
            this.xfTxtBtnInTeamsGroupsID.objectIDValue = null;
            this.xfTxtBtnInTeamsGroupsID.ObjectName = "TeamsGroupName";
            this.xfTxtBtnInTeamsGroupsID.objectNameValue = null;
            this.xfTxtBtnInTeamsGroupsID.Size = new System.Drawing.Size(138, 21);
            this.xfTxtBtnInTeamsGroupsID.TabIndex = 3;
            this.xfTxtBtnInTeamsGroupsID.TableNameOrViewName = "SC_TeamsGroups";
            this.xfTxtBtnInTeamsGroupsID.ButtonClick += new System.EventHandler(this.xfTxtBtnInTeamsGroupsID_ButtonClick);
            // 
            // xfLblInManArrangerID
            // 
            this.xfLblInManArrangerID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInManArrangerID.Location = new System.Drawing.Point(42, 53);
            this.xfLblInManArrangerID.Name = "xfLblInManArrangerID";
            this.xfLblInManArrangerID.Size = new System.Drawing.Size(44, 21);
            this.xfLblInManArrangerID.TabIndex = 4;
            this.xfLblInManArrangerID.Text = "派工单";
            this.xfLblInManArrangerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInManArrangerID
            // 
            this.xfTxtBtnInManArrangerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInManArrangerID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_Scrap, "InManArrangerID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInManArrangerID.FunctionName = "SC_ManArrangeView";
            this.xfTxtBtnInManArrangerID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInManArrangerID.InObjectIDName = "InManArrangerID";
            this.xfTxtBtnInManArrangerID.IsMaxShow = true;
            this.xfTxtBtnInManArrangerID.Key = 0;
            this.xfTxtBtnInManArrangerID.Location = new System.Drawing.Point(92, 53);
            this.xfTxtBtnInManArrangerID.Name = "xfTxtBtnInManArrangerID";
            this.xfTxtBtnInManArrangerID.ObjectIDName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectIDValue = null;
            this.xfTxtBtnInManArrangerID.ObjectName = "ManArrangerID";
            this.xfTxtBtnInManArrangerID.objectNameValue = null;
            this.xfTxtBtnInManArrangerID.Size = new System.Drawing.Size(147, 21);
            this.xfTxtBtnInManArrangerID.TabIndex = 4;
            this.xfTxtBtnInManArrangerID.TableNameOrViewName = "SC_ManArrange";
            this.xfTxtBtnInManArrangerID.ButtonClick += new System.EventHandler(this.xfTxtBtnInManArrangerID_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(12, 81);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 8;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsSC_Scrap, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(92, 81);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(625, 21);
            this.xfMulTxtBoxRemark.TabIndex = 8;
            // 
            // xfdgSC_ScrapDtl
            // 
            this.xfdgSC_ScrapDtl.AllowUserToDeleteRows = false;
            this.xfdgSC_ScrapDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgSC_ScrapDtl.CellClickColumnName = "GoodsName,UnitName,Price,Quantity";
            this.xfdgSC_ScrapDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgSC_ScrapDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_ScrapDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgSC_ScrapDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgSC_ScrapDtl.DefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgSC_ScrapDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgSC_ScrapDtl.EnableHeadersVisualStyles = false;
            this.xfdgSC_ScrapDtl.FormName = "";
            this.xfdgSC_ScrapDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgSC_ScrapDtl.InObjectIDName = "";
            this.xfdgSC_ScrapDtl.IsEnterToTab = true;
            this.xfdgSC_ScrapDtl.IsOpenGoods = true;
            this.xfdgSC_ScrapDtl.IsUseEditCell = true;
            this.xfdgSC_ScrapDtl.Location = new System.Drawing.Point(0, 112);
            this.xfdgSC_ScrapDtl.MainObjectName = "";
            this.xfdgSC_ScrapDtl.ModelName = "";
            this.xfdgSC_ScrapDtl.ModoleDGName = "";
            this.xfdgSC_ScrapDtl.MultiSelect = false;
            this.xfdgSC_ScrapDtl.Name = "xfdgSC_ScrapDtl";
            this.xfdgSC_ScrapDtl.ObjectDataSet = null;
            this.xfdgSC_ScrapDtl.OwnerForm = null;
            this.xfdgSC_ScrapDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgSC_ScrapDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgSC_ScrapDtl.RowTemplate.Height = 23;
            this.xfdgSC_ScrapDtl.Size = new System.Drawing.Size(816, 346);
            this.xfdgSC_ScrapDtl.StatisticsTypeName = "";
            this.xfdgSC_ScrapDtl.SubInIDName = "";
            this.xfdgSC_ScrapDtl.SubObjectName = "";
            this.xfdgSC_ScrapDtl.TabIndex = 9;
            this.xfdgSC_ScrapDtl.UCBillDefItems = null;
            this.xfdgSC_ScrapDtl.UCBillQtyMoney = null;
            this.xfdgSC_ScrapDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(23, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "生产报废单";
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 458);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(816, 34);
            this.xfPanelBottom.TabIndex = 17;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsSC_Scrap, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsSC_Scrap, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsSC_Scrap, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsSC_Scrap, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsSC_Scrap, "ScrapUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 9, 26, 16, 17, 47, 765);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 2);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(816, 32);
            this.ucBillDeptUserDate1.TabIndex = 0;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfLblInMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInManArrangerID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicScrapTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInTeamsGroupsID);
            this.xfPanelTop.Controls.Add(this.xfLblScrapTime);
            this.xfPanelTop.Controls.Add(this.xfLblInManArrangerID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxScrapID);
            this.xfPanelTop.Controls.Add(this.xfLblInTeamsGroupsID);
            this.xfPanelTop.Controls.Add(this.xfLblScrapID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(816, 112);
            this.xfPanelTop.TabIndex = 3;
            // 
            // xfLblInMPSID
            // 
            this.xfLblInMPSID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInMPSID.Location = new System.Drawing.Point(261, 53);
            this.xfLblInMPSID.Name = "xfLblInMPSID";
            this.xfLblInMPSID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInMPSID.TabIndex = 34;
            this.xfLblInMPSID.Text = "生产计划单";
            this.xfLblInMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInMPSID
            // 
            this.xfTxtBtnInMPSID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInMPSID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsSC_Scrap, "InMPSID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInMPSID.FunctionName = "SC_MPSView";
            this.xfTxtBtnInMPSID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInMPSID.InObjectIDName = "InMPSID";
            this.xfTxtBtnInMPSID.IsMaxShow = true;
            this.xfTxtBtnInMPSID.Key = 0;
            this.xfTxtBtnInMPSID.Location = new System.Drawing.Point(338, 53);
            this.xfTxtBtnInMPSID.Name = "xfTxtBtnInMPSID";
            this.xfTxtBtnInMPSID.ObjectIDName = "MPSID";
            this.xfTxtBtnInMPSID.objectIDValue = null;
            this.xfTxtBtnInMPSID.ObjectName = "MPSID";
            this.xfTxtBtnInMPSID.objectNameValue = null;
            this.xfTxtBtnInMPSID.ReadOnly = true;
            this.xfTxtBtnInMPSID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBtnInMPSID.TabIndex = 33;
            this.xfTxtBtnInMPSID.TableNameOrViewName = "SC_MPS";
            // 
            // SC_ScrapView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 517);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SC_ScrapView";
            this.TabText = "生产报废单";
            this.Text = "生产报废单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_Scrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_Scrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_ScrapDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_Scrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSC_ScrapDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgSC_ScrapDtl)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet dsSC_Scrap;
        private System.Data.DataTable dtSC_Scrap;
        private System.Data.DataColumn InScrapID0;
        private System.Data.DataColumn ScrapID1;
        private System.Data.DataColumn ScrapUser2;
        private System.Data.DataColumn ScrapTime3;
        private System.Data.DataColumn InTeamsGroupsID4;
        private System.Data.DataColumn InManArrangerID5;
        private System.Data.DataColumn RatifyState6;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn Remark9;
        private System.Data.DataTable dtSC_ScrapDtl;
        private System.Data.DataColumn SysNo10;
        private System.Data.DataColumn InScrapID11;
        private System.Data.DataColumn InGoodsID12;
        private System.Data.DataColumn Quantity13;
        private System.Data.DataColumn Remark14;
        private System.Data.DataColumn Reason15;
        private System.Windows.Forms.BindingSource bsSC_Scrap;
        private System.Windows.Forms.BindingSource bsSC_ScrapDtl;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblScrapID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxScrapID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblScrapTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicScrapTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInTeamsGroupsID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInTeamsGroupsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInManArrangerID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInManArrangerID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_ScrapDtl;
        private System.Data.DataColumn GoodsName06;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private System.Data.DataColumn BarCode;
        private System.Data.DataColumn InUnitID9;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn Price10;
        private System.Data.DataColumn TotalMoney16;
        private System.Data.DataColumn GoodsTypeName19;
        private System.Data.DataColumn PassDays20;
        private System.Data.DataColumn MemoryCode21;
        private System.Data.DataColumn StockMostCount22;
        private System.Data.DataColumn StockLeastCount23;
        private System.Data.DataColumn WorkOperationName24;
        private System.Data.DataColumn ProcessLineName25;
        private System.Data.DataColumn UserDef126;
        private System.Data.DataColumn UserDef227;
        private System.Data.DataColumn UserDef328;
        private System.Data.DataColumn UserDef429;
        private System.Data.DataColumn UserDef530;
        private System.Data.DataColumn UserDef631;
        private System.Data.DataColumn UserDef732;
        private System.Data.DataColumn UserDef833;
        private System.Data.DataColumn UserDef934;
        private System.Data.DataColumn UserDef1035;
        private System.Data.DataColumn UserDef1136;
        private System.Data.DataColumn UserDef1237;
        private System.Data.DataColumn GoodsID36;
        private System.Data.DataColumn ShortName;
        private System.Data.DataColumn Spec33;
        private System.Data.DataColumn Model;
        private System.Data.DataColumn GoodsCustomAName;
        private System.Data.DataColumn GoodsCustomBName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInMPSID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInMPSID;
        private System.Data.DataColumn InMPSID;
        private System.Data.DataColumn dataColumn1;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InComID;
    }
}
