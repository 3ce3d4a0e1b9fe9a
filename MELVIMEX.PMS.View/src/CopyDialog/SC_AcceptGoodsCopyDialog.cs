/*
 * Records one acceptance of semi-finished goods from a previous work operation and the barcodes
 * scanned for it. The caller sets the public properties and then calls Init, which copies them
 * into the controls and creates the manager used for unique-barcode lookups. The lookup buttons
 * open single-select dialogs whose handlers write the chosen key back into the matching lookup
 * control. Barcode scans raise or lower the good-quantity box, and unique barcodes also add or
 * remove rows in an in-memory table that all share parentSysNo. Saving checks the required fields,
 * inserts one SC_FlowCardAccept row whose SysNo is that same parentSysNo, saves the barcode table,
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.PMS.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.PMS.View.CopyDialog
{
    public partial class SC_AcceptGoodsCopyDialog : MELVIMEX.UI.Win.Common.BestForm
    {
        #region 变量

        /// <summary>
        /// Caller-supplied values: FlowCardID, the operation and goods IDs and the two counts are
        /// copied into controls once by Init, while InFlowCardID, Pre_InFlowCardID and ParentSysNo
        /// are read directly when saving.
        /// </summary>
        private int _InFlowCardID = 0;
        private string _FlowCardID = "";
        private int _Cur_InWorkOperationID = 0;
        private int _Pre_InWorkOperationID = 0;
        private int _Pre_InGoodsID = 0;
        /// <summary>
        /// The counts are integers, but the boxes hold decimals; Init writes them as plain integer
        /// text, so YCount 5 shows as "5" instead of the designer's "0.00".
        /// </summary>
        private int _YCount = 0;
        private int _NCount = 0;
        private int _ParentSysNo = 0;
        private int _Pre_InFlowCardID = 0;

        /// <summary>
        /// Fetched once, while the form object is being built. It becomes the SysNo of the inserted
        /// SC_FlowCardAccept row and the ParentSysNo of every scanned barcode row, which links the
        /// two.
        /// </summary>
        int parentSysNo = Sys_BillInIDValueManager.GetBillInIDValue("SC_FlowCardAccept");
        Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        /// <summary>
        /// Left null until Init runs; DoBillBarCode calls it, so Init must come before any
        /// unique-barcode scan.
        /// </summary>
        Code_OperationInStorageManager _Code_OperationInStorageManager;
 
        #endregion

        #region 属性

        public int InFlowCardID
        {
            get { return _InFlowCardID; }
            set { _InFlowCardID = value; }
        }

        public string FlowCardID
        {
            get { return _FlowCardID; }
            set { _FlowCardID = value; }
        }

        public int Cur_InWorkOperationID
        {
            get { return _Cur_InWorkOperationID; }
            set { _Cur_InWorkOperationID = value; }
        }

        public int Pre_InWorkOperationID
        {
            get { return _Pre_InWorkOperationID; }
            set { _Pre_InWorkOperationID = value; }
        }

        public int Pre_InGoodsID
        {
            get { return _Pre_InGoodsID; }
            set { _Pre_InGoodsID = value; }
        }

        public int YCount
        {
            get { return _YCount; }
            set { _YCount = value; }
        }

        public int NCount
        {
            get { return _NCount; }
            set { _NCount = value; }
        }

        public int ParentSysNo
        {
            get { return _ParentSysNo; }
            set { _ParentSysNo = value; }
        }

        public int Pre_InFlowCardID
        {
            get { return _Pre_InFlowCardID; }
            set { _Pre_InFlowCardID = value; }
        }
        #endregion

        /// <summary>
        /// The field initializers have already run here, so parentSysNo is already fetched; the
        /// caller still has to set the properties and call Init.
        /// </summary>
        public SC_AcceptGoodsCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The accept user defaults to the logged-in user, and the caller can override it through
        /// the lookup. The date picker is not set here.
        /// </summary>
        public override void Init()
        {
            this.xfTxtBoxWorkFlowCardID.Text = FlowCardID;
            this.xfTxtBtnCur_InWorkOperationID.Key = Cur_InWorkOperationID;
            this.xfTxtBtnPre_InWorkOperationID.Key = Pre_InWorkOperationID;
            this.xfTxtBtnInGoodsID.Key = Pre_InGoodsID;
            this.xfAcceptYCount.Text = YCount.ToString();
            this.xfAcceptNCount.Text = NCount.ToString();
            this.xfTxtBtnAcceptUser.Key = UserInfo.InUserID;

            _Code_OperationInStorageManager = new Code_OperationInStorageManager();

        }

        private void xfBtnCanncel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The checks run in order and only the first failure is shown. A lookup passes only when
        /// its Key is nonzero and its text is not blank. The counts and the remark are not checked.
        /// </summary>
        private void xfBtnSave_Click(object sender, EventArgs e)
        {
            if (this.xfTxtBoxWorkFlowCardID.Text == "")
            {
                MsgBox.ShowMsgOK("本工序处理单号不能为空");
            }
            else if (this.xfTxtBtnCur_InWorkOperationID.Key == 0 || this.xfTxtBtnCur_InWorkOperationID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("本工序名称不能为空");
            }
            else if (this.xfTxtBtnPre_InWorkOperationID.Key == 0 || this.xfTxtBtnPre_InWorkOperationID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("上工序名称不能为空");
            }
            else if (this.xfTxtBtnInGoodsID.Key == 0 || this.xfTxtBtnInGoodsID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("接收半成品名称不能为空");
            }
            else if (this.xfTxtBtnAcceptUser.Key == 0 || this.xfTxtBtnAcceptUser.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("接收人不能为空");
            }
            else
            {      
                IDataAccess _SaveDataCommand = DALFactory.CreateDataAccess();

                StringBuilder _SCFlowCardForRepair_AcceptInfo = new StringBuilder();
                // The value order below must match this column list: SysNo takes parentSysNo,
                // AcceptID takes a newly generated identity, and DealUser takes the accept-user
                // key.
                _SCFlowCardForRepair_AcceptInfo.Append("Insert into SC_FlowCardAccept(SysNo,AcceptID,InFlowCardID,Pre_InFlowCardID,Pre_InWorkOperationID,Pre_InGoodsID,Quantity_Y,Quantity_N,DealUser,DoDate,Remark,ParentSysNo) values( ");
                _SCFlowCardForRepair_AcceptInfo.Append(parentSysNo).Append(",'");
                _SCFlowCardForRepair_AcceptInfo.Append(new IDCreator().GetIdentity()).Append("',");
                _SCFlowCardForRepair_AcceptInfo.Append(InFlowCardID).Append(",");
                _SCFlowCardForRepair_AcceptInfo.Append(Pre_InFlowCardID).Append(",");
                _SCFlowCardForRepair_AcceptInfo.Append(this.xfTxtBtnPre_InWorkOperationID.Key).Append(",");
                _SCFlowCardForRepair_AcceptInfo.Append(this.xfTxtBtnInGoodsID.Key).Append(",");
                // Both quantities are parsed from the box text and written unquoted in invariant
                // form, so 12.5 always goes out as "12.5" whatever the UI culture's decimal
                // separator is.
                _SCFlowCardForRepair_AcceptInfo.Append(QConvert.ToDecimal(this.xfAcceptYCount.Text).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(",");
                _SCFlowCardForRepair_AcceptInfo.Append(QConvert.ToDecimal(this.xfAcceptNCount.Text).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(",");
                _SCFlowCardForRepair_AcceptInfo.Append(this.xfTxtBtnAcceptUser.Key).Append(",'");
                // The date goes in quoted, in a fixed year-month-day form under the invariant culture.
                // The picker is disabled in the designer, so this is whatever value it was
                // initialised with.
                _SCFlowCardForRepair_AcceptInfo.Append(this.xfDatTimPicAcceptDate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)).Append("','");
                // Single quotes are doubled so the remark stays inside its SQL literal, e.g.
                // O'Neil becomes 'O''Neil'.
                _SCFlowCardForRepair_AcceptInfo.Append(this.xfMulTxtBoxRemark.Text.Replace("'", "''")).Append("',");
                // This is the caller-set ParentSysNo property, not the parentSysNo field used as
                // this row's SysNo.
                _SCFlowCardForRepair_AcceptInfo.Append(ParentSysNo).Append(")");

                _SaveDataCommand.ExecuteSql(_SCFlowCardForRepair_AcceptInfo.ToString());

                // Rows taken out by "-" scans or the clear button are removed from the table
                // entirely, so only barcodes still listed reach Save.
                _SaveDataCommand.Save(dtSC_FlowCardAcceptBarCode);


                this.Close();
            }

        }

        /// <summary>
        /// Opens the operation picker modally. Its handler reads only the first selected row and
        /// leaves the key unchanged when the selection is null.
        /// </summary>
        private void xfTxtBtnCur_InWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkOperationCopyDialog _Cur_SC_WorkOperationCopyDialog = new SC_WorkOperationCopyDialog();
            _Cur_SC_WorkOperationCopyDialog.IsCanMultiSelect = false;
            _Cur_SC_WorkOperationCopyDialog.Init();
            _Cur_SC_WorkOperationCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_SC_WorkOperationCopyDialog_SelectedDataComplete);

            _Cur_SC_WorkOperationCopyDialog.ShowDialog();
        }

        void _Cur_SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnCur_InWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }

        /// <summary>
        /// Same flow as the current-operation lookup, but it writes to the previous-operation
        /// control.
        /// </summary>
        private void xfTxtBtnPre_InWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkOperationCopyDialog _Pre_SC_WorkOperationCopyDialog = new SC_WorkOperationCopyDialog();
            _Pre_SC_WorkOperationCopyDialog.IsCanMultiSelect = false;
            _Pre_SC_WorkOperationCopyDialog.Init();
            _Pre_SC_WorkOperationCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Pre_SC_WorkOperationCopyDialog_SelectedDataComplete);

            _Pre_SC_WorkOperationCopyDialog.ShowDialog();
        }

        void _Pre_SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnPre_InWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }

        /// <summary>
        /// Wired to the receiving-goods lookup. The handler's InGoodsID becomes the key that every
        /// barcode scan is compared against.
        /// </summary>
        private void xfTxtBtnPre_InGoodsID_ButtonClick(object sender, EventArgs e)
        {
            Base_GoodsCopyDialog _Pre_Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
            _Pre_Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Pre_Base_GoodsCopyDialog.Init();
            _Pre_Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Pre_Base_GoodsCopyDialog_SelectedDataComplete);
            _Pre_Base_GoodsCopyDialog.ShowDialog();
        }

        void _Pre_Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }


        /// <summary>
        /// Replaces the default user set by Init with the InUserID of the first selected row.
        /// </summary>
        private void xfTxtBtnAcceptUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog _Base_User_Dialog = new Base_UserCopyDialog();
            _Base_User_Dialog.IsCanMultiSelect = false;
            _Base_User_Dialog.Init();
            _Base_User_Dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_User_Dialog.ShowDialog();
        }

        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnAcceptUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            }
        }

        /// <summary>
        /// The OK button and the Enter key run the same steps. Only the exact text "商品条码" takes the
        /// product path; any other type text, including no selection, goes to DoBillBarCode. The
        /// box is cleared after each attempt, whatever the outcome.
        /// </summary>
        private void xfBtnScanBarCodeOK_Click(object sender, EventArgs e)
        {
            if (this.xfTxtBoxBarCodeValue.Text.Trim().Equals(""))
            {
                MsgBox.ShowMsgOKInformation("请扫描或输入条码，【条码】不能为空！");
            }
            else
            {
                if (this.xfcombCodeType.Text == "商品条码")
                {
                    this.Cursor = Cursors.WaitCursor;
                    DoBillProBarCode(this.xfTxtBoxBarCodeValue.Text.Trim());
                    this.xfTxtBoxBarCodeValue.Text = "";
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    DoBillBarCode(this.xfTxtBoxBarCodeValue.Text.Trim());
                    this.xfTxtBoxBarCodeValue.Text = "";
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Enter in the barcode box acts like pressing the scan OK button, so a scanner that sends
        /// Enter after each code is processed at once.
        /// </summary>
        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (this.xfTxtBoxBarCodeValue.Text.Trim().Equals(""))
                    {
                        MsgBox.ShowMsgOKInformation("请扫描或输入条码，【条码】不能为空！");
                    }
                    else
                    {
                        if (this.xfcombCodeType.Text == "商品条码")
                        {
                            this.Cursor = Cursors.WaitCursor;
                            DoBillProBarCode(this.xfTxtBoxBarCodeValue.Text.Trim());
                            this.xfTxtBoxBarCodeValue.Text = "";
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            this.Cursor = Cursors.WaitCursor;
                            DoBillBarCode(this.xfTxtBoxBarCodeValue.Text.Trim());
                            this.xfTxtBoxBarCodeValue.Text = "";
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles unique barcodes. The "+"/"-" combo has no default selection, so until the user
        /// chooses a sign, neither branch runs and the scan does nothing.
        /// </summary>
        public void DoBillBarCode(string barCodeValue)
        {
            if (this.xfComBoxType.Text == "+")//[+]
            {

                // Finds an earlier scan of the same code; a code A'B becomes the filter
                // BarCodeValue='A''B', and a null code is treated as empty.
                DataRow[] _dr_SC_FlowCardAcceptBarCode = dtSC_FlowCardAcceptBarCode.Select(string.Format(" BarCodeValue='{0}'", (barCodeValue ?? "").Replace("'", "''")));
                if (_dr_SC_FlowCardAcceptBarCode.Length > 0)
                {
                    MsgBox.ShowMsgOK("该条码已经扫描！");
                }
                else
                {
                    // A result of 0 means the barcode was not found. A known barcode must also map
                    // to the goods being received before it is counted.
                    int _InGoodsID = _Code_OperationInStorageManager.GetInGoodsID(barCodeValue);
                    if (_InGoodsID == 0)
                    {

                        MsgBox.ShowMsgOK("该扫描的条码不存在！");
                    }
                    else
                    {
                        if (_InGoodsID != this.xfTxtBtnInGoodsID.Key)
                        {
                            MsgBox.ShowMsgOK("该扫描的条码所对应的货品与接收的货品不一致！");
                        }
                        else
                        {
                            // Each accepted unique scan adds exactly one, e.g. "3" becomes "4",
                            // and adds a matching row, so the count and the row total move
                            // together.
                            this.xfAcceptYCount.Text = (QConvert.ToDecimal(this.xfAcceptYCount.Text) + 1).ToString();

                            DataRow _BarCode = dtSC_FlowCardAcceptBarCode.NewRow();
                            // Each barcode row gets its own SysNo, fetched at scan time, while all
                            // of them share the form's parentSysNo.
                            _BarCode["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_FlowCardAcceptBarCode");
                            _BarCode["ParentSysNo"] = this.parentSysNo;
                            _BarCode["BarCodeValue"] = barCodeValue;
                            dtSC_FlowCardAcceptBarCode.Rows.Add(_BarCode);
                        }
                    }
                }


            }
            else if (this.xfComBoxType.Text == "-")
            {
                //[-]
                DataRow[] _dr_SC_FlowCardAcceptBarCode = dtSC_FlowCardAcceptBarCode.Select(string.Format(" BarCodeValue='{0}'", (barCodeValue ?? "").Replace("'", "''")));
                // Removing takes the first matching row and lowers the count by one; a code that
                // was never added only shows a message.
                if (_dr_SC_FlowCardAcceptBarCode.Length > 0)
                {
                    dtSC_FlowCardAcceptBarCode.Rows.Remove(_dr_SC_FlowCardAcceptBarCode[0]);
                    this.xfAcceptYCount.Text = (QConvert.ToDecimal(this.xfAcceptYCount.Text) - 1).ToString();
                }
                else
                {
                    MsgBox.ShowMsgOK("扫描的条码不存在！");
                }
               
            }

        }

        /// <summary>
        /// Handles product barcodes. These are not recorded per code, so scanning the same code
        /// again adds another unit each time, and only the good count changes.
        /// </summary>
        public void DoBillProBarCode(string barCodeValue)
        {
            if (this.xfComBoxType.Text == "+")//[+]
            {
                DataTable _dt = _Base_GoodsManager.GetBase_GoodsByBarCode(barCodeValue);
                // An unknown code clears the box and returns early; the caller then clears it
                // again, which has no further effect.
                if (_dt.Rows.Count == 0)
                {
                    MsgBox.ShowMsgOK("你扫描的商品条码不存在，请重新输入!");
                    xfTxtBoxBarCodeValue.Text = "";
                    return;
                }
                // Only the first goods row returned for the barcode is compared with the
                // receiving-goods key.
                if (QConvert.ToInt32(_dt.Rows[0]["InGoodsID"]) != this.xfTxtBtnInGoodsID.Key)
                {
                    MsgBox.ShowMsgOK("该扫描的条码所对应的货品与接收的货品不一致！");
                }
                else
                {
                    this.xfAcceptYCount.Text = (QConvert.ToDecimal(this.xfAcceptYCount.Text) + 1).ToString();
                }


            }


            else if (this.xfComBoxType.Text == "-")//[-]
            {
                DataTable _dt = _Base_GoodsManager.GetBase_GoodsByBarCode(barCodeValue);
                if (_dt.Rows.Count == 0)
                {
                    MsgBox.ShowMsgOK("你扫描的商品条码不存在，请重新输入!");
                    xfTxtBoxBarCodeValue.Text = "";
                    return;
                }
                if (QConvert.ToInt32(_dt.Rows[0]["InGoodsID"]) != this.xfTxtBtnInGoodsID.Key)
                {
                    MsgBox.ShowMsgOK("该扫描的条码所对应的货品与接收的货品不一致！");
                }
                else if (QConvert.ToDecimal(this.xfAcceptYCount.Text) == 0)
                {
                    MsgBox.ShowMsgOK("货品所对应的数量已经全部移除！");
                }
                else
                {
                    this.xfAcceptYCount.Text = (QConvert.ToDecimal(this.xfAcceptYCount.Text) - 1).ToString();
                }
            }
        }

        /// <summary>
        /// After confirmation, resets the good count to "0" and drops every scanned unique-barcode
        /// row, so both start over together. Cancel leaves them as they were.
        /// </summary>
        private void xfbtnClear_Click(object sender, EventArgs e)
        {
            DialogResult result = MsgBox.ShowMsgOKCancel("确定要清空正品数量，进行条码扫描吗？");
            if (result == DialogResult.OK)
            {
                this.xfAcceptYCount.Text = "0";
                this.dtSC_FlowCardAcceptBarCode.Rows.Clear();
            }
        }
    }
}
