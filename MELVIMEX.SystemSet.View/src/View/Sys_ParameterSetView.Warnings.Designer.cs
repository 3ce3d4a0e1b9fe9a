namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_ParameterSetView
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.BackColor = System.Drawing.Color.Transparent;
            this.xfLable7.Location = new System.Drawing.Point(166, 57);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(89, 12);
            this.xfLable7.TabIndex = 66;
            this.xfLable7.Text = "天内的业务单据";
            // 
            // xfNumUpDowSelectDays
            // 
            this.xfNumUpDowSelectDays.Location = new System.Drawing.Point(111, 52);
            this.xfNumUpDowSelectDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.xfNumUpDowSelectDays.Name = "xfNumUpDowSelectDays";
            this.xfNumUpDowSelectDays.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDowSelectDays.TabIndex = 0;
            this.xfNumUpDowSelectDays.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // xfGroupBoxWarn
            // 
            this.xfGroupBoxWarn.BackColor = System.Drawing.Color.Transparent;
            this.xfGroupBoxWarn.Controls.Add(this.xfPanelWarnG);
            this.xfGroupBoxWarn.Controls.Add(this.xfPanelWarnZ);
            this.xfGroupBoxWarn.Controls.Add(this.xfPanelWarnCJFZ);
            this.xfGroupBoxWarn.Controls.Add(this.xfPanelWarnJFZ);
            this.xfGroupBoxWarn.Controls.Add(this.xfCheBoxIsUseWarn);
            this.xfGroupBoxWarn.Controls.Add(this.xfLable3);
            this.xfGroupBoxWarn.Controls.Add(this.xfLable5);
            this.xfGroupBoxWarn.Controls.Add(this.xfNumUpDowTipTime);
            this.xfGroupBoxWarn.Location = new System.Drawing.Point(47, 96);
            this.xfGroupBoxWarn.Name = "xfGroupBoxWarn";
            this.xfGroupBoxWarn.Size = new System.Drawing.Size(652, 284);
            this.xfGroupBoxWarn.TabIndex = 92;
            this.xfGroupBoxWarn.TabStop = false;
            // 
            // xfPanelWarnG
            // 
            this.xfPanelWarnG.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelWarnG.Controls.Add(this.xfLable68);
            this.xfPanelWarnG.Controls.Add(this.xfLable65);
            this.xfPanelWarnG.Controls.Add(this.xfNumUpDownBeforeFABorrowDay);
            this.xfPanelWarnG.Controls.Add(this.xfNumUpDownBeforeFAUseDay);
            this.xfPanelWarnG.Controls.Add(this.xfChekBoxIsBeforeFAUse);
            this.xfPanelWarnG.Controls.Add(this.xfChekBoxIsBeforeFABorrow);
            this.xfPanelWarnG.Location = new System.Drawing.Point(8, 221);
            this.xfPanelWarnG.Name = "xfPanelWarnG";
            this.xfPanelWarnG.Size = new System.Drawing.Size(636, 52);
            this.xfPanelWarnG.TabIndex = 71;
            // 
            // xfLable68
            // 
            this.xfLable68.AutoSize = true;
            this.xfLable68.Location = new System.Drawing.Point(176, 7);
            this.xfLable68.Name = "xfLable68";
            this.xfLable68.Size = new System.Drawing.Size(173, 12);
            this.xfLable68.TabIndex = 70;
            this.xfLable68.Text = "天内将要到期借用未归还的资产";
            // 
            // xfLable65
            // 
            this.xfLable65.AutoSize = true;
            this.xfLable65.Location = new System.Drawing.Point(176, 31);
            this.xfLable65.Name = "xfLable65";
            this.xfLable65.Size = new System.Drawing.Size(173, 12);
            this.xfLable65.TabIndex = 70;
            this.xfLable65.Text = "天内将要到期领用未退还的资产";
            // 
            // xfNumUpDownBeforeFABorrowDay
            // 
            this.xfNumUpDownBeforeFABorrowDay.Enabled = false;
            this.xfNumUpDownBeforeFABorrowDay.Location = new System.Drawing.Point(121, 3);
            this.xfNumUpDownBeforeFABorrowDay.Name = "xfNumUpDownBeforeFABorrowDay";
            this.xfNumUpDownBeforeFABorrowDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownBeforeFABorrowDay.TabIndex = 4;
            this.xfNumUpDownBeforeFABorrowDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfNumUpDownBeforeFAUseDay
            // 
            this.xfNumUpDownBeforeFAUseDay.Enabled = false;
            this.xfNumUpDownBeforeFAUseDay.Location = new System.Drawing.Point(121, 27);
            this.xfNumUpDownBeforeFAUseDay.Name = "xfNumUpDownBeforeFAUseDay";
            this.xfNumUpDownBeforeFAUseDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownBeforeFAUseDay.TabIndex = 4;
            this.xfNumUpDownBeforeFAUseDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfChekBoxIsBeforeFAUse
            // 
            this.xfChekBoxIsBeforeFAUse.AutoSize = true;
            this.xfChekBoxIsBeforeFAUse.Enabled = false;
            this.xfChekBoxIsBeforeFAUse.Location = new System.Drawing.Point(46, 29);
            this.xfChekBoxIsBeforeFAUse.Name = "xfChekBoxIsBeforeFAUse";
            this.xfChekBoxIsBeforeFAUse.Size = new System.Drawing.Size(72, 16);
            this.xfChekBoxIsBeforeFAUse.TabIndex = 3;
            this.xfChekBoxIsBeforeFAUse.Text = "自动提示";
            this.xfChekBoxIsBeforeFAUse.UseVisualStyleBackColor = true;
            this.xfChekBoxIsBeforeFAUse.CheckedChanged += new System.EventHandler(this.xfChekBoxIsBeforeFAUse_CheckedChanged);
            // 
            // xfChekBoxIsBeforeFABorrow
            // 
            this.xfChekBoxIsBeforeFABorrow.AutoSize = true;
            this.xfChekBoxIsBeforeFABorrow.Enabled = false;
            this.xfChekBoxIsBeforeFABorrow.Location = new System.Drawing.Point(46, 6);
            this.xfChekBoxIsBeforeFABorrow.Name = "xfChekBoxIsBeforeFABorrow";
            this.xfChekBoxIsBeforeFABorrow.Size = new System.Drawing.Size(72, 16);
            this.xfChekBoxIsBeforeFABorrow.TabIndex = 3;
            this.xfChekBoxIsBeforeFABorrow.Text = "自动提示";
            this.xfChekBoxIsBeforeFABorrow.UseVisualStyleBackColor = true;
            this.xfChekBoxIsBeforeFABorrow.CheckedChanged += new System.EventHandler(this.xfChekBoxIsBeforeFABorrow_CheckedChanged);
            // 
            // xfPanelWarnZ
            // 
            this.xfPanelWarnZ.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelWarnZ.Controls.Add(this.xfLable47);
            this.xfPanelWarnZ.Controls.Add(this.xfNumUpDownBeforeSCDay);
            this.xfPanelWarnZ.Controls.Add(this.xfCheBoxIsBeforeSC);
            this.xfPanelWarnZ.Location = new System.Drawing.Point(8, 195);
            this.xfPanelWarnZ.Name = "xfPanelWarnZ";
            this.xfPanelWarnZ.Size = new System.Drawing.Size(636, 25);
            this.xfPanelWarnZ.TabIndex = 73;
            // 
            // xfLable47
            // 
            this.xfLable47.AutoSize = true;
            this.xfLable47.Location = new System.Drawing.Point(177, 7);
            this.xfLable47.Name = "xfLable47";
            this.xfLable47.Size = new System.Drawing.Size(149, 12);
            this.xfLable47.TabIndex = 70;
            this.xfLable47.Text = "天内生产加工未完成的单据";
            // 
            // xfNumUpDownBeforeSCDay
            // 
            this.xfNumUpDownBeforeSCDay.Enabled = false;
            this.xfNumUpDownBeforeSCDay.Location = new System.Drawing.Point(121, 3);
            this.xfNumUpDownBeforeSCDay.Name = "xfNumUpDownBeforeSCDay";
            this.xfNumUpDownBeforeSCDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownBeforeSCDay.TabIndex = 4;
            this.xfNumUpDownBeforeSCDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfCheBoxIsBeforeSC
            // 
            this.xfCheBoxIsBeforeSC.AutoSize = true;
            this.xfCheBoxIsBeforeSC.Enabled = false;
            this.xfCheBoxIsBeforeSC.Location = new System.Drawing.Point(46, 5);
            this.xfCheBoxIsBeforeSC.Name = "xfCheBoxIsBeforeSC";
            this.xfCheBoxIsBeforeSC.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxIsBeforeSC.TabIndex = 3;
            this.xfCheBoxIsBeforeSC.Text = "自动提示";
            this.xfCheBoxIsBeforeSC.UseVisualStyleBackColor = true;
            this.xfCheBoxIsBeforeSC.CheckedChanged += new System.EventHandler(this.xfCheBoxIsBeforeSC_CheckedChanged);
            // 
            // xfPanelWarnCJFZ
            // 
            this.xfPanelWarnCJFZ.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelWarnCJFZ.Controls.Add(this.xfLable50);
            this.xfPanelWarnCJFZ.Controls.Add(this.xfNumUpDownBeforeCKDay);
            this.xfPanelWarnCJFZ.Controls.Add(this.xfCheBoxIsBeforeCK);
            this.xfPanelWarnCJFZ.Controls.Add(this.xfCheBoxIsTipStock);
            this.xfPanelWarnCJFZ.Location = new System.Drawing.Point(8, 169);
            this.xfPanelWarnCJFZ.Name = "xfPanelWarnCJFZ";
            this.xfPanelWarnCJFZ.Size = new System.Drawing.Size(636, 25);
            this.xfPanelWarnCJFZ.TabIndex = 72;
            // 
            // xfLable50
            // 
            this.xfLable50.AutoSize = true;
            this.xfLable50.Location = new System.Drawing.Point(176, 8);
            this.xfLable50.Name = "xfLable50";
            this.xfLable50.Size = new System.Drawing.Size(149, 12);
            this.xfLable50.TabIndex = 70;
            this.xfLable50.Text = "天内日常领用未归还的单据";
            // 
            // xfNumUpDownBeforeCKDay
            // 
            this.xfNumUpDownBeforeCKDay.Enabled = false;
            this.xfNumUpDownBeforeCKDay.Location = new System.Drawing.Point(121, 3);
            this.xfNumUpDownBeforeCKDay.Name = "xfNumUpDownBeforeCKDay";
            this.xfNumUpDownBeforeCKDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownBeforeCKDay.TabIndex = 4;
            this.xfNumUpDownBeforeCKDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfCheBoxIsBeforeCK
            // 
            this.xfCheBoxIsBeforeCK.AutoSize = true;
            this.xfCheBoxIsBeforeCK.Enabled = false;
            this.xfCheBoxIsBeforeCK.Location = new System.Drawing.Point(46, 5);
            this.xfCheBoxIsBeforeCK.Name = "xfCheBoxIsBeforeCK";
            this.xfCheBoxIsBeforeCK.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxIsBeforeCK.TabIndex = 3;
            this.xfCheBoxIsBeforeCK.Text = "自动提示";
            this.xfCheBoxIsBeforeCK.UseVisualStyleBackColor = true;
            this.xfCheBoxIsBeforeCK.CheckedChanged += new System.EventHandler(this.xfCheBoxIsBeforeCK_CheckedChanged);
            // 
            // xfCheBoxIsTipStock
            // 
            this.xfCheBoxIsTipStock.AutoSize = true;
            this.xfCheBoxIsTipStock.Enabled = false;
            this.xfCheBoxIsTipStock.Location = new System.Drawing.Point(375, 5);
            this.xfCheBoxIsTipStock.Name = "xfCheBoxIsTipStock";
            this.xfCheBoxIsTipStock.Size = new System.Drawing.Size(144, 16);
            this.xfCheBoxIsTipStock.TabIndex = 3;
            this.xfCheBoxIsTipStock.Text = "自动提示超储短缺库存";
            this.xfCheBoxIsTipStock.UseVisualStyleBackColor = true;
            this.xfCheBoxIsTipStock.CheckedChanged += new System.EventHandler(this.xfCheBoxIsSalesPOClear_CheckedChanged);
            // 
            // xfPanelWarnJFZ
            // 
            this.xfPanelWarnJFZ.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelWarnJFZ.Controls.Add(this.xfLable13);
            this.xfPanelWarnJFZ.Controls.Add(this.xfLable29);
            this.xfPanelWarnJFZ.Controls.Add(this.xfNumUpDownSalesBeforeDay);
            this.xfPanelWarnJFZ.Controls.Add(this.xfLable12);
            this.xfPanelWarnJFZ.Controls.Add(this.xfCheBoxIsTipClientOwen);
            this.xfPanelWarnJFZ.Controls.Add(this.xfCheBoxIsTipSupplierOwen);
            this.xfPanelWarnJFZ.Controls.Add(this.xfCheBoxIsTipRatifyBill);
            this.xfPanelWarnJFZ.Controls.Add(this.xfCheBoxIsOver);
            this.xfPanelWarnJFZ.Controls.Add(this.xfCheBoxIsSalesPOClear);
            this.xfPanelWarnJFZ.Controls.Add(this.xfNumUpDownPurchaseBeforeDay);
            this.xfPanelWarnJFZ.Controls.Add(this.xfNumeUpDownOverDay);
            this.xfPanelWarnJFZ.Controls.Add(this.xfCheBoxIsPurchasePOClear);
            this.xfPanelWarnJFZ.Controls.Add(this.xfLable42);
            this.xfPanelWarnJFZ.Controls.Add(this.xfCheBoxIsBeforeXS);
            this.xfPanelWarnJFZ.Controls.Add(this.xfNumUpDownBeforeXSDay);
            this.xfPanelWarnJFZ.Controls.Add(this.xfCheBoxIsBeforeCG);
            this.xfPanelWarnJFZ.Controls.Add(this.xfNumUpDownBeforeCGDay);
            this.xfPanelWarnJFZ.Controls.Add(this.xfLable48);
            this.xfPanelWarnJFZ.Location = new System.Drawing.Point(8, 35);
            this.xfPanelWarnJFZ.Name = "xfPanelWarnJFZ";
            this.xfPanelWarnJFZ.Size = new System.Drawing.Size(636, 133);
            this.xfPanelWarnJFZ.TabIndex = 71;
            // 
            // xfLable13
            // 
            this.xfLable13.AutoSize = true;
            this.xfLable13.Location = new System.Drawing.Point(176, 34);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(137, 12);
            this.xfLable13.TabIndex = 70;
            this.xfLable13.Text = "天内将要到期的销售收款";
            // 
            // xfLable29
            // 
            this.xfLable29.AutoSize = true;
            this.xfLable29.Location = new System.Drawing.Point(177, 8);
            this.xfLable29.Name = "xfLable29";
            this.xfLable29.Size = new System.Drawing.Size(113, 12);
            this.xfLable29.TabIndex = 84;
            this.xfLable29.Text = "天保质期过期的货品";
            // 
            // xfNumUpDownSalesBeforeDay
            // 
            this.xfNumUpDownSalesBeforeDay.Enabled = false;
            this.xfNumUpDownSalesBeforeDay.Location = new System.Drawing.Point(121, 30);
            this.xfNumUpDownSalesBeforeDay.Name = "xfNumUpDownSalesBeforeDay";
            this.xfNumUpDownSalesBeforeDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownSalesBeforeDay.TabIndex = 4;
            this.xfNumUpDownSalesBeforeDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfLable12
            // 
            this.xfLable12.AutoSize = true;
            this.xfLable12.Location = new System.Drawing.Point(176, 62);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(137, 12);
            this.xfLable12.TabIndex = 70;
            this.xfLable12.Text = "天内将要到期的采购付款";
            // 
            // xfCheBoxIsTipClientOwen
            // 
            this.xfCheBoxIsTipClientOwen.AutoSize = true;
            this.xfCheBoxIsTipClientOwen.Enabled = false;
            this.xfCheBoxIsTipClientOwen.Location = new System.Drawing.Point(375, 111);
            this.xfCheBoxIsTipClientOwen.Name = "xfCheBoxIsTipClientOwen";
            this.xfCheBoxIsTipClientOwen.Size = new System.Drawing.Size(204, 16);
            this.xfCheBoxIsTipClientOwen.TabIndex = 3;
            this.xfCheBoxIsTipClientOwen.Text = "自动提示客户所欠款低于信用额度";
            this.xfCheBoxIsTipClientOwen.UseVisualStyleBackColor = true;
            this.xfCheBoxIsTipClientOwen.CheckedChanged += new System.EventHandler(this.xfCheBoxIsSalesPOClear_CheckedChanged);
            // 
            // xfCheBoxIsTipSupplierOwen
            // 
            this.xfCheBoxIsTipSupplierOwen.AutoSize = true;
            this.xfCheBoxIsTipSupplierOwen.Enabled = false;
            this.xfCheBoxIsTipSupplierOwen.Location = new System.Drawing.Point(375, 86);
            this.xfCheBoxIsTipSupplierOwen.Name = "xfCheBoxIsTipSupplierOwen";
            this.xfCheBoxIsTipSupplierOwen.Size = new System.Drawing.Size(216, 16);
            this.xfCheBoxIsTipSupplierOwen.TabIndex = 3;
            this.xfCheBoxIsTipSupplierOwen.Text = "自动提示供应商所欠款低于信用额度";
            this.xfCheBoxIsTipSupplierOwen.UseVisualStyleBackColor = true;
            this.xfCheBoxIsTipSupplierOwen.CheckedChanged += new System.EventHandler(this.xfCheBoxIsSalesPOClear_CheckedChanged);
            // 
            // xfCheBoxIsTipRatifyBill
            // 
            this.xfCheBoxIsTipRatifyBill.AutoSize = true;
            this.xfCheBoxIsTipRatifyBill.Enabled = false;
            this.xfCheBoxIsTipRatifyBill.Location = new System.Drawing.Point(375, 58);
            this.xfCheBoxIsTipRatifyBill.Name = "xfCheBoxIsTipRatifyBill";
            this.xfCheBoxIsTipRatifyBill.Size = new System.Drawing.Size(156, 16);
            this.xfCheBoxIsTipRatifyBill.TabIndex = 3;
            this.xfCheBoxIsTipRatifyBill.Text = "自动提示需要审批的单据";
            this.xfCheBoxIsTipRatifyBill.UseVisualStyleBackColor = true;
            this.xfCheBoxIsTipRatifyBill.CheckedChanged += new System.EventHandler(this.xfCheBoxIsSalesPOClear_CheckedChanged);
            // 
            // xfCheBoxIsOver
            // 
            this.xfCheBoxIsOver.AutoSize = true;
            this.xfCheBoxIsOver.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsTipOverDays", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCheBoxIsOver.Enabled = false;
            this.xfCheBoxIsOver.Location = new System.Drawing.Point(46, 8);
            this.xfCheBoxIsOver.Name = "xfCheBoxIsOver";
            this.xfCheBoxIsOver.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxIsOver.TabIndex = 3;
            this.xfCheBoxIsOver.Text = "自动提示";
            this.xfCheBoxIsOver.UseVisualStyleBackColor = true;
            this.xfCheBoxIsOver.CheckedChanged += new System.EventHandler(this.xfCheBoxIsOver_CheckedChanged);
            // 
            // xfCheBoxIsSalesPOClear
            // 
            this.xfCheBoxIsSalesPOClear.AutoSize = true;
            this.xfCheBoxIsSalesPOClear.Enabled = false;
            this.xfCheBoxIsSalesPOClear.Location = new System.Drawing.Point(46, 33);
            this.xfCheBoxIsSalesPOClear.Name = "xfCheBoxIsSalesPOClear";
            this.xfCheBoxIsSalesPOClear.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxIsSalesPOClear.TabIndex = 3;
            this.xfCheBoxIsSalesPOClear.Text = "自动提示";
            this.xfCheBoxIsSalesPOClear.UseVisualStyleBackColor = true;
            this.xfCheBoxIsSalesPOClear.CheckedChanged += new System.EventHandler(this.xfCheBoxIsSalesPOClear_CheckedChanged);
            // 
            // xfNumUpDownPurchaseBeforeDay
            // 
            this.xfNumUpDownPurchaseBeforeDay.Enabled = false;
            this.xfNumUpDownPurchaseBeforeDay.Location = new System.Drawing.Point(121, 58);
            this.xfNumUpDownPurchaseBeforeDay.Name = "xfNumUpDownPurchaseBeforeDay";
            this.xfNumUpDownPurchaseBeforeDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownPurchaseBeforeDay.TabIndex = 4;
            this.xfNumUpDownPurchaseBeforeDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfNumeUpDownOverDay
            // 
            this.xfNumeUpDownOverDay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "TipOverDays", true));
            this.xfNumeUpDownOverDay.Enabled = false;
            this.xfNumeUpDownOverDay.Location = new System.Drawing.Point(120, 3);
            this.xfNumeUpDownOverDay.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this.xfNumeUpDownOverDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumeUpDownOverDay.Name = "xfNumeUpDownOverDay";
            this.xfNumeUpDownOverDay.Size = new System.Drawing.Size(49, 21);
            this.xfNumeUpDownOverDay.TabIndex = 83;
            this.xfNumeUpDownOverDay.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // xfCheBoxIsPurchasePOClear
            // 
            this.xfCheBoxIsPurchasePOClear.AutoSize = true;
            this.xfCheBoxIsPurchasePOClear.Enabled = false;
            this.xfCheBoxIsPurchasePOClear.Location = new System.Drawing.Point(46, 61);
            this.xfCheBoxIsPurchasePOClear.Name = "xfCheBoxIsPurchasePOClear";
            this.xfCheBoxIsPurchasePOClear.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxIsPurchasePOClear.TabIndex = 3;
            this.xfCheBoxIsPurchasePOClear.Text = "自动提示";
            this.xfCheBoxIsPurchasePOClear.UseVisualStyleBackColor = true;
            this.xfCheBoxIsPurchasePOClear.CheckedChanged += new System.EventHandler(this.xfCheBoxIsPurchasePOClear_CheckedChanged);
            // 
            // xfLable42
            // 
            this.xfLable42.AutoSize = true;
            this.xfLable42.Location = new System.Drawing.Point(176, 115);
            this.xfLable42.Name = "xfLable42";
            this.xfLable42.Size = new System.Drawing.Size(149, 12);
            this.xfLable42.TabIndex = 70;
            this.xfLable42.Text = "天内销售订单未完成的单据";
            // 
            // xfCheBoxIsBeforeXS
            // 
            this.xfCheBoxIsBeforeXS.AutoSize = true;
            this.xfCheBoxIsBeforeXS.Enabled = false;
            this.xfCheBoxIsBeforeXS.Location = new System.Drawing.Point(46, 112);
            this.xfCheBoxIsBeforeXS.Name = "xfCheBoxIsBeforeXS";
            this.xfCheBoxIsBeforeXS.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxIsBeforeXS.TabIndex = 3;
            this.xfCheBoxIsBeforeXS.Text = "自动提示";
            this.xfCheBoxIsBeforeXS.UseVisualStyleBackColor = true;
            this.xfCheBoxIsBeforeXS.CheckedChanged += new System.EventHandler(this.xfCheBoxIsBeforeXS_CheckedChanged);
            // 
            // xfNumUpDownBeforeXSDay
            // 
            this.xfNumUpDownBeforeXSDay.Enabled = false;
            this.xfNumUpDownBeforeXSDay.Location = new System.Drawing.Point(121, 110);
            this.xfNumUpDownBeforeXSDay.Name = "xfNumUpDownBeforeXSDay";
            this.xfNumUpDownBeforeXSDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownBeforeXSDay.TabIndex = 4;
            this.xfNumUpDownBeforeXSDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfCheBoxIsBeforeCG
            // 
            this.xfCheBoxIsBeforeCG.AutoSize = true;
            this.xfCheBoxIsBeforeCG.Enabled = false;
            this.xfCheBoxIsBeforeCG.Location = new System.Drawing.Point(46, 86);
            this.xfCheBoxIsBeforeCG.Name = "xfCheBoxIsBeforeCG";
            this.xfCheBoxIsBeforeCG.Size = new System.Drawing.Size(72, 16);
            this.xfCheBoxIsBeforeCG.TabIndex = 3;
            this.xfCheBoxIsBeforeCG.Text = "自动提示";
            this.xfCheBoxIsBeforeCG.UseVisualStyleBackColor = true;
            this.xfCheBoxIsBeforeCG.CheckedChanged += new System.EventHandler(this.xfCheBoxIsBeforeCG_CheckedChanged);
            // 
            // xfNumUpDownBeforeCGDay
            // 
            this.xfNumUpDownBeforeCGDay.Enabled = false;
            this.xfNumUpDownBeforeCGDay.Location = new System.Drawing.Point(121, 84);
            this.xfNumUpDownBeforeCGDay.Name = "xfNumUpDownBeforeCGDay";
            this.xfNumUpDownBeforeCGDay.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDownBeforeCGDay.TabIndex = 2;
            this.xfNumUpDownBeforeCGDay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfLable48
            // 
            this.xfLable48.AutoSize = true;
            this.xfLable48.Location = new System.Drawing.Point(176, 88);
            this.xfLable48.Name = "xfLable48";
            this.xfLable48.Size = new System.Drawing.Size(149, 12);
            this.xfLable48.TabIndex = 62;
            this.xfLable48.Text = "天内采购订单未完成的单据";
            // 
            // xfCheBoxIsUseWarn
            // 
            this.xfCheBoxIsUseWarn.AutoSize = true;
            this.xfCheBoxIsUseWarn.BackColor = System.Drawing.Color.Transparent;
            this.xfCheBoxIsUseWarn.Location = new System.Drawing.Point(6, 1);
            this.xfCheBoxIsUseWarn.Name = "xfCheBoxIsUseWarn";
            this.xfCheBoxIsUseWarn.Size = new System.Drawing.Size(132, 16);
            this.xfCheBoxIsUseWarn.TabIndex = 1;
            this.xfCheBoxIsUseWarn.Text = "自动提示预警消息，";
            this.xfCheBoxIsUseWarn.UseVisualStyleBackColor = false;
            this.xfCheBoxIsUseWarn.CheckedChanged += new System.EventHandler(this.xfCheBoxIsUseWarn_CheckedChanged);
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.BackColor = System.Drawing.Color.Transparent;
            this.xfLable3.Location = new System.Drawing.Point(135, 1);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(29, 12);
            this.xfLable3.TabIndex = 25;
            this.xfLable3.Text = "每隔";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.BackColor = System.Drawing.Color.Transparent;
            this.xfLable5.Location = new System.Drawing.Point(221, 5);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(77, 12);
            this.xfLable5.TabIndex = 62;
            this.xfLable5.Text = "分钟提示一次";
            // 
            // xfNumUpDowTipTime
            // 
            this.xfNumUpDowTipTime.Enabled = false;
            this.xfNumUpDowTipTime.Location = new System.Drawing.Point(166, 0);
            this.xfNumUpDowTipTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNumUpDowTipTime.Name = "xfNumUpDowTipTime";
            this.xfNumUpDowTipTime.Size = new System.Drawing.Size(48, 21);
            this.xfNumUpDowTipTime.TabIndex = 2;
            this.xfNumUpDowTipTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.BackColor = System.Drawing.Color.Transparent;
            this.xfLable6.Location = new System.Drawing.Point(55, 57);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 64;
            this.xfLable6.Text = "默认查询";
            // 
            // 条码打印
            // 
            this.条码打印.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.条码打印.Controls.Add(this.xfGroupBox2);
            this.条码打印.Controls.Add(this.xfCheBoxEncryptBarCode);
            this.条码打印.Controls.Add(this.xfGroupBox1);
            this.条码打印.Location = new System.Drawing.Point(4, 21);
            this.条码打印.Name = "条码打印";
            this.条码打印.Size = new System.Drawing.Size(746, 428);
            this.条码打印.TabIndex = 2;
            this.条码打印.Text = "条码打印";
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.xfGroupBox2.Controls.Add(this.xfComBoxGoodsBarCodePrinter);
            this.xfGroupBox2.Controls.Add(this.xfBtnViewGoodsBarCode);
            this.xfGroupBox2.Controls.Add(this.xfLable32);
            this.xfGroupBox2.Controls.Add(this.xfTxtBoxGoodsBarCodeFormatPath);
            this.xfGroupBox2.Controls.Add(this.xfLable33);
            this.xfGroupBox2.Location = new System.Drawing.Point(47, 207);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox2.TabIndex = 87;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "商品条码";
            // 
            // xfComBoxGoodsBarCodePrinter
            // 
            this.xfComBoxGoodsBarCodePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxGoodsBarCodePrinter.FormattingEnabled = true;
            this.xfComBoxGoodsBarCodePrinter.Location = new System.Drawing.Point(161, 17);
            this.xfComBoxGoodsBarCodePrinter.Name = "xfComBoxGoodsBarCodePrinter";
            this.xfComBoxGoodsBarCodePrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComBoxGoodsBarCodePrinter.TabIndex = 83;
            // 
            // xfBtnViewGoodsBarCode
            // 
            this.xfBtnViewGoodsBarCode.Location = new System.Drawing.Point(530, 50);
            this.xfBtnViewGoodsBarCode.Name = "xfBtnViewGoodsBarCode";
            this.xfBtnViewGoodsBarCode.Size = new System.Drawing.Size(56, 23);
            this.xfBtnViewGoodsBarCode.TabIndex = 85;
            this.xfBtnViewGoodsBarCode.Text = "选择...";
            this.xfBtnViewGoodsBarCode.UseVisualStyleBackColor = true;
            this.xfBtnViewGoodsBarCode.Click += new System.EventHandler(this.xfBtnViewGoodsBarCode_Click);
            // 
            // xfLable32
            // 
            this.xfLable32.AutoSize = true;
            this.xfLable32.Location = new System.Drawing.Point(93, 20);
            this.xfLable32.Name = "xfLable32";
            this.xfLable32.Size = new System.Drawing.Size(65, 12);
            this.xfLable32.TabIndex = 81;
            this.xfLable32.Text = "默认打印机";
            // 
            // xfTxtBoxGoodsBarCodeFormatPath
            // 
            this.xfTxtBoxGoodsBarCodeFormatPath.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsBarCodeFormatPath.Location = new System.Drawing.Point(162, 50);
            this.xfTxtBoxGoodsBarCodeFormatPath.MaxLength = 60;
            this.xfTxtBoxGoodsBarCodeFormatPath.Name = "xfTxtBoxGoodsBarCodeFormatPath";
            this.xfTxtBoxGoodsBarCodeFormatPath.Size = new System.Drawing.Size(362, 21);
            this.xfTxtBoxGoodsBarCodeFormatPath.TabIndex = 84;
            // 
            // xfLable33
            // 
            this.xfLable33.AutoSize = true;
            this.xfLable33.Location = new System.Drawing.Point(83, 55);
            this.xfLable33.Name = "xfLable33";
            this.xfLable33.Size = new System.Drawing.Size(77, 12);
            this.xfLable33.TabIndex = 82;
            this.xfLable33.Text = "默认模板路径";
            // 
            // xfCheBoxEncryptBarCode
            // 
            this.xfCheBoxEncryptBarCode.AutoSize = true;
            this.xfCheBoxEncryptBarCode.BackColor = System.Drawing.Color.Transparent;
            this.xfCheBoxEncryptBarCode.Location = new System.Drawing.Point(51, 331);
            this.xfCheBoxEncryptBarCode.Name = "xfCheBoxEncryptBarCode";
            this.xfCheBoxEncryptBarCode.Size = new System.Drawing.Size(156, 16);
            this.xfCheBoxEncryptBarCode.TabIndex = 5;
            this.xfCheBoxEncryptBarCode.Text = "打印、导出条码加密处理";
            this.xfCheBoxEncryptBarCode.UseVisualStyleBackColor = false;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.xfGroupBox1.Controls.Add(this.xfComBoxOnlyBarCodePrinter);
            this.xfGroupBox1.Controls.Add(this.xfBtnView);
            this.xfGroupBox1.Controls.Add(this.xfLable30);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxOnlyBarCodeFormatPath);
            this.xfGroupBox1.Controls.Add(this.xfLable31);
            this.xfGroupBox1.Location = new System.Drawing.Point(47, 82);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox1.TabIndex = 86;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "唯一条码";
            // 
            // xfComBoxOnlyBarCodePrinter
            // 
            this.xfComBoxOnlyBarCodePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxOnlyBarCodePrinter.FormattingEnabled = true;
            this.xfComBoxOnlyBarCodePrinter.Location = new System.Drawing.Point(161, 18);
            this.xfComBoxOnlyBarCodePrinter.Name = "xfComBoxOnlyBarCodePrinter";
            this.xfComBoxOnlyBarCodePrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComBoxOnlyBarCodePrinter.TabIndex = 83;
            // 
            // xfBtnView
            // 
            this.xfBtnView.Location = new System.Drawing.Point(530, 49);
            this.xfBtnView.Name = "xfBtnView";
            this.xfBtnView.Size = new System.Drawing.Size(56, 23);
            this.xfBtnView.TabIndex = 85;
            this.xfBtnView.Text = "选择...";
            this.xfBtnView.UseVisualStyleBackColor = true;
            this.xfBtnView.Click += new System.EventHandler(this.xfBtnView_Click);
            // 
            // xfLable30
            // 
            this.xfLable30.AutoSize = true;
            this.xfLable30.Location = new System.Drawing.Point(93, 21);
            this.xfLable30.Name = "xfLable30";
            this.xfLable30.Size = new System.Drawing.Size(65, 12);
            this.xfLable30.TabIndex = 81;
            this.xfLable30.Text = "默认打印机";
            // 
            // xfTxtBoxOnlyBarCodeFormatPath
            // 
            this.xfTxtBoxOnlyBarCodeFormatPath.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxOnlyBarCodeFormatPath.Location = new System.Drawing.Point(161, 51);
            this.xfTxtBoxOnlyBarCodeFormatPath.MaxLength = 60;
            this.xfTxtBoxOnlyBarCodeFormatPath.Name = "xfTxtBoxOnlyBarCodeFormatPath";
            this.xfTxtBoxOnlyBarCodeFormatPath.Size = new System.Drawing.Size(363, 21);
            this.xfTxtBoxOnlyBarCodeFormatPath.TabIndex = 84;
            // 
            // xfLable31
            // 
            this.xfLable31.AutoSize = true;
            this.xfLable31.Location = new System.Drawing.Point(81, 54);
            this.xfLable31.Name = "xfLable31";
            this.xfLable31.Size = new System.Drawing.Size(77, 12);
            this.xfLable31.TabIndex = 82;
            this.xfLable31.Text = "默认模板路径";
            // 
            // 电子称
            // 
            this.电子称.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.电子称.Controls.Add(this.xfGroupBoxElectronicbalance);
            this.电子称.Location = new System.Drawing.Point(4, 21);
            this.电子称.Name = "电子称";
            this.电子称.Padding = new System.Windows.Forms.Padding(3);
            this.电子称.Size = new System.Drawing.Size(746, 428);
            this.电子称.TabIndex = 5;
            this.电子称.Text = "电子称";
            // 
            // xfGroupBoxElectronicbalance
            // 
            this.xfGroupBoxElectronicbalance.Controls.Add(this.xfLable52);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.xftxtFilteringCharacters);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.xfLable53);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.xftxtBaudRate);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.cbxElectronicbalanceType);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.xfLable4);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.xfLable11);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.cbxComName);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.xfLable38);
            this.xfGroupBoxElectronicbalance.Controls.Add(this.cbxIsUserElectronicbalance);
            this.xfGroupBoxElectronicbalance.Location = new System.Drawing.Point(47, 85);
            this.xfGroupBoxElectronicbalance.Name = "xfGroupBoxElectronicbalance";
            this.xfGroupBoxElectronicbalance.Size = new System.Drawing.Size(652, 259);
            this.xfGroupBoxElectronicbalance.TabIndex = 91;
            this.xfGroupBoxElectronicbalance.TabStop = false;
            this.xfGroupBoxElectronicbalance.Text = "   电子称";
            // 
            // xfLable52
            // 
            this.xfLable52.AutoSize = true;
            this.xfLable52.Location = new System.Drawing.Point(528, 147);
            this.xfLable52.Name = "xfLable52";
            this.xfLable52.Size = new System.Drawing.Size(71, 12);
            this.xfLable52.TabIndex = 98;
            this.xfLable52.Text = "(“,”分隔)";
            // 
            // xftxtFilteringCharacters
            // 
            this.xftxtFilteringCharacters.Enabled = false;
            this.xftxtFilteringCharacters.LineColor = System.Drawing.Color.Black;
            this.xftxtFilteringCharacters.Location = new System.Drawing.Point(388, 141);
            this.xftxtFilteringCharacters.MaxLength = 0;
            this.xftxtFilteringCharacters.Name = "xftxtFilteringCharacters";
            this.xftxtFilteringCharacters.Size = new System.Drawing.Size(134, 21);
            this.xftxtFilteringCharacters.TabIndex = 97;
            // 
            // xfLable53
            // 
            this.xfLable53.AutoSize = true;
            this.xfLable53.Location = new System.Drawing.Point(331, 145);
            this.xfLable53.Name = "xfLable53";
            this.xfLable53.Size = new System.Drawing.Size(53, 12);
            this.xfLable53.TabIndex = 96;
            this.xfLable53.Text = "过滤字符";
            // 
            // xftxtBaudRate
            // 
            this.xftxtBaudRate.Enabled = false;
            this.xftxtBaudRate.LineColor = System.Drawing.Color.Black;
            this.xftxtBaudRate.Location = new System.Drawing.Point(121, 138);
            this.xftxtBaudRate.MaxLength = 5;
            this.xftxtBaudRate.Name = "xftxtBaudRate";
            this.xftxtBaudRate.Size = new System.Drawing.Size(132, 21);
            this.xftxtBaudRate.TabIndex = 92;
            this.xftxtBaudRate.Text = "0";
            // 
            // cbxElectronicbalanceType
            // 
            this.cbxElectronicbalanceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxElectronicbalanceType.Enabled = false;
            this.cbxElectronicbalanceType.FormattingEnabled = true;
            this.cbxElectronicbalanceType.Items.AddRange(new object[] {
            "AclasPS1XD",
            "RS232"});
            this.cbxElectronicbalanceType.Location = new System.Drawing.Point(122, 100);
            this.cbxElectronicbalanceType.Name = "cbxElectronicbalanceType";
            this.cbxElectronicbalanceType.Size = new System.Drawing.Size(131, 20);
            this.cbxElectronicbalanceType.TabIndex = 81;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(54, 104);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(65, 12);
            this.xfLable4.TabIndex = 80;
            this.xfLable4.Text = "电子称型号";
            // 
            // xfLable11
            // 
            this.xfLable11.AutoSize = true;
            this.xfLable11.Location = new System.Drawing.Point(77, 142);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(41, 12);
            this.xfLable11.TabIndex = 67;
            this.xfLable11.Text = "波特率";
            // 
            // cbxComName
            // 
            this.cbxComName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComName.Enabled = false;
            this.cbxComName.FormattingEnabled = true;
            this.cbxComName.Location = new System.Drawing.Point(388, 96);
            this.cbxComName.Name = "cbxComName";
            this.cbxComName.Size = new System.Drawing.Size(134, 20);
            this.cbxComName.TabIndex = 78;
            // 
            // xfLable38
            // 
            this.xfLable38.AutoSize = true;
            this.xfLable38.Location = new System.Drawing.Point(356, 100);
            this.xfLable38.Name = "xfLable38";
            this.xfLable38.Size = new System.Drawing.Size(29, 12);
            this.xfLable38.TabIndex = 77;
            this.xfLable38.Text = "端口";
            // 
            // cbxIsUserElectronicbalance
            // 
            this.cbxIsUserElectronicbalance.AutoSize = true;
            this.cbxIsUserElectronicbalance.Location = new System.Drawing.Point(9, 0);
            this.cbxIsUserElectronicbalance.Name = "cbxIsUserElectronicbalance";
            this.cbxIsUserElectronicbalance.Size = new System.Drawing.Size(15, 14);
            this.cbxIsUserElectronicbalance.TabIndex = 76;
            this.cbxIsUserElectronicbalance.UseVisualStyleBackColor = true;
            this.cbxIsUserElectronicbalance.CheckedChanged += new System.EventHandler(this.cbxIsUserElectronicbalance_CheckedChanged);
            // 
            // POS机
            // 
            this.POS机.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.POS机.Controls.Add(this.xfGroupBox1POS);
            this.POS机.Location = new System.Drawing.Point(4, 21);
            this.POS机.Name = "POS机";
            this.POS机.Padding = new System.Windows.Forms.Padding(3);
            this.POS机.Size = new System.Drawing.Size(746, 428);
            this.POS机.TabIndex = 6;
            this.POS机.Text = "POS机";
            // 
            // xfGroupBox1POS
            // 
            this.xfGroupBox1POS.Controls.Add(this.xfLable64);
            this.xfGroupBox1POS.Controls.Add(this.cbxLPTName);
            this.xfGroupBox1POS.Controls.Add(this.xfLable63);
            this.xfGroupBox1POS.Controls.Add(this.xftxtDispayBaudRate);
            this.xfGroupBox1POS.Controls.Add(this.xfLable66);
            this.xfGroupBox1POS.Controls.Add(this.cbxDispayComName);
            this.xfGroupBox1POS.Controls.Add(this.xfLable67);
            this.xfGroupBox1POS.Controls.Add(this.cbxIsUserPos);
            this.xfGroupBox1POS.Location = new System.Drawing.Point(47, 85);
            this.xfGroupBox1POS.Name = "xfGroupBox1POS";
            this.xfGroupBox1POS.Size = new System.Drawing.Size(652, 259);
            this.xfGroupBox1POS.TabIndex = 99;
            this.xfGroupBox1POS.TabStop = false;
            this.xfGroupBox1POS.Text = "   POS机";
            // 
            // xfLable64
            // 
            this.xfLable64.AutoSize = true;
            this.xfLable64.Location = new System.Drawing.Point(301, 145);
            this.xfLable64.Name = "xfLable64";
            this.xfLable64.Size = new System.Drawing.Size(77, 12);
            this.xfLable64.TabIndex = 95;
            this.xfLable64.Text = "(默认: 2400)";
            // 
            // cbxLPTName
            // 
            this.cbxLPTName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLPTName.Enabled = false;
            this.cbxLPTName.FormattingEnabled = true;
            this.cbxLPTName.Items.AddRange(new object[] {
            "LPT1",
            "LPT2",
            "LPT3"});
            this.cbxLPTName.Location = new System.Drawing.Point(425, 97);
            this.cbxLPTName.Name = "cbxLPTName";
            this.cbxLPTName.Size = new System.Drawing.Size(128, 20);
            this.cbxLPTName.TabIndex = 94;
            // 
            // xfLable63
            // 
            this.xfLable63.AutoSize = true;
            this.xfLable63.Location = new System.Drawing.Point(333, 101);
            this.xfLable63.Name = "xfLable63";
            this.xfLable63.Size = new System.Drawing.Size(89, 12);
            this.xfLable63.TabIndex = 93;
            this.xfLable63.Text = "小票打印机端口";
            // 
            // xftxtDispayBaudRate
            // 
            this.xftxtDispayBaudRate.Enabled = false;
            this.xftxtDispayBaudRate.LineColor = System.Drawing.Color.Black;
            this.xftxtDispayBaudRate.Location = new System.Drawing.Point(167, 140);
            this.xftxtDispayBaudRate.MaxLength = 5;
            this.xftxtDispayBaudRate.Name = "xftxtDispayBaudRate";
            this.xftxtDispayBaudRate.Size = new System.Drawing.Size(128, 21);
            this.xftxtDispayBaudRate.TabIndex = 92;
            this.xftxtDispayBaudRate.Text = "2400";
            // 
            // xfLable66
            // 
            this.xfLable66.AutoSize = true;
            this.xfLable66.Location = new System.Drawing.Point(123, 145);
            this.xfLable66.Name = "xfLable66";
            this.xfLable66.Size = new System.Drawing.Size(41, 12);
            this.xfLable66.TabIndex = 67;
            this.xfLable66.Text = "波特率";
            // 
            // cbxDispayComName
            // 
            this.cbxDispayComName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDispayComName.Enabled = false;
            this.cbxDispayComName.FormattingEnabled = true;
            this.cbxDispayComName.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            this.cbxDispayComName.Location = new System.Drawing.Point(167, 97);
            this.cbxDispayComName.Name = "cbxDispayComName";
            this.cbxDispayComName.Size = new System.Drawing.Size(128, 20);
            this.cbxDispayComName.TabIndex = 78;
            // 
            // xfLable67
            // 
            this.xfLable67.AutoSize = true;
            this.xfLable67.Location = new System.Drawing.Point(99, 101);
            this.xfLable67.Name = "xfLable67";
            this.xfLable67.Size = new System.Drawing.Size(65, 12);
            this.xfLable67.TabIndex = 77;
            this.xfLable67.Text = "显示屏端口";
            // 
            // cbxIsUserPos
            // 
            this.cbxIsUserPos.AutoSize = true;
            this.cbxIsUserPos.Location = new System.Drawing.Point(9, 0);
            this.cbxIsUserPos.Name = "cbxIsUserPos";
            this.cbxIsUserPos.Size = new System.Drawing.Size(15, 14);
            this.cbxIsUserPos.TabIndex = 76;
            this.cbxIsUserPos.UseVisualStyleBackColor = true;
        }
        #endregion

    }
}
