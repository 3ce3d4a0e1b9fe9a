/*
 * Drives the system parameter form. Init creates the managers, fills the printer and rule lists,
 * loads user settings from the XML config and removes tab pages based on admin right and SID.
 * Check boxes turn their dependent inputs on or off, and browse buttons fill in template paths.
 * Saving first checks the POS ports. It then writes the user settings to XML, saves
 * dtSys_ParameterSet through Sys_ParameterSetManager, copies the form values into the static
 * SysParameter, logs and closes. The in/out tool strips add or delete Sys_GoodsAvailableStock rows
 * through bill-type pick dialogs, then reload that list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.View.Control;
using QKeyboard;
using System.Drawing.Printing;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 新系统参数设置窗体
    /// </summary>
    public partial class Sys_ParameterSetViewBack : MELVIMEX.UI.Win.Common.Edit
    {

        #region 初始化
        public override void Init()
        {
            // The tab caption is set from the form title before base.Init runs.
            TabText = this.Text;
            base.Init();
            // The existing _MSDBOperation is kept if one is already there; the control and manager
            // below are always replaced.
            if (_MSDBOperation == null)
                _MSDBOperation = new MSDBOperation();
            _Sys_ParameterSetControl = new Sys_ParameterSetControl();
            
            _Sys_ParameterSetManager = new Sys_ParameterSetManager();

            // For SID "3000C" the xfPnl3000C panel is hidden.
            if (SolveZa.SysParameter.SID == "3000C")
            {
                xfPnl3000C.Visible = false;
            }

            this.BindingCQIPrinter();   //绑定CQI条码打印机

            this.BindingPrinter();      //绑定条码打印机
            this.BindingAssetDefRule();

            // The XML user settings are read once, and the same object is passed to every Init
            // step that needs it.
            UserSystemSet us = XMLConfigFile.ReadUserSystemSetXml();    //用户设置
            InitBase(us);           //初始化账套设置
            InitBarCode(us);        //初始化条码设置
            InitSystem();           //初始化系统设置
            InitGoodsAvailableStock();  //初始化可用量设置
            InitAsset(us);//加载固定资产条码参数
            //只有总公司才有总经理功能
            if (!UserInfo.IsAdminRight)
            {
                // RemoveAt(2) is called three times because each removal shifts the later pages
                // down, so this drops the pages first at indexes 2, 3 and 4.
                xfTabConInfo.TabPages.RemoveAt(2);
                xfTabConInfo.TabPages.RemoveAt(2);
                xfTabConInfo.TabPages.RemoveAt(2);
            }
            else
            {
                if (SolveZa.SysParameter.SID == "3000G")
                {
                    // Four removals at index 0 drop the pages first at indexes 0 to 3; what was
                    // index 4 becomes the first page.
                    xfTabConInfo.TabPages.RemoveAt(0);
                    xfTabConInfo.TabPages.RemoveAt(0);
                    xfTabConInfo.TabPages.RemoveAt(0);
                    xfTabConInfo.TabPages.RemoveAt(0);
                }
                else
                {
                    // Other admin SIDs keep the first four pages and lose only the fifth.
                    xfTabConInfo.TabPages.RemoveAt(4);
                }
            }
            // The context menus are removed from both stock grids, so only the tool strips can add
            // or delete rows.
            xfdgvIn.ContextMenuStrip = null;
            xfdgvOut.ContextMenuStrip = null;
        }


        public override void EndInit()
        {
            base.EndInit();
        }

        #endregion

        #region 事件
        //是否启用预警时间
        private void xfCheBoxIsUseWarn_CheckedChanged(object sender, EventArgs e)
        {
            // Pre-warning time can only be edited while warning is on; SaveUserSystemSet stores 0
            // when it is off.
            if (xfCheBoxIsUseWarn.Checked)
                xfNumUpDowTipTime.Enabled = true;
            else
                xfNumUpDowTipTime.Enabled = false;
        }
        private void xfCheBoxIsSalesPOClear_CheckedChanged(object sender, EventArgs e)
        {
            // The days-before value for sales orders is editable only while the sales clear option
            // is checked.
            if (xfCheBoxIsSalesPOClear.Checked)
                xfNumUpDowSalesBeforeDay.Enabled = true;
            else
                xfNumUpDowSalesBeforeDay.Enabled = false;
        }
        private void xfCheBoxSupplierTip_CheckedChanged(object sender, EventArgs e)
        {
            // The supplier days value is editable only while the supplier tip is checked; it feeds
            // PurchaseBeforeDay.
            if (xfCheBoxSupplierTip.Checked)
                xfNumUpDownSupplier.Enabled = true;
            else
                xfNumUpDownSupplier.Enabled = false;
        }

        //是否启用电子称
        private void cbxIsUserElectronicbalance_CheckedChanged(object sender, EventArgs e)
        {
            // All four scale settings follow the check box. The values are still saved when it is
            // unchecked, because saving reads them regardless.
            if (cbxIsUserElectronicbalance.Checked)
            {
                cbxElectronicbalanceType.Enabled = true;
                cbxComName.Enabled = true;
                xftxtBaudRate.Enabled = true;
                xftxtFilteringCharacters.Enabled = true;
            }
            else
            {
                cbxElectronicbalanceType.Enabled = false;
                cbxComName.Enabled = false;
                xftxtBaudRate.Enabled = false;
                xftxtFilteringCharacters.Enabled = false;
            }
            
        }

        private void cbxIsUserPos_CheckedChanged(object sender, EventArgs e)
        {
            // The display COM port, LPT port and display baud rate are enabled only while POS use
            // is checked; xfBtnSave_Click asks for those ports only in that case.
            if (cbxIsUserPos.Checked)
            {
                cbxDispayComName.Enabled = true;
                cbxLPTName.Enabled = true;
                xftxtDispayBaudRate.Enabled = true;
                
            }
            else
            {
                cbxDispayComName.Enabled = false;
                cbxLPTName.Enabled = false;
                xftxtDispayBaudRate.Enabled = false;
            }
        }

        /// <summary>
        /// 是否启用扫描枪
        /// </summary>
        private void xfCheBoxIsScanGun_CheckedChanged(object sender, EventArgs e)
        {
            // The whole scan gun group box is enabled or disabled at once, not control by control.
            xfGroupBox4.Enabled = xfCheBoxIsScanGun.Checked;
        }

        private void xfBtnView_Click(object sender, EventArgs e)
        {
            // Only the chosen path goes into the text box; the file is not opened or checked here.
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.xfTxtBoxOnlyBarCodeFormatPath.Text = OpenFileDialog.FileName;
            }
        }

        private void xfBtnViewGoodsBarCode_Click(object sender, EventArgs e)
        {
            // Same as xfBtnView_Click, but fills the goods barcode template path.
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Filter = "(*.xb)|*.xb|所有文件(*.*)|*.*";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.xfTxtBoxGoodsBarCodeFormatPath.Text = OpenFileDialog.FileName;
            }
        }

        #endregion

        /// <summary>
        /// 客户端根据客户端名选择客户端ID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // The filter limits the client list to the current user's InCompanyID; the choice
            // comes back through the SelectedDataComplete handler.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            frm.FilterCondition = " Base_Client.InComID=" + SolveZa.UserInfo.InCompanyID;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientNameCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _Base_ClientNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty pick leaves the current client unchanged.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            // Only the first picked row is used, even if several come back.
            xfTxtBtnInClientID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        #region 方法
        /// <summary>
        /// 保存配置文件中的值
        /// </summary>
        private void SaveUserSystemSet()
        {
            // A fresh UserSystemSet is filled from the form, so any property not set below keeps
            // the constructor's value when it is written.
            UserSystemSet us = new UserSystemSet();

            if (xfNumUpDowSelectDays.Value.Equals(""))
                us.SelectDays = 90;
            else
                us.SelectDays = QConvert.ToInt32(xfNumUpDowSelectDays.Value);

            // With warning off, TipTime is stored as 0 no matter what the spinner shows.
            if (xfCheBoxIsUseWarn.Checked)
            {
                us.IsUseWarn = true;
                if (xfNumUpDowTipTime.Value.Equals(""))
                    us.TipTime = 3;
                else
                    us.TipTime = QConvert.ToInt32(xfNumUpDowTipTime.Value);
            }
            else
            {
                us.IsUseWarn = false;
                us.TipTime = 0;
            }

            // SalesBeforeDay is stored as 0 when the sales clear box is unchecked.
            if (xfCheBoxIsSalesPOClear.Checked)
            {
                us.IsSalesPOClear = true;
                if (xfNumUpDowSalesBeforeDay.Value.Equals(""))
                    us.SalesBeforeDay = 5;
                else
                    us.SalesBeforeDay = QConvert.ToInt32(xfNumUpDowSalesBeforeDay.Value);
            }
            else
            {
                us.IsSalesPOClear = false;
                us.SalesBeforeDay = 0;
            }

            // The supplier tip box maps to IsPurchasePOClear, and its spinner maps to
            // PurchaseBeforeDay; unchecked gives 0.
            if (xfCheBoxSupplierTip.Checked)
            {
                us.IsPurchasePOClear = true;
                if (xfNumUpDownSupplier.Value.Equals(""))
                    us.PurchaseBeforeDay = 5;
                else
                    us.PurchaseBeforeDay = QConvert.ToInt32(xfNumUpDownSupplier.Value);
            }
            else
            {
                us.IsPurchasePOClear = false;
                us.PurchaseBeforeDay = 0;
            }

            #region POS设置保存

            us.IsUserElectronicbalance = cbxIsUserElectronicbalance.Checked;
            us.ElectronicbalanceType = cbxElectronicbalanceType.Text;
            us.ElectronicbalanceComName = cbxComName.Text;
            // Baud rates are parsed from free text with QConvert.ToInt32.
            us.ElectronicbalanceBaudRate = SolveZa.QConvert.ToInt32(xftxtBaudRate.Text);
            us.FilteringCharacters = xftxtFilteringCharacters.Text;

            us.IsUserPos = cbxIsUserPos.Checked;
            us.DispayComName = cbxDispayComName.Text;
            us.DispayBaudRate = SolveZa.QConvert.ToInt32(xftxtDispayBaudRate.Text);
            us.LPTName = cbxLPTName.Text;
            SolveZa.Model POS = new SolveZa.Model();
            POS.PROT = cbxDispayComName.Text;
            POS.BAUD = QConvert.ToInt32(xftxtDispayBaudRate.Text);
            POS.LPT = cbxLPTName.Text;

            #endregion

            us.IsEncryptBarCode = xfCheBoxEncryptBarCode.Checked;
            // With no printer selected in the combo, the setting is stored as an empty string.
            if (xfComBoxOnlyBarCodePrinter.SelectedItem != null)
                us.OnlyBarCodePrinter = xfComBoxOnlyBarCodePrinter.SelectedItem.ToString();
            else
                us.OnlyBarCodePrinter = "";

            us.OnlyBarCodeFormatPath = xfTxtBoxOnlyBarCodeFormatPath.Text;

            if (xfComBoxGoodsBarCodePrinter.SelectedItem != null)
                us.GodosBarCodePrinter = xfComBoxGoodsBarCodePrinter.SelectedItem.ToString();
            else
                us.GodosBarCodePrinter = "";

            us.GoodsBarCodeFormatPath = xfTxtBoxGoodsBarCodeFormatPath.Text;

            us.DevicePDADBPath = xfTxtBoxDevicePDADBPath.Text;

            us.CQIFactory = xfComBoxCQIFactory.Text;
            #region 扫描枪信息保存
            us.IsScanGun = xfCheBoxIsScanGun.Checked;
            us.ScanGunComName = xfComBoxSanGunComName.Text;
            // Scan gun serial settings are saved whether or not the scan gun is enabled.
            us.ScanGunBaudRate = QConvert.ToInt32(xfTxtBoxScanGunBaudRate.Text);
           
            us.WriteTimeout = QConvert.ToInt32(txtWriteTimeout.Text);
            us.ReadTimeout = QConvert.ToInt32(txtReadTimeout.Text);
            us.StopBits = cbxStopBits.Text.ToString();
            us.Parity = cbxParity.Text.ToString();
            us.DataBits = QConvert.ToInt32(xfComBoxDataBits.Text);
            #endregion

            //盘点提示时间参数
            us.BeforeCGDay = QConvert.ToInt32(this.xfNumUpDownCG.Value);
            // Stocktaking reminder days are read from their spinners with no checkbox gate.
            us.BeforeCKDay = QConvert.ToInt32(this.xfNumUpDownCK.Value);
            us.BeforeXSDay = QConvert.ToInt32(this.xfNumUpDownXS.Value);
            us.BeforeSCDay = QConvert.ToInt32(this.xfNumUpDownSC.Value);

            #region 固定资产

            //卡片打印机
            if (xfComboBoxAssetsCardPrinter.SelectedItem != null)
                us.AssetsCardPrinter = xfComboBoxAssetsCardPrinter.SelectedItem.ToString();
            else
                us.AssetsCardPrinter = "";

            //卡片模板
            us.AssetsCardModelPath = xfTextBoxAssetsCardModelPath.Text;

            //小标签打印机
            if (xfComboBoxAssetsSmallLabelPrinter.SelectedItem != null)
                us.AssetsSmallLabelPrinter = xfComboBoxAssetsSmallLabelPrinter.SelectedItem.ToString();
            else
                us.AssetsSmallLabelPrinter = "";

            //小标签模板
            us.AssetsSmallLabelModelPath = xfTextBoxAssetsSmallLabelModelPath.Text;

            //二维码打印机
            if (xfComboBoxAssets2DLabelPrinter.SelectedItem != null)
                us.Assets2DLabelPrinter = xfComboBoxAssets2DLabelPrinter.SelectedItem.ToString();
            else
                us.Assets2DLabelPrinter = "";

            //二维码模板
            us.Assets2DLabelModelPath = xfTextBoxAssets2DLabelModelPath.Text;

            //存储设置
            XMLConfigFile.SaveUserSystemSetXml(us);
            #endregion
        }
        

        /// <summary>
        /// 保存数据库中的参数
        /// </summary>
        private void SaveSystemToDB()
        {
            // The manager is created if it is missing, so this also works when Init has not
            // created one.
            if (_Sys_ParameterSetManager == null)
                _Sys_ParameterSetManager = new Sys_ParameterSetManager();

            // The whole bound table is passed to Save; xfBtnSave_Click has already committed
            // pending edits into it.
            _Sys_ParameterSetManager.Save(dtSys_ParameterSet);
        }

        /// <summary>
        /// 重新设置参数
        /// </summary>
        private void ReSetParameterValue()
        {
            // The form values are copied into the static SysParameter so the running application
            // uses the new settings without reloading.
            SysParameter.SelectDays = QConvert.ToInt32(xfNumUpDowSelectDays.Value);
            SysParameter.TipOverDay = QConvert.ToInt32(xfNumeUpDownOverDay.Value);
            SysParameter.BarCodePassDays = QConvert.ToInt32(xfNumUpDowBarCodePassDays.Value);

            SysParameter.IsUseWarn = xfCheBoxIsUseWarn.Checked;
            // TipTime is copied from the spinner even when warning is off, while the XML copy
            // stores 0 in that case.
            SysParameter.TipTime = QConvert.ToInt32(xfNumUpDowTipTime.Value);

            SysParameter.IsEncryptBarCode = xfCheBoxEncryptBarCode.Checked;
            SysParameter.IsSalesPOClear = xfCheBoxIsSalesPOClear.Checked;
            SysParameter.SalesBeforeDay = QConvert.ToInt32(xfNumUpDowSalesBeforeDay.Value);
            SysParameter.IsPurchasePOClear = xfCheBoxSupplierTip.Checked;
            SysParameter.PurchaseBeforeDay = QConvert.ToInt32(xfNumUpDownSupplier.Value);

            SysParameter.IsUserElectronicbalance = cbxIsUserElectronicbalance.Checked;
            SysParameter.ElectronicbalanceType = cbxElectronicbalanceType.Text;
            SysParameter.ElectronicbalanceComName = cbxComName.Text;
            SysParameter.ElectronicbalanceBaudRate = QConvert.ToInt32(xftxtBaudRate.Text);
            SysParameter.FilteringCharacters = xftxtFilteringCharacters.Text;
            SysParameter.IsUserPOS = cbxIsUserPos.Checked;
            SysParameter.DispayComName = cbxDispayComName.Text;
            SysParameter.DispayBaudRate = QConvert.ToInt32(xftxtDispayBaudRate.Text);
            SysParameter.LptName = cbxLPTName.Text;
            SysParameter.BeforeCGDay = QConvert.ToInt32(this.xfNumUpDownCG.Value);
            SysParameter.BeforeCKDay = QConvert.ToInt32(this.xfNumUpDownCK.Value);
            SysParameter.BeforeSCDay = QConvert.ToInt32(this.xfNumUpDownSC.Value);
            SysParameter.BeforeXSDay = QConvert.ToInt32(this.xfNumUpDownXS.Value);

            // The same empty-string rule for unselected printers applies as in SaveUserSystemSet.
            if (xfComBoxOnlyBarCodePrinter.SelectedItem != null)
                SysParameter.OnlyBarCodePrinter = xfComBoxOnlyBarCodePrinter.SelectedItem.ToString();
            else
                SysParameter.OnlyBarCodePrinter = "";

            SysParameter.OnlyBarCodeFormatPath = xfTxtBoxOnlyBarCodeFormatPath.Text;

            if (xfComBoxGoodsBarCodePrinter.SelectedItem != null)
                SysParameter.GoodsBarCodePrinter = xfComBoxGoodsBarCodePrinter.SelectedItem.ToString();
            else
                SysParameter.GoodsBarCodePrinter = "";

            SysParameter.GoodsBarCodeFormatPath = xfTxtBoxGoodsBarCodeFormatPath.Text;
            SysParameter.CQIFactory = QConvert.ToString(xfComBoxCQIFactory.Text);

            // Only this path is trimmed; the other paths are copied as typed.
            SysParameter.DevicePDADBPath = xfTxtBoxDevicePDADBPath.Text.Trim();

            SysParameter.GoodsTaxRate = QConvert.ToInt32(xfTxtBoxTaxRate.Text); //商品信息增加税率


            SysParameter.CodeType = xfcombCodeType.Text;
            // CodeApplyType comes from the combo's SelectedValue, not its text, unlike the code
            // type and export order.
            SysParameter.CodeApplyType = QConvert.ToInt32(xfCmbCodeApplyType.SelectedValue);
            SysParameter.CodeExportSeq = xfCmbCodeExportSeq.Text;

            SysParameter.EnableSC_Quantity = QConvert.ToBoolean(xfChBoxEnableSC_Quantity.Checked);

            SysParameter.CostMethod = QConvert.ToString(xfCmboBoxCostMethod.Text);
            SysParameter.InClientID = QConvert.ToInt32(xfTxtBtnInClientID.Key);

            // The numbers of decimal places for quantity and for money are parsed from the combo
            // text.
            SysParameter.FormatNumber = QConvert.ToInt32(xfComBoxFormatNumber.Text); //数量小数位数格式化
            SysParameter.FormatNumberMoney = QConvert.ToInt32(this.xfCmbBoxFormatNumberMoney.Text); //金额小数位数格式化
            SysParameter.IsShowProductionDate = xfChbBuyDate.Checked;
            SysParameter.ISShowValidate = xfChbValidate.Checked;
            //是否允许负库存
            SysParameter.IsEnableUnderZero = xfChBoxUnderZero.Checked;
            //是否允许审核销售单
            SysParameter.IsEnableSaleBill = QConvert.ToBoolean(xfChkBoxIsEnableSaleBill.Checked);
            SysParameter.IsEnableAvailableZero = QConvert.ToBoolean(xfChkBoxIsEnableAvailableZero.Checked);
            SysParameter.IsEnablePurchaseBill = QConvert.ToBoolean(xfChkBoxIsEnablePurchaseBill.Checked);
            SysParameter.EnableOverCreditXSBill = QConvert.ToBoolean(xfChkBoxEnableXSBill.Checked);
            SysParameter.EnableOverCreditCGBill = QConvert.ToBoolean(xfChkBoxEnableCGBill.Checked);
            SysParameter.IsControlUserWareHouse = QConvert.ToBoolean(xfChBoxUserWareHouse.Checked);
            SysParameter.NeedComparePrice = QConvert.ToBoolean(this.xfChkBoxNeedComparePrice.Checked);

            #region 固定资产

            //卡片打印机
            if (xfComboBoxAssetsCardPrinter.SelectedItem != null)
                SysParameter.AssetsCardPrinter = xfComboBoxAssetsCardPrinter.SelectedItem.ToString();
            else
                SysParameter.AssetsCardPrinter = "";

            SysParameter.AssetsCardModelPath = xfTextBoxAssetsCardModelPath.Text;

            //小标签打印机
            if (xfComboBoxAssetsSmallLabelPrinter.SelectedItem != null)
                SysParameter.AssetsSmallLabelPrinter = xfComboBoxAssetsSmallLabelPrinter.SelectedItem.ToString();
            else
                SysParameter.AssetsSmallLabelPrinter = "";

            SysParameter.AssetsSmallLabelModelPath = xfTextBoxAssetsSmallLabelModelPath.Text;

            //二维码打印机
            if (xfComboBoxAssets2DLabelPrinter.SelectedItem != null)
                SysParameter.Assets2DLabelPrinter = xfComboBoxAssets2DLabelPrinter.SelectedItem.ToString();
            else
                SysParameter.Assets2DLabelPrinter = "";

            SysParameter.Assets2DLabelModelPath = xfTextBoxAssets2DLabelModelPath.Text;
            #endregion
        }

        private void xfBtnSave_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit push pending control edits into dtSys_ParameterSet before
            // anything is saved.
            this.Validate();
            bsSys_ParameterSet.EndEdit();
            // Nothing is saved, and no message is shown, if the parameter table was never loaded.
            if (dtSys_ParameterSet == null) return;

            if (bsSys_ParameterSet != null)
                bsSys_ParameterSet.EndEdit();

            #region POS参数设置
            // The port checks run before any save, so a failed check leaves the XML, the database
            // and SysParameter unchanged.
            if (cbxIsUserElectronicbalance.Checked)
            {
                if (cbxComName.Text.Equals(""))
                {
                    MsgBox.ShowMsgOK("请设定电子称的端口");
                    return;
                }
            }
            if (cbxIsUserPos.Checked)
            {
                // The missing port names are collected into one message. With both empty it reads
                // "请设定顾客显示屏、小票打印机的端口"; with only the LPT empty it reads "请设定小票打印机的端口".
                string stringPos = string.Empty;
                if (cbxDispayComName.Text.Equals(""))
                {
                    stringPos += "顾客显示屏";
                }
                if (cbxLPTName.Text.Equals(""))
                {
                    if (!stringPos.Equals(""))
                    {
                        stringPos += "、小票打印机";
                    }
                    else
                    {
                        stringPos += "小票打印机";
                    }
                }
                if (!stringPos.Equals(""))
                {
                    MsgBox.ShowMsgOK("请设定" + stringPos + "的端口");
                    return;
                }
            }
            #endregion

            // The order is XML user settings, then the database table, then the in-memory
            // SysParameter; the success message, log entry and close follow only if all three
            // return.
            SaveUserSystemSet();
            SaveSystemToDB();
            ReSetParameterValue();
            MsgBox.ShowMsgOKInformation("保存成功");
            Sys_LogManager.InsertSys_Log(this.Text, "设置参数", "", "成功");
            this.Close();
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
       
        private void xfToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Tool strip items with no Tag are ignored; the Tag string selects the action.
            if (e.ClickedItem.Tag == null)
                return;
            string tag = e.ClickedItem.Tag.ToString();
            switch (tag)
            {
                case "ADDIN":
                    AddIn();
                    break;
                case "DELETEIN":
                    DeleteIn();
                    break;
                default:
                    break;

            }
                    
        }

        /// <summary>
        /// Opens the bill-type picker for inbound types; the picked rows are handled by
        /// _Base_BillTypeCopyDialog_SelectedDataComplete.
        /// </summary>
        private void AddIn()
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_BillTypeCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_BillTypeCopyDialog();
            // The column name is built from SID. SID "3000C" gives column draterex3000C, which must
            // equal 1 for a bill type to be listed. Only the listed InBillTypeIDs can be picked
            // for the inbound list.
            frm.AddFilter = string.Format("  Base_BillType.draterex{0}=1 and Base_BillType.InBillTypeID in(1,11,22,47,59,60,62)", SysParameter.SID); 
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_BillTypeCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _Base_BillTypeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null selection returns at once; an empty array skips the loop but still reloads
            // the list.
            if (rowCopy == null)
                return;
            int InBillTypeID = 0;
            string strSql = "";
            IDataAccess da = DALFactory.GetDataAccess();
            foreach (DataRow row in rowCopy)
            {                
                InBillTypeID = QConvert.ToInt32(row["InBillTypeID"]);
                // A bill type is skipped if dsInOut.Tables[0] already has a row with that
                // InBillTypeID.
                DataRow[] rows = dsInOut.Tables[0].Select(string.Format("InBillTypeID={0}", InBillTypeID));
                if (rows==null|| rows.Length<=0)
                {
                    // The insert gives no column names, so its three values (company, bill type,
                    // 0) must match the table's column order.
                    strSql = string.Format("Insert Into Sys_GoodsAvailableStock Values({0},{1},{2})", UserInfo.InCompanyID, InBillTypeID,0);
                    da.ExecuteSql(strSql);
                }
             
                
            }

            // The list is reloaded so the grid and dsInOut show the new rows.
            InitGoodsAvailableStock();
        }

        private void DeleteIn()
        {
            // Nothing happens without a selection; with several rows selected, only the first is
            // used.
            if (xfdgvIn.SelectedRows.Count <= 0)
                return;
            string strBillName = QConvert.ToString(xfdgvIn.SelectedRows[0].Cells["BillTypeName"].Value);
            int InCompanyID = QConvert.ToInt32(xfdgvIn.SelectedRows[0].Cells["InCompanyID"].Value);
            int InBillTypeID = QConvert.ToInt32(xfdgvIn.SelectedRows[0].Cells["InBillTypeID"].Value);
            int Flag = QConvert.ToInt32(xfdgvIn.SelectedRows[0].Cells["Flag"].Value);

            // Choosing Cancel in the confirmation stops before any delete.
            if (MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancel("确定要删除 [ " + strBillName + " ] 影响可用量的参数吗？") == System.Windows.Forms.DialogResult.Cancel)
            { return; }
            // The row is matched on company, bill type and Flag together, all taken from the grid
            // row.
            string strSql = string.Format("Delete Sys_GoodsAvailableStock Where InCompanyID={0} and InBillTypeID={1} and Flag={2}", InCompanyID, InBillTypeID, Flag);
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql(strSql);
            // The list is reloaded so the deleted row leaves the grid.
            InitGoodsAvailableStock();
        }

        private void xfToolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same Tag dispatch as xfToolStrip1_ItemClicked, for the outbound list's add and
            // delete items.
            if (e.ClickedItem.Tag == null)
                return;
            string tag = e.ClickedItem.Tag.ToString();
            switch (tag)
            {
                case "ADDOUT":
                    AddOut();
                    break;
                case "DELETEOUT":
                    DeleteOut();
                    break;
                default:
                    break;

            }         
        }

        private void AddOut()
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_BillTypeCopyDialog frm = new MELVIMEX.BaseInfo.View.CopyDialog.Base_BillTypeCopyDialog();
            // Outbound picks use the same SID-based draterex column rule as AddIn, with their own
            // list of allowed InBillTypeIDs.
            frm.AddFilter = string.Format(" Base_BillType.draterex{0}=1 and Base_BillType.InBillTypeID in(9,21,46,59,60,62)",SysParameter.SID);
            frm.Init();
            // Picked outbound rows go to _Base_BillTypeCopyDialog_SelectedDataComplete1 rather
            // than the inbound handler.
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_BillTypeCopyDialog_SelectedDataComplete1);
            frm.ShowDialog();
        }
        #endregion

    }
}
