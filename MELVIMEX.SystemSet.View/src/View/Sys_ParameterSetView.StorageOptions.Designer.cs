namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_ParameterSetView
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sys_ParameterSetView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            xfLable61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            xfLable16.BackColor = System.Drawing.Color.Transparent;
            xfLable16.Location = new System.Drawing.Point(47, 110);
            xfLable16.Name = "xfLable16";
            xfLable16.Size = new System.Drawing.Size(95, 12);
            xfLable16.TabIndex = 80;
            xfLable16.Text = "默认条码类型";
            xfLable16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // 生产入库监控
            //
            this.生产入库监控.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.生产入库监控.Controls.Add(this.xfGroupBox3);
            this.生产入库监控.Location = new System.Drawing.Point(4, 21);
            this.生产入库监控.Name = "生产入库监控";
            this.生产入库监控.Size = new System.Drawing.Size(668, 168);
            this.生产入库监控.TabIndex = 3;
            this.生产入库监控.Text = "生产入库监控";
            // 
            // xfGroupBox3
            // 
            this.xfGroupBox3.Controls.Add(this.xfLable45);
            this.xfGroupBox3.Controls.Add(this.xfLable46);
            this.xfGroupBox3.Controls.Add(this.xfNnumInStorageMonitorShowBillDate);
            this.xfGroupBox3.Controls.Add(this.xfLable21);
            this.xfGroupBox3.Controls.Add(this.xfLable28);
            this.xfGroupBox3.Controls.Add(this.xfNnumInStorageMonitorShowCodeCount);
            this.xfGroupBox3.Controls.Add(this.xfLable14);
            this.xfGroupBox3.Controls.Add(this.xfLable9);
            this.xfGroupBox3.Controls.Add(this.xfNnumInStorageMonitorRefreshTime);
            this.xfGroupBox3.Location = new System.Drawing.Point(38, 19);
            this.xfGroupBox3.Name = "xfGroupBox3";
            this.xfGroupBox3.Size = new System.Drawing.Size(589, 127);
            this.xfGroupBox3.TabIndex = 3;
            this.xfGroupBox3.TabStop = false;
            this.xfGroupBox3.Text = "生产入库监控";
            // 
            // xfLable45
            // 
            this.xfLable45.AutoSize = true;
            this.xfLable45.BackColor = System.Drawing.Color.Transparent;
            this.xfLable45.Location = new System.Drawing.Point(338, 86);
            this.xfLable45.Name = "xfLable45";
            this.xfLable45.Size = new System.Drawing.Size(185, 12);
            this.xfLable45.TabIndex = 102;
            this.xfLable45.Text = "天[可取值0～365,0表示显示全部]";
            this.xfLable45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable46
            // 
            this.xfLable46.AutoSize = true;
            this.xfLable46.BackColor = System.Drawing.Color.Transparent;
            this.xfLable46.Location = new System.Drawing.Point(62, 86);
            this.xfLable46.Name = "xfLable46";
            this.xfLable46.Size = new System.Drawing.Size(137, 12);
            this.xfLable46.TabIndex = 101;
            this.xfLable46.Text = "显示指定周期内监控单据";
            this.xfLable46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfNnumInStorageMonitorShowBillDate
            // 
            this.xfNnumInStorageMonitorShowBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "InStorageMonitorShowBillDate", true));
            this.xfNnumInStorageMonitorShowBillDate.Location = new System.Drawing.Point(219, 82);
            this.xfNnumInStorageMonitorShowBillDate.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.xfNnumInStorageMonitorShowBillDate.Name = "xfNnumInStorageMonitorShowBillDate";
            this.xfNnumInStorageMonitorShowBillDate.Size = new System.Drawing.Size(113, 21);
            this.xfNnumInStorageMonitorShowBillDate.TabIndex = 100;
            this.xfNnumInStorageMonitorShowBillDate.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // xfLable21
            // 
            this.xfLable21.AutoSize = true;
            this.xfLable21.BackColor = System.Drawing.Color.Transparent;
            this.xfLable21.Location = new System.Drawing.Point(338, 59);
            this.xfLable21.Name = "xfLable21";
            this.xfLable21.Size = new System.Drawing.Size(197, 12);
            this.xfLable21.TabIndex = 99;
            this.xfLable21.Text = "个[可取值0～10000,0表示显示全部]";
            this.xfLable21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable28
            // 
            this.xfLable28.AutoSize = true;
            this.xfLable28.BackColor = System.Drawing.Color.Transparent;
            this.xfLable28.Location = new System.Drawing.Point(62, 59);
            this.xfLable28.Name = "xfLable28";
            this.xfLable28.Size = new System.Drawing.Size(101, 12);
            this.xfLable28.TabIndex = 98;
            this.xfLable28.Text = "监控显示条码数量";
            this.xfLable28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfNnumInStorageMonitorShowCodeCount
            // 
            this.xfNnumInStorageMonitorShowCodeCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "InStorageMonitorShowCodeCount", true));
            this.xfNnumInStorageMonitorShowCodeCount.Location = new System.Drawing.Point(219, 55);
            this.xfNnumInStorageMonitorShowCodeCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.xfNnumInStorageMonitorShowCodeCount.Name = "xfNnumInStorageMonitorShowCodeCount";
            this.xfNnumInStorageMonitorShowCodeCount.Size = new System.Drawing.Size(113, 21);
            this.xfNnumInStorageMonitorShowCodeCount.TabIndex = 97;
            this.xfNnumInStorageMonitorShowCodeCount.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // xfLable14
            // 
            this.xfLable14.AutoSize = true;
            this.xfLable14.BackColor = System.Drawing.Color.Transparent;
            this.xfLable14.Location = new System.Drawing.Point(338, 35);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(113, 12);
            this.xfLable14.TabIndex = 96;
            this.xfLable14.Text = "秒[可取值1～10000]";
            this.xfLable14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.BackColor = System.Drawing.Color.Transparent;
            this.xfLable9.Location = new System.Drawing.Point(62, 35);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(149, 12);
            this.xfLable9.TabIndex = 95;
            this.xfLable9.Text = "生产入库监控定时刷新频率";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfNnumInStorageMonitorRefreshTime
            // 
            this.xfNnumInStorageMonitorRefreshTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsSys_ParameterSet, "InStorageMonitorRefreshTime", true));
            this.xfNnumInStorageMonitorRefreshTime.DecimalPlaces = 1;
            this.xfNnumInStorageMonitorRefreshTime.Location = new System.Drawing.Point(219, 31);
            this.xfNnumInStorageMonitorRefreshTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.xfNnumInStorageMonitorRefreshTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.xfNnumInStorageMonitorRefreshTime.Name = "xfNnumInStorageMonitorRefreshTime";
            this.xfNnumInStorageMonitorRefreshTime.Size = new System.Drawing.Size(113, 21);
            this.xfNnumInStorageMonitorRefreshTime.TabIndex = 84;
            this.xfNnumInStorageMonitorRefreshTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // 其它参数
            //
            this.其它参数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.其它参数.Controls.Add(this.xfPanelBaseOtherC);
            this.其它参数.Controls.Add(this.xfChBoxEnableSC_Quantity);
            this.其它参数.Controls.Add(this.xfPanelBaseOtherF);
            this.其它参数.Controls.Add(this.xfPanelBaseOtherJFZ);
            this.其它参数.Location = new System.Drawing.Point(4, 21);
            this.其它参数.Name = "其它参数";
            this.其它参数.Size = new System.Drawing.Size(668, 168);
            this.其它参数.TabIndex = 2;
            this.其它参数.Text = "其它参数";
            // 
            // xfPanelBaseOtherC
            // 
            this.xfPanelBaseOtherC.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBaseOtherC.Controls.Add(this.xfChBoxUserWareHouse);
            this.xfPanelBaseOtherC.Controls.Add(this.xfChkBoxIsEnableAvailableZero);
            this.xfPanelBaseOtherC.Controls.Add(this.xfChBoxUnderZero);
            this.xfPanelBaseOtherC.Location = new System.Drawing.Point(62, 21);
            this.xfPanelBaseOtherC.Name = "xfPanelBaseOtherC";
            this.xfPanelBaseOtherC.Size = new System.Drawing.Size(203, 68);
            this.xfPanelBaseOtherC.TabIndex = 104;
            // 
            // xfChBoxUserWareHouse
            // 
            this.xfChBoxUserWareHouse.AutoSize = true;
            this.xfChBoxUserWareHouse.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsControlUserWareHouse", true));
            this.xfChBoxUserWareHouse.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsControlUserWareHouse", true));
            this.xfChBoxUserWareHouse.Location = new System.Drawing.Point(3, 51);
            this.xfChBoxUserWareHouse.Name = "xfChBoxUserWareHouse";
            this.xfChBoxUserWareHouse.Size = new System.Drawing.Size(180, 16);
            this.xfChBoxUserWareHouse.TabIndex = 82;
            this.xfChBoxUserWareHouse.Text = "仓库管理员负责各自管辖仓库";
            this.xfChBoxUserWareHouse.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxIsEnableAvailableZero
            // 
            this.xfChkBoxIsEnableAvailableZero.AutoSize = true;
            this.xfChkBoxIsEnableAvailableZero.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsEnableAvailableZero", true));
            this.xfChkBoxIsEnableAvailableZero.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsEnableAvailableZero", true));
            this.xfChkBoxIsEnableAvailableZero.Location = new System.Drawing.Point(3, 8);
            this.xfChkBoxIsEnableAvailableZero.Name = "xfChkBoxIsEnableAvailableZero";
            this.xfChkBoxIsEnableAvailableZero.Size = new System.Drawing.Size(156, 16);
            this.xfChkBoxIsEnableAvailableZero.TabIndex = 82;
            this.xfChkBoxIsEnableAvailableZero.Text = "可用量不足允许开单";
            this.xfChkBoxIsEnableAvailableZero.UseVisualStyleBackColor = true;
            // 
            // xfChBoxUnderZero
            // 
            this.xfChBoxUnderZero.AutoSize = true;
            this.xfChBoxUnderZero.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsEnableUnderZero", true));
            this.xfChBoxUnderZero.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsEnableUnderZero", true));
            this.xfChBoxUnderZero.Location = new System.Drawing.Point(3, 30);
            this.xfChBoxUnderZero.Name = "xfChBoxUnderZero";
            this.xfChBoxUnderZero.Size = new System.Drawing.Size(132, 16);
            this.xfChBoxUnderZero.TabIndex = 82;
            this.xfChBoxUnderZero.Text = "允许零库存出库(批次管理除外)";
            this.xfChBoxUnderZero.UseVisualStyleBackColor = true;
            // 
            // xfChBoxEnableSC_Quantity
            // 
            this.xfChBoxEnableSC_Quantity.AutoSize = true;
            this.xfChBoxEnableSC_Quantity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "EnableSC_Quantity", true));
            this.xfChBoxEnableSC_Quantity.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "EnableSC_Quantity", true));
            this.xfChBoxEnableSC_Quantity.Location = new System.Drawing.Point(326, 132);
            this.xfChBoxEnableSC_Quantity.Name = "xfChBoxEnableSC_Quantity";
            this.xfChBoxEnableSC_Quantity.Size = new System.Drawing.Size(168, 16);
            this.xfChBoxEnableSC_Quantity.TabIndex = 102;
            this.xfChBoxEnableSC_Quantity.Text = "生产领料开单的数量可修改";
            this.xfChBoxEnableSC_Quantity.UseVisualStyleBackColor = true;
            // 
            // xfPanelBaseOtherF
            // 
            this.xfPanelBaseOtherF.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBaseOtherF.Controls.Add(this.xfChbBuyDate);
            this.xfPanelBaseOtherF.Controls.Add(this.xfChbValidate);
            this.xfPanelBaseOtherF.Location = new System.Drawing.Point(62, 90);
            this.xfPanelBaseOtherF.Name = "xfPanelBaseOtherF";
            this.xfPanelBaseOtherF.Size = new System.Drawing.Size(203, 46);
            this.xfPanelBaseOtherF.TabIndex = 103;
            // 
            // xfChbBuyDate
            // 
            this.xfChbBuyDate.AutoSize = true;
            this.xfChbBuyDate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsShowProductionDate", true));
            this.xfChbBuyDate.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsShowProductionDate", true));
            this.xfChbBuyDate.Location = new System.Drawing.Point(3, 5);
            this.xfChbBuyDate.Name = "xfChbBuyDate";
            this.xfChbBuyDate.Size = new System.Drawing.Size(168, 16);
            this.xfChbBuyDate.TabIndex = 82;
            this.xfChbBuyDate.Text = "防伪查询提示产品生产日期";
            this.xfChbBuyDate.UseVisualStyleBackColor = true;
            // 
            // xfChbValidate
            // 
            this.xfChbValidate.AutoSize = true;
            this.xfChbValidate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsShowValidate", true));
            this.xfChbValidate.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsShowValidate", true));
            this.xfChbValidate.Location = new System.Drawing.Point(3, 27);
            this.xfChbValidate.Name = "xfChbValidate";
            this.xfChbValidate.Size = new System.Drawing.Size(156, 16);
            this.xfChbValidate.TabIndex = 83;
            this.xfChbValidate.Text = "防伪查询提示产品有效期";
            this.xfChbValidate.UseVisualStyleBackColor = true;
            // 
            // xfPanelBaseOtherJFZ
            // 
            this.xfPanelBaseOtherJFZ.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBaseOtherJFZ.Controls.Add(this.xfChkBoxEnableCGBill);
            this.xfPanelBaseOtherJFZ.Controls.Add(this.xfChkBoxEnableXSBill);
            this.xfPanelBaseOtherJFZ.Controls.Add(this.xfChkBoxNeedComparePrice);
            this.xfPanelBaseOtherJFZ.Controls.Add(this.xfChkBoxIsEnablePurchaseBill);
            this.xfPanelBaseOtherJFZ.Controls.Add(this.xfChkBoxIsEnableSaleBill);
            this.xfPanelBaseOtherJFZ.Location = new System.Drawing.Point(324, 21);
            this.xfPanelBaseOtherJFZ.Name = "xfPanelBaseOtherJFZ";
            this.xfPanelBaseOtherJFZ.Size = new System.Drawing.Size(283, 110);
            this.xfPanelBaseOtherJFZ.TabIndex = 91;
            // 
            // xfChkBoxEnableCGBill
            // 
            this.xfChkBoxEnableCGBill.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "EnableOverCreditCGBill", true));
            this.xfChkBoxEnableCGBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "EnableOverCreditCGBill", true));
            this.xfChkBoxEnableCGBill.Location = new System.Drawing.Point(2, 89);
            this.xfChkBoxEnableCGBill.Name = "xfChkBoxEnableCGBill";
            this.xfChkBoxEnableCGBill.Size = new System.Drawing.Size(278, 16);
            this.xfChkBoxEnableCGBill.TabIndex = 90;
            this.xfChkBoxEnableCGBill.Text = "供应商所欠款超过信用额度可继续开采购订单";
            this.xfChkBoxEnableCGBill.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxEnableXSBill
            // 
            this.xfChkBoxEnableXSBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "EnableOverCreditXSBill", true));
            this.xfChkBoxEnableXSBill.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "EnableOverCreditXSBill", true));
            this.xfChkBoxEnableXSBill.Location = new System.Drawing.Point(2, 68);
            this.xfChkBoxEnableXSBill.Name = "xfChkBoxEnableXSBill";
            this.xfChkBoxEnableXSBill.Size = new System.Drawing.Size(276, 16);
            this.xfChkBoxEnableXSBill.TabIndex = 89;
            this.xfChkBoxEnableXSBill.Text = "客户所欠款超过信用额度可继续开销售订单";
            this.xfChkBoxEnableXSBill.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxNeedComparePrice
            // 
            this.xfChkBoxNeedComparePrice.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "NeedComparePrice", true));
            this.xfChkBoxNeedComparePrice.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "NeedComparePrice", true));
            this.xfChkBoxNeedComparePrice.Location = new System.Drawing.Point(2, 46);
            this.xfChkBoxNeedComparePrice.Name = "xfChkBoxNeedComparePrice";
            this.xfChkBoxNeedComparePrice.Size = new System.Drawing.Size(252, 16);
            this.xfChkBoxNeedComparePrice.TabIndex = 88;
            this.xfChkBoxNeedComparePrice.Text = "销售价低于销售限价可继续开单";
            this.xfChkBoxNeedComparePrice.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxIsEnablePurchaseBill
            // 
            this.xfChkBoxIsEnablePurchaseBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsEnablePurchaseBill", true));
            this.xfChkBoxIsEnablePurchaseBill.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsEnablePurchaseBill", true));
            this.xfChkBoxIsEnablePurchaseBill.Location = new System.Drawing.Point(2, 24);
            this.xfChkBoxIsEnablePurchaseBill.Name = "xfChkBoxIsEnablePurchaseBill";
            this.xfChkBoxIsEnablePurchaseBill.Size = new System.Drawing.Size(252, 16);
            this.xfChkBoxIsEnablePurchaseBill.TabIndex = 88;
            this.xfChkBoxIsEnablePurchaseBill.Text = "供应商余额不足可继续开采购订单";
            this.xfChkBoxIsEnablePurchaseBill.UseVisualStyleBackColor = true;
            // 
            // xfChkBoxIsEnableSaleBill
            // 
            this.xfChkBoxIsEnableSaleBill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsSys_ParameterSet, "IsEnableSaleBill", true));
            this.xfChkBoxIsEnableSaleBill.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsSys_ParameterSet, "IsEnableSaleBill", true));
            this.xfChkBoxIsEnableSaleBill.Location = new System.Drawing.Point(2, 3);
            this.xfChkBoxIsEnableSaleBill.Name = "xfChkBoxIsEnableSaleBill";
            this.xfChkBoxIsEnableSaleBill.Size = new System.Drawing.Size(216, 16);
            this.xfChkBoxIsEnableSaleBill.TabIndex = 88;
            this.xfChkBoxIsEnableSaleBill.Text = "客户余额不足可继续开销售订单";
            this.xfChkBoxIsEnableSaleBill.UseVisualStyleBackColor = true;
            // 
            //可用量
            //
            this.可用量.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.可用量.Controls.Add(this.xfLable37);
            this.可用量.Controls.Add(this.xfGroupBox8);
            this.可用量.Controls.Add(this.xfGroupBox7);
            this.可用量.Location = new System.Drawing.Point(4, 21);
            this.可用量.Name = "可用量";
            this.可用量.Size = new System.Drawing.Size(746, 428);
            this.可用量.TabIndex = 3;
            this.可用量.Text = "可用量";
            // xfLable37
            // 
            this.xfLable37.AutoSize = true;
            this.xfLable37.BackColor = System.Drawing.Color.Transparent;
            this.xfLable37.Location = new System.Drawing.Point(200, 391);
            this.xfLable37.Name = "xfLable37";
            this.xfLable37.Size = new System.Drawing.Size(299, 12);
            this.xfLable37.TabIndex = 1;
            this.xfLable37.Text = "库存可用量 = 仓库库存量 + 预计入库量 - 预计出库量";
            // 
            // xfGroupBox8
            // 
            this.xfGroupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xfGroupBox8.BackColor = System.Drawing.Color.Transparent;
            this.xfGroupBox8.Controls.Add(this.xfdgvOut);
            this.xfGroupBox8.Controls.Add(this.xfToolStripOutStorage);
            this.xfGroupBox8.Location = new System.Drawing.Point(383, 26);
            this.xfGroupBox8.Name = "xfGroupBox8";
            this.xfGroupBox8.Size = new System.Drawing.Size(281, 339);
            this.xfGroupBox8.TabIndex = 4;
            this.xfGroupBox8.TabStop = false;
            this.xfGroupBox8.Text = "预计出库";
            // 
            // xfdgvOut
            // 
            this.xfdgvOut.AllowUserToAddRows = false;
            this.xfdgvOut.AllowUserToDeleteRows = false;
            this.xfdgvOut.AllowUserToResizeColumns = false;
            this.xfdgvOut.AllowUserToResizeRows = false;
            this.xfdgvOut.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvOut.CellClickColumnName = "";
            this.xfdgvOut.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvOut.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvOut.DataFilter = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvOut.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvOut.EditShowDropDownGoodsForm = false;
            this.xfdgvOut.EnableHeadersVisualStyles = false;
            this.xfdgvOut.FormName = "";
            this.xfdgvOut.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvOut.InObjectIDName = "";
            this.xfdgvOut.IsEnterToTab = true;
            this.xfdgvOut.IsOpenGoods = true;
            this.xfdgvOut.IsShowSelectBtn = true;
            this.xfdgvOut.IsUseEditCell = true;
            this.xfdgvOut.Location = new System.Drawing.Point(3, 42);
            this.xfdgvOut.MainObjectName = "";
            this.xfdgvOut.ModelName = "";
            this.xfdgvOut.ModoleDGName = "";
            this.xfdgvOut.MultiSelect = false;
            this.xfdgvOut.Name = "xfdgvOut";
            this.xfdgvOut.ObjectDataSet = null;
            this.xfdgvOut.OwnerForm = null;
            this.xfdgvOut.ReadOnly = true;
            this.xfdgvOut.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvOut.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvOut.RowTemplate.Height = 23;
            this.xfdgvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvOut.Size = new System.Drawing.Size(275, 294);
            this.xfdgvOut.StatisticsTypeName = "";
            this.xfdgvOut.SubInIDName = "";
            this.xfdgvOut.SubObjectName = "";
            this.xfdgvOut.TabIndex = 1;
            this.xfdgvOut.UCBillDefItems = null;
            this.xfdgvOut.UCBillQtyMoney = null;
            this.xfdgvOut.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfToolStripOutStorage
            // 
            this.xfToolStripOutStorage.BackColor = System.Drawing.Color.White;
            this.xfToolStripOutStorage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStripOutStorage.BackgroundImage")));
            this.xfToolStripOutStorage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddOut,
            this.tsBtnDeleteOut});
            this.xfToolStripOutStorage.Location = new System.Drawing.Point(3, 17);
            this.xfToolStripOutStorage.Name = "xfToolStripOutStorage";
            this.xfToolStripOutStorage.Size = new System.Drawing.Size(275, 25);
            this.xfToolStripOutStorage.TabIndex = 2;
            this.xfToolStripOutStorage.Text = "xfToolStrip2";
            this.xfToolStripOutStorage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.xfToolStrip2_ItemClicked);
            // 
            // tsBtnAddOut
            // 
            this.tsBtnAddOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnAddOut.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddOut.Image")));
            this.tsBtnAddOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddOut.Name = "tsBtnAddOut";
            this.tsBtnAddOut.Size = new System.Drawing.Size(33, 22);
            this.tsBtnAddOut.Tag = "ADDOUT";
            this.tsBtnAddOut.Text = "增加";
            // 
            // tsBtnDeleteOut
            // 
            this.tsBtnDeleteOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnDeleteOut.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDeleteOut.Image")));
            this.tsBtnDeleteOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDeleteOut.Name = "tsBtnDeleteOut";
            this.tsBtnDeleteOut.Size = new System.Drawing.Size(33, 22);
            this.tsBtnDeleteOut.Tag = "DELETEOUT";
            this.tsBtnDeleteOut.Text = "删除";
            // 
            // xfGroupBox7
            // 
            this.xfGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xfGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.xfGroupBox7.Controls.Add(this.xfdgvIn);
            this.xfGroupBox7.Controls.Add(this.xfToolStripInStorage);
            this.xfGroupBox7.Location = new System.Drawing.Point(83, 26);
            this.xfGroupBox7.Name = "xfGroupBox7";
            this.xfGroupBox7.Size = new System.Drawing.Size(281, 339);
            this.xfGroupBox7.TabIndex = 3;
            this.xfGroupBox7.TabStop = false;
            this.xfGroupBox7.Text = "预计入库";
            // 
            // xfdgvIn
            // 
            this.xfdgvIn.AllowUserToAddRows = false;
            this.xfdgvIn.AllowUserToDeleteRows = false;
            this.xfdgvIn.AllowUserToResizeColumns = false;
            this.xfdgvIn.AllowUserToResizeRows = false;
            this.xfdgvIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvIn.CellClickColumnName = "";
            this.xfdgvIn.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvIn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.xfdgvIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvIn.DataFilter = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.xfdgvIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvIn.EditShowDropDownGoodsForm = false;
            this.xfdgvIn.EnableHeadersVisualStyles = false;
            this.xfdgvIn.FormName = "";
            this.xfdgvIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvIn.InObjectIDName = "";
            this.xfdgvIn.IsEnterToTab = true;
            this.xfdgvIn.IsOpenGoods = true;
            this.xfdgvIn.IsShowSelectBtn = true;
            this.xfdgvIn.IsUseEditCell = true;
            this.xfdgvIn.Location = new System.Drawing.Point(3, 42);
            this.xfdgvIn.MainObjectName = "";
            this.xfdgvIn.ModelName = "";
            this.xfdgvIn.ModoleDGName = "";
            this.xfdgvIn.MultiSelect = false;
            this.xfdgvIn.Name = "xfdgvIn";
            this.xfdgvIn.ObjectDataSet = null;
            this.xfdgvIn.OwnerForm = null;
            this.xfdgvIn.ReadOnly = true;
            this.xfdgvIn.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.xfdgvIn.RowTemplate.Height = 23;
            this.xfdgvIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvIn.Size = new System.Drawing.Size(275, 294);
            this.xfdgvIn.StatisticsTypeName = "";
            this.xfdgvIn.SubInIDName = "";
            this.xfdgvIn.SubObjectName = "";
            this.xfdgvIn.TabIndex = 0;
            this.xfdgvIn.UCBillDefItems = null;
            this.xfdgvIn.UCBillQtyMoney = null;
            this.xfdgvIn.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfToolStripInStorage
            // 
            this.xfToolStripInStorage.BackColor = System.Drawing.Color.White;
            this.xfToolStripInStorage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfToolStripInStorage.BackgroundImage")));
            this.xfToolStripInStorage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddIn,
            this.tsBtnDeleteIn});
            this.xfToolStripInStorage.Location = new System.Drawing.Point(3, 17);
            this.xfToolStripInStorage.Name = "xfToolStripInStorage";
            this.xfToolStripInStorage.Size = new System.Drawing.Size(275, 25);
            this.xfToolStripInStorage.TabIndex = 1;
            this.xfToolStripInStorage.Text = "xfToolStrip1";
            this.xfToolStripInStorage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.xfToolStrip1_ItemClicked);
            // 
            // tsBtnAddIn
            // 
            this.tsBtnAddIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnAddIn.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddIn.Image")));
            this.tsBtnAddIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddIn.Name = "tsBtnAddIn";
            this.tsBtnAddIn.Size = new System.Drawing.Size(33, 22);
            this.tsBtnAddIn.Tag = "ADDIN";
            this.tsBtnAddIn.Text = "增加";
            // 
            // tsBtnDeleteIn
            // 
            this.tsBtnDeleteIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnDeleteIn.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDeleteIn.Image")));
            this.tsBtnDeleteIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDeleteIn.Name = "tsBtnDeleteIn";
            this.tsBtnDeleteIn.Size = new System.Drawing.Size(33, 22);
            this.tsBtnDeleteIn.Tag = "DELETEIN";
            this.tsBtnDeleteIn.Text = "删除";
            //
            // 资产卡片
            //
            this.资产卡片.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.资产卡片.Controls.Add(this.xfComboBoxInAssetInfoDefRuleID);
            this.资产卡片.Controls.Add(this.xfGroupBox11);
            this.资产卡片.Controls.Add(this.xfLable60);
            this.资产卡片.Controls.Add(this.xfGroupBox10);
            this.资产卡片.Controls.Add(this.xfGroupBox5);
            this.资产卡片.Location = new System.Drawing.Point(4, 21);
            this.资产卡片.Name = "资产卡片";
            this.资产卡片.Padding = new System.Windows.Forms.Padding(3);
            this.资产卡片.Size = new System.Drawing.Size(746, 428);
            this.资产卡片.TabIndex = 4;
            this.资产卡片.Text = "资产卡片";
            // 
            // xfComboBoxInAssetInfoDefRuleID
            // 
            this.xfComboBoxInAssetInfoDefRuleID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsSys_ParameterSet, "InAssetInfoDefRuleID", true));
            this.xfComboBoxInAssetInfoDefRuleID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxInAssetInfoDefRuleID.FormattingEnabled = true;
            this.xfComboBoxInAssetInfoDefRuleID.Location = new System.Drawing.Point(202, 39);
            this.xfComboBoxInAssetInfoDefRuleID.Name = "xfComboBoxInAssetInfoDefRuleID";
            this.xfComboBoxInAssetInfoDefRuleID.Size = new System.Drawing.Size(424, 20);
            this.xfComboBoxInAssetInfoDefRuleID.TabIndex = 83;
            // 
            // xfGroupBox11
            // 
            this.xfGroupBox11.BackColor = System.Drawing.Color.Transparent;
            this.xfGroupBox11.Controls.Add(this.xfComboBoxAssets2DLabelPrinter);
            this.xfGroupBox11.Controls.Add(this.xfButtonAssets2DLabelModelPathSelect);
            this.xfGroupBox11.Controls.Add(this.xfLable58);
            this.xfGroupBox11.Controls.Add(this.xfTextBoxAssets2DLabelModelPath);
            this.xfGroupBox11.Controls.Add(this.xfLable59);
            this.xfGroupBox11.Location = new System.Drawing.Point(47, 300);
            this.xfGroupBox11.Name = "xfGroupBox11";
            this.xfGroupBox11.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox11.TabIndex = 89;
            this.xfGroupBox11.TabStop = false;
            this.xfGroupBox11.Text = "资产二维码标签打印";
            // 
            // xfComboBoxAssets2DLabelPrinter
            // 
            this.xfComboBoxAssets2DLabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAssets2DLabelPrinter.FormattingEnabled = true;
            this.xfComboBoxAssets2DLabelPrinter.Location = new System.Drawing.Point(154, 18);
            this.xfComboBoxAssets2DLabelPrinter.Name = "xfComboBoxAssets2DLabelPrinter";
            this.xfComboBoxAssets2DLabelPrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComboBoxAssets2DLabelPrinter.TabIndex = 83;
            // 
            // xfButtonAssets2DLabelModelPathSelect
            // 
            this.xfButtonAssets2DLabelModelPathSelect.Location = new System.Drawing.Point(523, 49);
            this.xfButtonAssets2DLabelModelPathSelect.Name = "xfButtonAssets2DLabelModelPathSelect";
            this.xfButtonAssets2DLabelModelPathSelect.Size = new System.Drawing.Size(56, 23);
            this.xfButtonAssets2DLabelModelPathSelect.TabIndex = 85;
            this.xfButtonAssets2DLabelModelPathSelect.Text = "选择...";
            this.xfButtonAssets2DLabelModelPathSelect.UseVisualStyleBackColor = true;
            this.xfButtonAssets2DLabelModelPathSelect.Click += new System.EventHandler(this.xfButtonAssets2DLabelModelPathSelect_Click);
            // 
            // xfLable58
            // 
            this.xfLable58.AutoSize = true;
            this.xfLable58.Location = new System.Drawing.Point(86, 21);
            this.xfLable58.Name = "xfLable58";
            this.xfLable58.Size = new System.Drawing.Size(65, 12);
            this.xfLable58.TabIndex = 81;
            this.xfLable58.Text = "默认打印机";
            // 
            // xfTextBoxAssets2DLabelModelPath
            // 
            this.xfTextBoxAssets2DLabelModelPath.LineColor = System.Drawing.Color.Black;
            this.xfTextBoxAssets2DLabelModelPath.Location = new System.Drawing.Point(154, 51);
            this.xfTextBoxAssets2DLabelModelPath.MaxLength = 60;
            this.xfTextBoxAssets2DLabelModelPath.Name = "xfTextBoxAssets2DLabelModelPath";
            this.xfTextBoxAssets2DLabelModelPath.Size = new System.Drawing.Size(363, 21);
            this.xfTextBoxAssets2DLabelModelPath.TabIndex = 84;
            // 
            // xfLable59
            // 
            this.xfLable59.AutoSize = true;
            this.xfLable59.Location = new System.Drawing.Point(74, 54);
            this.xfLable59.Name = "xfLable59";
            this.xfLable59.Size = new System.Drawing.Size(77, 12);
            this.xfLable59.TabIndex = 82;
            this.xfLable59.Text = "默认模板路径";
            // 
            // xfLable60
            // 
            this.xfLable60.AutoSize = true;
            this.xfLable60.Location = new System.Drawing.Point(121, 42);
            this.xfLable60.Name = "xfLable60";
            this.xfLable60.Size = new System.Drawing.Size(77, 12);
            this.xfLable60.TabIndex = 81;
            this.xfLable60.Text = "资产条码规则";
            // 
            // xfGroupBox10
            // 
            this.xfGroupBox10.BackColor = System.Drawing.Color.Transparent;
            this.xfGroupBox10.Controls.Add(this.xfComboBoxAssetsSmallLabelPrinter);
            this.xfGroupBox10.Controls.Add(this.xfButtonAssetsSmallLabelModelPathSelect);
            this.xfGroupBox10.Controls.Add(this.xfLable56);
            this.xfGroupBox10.Controls.Add(this.xfTextBoxAssetsSmallLabelModelPath);
            this.xfGroupBox10.Controls.Add(this.xfLable57);
            this.xfGroupBox10.Location = new System.Drawing.Point(47, 184);
            this.xfGroupBox10.Name = "xfGroupBox10";
            this.xfGroupBox10.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox10.TabIndex = 88;
            this.xfGroupBox10.TabStop = false;
            this.xfGroupBox10.Text = "资产小标签打印";
            // 
            // xfComboBoxAssetsSmallLabelPrinter
            // 
            this.xfComboBoxAssetsSmallLabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAssetsSmallLabelPrinter.FormattingEnabled = true;
            this.xfComboBoxAssetsSmallLabelPrinter.Location = new System.Drawing.Point(154, 18);
            this.xfComboBoxAssetsSmallLabelPrinter.Name = "xfComboBoxAssetsSmallLabelPrinter";
            this.xfComboBoxAssetsSmallLabelPrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComboBoxAssetsSmallLabelPrinter.TabIndex = 83;
            // 
            // xfButtonAssetsSmallLabelModelPathSelect
            // 
            this.xfButtonAssetsSmallLabelModelPathSelect.Location = new System.Drawing.Point(523, 49);
            this.xfButtonAssetsSmallLabelModelPathSelect.Name = "xfButtonAssetsSmallLabelModelPathSelect";
            this.xfButtonAssetsSmallLabelModelPathSelect.Size = new System.Drawing.Size(56, 23);
            this.xfButtonAssetsSmallLabelModelPathSelect.TabIndex = 85;
            this.xfButtonAssetsSmallLabelModelPathSelect.Text = "选择...";
            this.xfButtonAssetsSmallLabelModelPathSelect.UseVisualStyleBackColor = true;
            this.xfButtonAssetsSmallLabelModelPathSelect.Click += new System.EventHandler(this.xfButtonAssetsSmallLabelModelPathSelect_Click);
            // 
            // xfLable56
            // 
            this.xfLable56.AutoSize = true;
            this.xfLable56.Location = new System.Drawing.Point(86, 21);
            this.xfLable56.Name = "xfLable56";
            this.xfLable56.Size = new System.Drawing.Size(65, 12);
            this.xfLable56.TabIndex = 81;
            this.xfLable56.Text = "默认打印机";
            // 
            // xfTextBoxAssetsSmallLabelModelPath
            // 
            this.xfTextBoxAssetsSmallLabelModelPath.LineColor = System.Drawing.Color.Black;
            this.xfTextBoxAssetsSmallLabelModelPath.Location = new System.Drawing.Point(154, 51);
            this.xfTextBoxAssetsSmallLabelModelPath.MaxLength = 60;
            this.xfTextBoxAssetsSmallLabelModelPath.Name = "xfTextBoxAssetsSmallLabelModelPath";
            this.xfTextBoxAssetsSmallLabelModelPath.Size = new System.Drawing.Size(363, 21);
            this.xfTextBoxAssetsSmallLabelModelPath.TabIndex = 84;
            // 
            // xfLable57
            // 
            this.xfLable57.AutoSize = true;
            this.xfLable57.Location = new System.Drawing.Point(74, 54);
            this.xfLable57.Name = "xfLable57";
            this.xfLable57.Size = new System.Drawing.Size(77, 12);
            this.xfLable57.TabIndex = 82;
            this.xfLable57.Text = "默认模板路径";
            // 
            // xfGroupBox5
            // 
            this.xfGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.xfGroupBox5.Controls.Add(this.xfComboBoxAssetsCardPrinter);
            this.xfGroupBox5.Controls.Add(this.xfButtonAssetsCardModelPathSelect);
            this.xfGroupBox5.Controls.Add(this.xfLable54);
            this.xfGroupBox5.Controls.Add(this.xfTextBoxAssetsCardModelPath);
            this.xfGroupBox5.Controls.Add(this.xfLable55);
            this.xfGroupBox5.Location = new System.Drawing.Point(47, 74);
            this.xfGroupBox5.Name = "xfGroupBox5";
            this.xfGroupBox5.Size = new System.Drawing.Size(652, 90);
            this.xfGroupBox5.TabIndex = 87;
            this.xfGroupBox5.TabStop = false;
            this.xfGroupBox5.Text = "资产卡片打印";
            // 
            // xfComboBoxAssetsCardPrinter
            // 
            this.xfComboBoxAssetsCardPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxAssetsCardPrinter.FormattingEnabled = true;
            this.xfComboBoxAssetsCardPrinter.Location = new System.Drawing.Point(154, 18);
            this.xfComboBoxAssetsCardPrinter.Name = "xfComboBoxAssetsCardPrinter";
            this.xfComboBoxAssetsCardPrinter.Size = new System.Drawing.Size(284, 20);
            this.xfComboBoxAssetsCardPrinter.TabIndex = 83;
            // 
            // xfButtonAssetsCardModelPathSelect
            // 
            this.xfButtonAssetsCardModelPathSelect.Location = new System.Drawing.Point(523, 49);
            this.xfButtonAssetsCardModelPathSelect.Name = "xfButtonAssetsCardModelPathSelect";
            this.xfButtonAssetsCardModelPathSelect.Size = new System.Drawing.Size(56, 23);
            this.xfButtonAssetsCardModelPathSelect.TabIndex = 85;
            this.xfButtonAssetsCardModelPathSelect.Text = "选择...";
            this.xfButtonAssetsCardModelPathSelect.UseVisualStyleBackColor = true;
            this.xfButtonAssetsCardModelPathSelect.Click += new System.EventHandler(this.xfButtonAssetsCardModelPathSelect_Click);
            // 
            // xfLable54
            // 
            this.xfLable54.AutoSize = true;
            this.xfLable54.Location = new System.Drawing.Point(86, 21);
            this.xfLable54.Name = "xfLable54";
            this.xfLable54.Size = new System.Drawing.Size(65, 12);
            this.xfLable54.TabIndex = 81;
            this.xfLable54.Text = "默认打印机";
            // 
            // xfTextBoxAssetsCardModelPath
            // 
            this.xfTextBoxAssetsCardModelPath.LineColor = System.Drawing.Color.Black;
            this.xfTextBoxAssetsCardModelPath.Location = new System.Drawing.Point(154, 51);
            this.xfTextBoxAssetsCardModelPath.MaxLength = 60;
            this.xfTextBoxAssetsCardModelPath.Name = "xfTextBoxAssetsCardModelPath";
            this.xfTextBoxAssetsCardModelPath.Size = new System.Drawing.Size(363, 21);
            this.xfTextBoxAssetsCardModelPath.TabIndex = 84;
            // 
            // xfLable55
            // 
            this.xfLable55.AutoSize = true;
            this.xfLable55.Location = new System.Drawing.Point(74, 54);
            this.xfLable55.Name = "xfLable55";
            this.xfLable55.Size = new System.Drawing.Size(77, 12);
            this.xfLable55.TabIndex = 82;
            this.xfLable55.Text = "默认模板路径";
            //
            //系统预警
            //
            this.系统预警.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.系统预警.Controls.Add(this.xfLable7);
            this.系统预警.Controls.Add(this.xfNumUpDowSelectDays);
            this.系统预警.Controls.Add(this.xfGroupBoxWarn);
            this.系统预警.Controls.Add(this.xfLable6);
            this.系统预警.Location = new System.Drawing.Point(4, 21);
            this.系统预警.Name = "系统预警";
            this.系统预警.Padding = new System.Windows.Forms.Padding(3);
            this.系统预警.Size = new System.Drawing.Size(746, 428);
            this.系统预警.TabIndex = 0;
            this.系统预警.Text = "系统预警";
        }
    }
}
