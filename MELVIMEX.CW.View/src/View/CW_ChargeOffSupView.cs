/*
 * Edits one CW_ChargeOffSup row bound through bsCW_ChargeOffSup: the user picks a supplier and a
 * purchase storage-in bill and enters a charge-off amount. Init installs a CW_ChargeOffSupControl
 * as the view control and registers the dataset and ID column names used for report printing.
 * Before SAVE, ExecuteToolStripCommandBefore checks the required fields, checks that the chosen
 * supplier matches the linked bill's supplier (_InSupID), and writes the amount text into the
 * current row. If BRO_CW_ChargeOffSup, _InSupplierID and SpareChargeOffMoney are set before a new
 * bill opens, NewOpenBill prefills the bill from them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.View;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.CW.View.View
{
    public partial class CW_ChargeOffSupView : EditEnterpriseForm
    {

        /// <summary>
        /// Shared by every instance. Instance recreates the form when this is null or disposed, and
        /// the constructor overwrites it, so the most recently constructed form is the one
        /// returned.
        /// </summary>
        static private BaseForm _BaseForm = null;
        /// <summary>
        /// Link to a purchase bill that is used to prefill the next new bill. NewOpenBill reads it
        /// once and then clears it.
        /// </summary>
        private BillRelObject _BRO_CW_ChargeOffSup = null;
        private int _inSupplierID;
        /// <summary>
        /// Amount copied into the charge-off field when a bill is prefilled from
        /// BRO_CW_ChargeOffSup.
        /// </summary>
        private decimal _SpareChargeOffMoney;
        public BillRelObject BRO_CW_ChargeOffSup
        {
            get { return _BRO_CW_ChargeOffSup; }
            set { _BRO_CW_ChargeOffSup = value; }
        }
        public int _InSupplierID
        {
            get { return _inSupplierID; }
            set { _inSupplierID = value; }
        }
        public decimal SpareChargeOffMoney
        {
            get { return _SpareChargeOffMoney; }
            set { _SpareChargeOffMoney = value; }
        }


        private CW_ChargeOffSupControl _CW_ChargeOffSupControl;
        public CW_ChargeOffSupView()
        {
            InitializeComponent();
            _BaseForm = this;
        }
       
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_ChargeOffSupView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
       
        private void CW_ChargeOffSupView_Load(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// 窗口初始化
        /// </summary>
        public override void Init()
        {
            // The tab caption is copied from Text before the base initialisation runs.
            this.TabText = this.Text;
            base.Init();
            _CW_ChargeOffSupControl = new CW_ChargeOffSupControl(this);
            this.ViewControl = _CW_ChargeOffSupControl;

            //报表打印绑定
            this.MainObjectName = "CW_ChargeOffSup";
            this.ObjectIDName = "ChargeOffSupID";
            this.InObjectIDName = "InChargeOffSupID";
            this.ObjectDataSet = this.dsCW_ChargeOffSup;

            tsBtn_Report.Visible = true;
            // The Execute button and its separator are hidden only when the button has drop-down
            // items.
            if (tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = false;
                tsSepExecuteHeader.Visible = false;
            }
            // The amount box shows the number of decimal places set by the system money format.
            this.xfChargeOffMoney.intDecimal = SysParameter.FormatNumberMoney;
            ucBillDeptUserDate1.xfTxtBtnInCompanyID.WidthAdd = 80;
            ucBillDeptUserDate1.xfComBoxTreInDeptID.WidthAdd = 80;
            this.tsBtn_Copy.Visible = false;
        } 
    
        /// <summary>
        /// 窗口初始化完成
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            
        }  

        /// <summary>
        /// 新增时是否打开单据
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            // The prefill runs after the base has opened the new bill, so it writes into the row
            // that is current at that point. The link is then cleared, so later new bills open
            // blank.
            if (_BRO_CW_ChargeOffSup != null) this.CreateCW_ChargeOffSup();
            _BRO_CW_ChargeOffSup = null;
        }
        
        /// <summary>
        /// 结束数据更新，将编辑的数据提交到数据库
        /// </summary>
        public override void EndEdit()
        {
            // Ending the edit on the current DataRowView commits pending control values into the
            // bound row. Nothing happens when there is no current row.
            base.EndEdit();
            //实现数据的结束编辑
            if (this.bsCW_ChargeOffSup.Current != null)
            {
                ((DataRowView)bsCW_ChargeOffSup.Current).EndEdit();
            }
        }

        /// <summary>
        /// 设置工具栏按钮的状态
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            //审核按钮的显示状态控制
            tsBtn_Ratify.Visible = true;
        }

        /// <summary>
        /// 执行工具按钮前处理
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // On the first failed check a message is shown and false is returned. Later checks are
            // not reached.
            bool flag = true;

            if (commandName.Equals("NEW"))
            {
                // A new bill starts with a zero amount in the box.
                this.xfChargeOffMoney.Text = "0";
            }
            //保存执行
            else if (commandName.Equals("SAVE"))
            {
                //数据校验
                if (QConvert.ToString(this.xfTxtBoxChargeOffSupID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【采购销账单号】不能为空！");
                    flag = false;
                    return flag;
                }
                if (xfTxtBtnInSupplierID.Key == 0 || this.xfTxtBtnInSupplierID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【供应商名称】不能为空！");
                    flag = false;
                    return flag;
                }
                // Only an amount of exactly zero is rejected. Negative amounts pass, because the
                // box allows them.
                if (QConvert.ToDecimal(this.xfChargeOffMoney.Text) == 0)
                {
                    MsgBox.ShowMsgOKInformation("【销账金额】不能为零！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    flag = false;
                    return flag;
                }
                // The supplier of the linked bill is looked up again at save time. This means a
                // bill that was loaded rather than picked is still checked, and any earlier value
                // of _InSupID is replaced.
                if (this.xfTxtBtnInPurchaseBillID.Key > 0)
                {
                    CK.Logic.CK_StorageInBillManager manage = new CK.Logic.CK_StorageInBillManager();
                    _InSupID = manage.SelectInCompanyID(xfTxtBtnInPurchaseBillID.Key); //获取采购入库单对应的供应商ID
                }
                // Both sides must agree before saving. When no receipt is linked, there is nothing
                // to compare against and the check is skipped.
                if (this.xfTxtBtnInPurchaseBillID.Key > 0 && xfTxtBtnInSupplierID.Key!= _InSupID)
                {
                    MsgBox.ShowMsgOKInformation("【供应商】与采购开单关联的【供应商】不一致,不能保存！");
                    flag = false;
                    return flag;
                }
                if (this.bsCW_ChargeOffSup != null)
                {
                    // drData is null when the binding source has no current row. In that case only
                    // EndEdit runs.
                    DataRowView drData = this.bsCW_ChargeOffSup.Current as DataRowView;
                    if (drData != null)
                    {
                        drData["ChargeOffMoney"] = this.xfChargeOffMoney.Text;//原因：一初始化就执行了单据绑定，后采购开单主键做改变时，销账的金额的变更不同步
                    }
                    this.bsCW_ChargeOffSup.EndEdit();
                }
            }
            return flag;
        }

        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // The supplier picker is modal. Its completion handler sets the supplier key from the
            // first selected detail row.
            Base_SupplierCopyDialog _CopyDialog = new Base_SupplierCopyDialog();
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
            _CopyDialog.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // An empty selection, or one without a main row, leaves the current supplier
            // unchanged.
            if (rowSubCopy == null || rowSubCopy.Length <= 0 || rowMainCopy == null) return;
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowSubCopy[0]["InSupplierID"]);           
        }

        private void xfTxtBtnInPurchaseBillID_ButtonClick(object sender, EventArgs e)
        {
            CK.View.CopyDialog.CK_StorageInBillSubCopyDialog _CopyDialog = new CK.View.CopyDialog.CK_StorageInBillSubCopyDialog();
            _CopyDialog.InBillTypeID = "6,31";  //采购开单： 普通采购入库 、 物料领用      
            // Only bills with an open balance are listed: the total must exceed the paid amount
            // plus the amount already charged off, with nulls counted as 0. The bill's InCompanyID
            // must also equal the supplier key, so with no supplier chosen the filter compares
            // against 0.
            _CopyDialog.Filter = " AND isNull(TotalMainMoney,0)>isNull( BillPaySumMoney,0)+isNull(ChargeOffMoney,0) and  CK_StorageInBill.InCompanyID=" + xfTxtBtnInSupplierID.Key;
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CG_AllPurchaseBillCopyDialog_SelectedDataComplete);
            // The dialog is opened non-modally, so this method returns before a bill is chosen.
            _CopyDialog.Show();
        }

        private void _CG_AllPurchaseBillCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The remaining balance becomes the default amount. For example, a total of 1000
                // with 600 paid and 150 already charged off gives 250. Only the first selected row
                // is used.
                decimal d = QConvert.ToDecimal(rowCopy[0]["TotalMainMoney"]) - (QConvert.ToDecimal(rowCopy[0]["BillPaySumMoney"]) + QConvert.ToDecimal(rowCopy[0]["ChargeOffMoney"]));
                this.xfTxtBtnInPurchaseBillID.Key = QConvert.ToInt32(rowCopy[0]["InStorageInBillID"]);
                this.xfChargeOffMoney.Text = QConvert.ToString(d);
                // The bill's InCompanyID is kept as its supplier ID, the same value that is
                // compared with the supplier key at save.
                _InSupID = QConvert.ToInt32(rowCopy[0]["InCompanyID"]); //获取某个采购入库单的供应商ID
            }
        }
        private void CreateCW_ChargeOffSup()
        {
            if (_BRO_CW_ChargeOffSup == null) return;
            // A prefill happens only when the link carries a positive bill ID. Otherwise the new
            // bill stays blank.
            if (_BRO_CW_ChargeOffSup.InObjectIDValue > 0)
            {
                xfTxtBtnInPurchaseBillID.Key = _BRO_CW_ChargeOffSup.InObjectIDValue;

                xfTxtBtnInSupplierID.Key = _inSupplierID;
                this.xfChargeOffMoney.Text = QConvert.ToString(_SpareChargeOffMoney);
                // If the linked bill key is positive, SAVE looks the supplier up again, so this
                // value matters only until then.
                _InSupID = _inSupplierID; //获取某个采购入库单的供应商ID

                DataRowView drData = this.bsCW_ChargeOffSup.Current as DataRowView;
                // The amount is also written straight into the row, so the row holds it even if
                // the user never touches the box.
                if (drData != null) drData["ChargeOffMoney"] = _SpareChargeOffMoney;               
            }
            
        }
    }
}
