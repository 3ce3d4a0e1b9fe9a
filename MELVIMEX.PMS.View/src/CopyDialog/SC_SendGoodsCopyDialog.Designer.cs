using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// 半成品报送处理
    /// </summary>
    public class SC_SendGoodsCopyDialog : BestForm
    {
        #region 属性

        /// <summary>
        /// 流程单号编码
        /// </summary>
        public string FlowCardNo
        {
            get { return _FlowCardNo; }
            set { _FlowCardNo = value; }
        }

        /// <summary>
        /// 当前处理流程单对象内码
        /// </summary>
        public int InFlowCardID
        {
            get { return _InFlowCardID; }
            set { _InFlowCardID = value; }
        }

        /// <summary>
        /// 流程单号编码
        /// </summary>
        public string FlowCardID
        {
            get { return _FlowCardID; }
            set { _FlowCardID = value; }
        }

        /// <summary>
        /// 本工序对象编码
        /// </summary>
        public int InWorkOperationID
        {
            get { return _InWorkOperationID; }
            set { _InWorkOperationID = value; }
        }

        /// <summary>
        /// 物料对象编码
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }

        /// <summary>
        /// 下工序对象编码
        /// </summary>
        public int Next_InWorkOperationID
        {
            get { return _Next_InWorkOperationID; }
            set { _Next_InWorkOperationID = value; }
        }

        #endregion

        #region 属性字段
        private string _FlowCardNo = "";//流程单号

        private int _InFlowCardID = 0;//当前处理对象内码
        private string _FlowCardID = "";//流程单号编码
        private int _InWorkOperationID = 0;//本工序对象内码
        private int _InGoodsID = 0;//商品对象内码
        private int _Next_InWorkOperationID;//下一工序对象内码 
        int parentSysNo = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("SC_FlowCardSend");
        MELVIMEX.BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
        MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager _Code_OperationInStorageManager = new MELVIMEX.BarCodeManager.Logic.Code_OperationInStorageManager();
        #endregion

        #region 控件字段
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSendDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSendUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnNext_InWorkOperationID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCur_InWorkOperationID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCanncel;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSave;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnScanBarCodeOK;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfcombCodeType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCode;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxType;
        private System.Data.DataSet dsSC_FlowCardSendBarCode;
        private System.Data.DataTable dtSC_FlowCardSendBarCode;
        private System.Data.DataColumn SysNo;
        private System.Data.DataColumn BarCodeValue;
        private System.Data.DataColumn ParentSysNo11;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfSendYCount;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfSendNCount;
        #endregion

        public SC_SendGoodsCopyDialog()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.xfTxtBoxWorkFlowCardID.Text = this.FlowCardID;
            this.xfTxtBtnCur_InWorkOperationID.Key = this.InWorkOperationID;
            this.xfTxtBtnInGoodsID.Key = this.InGoodsID;
            this.xfTxtBtnSendUser.Key = MELVIMEX.SolveZa.UserInfo.InUserID;
            this.xfTxtBtnNext_InWorkOperationID.Key = this.Next_InWorkOperationID;
        }

        private void xfBtnCanncel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfBtnSave_Click(object sender, EventArgs e)
        {
            if (xfTxtBoxWorkFlowCardID.Text == "")
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("本工序处理单号不能为空");
                return;
            }
            if (xfTxtBtnCur_InWorkOperationID.Key == 0 || xfTxtBtnCur_InWorkOperationID.Text.Trim().Length == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("本工序名称不能为空");
                return;
            }
            if (xfTxtBtnNext_InWorkOperationID.Key == 0 || xfTxtBtnNext_InWorkOperationID.Text.Trim().Length == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("下工序名称不能为空");
                return;
            }
            if (xfTxtBtnInGoodsID.Key == 0 || xfTxtBtnInGoodsID.Text.Trim().Length == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("报送半成品名称不能为空");
                return;
            }
            if (xfTxtBtnSendUser.Key == 0 || xfTxtBtnSendUser.Text.Trim().Length == 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("报送人不能为空");
                return;
            }
            if (MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendYCount.Text) <= 0)
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("报送正品数量不能为零");
                return;
            }
            MELVIMEX.DataBaseAccess.IDataAccess sa = MELVIMEX.DataBaseAccess.DALFactory.CreateDataAccess();
            StringBuilder sb = new StringBuilder();
            sb.Append("Insert into SC_FlowCardSend(SysNo,SendID,InFlowCardID,Next_InWorkOperationID,Quantity_Y,Quantity_N,DealUser,DoDate,Remark,SendType,FinishQuantity) values( ");
            sb.Append(parentSysNo).Append(",'");
            sb.Append(new MELVIMEX.SolveZa.IDCreator().GetIdentity()).Append("',");
            sb.Append(this.InFlowCardID).Append(",");
            sb.Append(this.xfTxtBtnNext_InWorkOperationID.Key).Append(",");
            sb.Append(MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendYCount.Text).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(",");
            sb.Append(MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendNCount.Text).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(",");
            sb.Append(this.xfTxtBtnSendUser.Key).Append(",'");
            sb.Append(this.xfDatTimPicSendDate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)).Append("','");
            sb.Append(this.xfMulTxtBoxRemark.Text.Replace("'", "''")).Append("',1,");
            sb.Append(MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendYCount.Text).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(");");
            //更新流程单表汇总正品完成数
            sb.Append("update SC_FlowCard set TotalFinishQuantity=isnull(TotalFinishQuantity,0)+");
            sb.Append(MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendYCount.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
            sb.Append(" where InFlowCardID=");
            sb.Append(InFlowCardID).Append(";");
            sa.ExecuteSql(sb.ToString());
            sa.Save(this.dtSC_FlowCardSendBarCode);
            this.Close();
        }

        private void xfTxtBtnCur_InWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkOperationCopyDialog _Cur_SC_WorkOperationCopyDialog = new SC_WorkOperationCopyDialog();
            _Cur_SC_WorkOperationCopyDialog.IsCanMultiSelect = false;
            _Cur_SC_WorkOperationCopyDialog.Init();
            _Cur_SC_WorkOperationCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_SC_WorkOperationCopyDialog_SelectedDataComplete);
            _Cur_SC_WorkOperationCopyDialog.ShowDialog();
        }

        private void _Cur_SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnCur_InWorkOperationID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }

        private void xfTxtBtnNext_InWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            SC_WorkOperationCopyDialog _Next_SC_WorkOperationCopyDialog = new SC_WorkOperationCopyDialog();
            _Next_SC_WorkOperationCopyDialog.IsCanMultiSelect = false;
            _Next_SC_WorkOperationCopyDialog.Init();
            _Next_SC_WorkOperationCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Next_SC_WorkOperationCopyDialog_SelectedDataComplete);
            _Next_SC_WorkOperationCopyDialog.ShowDialog();
        }

        private void _Next_SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnNext_InWorkOperationID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }

        private void xfTxtBtnCur_InGoodsID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog _Cur_Base_GoodsCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog();
            _Cur_Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Cur_Base_GoodsCopyDialog.Init();
            _Cur_Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_Base_GoodsCopyDialog_SelectedDataComplete);
            _Cur_Base_GoodsCopyDialog.ShowDialog();
        }

        private void _Cur_Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnInGoodsID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        private void xfTxtBtnSendUser_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog _Base_UserCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null) return;
            this.xfTxtBtnSendUser.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        /// <summary>
        /// 条码确定点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnScanBarCodeOK_Click(object sender, EventArgs e)
        {
            if (this.xfTxtBoxBarCodeValue.Text.Trim().Equals(""))
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("请扫描或输入条码，【条码】不能为空！");
                return;
            }
            else if (xfcombCodeType.Text == "商品条码")
            {
                //以商品条码的方式采集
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

        /// <summary>
        /// 在条码框内按回车键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null) return;
            if (e.KeyCode == Keys.Return)
            {
                //获取条码
                if (this.xfTxtBoxBarCodeValue.Text.Trim().Equals(""))
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation("请扫描或输入条码，【条码】不能为空！");
                    return;
                }
                else if (xfcombCodeType.Text == "商品条码")
                {
                    //以商品条码的方式采集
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
        /// 功能描述：采集或删除条码流水，对报送正品数量进行加减操作
        /// </summary>
        /// <param name="barCodeValue"></param>
        public void DoBillBarCode(string barCodeValue)
        {  //采集类型
            if (this.xfComBoxType.Text == "+")
            {
                DataRow[] rowsBarCode = this.dtSC_FlowCardSendBarCode.Select(string.Format(" BarCodeValue='{0}'", barCodeValue.Replace("'", "''")));
                if (rowsBarCode.Length > 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("该条码已经扫描！");
                    return;
                }
                else
                {
                    int inGoodsID = this._Code_OperationInStorageManager.GetInGoodsID(barCodeValue);
                    if (inGoodsID == 0)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOK("该扫描的条码不存在！");
                        return;
                    }
                    else if (inGoodsID != this.xfTxtBtnInGoodsID.Key)
                    {
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOK("该扫描的条码所对应的货品与接收的货品不一致！");
                        return;
                    }
                    else
                    {
                        this.xfSendYCount.Text = MELVIMEX.SolveZa.QConvert.ToString(MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendYCount.Text) + 1);
                        DataRow rowBarCode = this.dtSC_FlowCardSendBarCode.NewRow();
                        rowBarCode["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("SC_FlowCardSendBarCode");
                        rowBarCode["ParentSysNo"] = parentSysNo;
                        rowBarCode["BarCodeValue"] = barCodeValue;
                        this.dtSC_FlowCardSendBarCode.Rows.Add(rowBarCode);
                    }
                }
            }
            else if (this.xfComBoxType.Text == "-")
            {
                DataRow[] rowsBarCode = this.dtSC_FlowCardSendBarCode.Select(string.Format(" BarCodeValue='{0}'", barCodeValue.Replace("'", "''")));
                if (rowsBarCode.Length > 0)
                {
                    this.dtSC_FlowCardSendBarCode.Rows.Remove(rowsBarCode[0]);
                    this.xfSendYCount.Text = MELVIMEX.SolveZa.QConvert.ToString(MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendYCount.Text) - 1);
                }
                else
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("扫描的条码不存在！");
                    return;
                }
            }
        }

        /// <summary>
        /// 输入商品条码操作01
        /// </summary>
        /// <param name="barCodeValue"></param>
        public void DoBillProBarCode(string barCodeValue)
        {
            MELVIMEX.BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
            DataTable dtTemp;
            if (this.xfComBoxType.Text == "+")
            {
                dtTemp = _Base_GoodsManager.GetBase_GoodsByBarCode(barCodeValue);
                if (dtTemp.Rows.Count == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("你扫描的商品条码不存在，请重新输入!");
                    this.xfTxtBoxBarCodeValue.Text = "";
                    return;
                }
                else if (MELVIMEX.SolveZa.QConvert.ToInt32(dtTemp.Rows[0]["InGoodsID"]) != this.xfTxtBtnInGoodsID.Key)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("该扫描的条码所对应的货品与接收的货品不一致！");
                    return;
                }
                else
                    this.xfSendYCount.Text = MELVIMEX.SolveZa.QConvert.ToString(MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendYCount.Text) + 1);
            }
            else if (this.xfComBoxType.Text == "-")
            {
                dtTemp = _Base_GoodsManager.GetBase_GoodsByBarCode(barCodeValue);
                if (dtTemp.Rows.Count == 0)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("你扫描的商品条码不存在，请重新输入!");
                    this.xfTxtBoxBarCodeValue.Text = "";
                    return;
                }
                if (MELVIMEX.SolveZa.QConvert.ToInt32(dtTemp.Rows[0]["InGoodsID"]) != this.xfTxtBtnInGoodsID.Key)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("该扫描的条码所对应的货品与接收的货品不一致！");
                    return;
                }
                else
                    this.xfSendYCount.Text = MELVIMEX.SolveZa.QConvert.ToString(MELVIMEX.SolveZa.QConvert.ToDecimal(this.xfSendYCount.Text) - 1);
            }
        }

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
            this.xfDatTimPicSendDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnSendUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnNext_InWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnCur_InWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfBtnCanncel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfBtnScanBarCodeOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfcombCodeType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.dsSC_FlowCardSendBarCode = new System.Data.DataSet();
            this.dtSC_FlowCardSendBarCode = new System.Data.DataTable();
            this.SysNo = new System.Data.DataColumn();
            this.BarCodeValue = new System.Data.DataColumn();
            this.ParentSysNo11 = new System.Data.DataColumn();
            this.xfSendYCount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfSendNCount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_FlowCardSendBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardSendBarCode)).BeginInit();
            this.SuspendLayout();
            // 
            // xfDatTimPicSendDate
            // 
            this.xfDatTimPicSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSendDate.Location = new System.Drawing.Point(376, 163);
            this.xfDatTimPicSendDate.Name = "xfDatTimPicSendDate";
            this.xfDatTimPicSendDate.Size = new System.Drawing.Size(135, 21);
            this.xfDatTimPicSendDate.TabIndex = 47;
            // 
            // xfTxtBtnSendUser
            // 
            this.xfTxtBtnSendUser.BtnShow = true;
            this.xfTxtBtnSendUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSendUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSendUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSendUser.IsMaxShow = true;
            this.xfTxtBtnSendUser.Key = 0;
            this.xfTxtBtnSendUser.Location = new System.Drawing.Point(106, 163);
            this.xfTxtBtnSendUser.Name = "xfTxtBtnSendUser";
            this.xfTxtBtnSendUser.ObjectIDName = "UserID";
            this.xfTxtBtnSendUser.objectIDValue = null;
            this.xfTxtBtnSendUser.ObjectName = "UserName";
            this.xfTxtBtnSendUser.objectNameValue = null;
            this.xfTxtBtnSendUser.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnSendUser.TabIndex = 46;
            this.xfTxtBtnSendUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnSendUser.ButtonClick += new System.EventHandler(this.xfTxtBtnSendUser_ButtonClick);
            // 
            // xfTxtBtnNext_InWorkOperationID
            // 
            this.xfTxtBtnNext_InWorkOperationID.BtnShow = true;
            this.xfTxtBtnNext_InWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnNext_InWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnNext_InWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnNext_InWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnNext_InWorkOperationID.Key = 0;
            this.xfTxtBtnNext_InWorkOperationID.Location = new System.Drawing.Point(106, 47);
            this.xfTxtBtnNext_InWorkOperationID.Name = "xfTxtBtnNext_InWorkOperationID";
            this.xfTxtBtnNext_InWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnNext_InWorkOperationID.objectIDValue = null;
            this.xfTxtBtnNext_InWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnNext_InWorkOperationID.objectNameValue = null;
            this.xfTxtBtnNext_InWorkOperationID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnNext_InWorkOperationID.TabIndex = 43;
            this.xfTxtBtnNext_InWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnNext_InWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnNext_InWorkOperationID_ButtonClick);
            // 
            // xfTxtBtnCur_InWorkOperationID
            // 
            this.xfTxtBtnCur_InWorkOperationID.BtnShow = true;
            this.xfTxtBtnCur_InWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnCur_InWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCur_InWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnCur_InWorkOperationID.Key = 0;
            this.xfTxtBtnCur_InWorkOperationID.Location = new System.Drawing.Point(366, 21);
            this.xfTxtBtnCur_InWorkOperationID.Name = "xfTxtBtnCur_InWorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.objectIDValue = null;
            this.xfTxtBtnCur_InWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnCur_InWorkOperationID.objectNameValue = null;
            this.xfTxtBtnCur_InWorkOperationID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnCur_InWorkOperationID.TabIndex = 42;
            this.xfTxtBtnCur_InWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnCur_InWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnCur_InWorkOperationID_ButtonClick);
            // 
            // xfBtnCanncel
            // 
            this.xfBtnCanncel.Location = new System.Drawing.Point(435, 195);
            this.xfBtnCanncel.Name = "xfBtnCanncel";
            this.xfBtnCanncel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCanncel.TabIndex = 41;
            this.xfBtnCanncel.Text = "取消";
            this.xfBtnCanncel.UseVisualStyleBackColor = true;
            this.xfBtnCanncel.Click += new System.EventHandler(this.xfBtnCanncel_Click);
            // 
            // xfBtnSave
            // 
            this.xfBtnSave.Location = new System.Drawing.Point(350, 195);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSave.TabIndex = 40;
            this.xfBtnSave.Text = "确定";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.Location = new System.Drawing.Point(73, 100);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(29, 12);
            this.xfLable9.TabIndex = 39;
            this.xfLable9.Text = "备注";
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.ForeColor = System.Drawing.Color.Blue;
            this.xfLable8.Location = new System.Drawing.Point(61, 167);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(41, 12);
            this.xfLable8.TabIndex = 37;
            this.xfLable8.Text = "报送人";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(313, 167);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 36;
            this.xfLable5.Text = "报送日期";
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Location = new System.Drawing.Point(287, 78);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(77, 12);
            this.xfLable7.TabIndex = 35;
            this.xfLable7.Text = "报送次品数量";
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Blue;
            this.xfLable6.Location = new System.Drawing.Point(25, 78);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(77, 12);
            this.xfLable6.TabIndex = 34;
            this.xfLable6.Text = "报送正品数量";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(299, 25);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(65, 12);
            this.xfLable4.TabIndex = 33;
            this.xfLable4.Text = "本工序名称";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(275, 51);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(89, 12);
            this.xfLable3.TabIndex = 31;
            this.xfLable3.Text = "报送半成品名称";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(37, 51);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(65, 12);
            this.xfLable2.TabIndex = 30;
            this.xfLable2.Text = "下工序名称";
            // 
            // xfTxtBoxWorkFlowCardID
            // 
            this.xfTxtBoxWorkFlowCardID.Location = new System.Drawing.Point(106, 21);
            this.xfTxtBoxWorkFlowCardID.MaxLength = 60;
            this.xfTxtBoxWorkFlowCardID.Name = "xfTxtBoxWorkFlowCardID";
            this.xfTxtBoxWorkFlowCardID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBoxWorkFlowCardID.TabIndex = 29;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(13, 25);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(89, 12);
            this.xfLable1.TabIndex = 28;
            this.xfLable1.Text = "本工序处理单号";
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(366, 47);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 48;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnCur_InGoodsID_ButtonClick);
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(106, 101);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(392, 56);
            this.xfMulTxtBoxRemark.TabIndex = 49;
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfBtnScanBarCodeOK);
            this.xfGroupBox1.Controls.Add(this.xfcombCodeType);
            this.xfGroupBox1.Controls.Add(this.xfLblBarCode);
            this.xfGroupBox1.Controls.Add(this.xfLable10);
            this.xfGroupBox1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfGroupBox1.Controls.Add(this.xfComBoxType);
            this.xfGroupBox1.Location = new System.Drawing.Point(1, 227);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(562, 51);
            this.xfGroupBox1.TabIndex = 57;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "扫描条码";
            // 
            // xfBtnScanBarCodeOK
            // 
            this.xfBtnScanBarCodeOK.Location = new System.Drawing.Point(518, 21);
            this.xfBtnScanBarCodeOK.Name = "xfBtnScanBarCodeOK";
            this.xfBtnScanBarCodeOK.Size = new System.Drawing.Size(38, 23);
            this.xfBtnScanBarCodeOK.TabIndex = 57;
            this.xfBtnScanBarCodeOK.Text = "确定";
            this.xfBtnScanBarCodeOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xfBtnScanBarCodeOK.UseVisualStyleBackColor = true;
            this.xfBtnScanBarCodeOK.Click += new System.EventHandler(this.xfBtnScanBarCodeOK_Click);
            // 
            // xfcombCodeType
            // 
            this.xfcombCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfcombCodeType.ForeColor = System.Drawing.Color.Red;
            this.xfcombCodeType.FormattingEnabled = true;
            this.xfcombCodeType.Items.AddRange(new object[] {
            "商品条码",
            "唯一条码"});
            this.xfcombCodeType.Location = new System.Drawing.Point(77, 20);
            this.xfcombCodeType.Name = "xfcombCodeType";
            this.xfcombCodeType.Size = new System.Drawing.Size(102, 20);
            this.xfcombCodeType.TabIndex = 54;
            // 
            // xfLblBarCode
            // 
            this.xfLblBarCode.AutoSize = true;
            this.xfLblBarCode.Location = new System.Drawing.Point(232, 27);
            this.xfLblBarCode.Name = "xfLblBarCode";
            this.xfLblBarCode.Size = new System.Drawing.Size(29, 12);
            this.xfLblBarCode.TabIndex = 51;
            this.xfLblBarCode.Text = "条码";
            // 
            // xfLable10
            // 
            this.xfLable10.Location = new System.Drawing.Point(16, 19);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(56, 21);
            this.xfLable10.TabIndex = 55;
            this.xfLable10.Text = "采集类型";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(262, 22);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(250, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 52;
            this.xfTxtBoxBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            // 
            // xfComBoxType
            // 
            this.xfComBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxType.ForeColor = System.Drawing.Color.Red;
            this.xfComBoxType.FormattingEnabled = true;
            this.xfComBoxType.Items.AddRange(new object[] {
            "+",
            "-"});
            this.xfComBoxType.Location = new System.Drawing.Point(183, 21);
            this.xfComBoxType.Name = "xfComBoxType";
            this.xfComBoxType.Size = new System.Drawing.Size(43, 20);
            this.xfComBoxType.TabIndex = 53;
            // 
            // dsSC_FlowCardSendBarCode
            // 
            this.dsSC_FlowCardSendBarCode.DataSetName = "NewDataSet";
            this.dsSC_FlowCardSendBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSC_FlowCardSendBarCode});
            // 
            // dtSC_FlowCardSendBarCode
            // 
            this.dtSC_FlowCardSendBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo,
            this.BarCodeValue,
            this.ParentSysNo11});
            this.dtSC_FlowCardSendBarCode.TableName = "SC_FlowCardSendBarCode";
            // 
            // SysNo
            // 
            this.SysNo.ColumnName = "SysNo";
            this.SysNo.DataType = typeof(int);
            // 
            // BarCodeValue
            // 
            this.BarCodeValue.ColumnName = "BarCodeValue";
            // 
            // ParentSysNo11
            // 
            this.ParentSysNo11.ColumnName = "ParentSysNo";
            this.ParentSysNo11.DataType = typeof(int);
            // 
            // xfSendYCount
            // 
            this.xfSendYCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfSendYCount.IsInput = true;
            this.xfSendYCount.Location = new System.Drawing.Point(106, 75);
            this.xfSendYCount.Name = "xfSendYCount";
            this.xfSendYCount.Size = new System.Drawing.Size(135, 21);
            this.xfSendYCount.TabIndex = 58;
            this.xfSendYCount.Text = "0.00";
            // 
            // xfSendNCount
            // 
            this.xfSendNCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfSendNCount.IsInput = true;
            this.xfSendNCount.Location = new System.Drawing.Point(366, 73);
            this.xfSendNCount.Name = "xfSendNCount";
            this.xfSendNCount.Size = new System.Drawing.Size(135, 21);
            this.xfSendNCount.TabIndex = 59;
            this.xfSendNCount.Text = "0.00";
            // 
            // SC_SendGoodsCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 281);
            this.Controls.Add(this.xfSendNCount);
            this.Controls.Add(this.xfSendYCount);
            this.Controls.Add(this.xfGroupBox1);
            this.Controls.Add(this.xfMulTxtBoxRemark);
            this.Controls.Add(this.xfTxtBtnInGoodsID);
            this.Controls.Add(this.xfDatTimPicSendDate);
            this.Controls.Add(this.xfTxtBtnSendUser);
            this.Controls.Add(this.xfTxtBtnNext_InWorkOperationID);
            this.Controls.Add(this.xfTxtBtnCur_InWorkOperationID);
            this.Controls.Add(this.xfBtnCanncel);
            this.Controls.Add(this.xfBtnSave);
            this.Controls.Add(this.xfLable9);
            this.Controls.Add(this.xfLable8);
            this.Controls.Add(this.xfLable5);
            this.Controls.Add(this.xfLable7);
            this.Controls.Add(this.xfLable6);
            this.Controls.Add(this.xfLable4);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfTxtBoxWorkFlowCardID);
            this.Controls.Add(this.xfLable1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC_SendGoodsCopyDialog";
            this.Text = "半成品报送处理";
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSC_FlowCardSendBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSC_FlowCardSendBarCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
