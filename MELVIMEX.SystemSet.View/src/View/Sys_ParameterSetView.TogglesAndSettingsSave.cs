/*
 * Backs a system parameter form by keeping dependent inputs enabled only while their controlling
 * checkbox is ticked, filling barcode template paths from file dialogs, and setting a client key
 * from a lookup dialog. SaveUserSystemSet reads the current control values into a new
 * UserSystemSet and writes it with XMLConfigFile.SaveUserSystemSetXml. SaveSystemToDB hands the
 * form's dtSys_ParameterSet table to a lazily created Sys_ParameterSetManager. The two save
 * methods write to separate stores, and neither calls the other. The toggle handlers change only
 * Enabled, never Checked or Value, so what is saved comes from the controls' contents whether or
 * not they are enabled.
 */
namespace MELVIMEX.SystemSet.View.View
{
    #region 引用命名空间
    using System;
    using System.Data;
    using System.IO.Ports;
    using System.Windows.Forms;
    using MELVIMEX.SystemSet.Logic;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
    #endregion

    /// <summary>
    /// SYS_PARAMETERSET的View
    /// </summary>
    public partial class Sys_ParameterSetView : MELVIMEX.UI.Win.Common.Edit
    {
        #region 窗体

        #region 是否使用预警设置

        #region 选择使用预警
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxIsUseWarn_CheckedChanged(object sender, EventArgs e)
        {
            // Turns the whole warning group on or off together. Only the sub-checkboxes' Enabled
            // state changes; their Checked values stay as they were, so turning warnings back on
            // restores earlier choices. SaveUserSystemSet reads each sub-checkbox's Checked on its
            // own, independent of this master box.
            this.xfNumUpDowTipTime.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsOver.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsSalesPOClear.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsPurchasePOClear.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsBeforeCG.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsBeforeXS.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsBeforeCK.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsBeforeSC.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfChekBoxIsBeforeFABorrow.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfChekBoxIsBeforeFAUse.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsTipRatifyBill.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsTipSupplierOwen.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsTipClientOwen.Enabled = this.xfCheBoxIsUseWarn.Checked;
            this.xfCheBoxIsTipStock.Enabled = this.xfCheBoxIsUseWarn.Checked;
        }
        #endregion

        #region 选择逾期信息提示
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxIsOver_CheckedChanged(object sender, EventArgs e)
        {
            // The day spinner follows only its own checkbox, so it keeps whatever Enabled state it
            // had when the master warning box disables xfCheBoxIsOver.
            this.xfNumeUpDownOverDay.Enabled = this.xfCheBoxIsOver.Checked;
        }
        #endregion

        #region 选择销售清理
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxIsSalesPOClear_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enables the day count only while sales clearing is ticked; on save an unticked box
            // stores 0 days whatever the spinner shows.
            this.xfNumUpDownSalesBeforeDay.Enabled = this.xfCheBoxIsSalesPOClear.Checked;
        }
        #endregion

        #region 选择采购清理
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxIsPurchasePOClear_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same pairing for purchase clearing; SaveUserSystemSet writes PurchaseBeforeDay as 0
            // when this box is unticked.
            this.xfNumUpDownPurchaseBeforeDay.Enabled = this.xfCheBoxIsPurchasePOClear.Checked;
        }
        #endregion

        #region 选择采购
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxIsBeforeCG_CheckedChanged(object sender, System.EventArgs e)
        {
            // Pairs the purchase advance-days spinner with its checkbox; the saved BeforeCGDay is
            // the spinner value only when the box is ticked.
            this.xfNumUpDownBeforeCGDay.Enabled = this.xfCheBoxIsBeforeCG.Checked;
        }
        #endregion

        #region 选择销售
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxIsBeforeXS_CheckedChanged(object sender, System.EventArgs e)
        {
            // Pairs the sales advance-days spinner with its checkbox, matching the IsBeforeXSDay /
            // BeforeXSDay pair written on save.
            this.xfNumUpDownBeforeXSDay.Enabled = this.xfCheBoxIsBeforeXS.Checked;
        }
        #endregion

        #region 选择出库
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxIsBeforeCK_CheckedChanged(object sender, System.EventArgs e)
        {
            // Pairs the outbound advance-days spinner with its checkbox, matching IsBeforeCKDay /
            // BeforeCKDay on save.
            this.xfNumUpDownBeforeCKDay.Enabled = this.xfCheBoxIsBeforeCK.Checked;
        }
        #endregion

        #region 选择入库
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxIsBeforeSC_CheckedChanged(object sender, System.EventArgs e)
        {
            // Pairs the inbound advance-days spinner with its checkbox, matching IsBeforeSCDay /
            // BeforeSCDay on save.
            this.xfNumUpDownBeforeSCDay.Enabled = this.xfCheBoxIsBeforeSC.Checked;
        }
        #endregion

        #region 选择固定资产借用
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfChekBoxIsBeforeFABorrow_CheckedChanged(object sender, System.EventArgs e)
        {
            // Pairs the fixed-asset borrow advance-days spinner with its checkbox, matching
            // IsBeforeFABorrow / BeforeFABorrowDay on save.
            this.xfNumUpDownBeforeFABorrowDay.Enabled = this.xfChekBoxIsBeforeFABorrow.Checked;
        }
        #endregion

        #region 选择固定资产领用
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfChekBoxIsBeforeFAUse_CheckedChanged(object sender, System.EventArgs e)
        {
            // Pairs the fixed-asset use advance-days spinner with its checkbox, matching
            // IsBeforeFAUse / BeforeFAUseDay on save.
            this.xfNumUpDownBeforeFAUseDay.Enabled = this.xfChekBoxIsBeforeFAUse.Checked;
        }
        #endregion

        #endregion
        #region 是否使用电子称设置

        #region 选择使用电子称
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxIsUserElectronicbalance_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enables the four scale inputs (type, port, baud rate, filter characters) together.
            // On save they are still read when disabled, so their last text is kept in the
            // settings.
            this.cbxElectronicbalanceType.Enabled = this.cbxIsUserElectronicbalance.Checked;
            this.cbxComName.Enabled = this.cbxIsUserElectronicbalance.Checked;
            this.xftxtBaudRate.Enabled = this.cbxIsUserElectronicbalance.Checked;
            this.xftxtFilteringCharacters.Enabled = this.cbxIsUserElectronicbalance.Checked;
        }
        #endregion

        #endregion

        #region 选择使用POS机
        /// <summary>
        /// CheckBox控件checked改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxIsUserPos_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enables the POS display port, baud rate and printer name together; as with the
            // scale, their text is saved even while they are disabled.
            this.cbxDispayComName.Enabled = this.cbxIsUserPos.Checked;
            this.cbxLPTName.Enabled = this.cbxIsUserPos.Checked;
            this.xftxtDispayBaudRate.Enabled = this.cbxIsUserPos.Checked;
        }
        #endregion

        #region 是否使用扫描枪设置
        /// <summary>
        /// 选择使用扫描枪
        /// </summary>
        private void xfCheBoxIsScanGun_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enables all seven serial settings for the scan gun at once, matching the block of
            // ScanGun fields written in SaveUserSystemSet.
            this.xfTxtBoxScanGunBaudRate.Enabled = this.xfCheBoxIsScanGun.Checked;
            this.xfComBoxSanGunComName.Enabled = this.xfCheBoxIsScanGun.Checked;
            this.cbxStopBits.Enabled = this.xfCheBoxIsScanGun.Checked;
            this.cbxParity.Enabled = this.xfCheBoxIsScanGun.Checked;
            this.txtWriteTimeout.Enabled = this.xfCheBoxIsScanGun.Checked;
            this.txtReadTimeout.Enabled = this.xfCheBoxIsScanGun.Checked;
            this.xfComBoxDataBits.Enabled = this.xfCheBoxIsScanGun.Checked;
        }
        #endregion

        #region 打开单据条形码格式文件事件处理

        /// <summary>
        /// 打开单据条形码格式文件事件处理
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">包含事件数据的事件数据</param>
        private void xfBtnView_Click(object sender, EventArgs e)
        {
            // The first filter entry shows only .xb files and the second shows all files, so a
            // template with another extension can still be picked.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The path is set only on OK; cancelling leaves the earlier path in the text box,
                // and SaveUserSystemSet later stores that text as OnlyBarCodeFormatPath.
                this.xfTxtBoxOnlyBarCodeFormatPath.Text = dialog.FileName;
            }
        }

        #endregion

        #region 打开商品条形码格式文件事件处理

        /// <summary>
        /// 打开商品条形码格式文件事件处理
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">包含事件数据的事件数据</param>
        private void xfBtnViewGoodsBarCode_Click(object sender, EventArgs e)
        {
            // Same dialog as the document barcode button, but the result goes to the goods barcode
            // path box, which is saved as GoodsBarCodeFormatPath.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling keeps the previous goods template path.
                this.xfTxtBoxGoodsBarCodeFormatPath.Text = dialog.FileName;
            }
        }

        #endregion

        #region 录入人

        /// <summary>
        /// 录入人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // Opens a client lookup. The filter string limits the list to clients whose InComID
            // equals the current user's InCompanyID.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog Base_ClientNameCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            //条件限定
            Base_ClientNameCopyDialog.FilterCondition = " Base_Client.InComID=" + MELVIMEX.SolveZa.UserInfo.InCompanyID;
            // The filter is assigned before Init, and the handler is attached before the modal
            // ShowDialog call, so a selection made in the dialog reaches
            // _Base_ClientNameCopyDialog_SelectedDataComplete.
            Base_ClientNameCopyDialog.Init();
            Base_ClientNameCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientNameCopyDialog_SelectedDataComplete);
            Base_ClientNameCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Receives the rows chosen in the client dialog and uses only the first one.
        /// </summary>
        private void _Base_ClientNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection returns early and leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length == 0) return;

            // Reads the InClientID column of the first row, so the row set supplied by the dialog
            // must contain that column.
            this.xfTxtBtnInClientID.Key = rowCopy[0]["InClientID"].ToInt32();
        }

        #endregion

        #region 保存用户设置参数

        /// <summary>
        /// Builds a fresh UserSystemSet from the form's controls and persists it in one call at the
        /// end. Each advance-days option follows the same rule: ticked stores true plus the spinner
        /// value, unticked stores false plus 0. For example, with the purchase-advance box unticked
        /// and its spinner at 7, BeforeCGDay is saved as 0.
        /// </summary>
        private void SaveUserSystemSet()
        {
            UserSystemSet user = new UserSystemSet();
            //查询统计天数
            if (this.xfNumUpDowSelectDays.Value.Equals(""))
                user.SelectDays = 90;
            else
                user.SelectDays = this.xfNumUpDowSelectDays.Value.ToInt32();
            //是否使用预警
            if (this.xfCheBoxIsUseWarn.Checked)
            {
                // When warnings are on, TipTime comes from the spinner.
                user.IsUseWarn = true;
                //提示时间
                user.TipTime = this.xfNumUpDowTipTime.Value.ToInt32();
            }
            else
            {
                // When warnings are off, TipTime is stored as a fixed 5, whatever the spinner
                // shows.
                user.IsUseWarn = false;
                user.TipTime = 5;
            }

            // Purchase clearing is stored from its own checkbox, not gated by xfCheBoxIsUseWarn,
            // so it can be saved as true while warnings are off.
            if (this.xfCheBoxIsPurchasePOClear.Checked)
            {
                user.IsPurchasePOClear = true;
                if (this.xfNumUpDownPurchaseBeforeDay.Value.Equals(""))
                    user.PurchaseBeforeDay = 5;
                else
                    user.PurchaseBeforeDay = this.xfNumUpDownPurchaseBeforeDay.Value.ToInt32();
            }
            else
            {
                // An unticked box zeroes the day count so the stored pair stays consistent.
                user.IsPurchasePOClear = false;
                user.PurchaseBeforeDay = 0;
            }

            if (this.xfCheBoxIsSalesPOClear.Checked)
            {
                user.IsSalesPOClear = true;    //是否清理
                if (this.xfNumUpDownSalesBeforeDay.Value.Equals(""))
                    user.SalesBeforeDay = 5;
                else
                    user.SalesBeforeDay = this.xfNumUpDownSalesBeforeDay.Value.ToInt32(); //提前清理天数
            }
            else
            {
                // An unticked box stores false and 0 days.
                user.IsSalesPOClear = false;
                user.SalesBeforeDay = 0;
            }
            if (this.xfCheBoxIsBeforeCG.Checked)
            {
                user.IsBeforeCGDay = true;
                if (this.xfNumUpDownBeforeCGDay.Value.Equals(""))
                    user.BeforeCGDay = 5;
                else
                    user.BeforeCGDay = this.xfNumUpDownBeforeCGDay.Value.ToInt32();
            }
            else
            {
                // An unticked box stores false and 0, discarding the spinner value.
                user.IsBeforeCGDay = false;
                user.BeforeCGDay = 0;
            }

            if (this.xfCheBoxIsBeforeXS.Checked)
            {
                user.IsBeforeXSDay = true;
                if (this.xfNumUpDownBeforeXSDay.Value.Equals(""))
                    user.BeforeXSDay = 5;
                else
                    user.BeforeXSDay = this.xfNumUpDownBeforeXSDay.Value.ToInt32();
            }
            else
            {
                // An unticked box stores false and 0.
                user.IsBeforeXSDay = false;
                user.BeforeXSDay = 0;
            }

            if (this.xfCheBoxIsBeforeCK.Checked)
            {
                user.IsBeforeCKDay = true;
                if (this.xfNumUpDownBeforeCKDay.Value.Equals(""))
                    user.BeforeCKDay = 5;
                else
                    user.BeforeCKDay = this.xfNumUpDownBeforeCKDay.Value.ToInt32();
            }
            else
            {
                // An unticked box stores false and 0.
                user.IsBeforeCKDay = false;
                user.BeforeCKDay = 0;
            }

            if (this.xfCheBoxIsBeforeSC.Checked)
            {
                user.IsBeforeSCDay = true;
                if (this.xfNumUpDownBeforeSCDay.Value.Equals(""))
                    user.BeforeSCDay = 5;
                else
                    user.BeforeSCDay = this.xfNumUpDownBeforeSCDay.Value.ToInt32();
            }
            else
            {
                // An unticked box stores false and 0.
                user.IsBeforeSCDay = false;
                user.BeforeSCDay = 0;
            }

            if (this.xfChekBoxIsBeforeFABorrow.Checked)
            {
                user.IsBeforeFABorrow = true;
                if (this.xfNumUpDownBeforeFABorrowDay.Value.Equals(""))
                    user.BeforeFABorrowDay = 5;
                else
                    user.BeforeFABorrowDay = this.xfNumUpDownBeforeFABorrowDay.Value.ToInt32();
            }
            else
            {
                // An unticked box stores false and 0.
                user.IsBeforeFABorrow = false;
                user.BeforeFABorrowDay = 0;
            }

            if (this.xfChekBoxIsBeforeFAUse.Checked)
            {
                user.IsBeforeFAUse = true;
                if (this.xfNumUpDownBeforeFAUseDay.Value.Equals(""))
                    user.BeforeFAUseDay = 5;
                else
                    user.BeforeFAUseDay = this.xfNumUpDownBeforeFAUseDay.Value.ToInt32();
            }
            else
            {
                // An unticked box stores false and 0.
                user.IsBeforeFAUse = false;
                user.BeforeFAUseDay = 0;
            }

            // These four prompts have no day count and are copied straight from their checkboxes.
            user.IsTipRatifyBill = this.xfCheBoxIsTipRatifyBill.Checked;
            user.IsTipSupplierOwen = this.xfCheBoxIsTipSupplierOwen.Checked;
            user.IsTipClientOwen = this.xfCheBoxIsTipClientOwen.Checked;
            user.IsTipStock = this.xfCheBoxIsTipStock.Checked;

            // Scale settings are copied whether or not the scale is enabled; the type, port and
            // filter characters are kept as text, and the baud rate is converted to an integer.
            user.IsUserElectronicbalance = this.cbxIsUserElectronicbalance.Checked;          //是否使用
            user.ElectronicbalanceType = this.cbxElectronicbalanceType.Text;        //电子称的类型
            user.ElectronicbalanceComName = this.cbxComName.Text;                   //使用的电子秤串口名
            user.ElectronicbalanceBaudRate = this.xftxtBaudRate.Text.ToInt32();             //电子称波特率
            user.FilteringCharacters = this.xftxtFilteringCharacters.Text;         //电子秤过滤字符

            // POS display settings are copied the same way, with only the baud rate converted to
            // an integer.
            user.IsUserPos = this.cbxIsUserPos.Checked;                             //是否使用
            user.DispayComName = this.cbxDispayComName.Text;                        //使用的POS机串口名
            user.DispayBaudRate = this.xftxtDispayBaudRate.Text.ToInt32();          //波特
            user.LPTName = this.cbxLPTName.Text;                                    //使用打印机名

            Model modDisplay = new Model();
            modDisplay.PROT = this.cbxDispayComName.Text;
            modDisplay.BAUD = this.xftxtDispayBaudRate.Text.ToInt32();
            modDisplay.LPT = this.cbxLPTName.Text;

            user.IsEncryptBarCode = this.xfCheBoxEncryptBarCode.Checked;
            // A printer combo box with no selection stores an empty string rather than null; the
            // same rule applies to the goods and asset printers below.
            if (this.xfComBoxOnlyBarCodePrinter.SelectedItem != null)
                user.OnlyBarCodePrinter = this.xfComBoxOnlyBarCodePrinter.SelectedItem.ToString();
            else
                user.OnlyBarCodePrinter = "";
            // Stores the path exactly as typed or as picked through xfBtnView_Click.
            user.OnlyBarCodeFormatPath = this.xfTxtBoxOnlyBarCodeFormatPath.Text;
            if (this.xfComBoxGoodsBarCodePrinter.SelectedItem != null)
                user.GodosBarCodePrinter = this.xfComBoxGoodsBarCodePrinter.SelectedItem.ToString();
            else
                user.GodosBarCodePrinter = "";
            // Stores the path exactly as typed or as picked through xfBtnViewGoodsBarCode_Click.
            user.GoodsBarCodeFormatPath = this.xfTxtBoxGoodsBarCodeFormatPath.Text;


            user.DevicePDADBPath = this.xfTxtBoxDevicePDADBPath.Text;

            user.CQIFactory = this.xfComBoxCQIFactory.Text;

            //============扫描枪参数
            user.IsScanGun = this.xfCheBoxIsScanGun.Checked;                        //是否使用
            // The port name, stop bits and parity are kept as text, while baud rate, both timeouts
            // and data bits are converted to integers.
            user.ScanGunComName = this.xfComBoxSanGunComName.Text;                  //使用的扫描枪串口名
            user.ScanGunBaudRate = this.xfTxtBoxScanGunBaudRate.Text.ToInt32();     //扫描枪波特率应该为数值型
            user.WriteTimeout = this.txtWriteTimeout.Text.ToInt32();                //等待时间
            user.ReadTimeout = this.txtReadTimeout.Text.ToInt32();
            user.StopBits = this.cbxStopBits.Text.ToString();
            user.Parity = this.cbxParity.Text.ToString();
            user.DataBits = this.xfComBoxDataBits.Text.ToInt32();                   //数据位
            //===============结束

            //激光打标机相关设置
            if (this.xfComboBoxAssetsCardPrinter.SelectedItem != null)
                user.AssetsCardPrinter = this.xfComboBoxAssetsCardPrinter.SelectedItem.ToString();
            else
                user.AssetsCardPrinter = "";
            // Each asset printer is paired with a template path, and the paths are stored as text
            // with no existence check here.
            user.AssetsCardModelPath = this.xfTextBoxAssetsCardModelPath.Text;
            if (this.xfComboBoxAssetsSmallLabelPrinter.SelectedItem != null)
                user.AssetsSmallLabelPrinter = this.xfComboBoxAssetsSmallLabelPrinter.SelectedItem.ToString();
            else
                user.AssetsSmallLabelPrinter = "";
            user.AssetsSmallLabelModelPath = this.xfTextBoxAssetsSmallLabelModelPath.Text;
            if (this.xfComboBoxAssets2DLabelPrinter.SelectedItem != null)
                user.Assets2DLabelPrinter = this.xfComboBoxAssets2DLabelPrinter.SelectedItem.ToString();
            else
                user.Assets2DLabelPrinter = "";
            user.Assets2DLabelModelPath = this.xfTextBoxAssets2DLabelModelPath.Text;

            //有源标签
            user.RFIDSupplier = cbxRFIDSupplier.Text;
            // Unlike the other devices, the RFID port, baud rate and address are kept as raw
            // strings, with no integer conversion.
            user.RFIDCommunicationMode = cbxRFIDCommunicationMode.Text;
            user.RFIDReaderIP = txtRFIDReaderIP.Text;
            user.RFIDReaderPort = txtRFIDReaderPort.Text;
            user.RFIDReaderCOM = cbxRFIDReaderCOM.Text;
            user.RFIDReaderBaudRate = txtRFIDReaderBaudRate.Text;
            user.RFIDReaderAddr = txtRFIDReaderAddr.Text;
            // Both RFID timing values are taken straight from the numeric controls' Value.
            user.RFIDConnectCheckTime = nuRFIDConnectCheckTime.Value;
            user.RFIDWriteReadTime = nuRFIDWriteReadTime.Value;
            // Frequency and attenuation are stored as list positions, not as the displayed text.
            // Reordering the combo box items therefore changes the meaning of saved settings, and
            // with nothing selected the stored value is -1.
            user.RFIDFrequency = cbxRFIDFrequency.SelectedIndex;
            user.RFIDAttenuation = cbxRFIDAttenuation.SelectedIndex;
            // This is the only step that persists anything; everything above only fills the
            // in-memory object.
            XMLConfigFile.SaveUserSystemSetXml(user);
        }

        #endregion

        #region 保存参数实体
        /// <summary>
        /// 保存参数实体
        /// </summary>
        private void SaveSystemToDB()
        {
            // The manager is created on the first save and reused afterwards through the shared
            // _Sys_ParameterSetManager field.
            if (_Sys_ParameterSetManager == null) _Sys_ParameterSetManager = new MELVIMEX.SystemSet.Logic.Sys_ParameterSetManager();
            // Saves the form's parameter table, a separate store from the XML file written by
            // SaveUserSystemSet.
            _Sys_ParameterSetManager.Save(this.dtSys_ParameterSet);
        }
        #endregion
        #endregion
    }
}
