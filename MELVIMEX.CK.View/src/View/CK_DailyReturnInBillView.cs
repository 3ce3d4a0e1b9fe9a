/*
 * Builds the edit form for daily return inbound bills on top of the shared inbound-bill editor,
 * filling a new bill's header and detail lines from an existing source document. A caller can set
 * one of the two BillRelObject properties before NewOpenBill runs to prefill the bill from a daily
 * receive document or a direct outbound bill. Both properties are cleared afterwards, so each
 * setting seeds at most one new bill. BillDispose with type 47 instead opens a copy dialog of
 * daily receive lines and merges the picked lines into the current bill, skipping lines already
 * present. ToolStripItemEnabled switches the execute menu items by approval state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.View
{
    public class CK_DailyReturnInBillView : CK_InBillView
    {
        /// <summary>
        /// Shared by all instances; the constructor overwrites it with the newest form, so Instance
        /// returns the most recently built form that is not disposed.
        /// </summary>
        static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

        private System.ComponentModel.IContainer components = null;

        public CK_DailyReturnInBillView()
        {
            InitializeComponent();
            // Registering here means a form created with new also becomes the one Instance
            // returns, instead of Instance building a second copy.
            _BaseForm = this;
        }

        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed editor is replaced by a fresh
                // one on the next access.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_DailyReturnInBillView();
                }
                return _BaseForm;
            }
            // Setting null makes the next get build a new form.
            set { _BaseForm = value; }
        }
        #region 关联信息对象
        /// <summary>
        /// Set by a caller before a new bill is opened; NewOpenBill reads it and then resets it to
        /// null.
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_CK_DailyReceive = null;
        /// <summary>
        /// 关联库存日常领用信息，以便生成库存退还入库单（入库类型）
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_CK_DailyReceive
        {
            get { return _BRO_CK_DailyReceive; }
            set { _BRO_CK_DailyReceive = value; }
        }

        /// <summary>
        /// Same lifecycle as the daily receive relation: set before NewOpenBill and cleared by it.
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_CK_DailyReceiveOut = null;
        /// <summary>
        /// 关联库存直接出库单，用于生成库存退还入库单（人工生成）
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_CK_DailyReceiveOut
        {
            get { return _BRO_CK_DailyReceiveOut; }
            set { _BRO_CK_DailyReceiveOut = value; }
        }

        #endregion

        /// <summary>
        /// 初始化之前的准备工作
        /// </summary>
        public override void BeforeInit()
        {
            // The base runs first so the values assigned below take precedence over any it sets.
            base.BeforeInit();
            //库存入库类型ID
            this.InBillTypeID = 45;
            //绑定客户
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            // The company picker is bound to client records: lookups go through Base_ClientView on
            // Base_Client, using the InClientID, ClientID and ClientName columns.
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            //赋功能编号
            this.FunctionID = "CK_DailyReturnInBillView";
        }

        /// <summary>
        /// 调用工具栏新增按钮新建单据时调用
        /// </summary>
        public override void NewOpenBill()
        {
            // The Create methods then write into whatever row is current in bsCK_StorageInBill; if
            // there is none they skip the header and still add lines.
            base.NewOpenBill();
            if (_BRO_CK_DailyReceive != null)
                CreateCK_DailyReceiveBill();
            // If both relations are set, both run in this order: the outbound bill's header values
            // overwrite the daily receive ones, and its lines are added after the daily receive
            // lines.
            if (_BRO_CK_DailyReceiveOut != null)
                CreateCK_DailyReceiveBillOut();
            //初始化后还原这些BillRelObject
            this._BRO_CK_DailyReceive = null;
            // Without this reset, the next new bill would be prefilled from the same source again.
            this._BRO_CK_DailyReceiveOut = null;
        }
        /// <summary>
        /// 订单主分发方法，不同的方法调用不同的对话框，从dal取数据，对单据进行操作
        /// </summary>
        /// <param name="rowView">主单行号</param>
        /// <param name="inBillTypeID">对应的入库类型</param>
        /// <param name="UseInBillTypeID">对应的窗口</param>
        public override void BillDispose(System.Data.DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            // The base dispatch runs for every type; this override only adds handling for type 47,
            // which opens the daily receive copy dialog.
            base.BillDispose(rowView, inBillTypeID, UseInBillTypeID);
            switch (inBillTypeID)
            {
                case 47:
                    SelectCK_DailyReceive(rowView, inBillTypeID);
                    break;
            }
        }
        /// <summary>
        /// 单据设置工具栏按钮的是否可用,不同的单据类型，不同的状态，按钮是否可用也不同。
        /// </summary>
        /// <param name="inBillTypeID"></param>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            base.ToolStripItemEnabled(inBillTypeID);
            //execute button
            string _temp;
            // Items are matched by the string form of their Tag. SHAREBILL is always disabled. For
            // the rest, BillRatifyState 3 enables every item except 47, and any other state
            // enables only 47. Example: with state 1, the item tagged 47 is enabled and an item
            // tagged 48 is disabled.
            foreach (ToolStripItem item in this.tsBtn_Execute.DropDownItems)
            {
                _temp = item.Tag.ToString();
                if (_temp.Equals("SHAREBILL"))
                    item.Enabled = false;
                else
                {
                    if (this.BillRatifyState == 3)
                    {
                        if (_temp.Equals("47"))
                            item.Enabled = false;
                        else
                            item.Enabled = true;
                    }
                    else
                    {
                        if (_temp.Equals("47"))
                            item.Enabled = true;
                        else
                            item.Enabled = false;
                    }
                }
            }
        }
        //根据日常领用单生成库存退还入库单
        private void CreateCK_DailyReceiveBill()
        {
            if (_BRO_CK_DailyReceive == null)
                return;
            //得到选择的对象
            if (_BRO_CK_DailyReceive.InObjectIDValue > 0 &&
                _BRO_CK_DailyReceive.InBillTypeIDValue > 0 )
            {
                MELVIMEX.CK.Logic.CK_DailyReceiveManager o = new MELVIMEX.CK.Logic.CK_DailyReceiveManager();
                BaseInfo.Logic.Base_UserManager userInfo = new MELVIMEX.BaseInfo.Logic.Base_UserManager();
                // The header comes from GetCK_DailyReceiveObject and the lines from
                // GetNoFinishCK_DailyReceiveDtl, both keyed by the source's InObjectIDValue.
                System.Data.DataTable dtTemp = o.GetCK_DailyReceiveObject(
                    _BRO_CK_DailyReceive.InObjectIDValue);
                System.Data.DataTable dtDTemp = o.GetNoFinishCK_DailyReceiveDtl(
                    _BRO_CK_DailyReceive.InObjectIDValue);

                // If either table is empty, the bill stays blank; a header without lines is not
                // copied.
                if (dtTemp.Rows.Count > 0 && dtDTemp.Rows.Count > 0)
                {
                    System.Data.DataRowView rowView = this.bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        //主项赋值
                        foreach (System.Data.DataColumn dr in dtTemp.Columns)
                        {
                            // Only columns that also exist in the inbound header table are copied.
                            // The explicit assignments below then override any copied value with
                            // the same name.
                            if (this.dtCK_StorageInBill.Columns.Contains(dr.ColumnName))
                                rowView[dr.ColumnName] = dtTemp.Rows[0][dr.ColumnName];
                        }
                        // Unlike the direct outbound path, the type comes from the relation object
                        // rather than the fixed 45.
                        rowView["InBillTypeID"] = _BRO_CK_DailyReceive.InBillTypeIDValue;
                        // The department is looked up from the ReceiveMan user, and the same user
                        // becomes SaleUser.
                        rowView["InDeptID"] =
                            userInfo.GetUserDeptByInUserID(
                            MELVIMEX.SolveZa.QConvert.ToInt32(dtTemp.Rows[0]["ReceiveMan"]));
                        rowView["SaleUser"] = MELVIMEX.SolveZa.QConvert.ToInt32(dtTemp.Rows[0]["ReceiveMan"]);
                        // The prefilled bill starts at RatifyState 1 and is stamped with today's
                        // date in the system date format and with the logged-in user.
                        rowView["RatifyState"] = 1;
                        rowView["InCompanyID"] = MELVIMEX.SolveZa.QConvert.ToInt32(dtTemp.Rows[0]["InClientID"]);
                        rowView["RelBillID"] = _BRO_CK_DailyReceive.ObjectIDValue;
                        rowView["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                        rowView["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        rowView.EndEdit();
                    }
                    //入库单明细赋值
                    foreach (System.Data.DataRow row in dtDTemp.Rows)
                    {
                        // Each line is added with its NoFinishQuantity, so only the quantity not
                        // yet completed on the source is entered. The relation object is passed
                        // along with the row.
                        StorageInBillDtl(row,
                            MELVIMEX.SolveZa.QConvert.ToDecimal(row["NoFinishQuantity"])
                            , _BRO_CK_DailyReceive
                            );
                    }
                    //删除数量为0的明细数据
                    MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
                }
            }
        }
        /// <summary>
        /// 根据日常领用单生成库存退还入库单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void SelectCK_DailyReceive(DataRowView rowView, int inBillTypeID)
        {

            CK_DailyReceiveCopyDialogAllDtl frm = new CK_DailyReceiveCopyDialogAllDtl();

            // The filter limits the choice to daily receives of the requested type with
            // RatifyState 3 whose finished total, with null counted as 0, is still below the total
            // quantity. Example: total 10 with 4 finished is listed; 10 with 10 finished is not.
            frm.AddFilter = string.Format(
            " CK_DailyReceive.InBillTypeID ={0} and  CK_DailyReceive.RatifyState=3 and isNull(TotalFinishQuantity,0)<isNull(TotalQuantity,0)"
            , inBillTypeID
            );
            frm.Text = "日常退还单";
            frm.Init();
            // The handler must be attached before ShowDialog, which blocks until the dialog
            // closes.
            frm.SelectedDataComplete +=
                new MELVIMEX.UI.Win.Common.SelectedDataComplete3EventHander(_CK_DailyReceiveCopyDialogAllDtl_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _CK_DailyReceiveCopyDialogAllDtl_SelectedDataComplete(
            System.Data.DataRow[] rowMainCopy, System.Data.DataRow[] rowCopy)
        {
            // Nothing is copied unless at least one header row and one line were chosen; only the
            // first header row is read.
            if (rowMainCopy != null && rowMainCopy.Length > 0 &&
                rowCopy != null && rowCopy.Length > 0)
            {
                //复制类型   日常领用单  生成 退还入库单 
                //复制表头
                this.ucBillDefItems1.xfTxtBoxMUserDefString.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
                this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
                this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
                this.ucBillDefItems1.xfComBoxTreMUserDefKey.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
                this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
                this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
                this.ucBillDefItems1.xfDTPMUserDefDateTime.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);
                // The client is set through the picker's Key from inClientID; the contact fields
                // below are copied as text.
                this.xfTxtBtnInCompanyID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy[0]["inClientID"]);
                this.xfTxtBoxContacter.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Contacter"]);
                this.xfTxtBoxMobile.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Mobile"]);
                this.xfTxtBoxPhone.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Phone"]);
                this.xfTxtBoxFax.Text = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["Fax"]);
                
                //相关变量
                MELVIMEX.SolveZa.BillRelObject BRO_Temp = new MELVIMEX.SolveZa.BillRelObject(); 
                // A relation object built just for this selection identifies the chosen daily
                // receive for each added line and for the header RelBillID below.
                BRO_Temp.InObjectIDValue = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy[0]["InDailyReceiveID"]);
                BRO_Temp.ObjectIDValue = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["DailyReceiveID"]);
                BRO_Temp.ObjectTableName = "CK_DailyReceive";                
                //明细数据
                bool _IsExist_Dtl;
                foreach (System.Data.DataRow rowTemp in rowCopy)
                {
                    _IsExist_Dtl = false;
                    // A line is skipped when the grid already holds a row with the same InGoodsID
                    // and RelBillID, compared as strings. Example: goods 12 from receive A is
                    // added only once, but goods 12 from receive B is added as a separate line.
                    foreach (DataGridViewRow rowGV in this.xfdgCK_StorageInBillDtl.Rows)
                    {
                        if (MELVIMEX.SolveZa.QConvert.ToString(rowGV.Cells["InGoodsID"].FormattedValue).Equals(
                            rowTemp["InGoodsID"].ToString()) &&
                            MELVIMEX.SolveZa.QConvert.ToString(rowGV.Cells["RelBillID"].FormattedValue).Equals(
                            rowTemp["DailyReceiveID"].ToString()) 
                            )
                        {
                            _IsExist_Dtl = true;
                            break;
                        }
                    }
                    //如果明细数据不存在就添加
                    if (!_IsExist_Dtl)
                    {
                        // Here the full selected Quantity is used, not the unfinished quantity
                        // that CreateCK_DailyReceiveBill uses.
                        this.StorageInBillDtl(rowTemp,
                            MELVIMEX.SolveZa.QConvert.ToDecimal(rowTemp["Quantity"]), BRO_Temp);                        
                    }
                }
                //删除数量为0的明细数据
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
                
                //更改单据状态
                System.Data.DataRowView rowView;
                if (this.bsCK_StorageInBill != null)
                {
                    rowView = this.bsCK_StorageInBill.Current as DataRowView;
                    // The header is linked to the chosen receive, and its contact is taken from
                    // the first selected header row.
                    rowView["RelBillID"] = BRO_Temp.ObjectIDValue;
                    rowView["InContactorID"] = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy[0]["InContactorID"]);
                    // Commits the pending header edits on the binding source.
                    this.bsCK_StorageInBill.EndEdit();
                }   
            }
        }
        //自动生成库存退还入库单
        private void CreateCK_DailyReceiveBillOut()
        {
            if (_BRO_CK_DailyReceiveOut == null)
                return;
            //得到选择的对象
            if (_BRO_CK_DailyReceiveOut.InObjectIDValue > 0)
            {
                MELVIMEX.CK.Logic.CK_StorageOutBillManager o = new MELVIMEX.CK.Logic.CK_StorageOutBillManager();
                // The header and lines of the direct outbound bill are read by the same ID.
                System.Data.DataTable dtTemp = o.GetStorageDirectOutBill(
                    _BRO_CK_DailyReceiveOut.InObjectIDValue);
                System.Data.DataTable dtDTemp = o.GetStorageDirectOutBillDtl(
                    _BRO_CK_DailyReceiveOut.InObjectIDValue);
                if (dtTemp.Rows.Count > 0 && dtDTemp.Rows.Count > 0)
                {
                    System.Data.DataRowView rowView = this.bsCK_StorageInBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        //主项赋值
                        foreach (System.Data.DataColumn dr in dtTemp.Columns)
                        {
                            if (this.dtCK_StorageInBill.Columns.Contains(dr.ColumnName))
                                rowView[dr.ColumnName] = dtTemp.Rows[0][dr.ColumnName];
                        }
                        rowView["InBillTypeID"] = 45;
                        // Department, sales user and company are copied directly from the outbound
                        // header instead of being looked up from a user.
                        rowView["InDeptID"] = MELVIMEX.SolveZa.QConvert.ToInt32(dtTemp.Rows[0]["InDeptID"]);
                        rowView["SaleUser"] = MELVIMEX.SolveZa.QConvert.ToInt32(dtTemp.Rows[0]["SaleUser"]);
                        rowView["RatifyState"] = 1;
                        rowView["InCompanyID"] = MELVIMEX.SolveZa.QConvert.ToInt32(dtTemp.Rows[0]["InCompanyID"]);
                        rowView["RelBillID"] = _BRO_CK_DailyReceiveOut.ObjectIDValue;
                        rowView["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
                        rowView["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
                        rowView.EndEdit();
                    }
                    //入库单明细赋值
                    foreach (System.Data.DataRow row in dtDTemp.Rows)
                    {
                        // Each outbound line is entered with its full Quantity.
                        StorageInBillDtl(row,
                            MELVIMEX.SolveZa.QConvert.ToDecimal(row["Quantity"])
                            , _BRO_CK_DailyReceiveOut
                            );
                    }
                    //删除数量为0的明细数据
                    MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container and then defers to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it retitles the form and the company caption, moves several inherited
        /// fields and sets the form and tab captions.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "日常退还入库单";
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInCompanyID.Text = "客    户";
            // 
            // xfTxtBoxDoPlace
            // 
            this.xfTxtBoxDoPlace.Location = new System.Drawing.Point(92, 180);
            // 
            // xfDatTimPicDoTime
            // 
            this.xfDatTimPicDoTime.Location = new System.Drawing.Point(356, 125);
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(92, 99);
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(621, 98);
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(356, 99);
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(621, 124);
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(356, 151);
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(92, 152);
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(92, 206);
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(92, 73);
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.Location = new System.Drawing.Point(621, 72);
            // 
            // CK_DailyReturnInBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_DailyReturnInBillView";
            this.TabText = "日常退还入库编辑";
            this.Text = "日常退还入库单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
