/*
 * Edits daily-requisition stock-out bills as a specialisation of the generic outbound bill form.
 * BeforeInit retypes the bill and points the company picker at the client table. Lines arrive in
 * one of two ways. A caller can set BRO_CK_DailyReceive before NewOpenBill, which copies that
 * requisition's header and unfinished lines. Otherwise the execute action tagged 46 opens a
 * selection dialog whose handler copies the chosen lines. The action tagged 45 opens a return-in
 * form linked back to the current bill, and ToolStripItemEnabled switches these actions by ratify
 * state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.CopyDialog;

namespace MELVIMEX.CK.View.View
{
    public class CK_DailyReceiveOutBillView : CK_OutBillView
    {
        #region Form 部分
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared by every Instance call, so one live form is reused across the process.
        /// </summary>
        private static BaseForm _BaseForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts inherited controls only: the company label is relabelled for clients, titles are
        /// set and header fields are repositioned.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInCompanyID.Text = "客    户";
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Location = new System.Drawing.Point(13, 8);
            this.xfLblTitle.Size = new System.Drawing.Size(164, 21);
            this.xfLblTitle.Text = "日常领用出库单";
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 231);
            // 
            // xfTxtBoxDoPlace
            // 
            this.xfTxtBoxDoPlace.Location = new System.Drawing.Point(94, 206);
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(94, 73);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(619, 47);
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(358, 73);
            // 
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.Location = new System.Drawing.Point(619, 73);
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(94, 179);
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(358, 99);
            // 
            // xfDatTimPicDoTime
            // 
            this.xfDatTimPicDoTime.Location = new System.Drawing.Point(358, 126);
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(94, 152);
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(619, 99);
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(94, 126);
            // 
            // CK_DailyReceiveOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_DailyReceiveOutBillView";
            this.TabText = "日常领用出库编辑";
            this.Text = "日常领用出库编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public CK_DailyReceiveOutBillView()
        {
            InitializeComponent();         
        }

        /// <summary>
        /// Returns the stored form unless it is null or disposed, in which case a new one is
        /// created; the setter lets callers replace or clear it.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_DailyReceiveOutBillView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }

        }

        #region 接口定义

        /// <summary>
        /// Set by a caller before NewOpenBill; it is used once to fill the new bill and then
        /// cleared.
        /// </summary>
        private MELVIMEX.SolveZa.BillRelObject _BRO_CK_DailyReceive = null;
        public MELVIMEX.SolveZa.BillRelObject BRO_CK_DailyReceive
        {
            get { return _BRO_CK_DailyReceive; }
            set { _BRO_CK_DailyReceive = value; }
        }
        #endregion

        #region 方法

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Set after the base call so it overrides the base's bill type; the picker then reads
            // InClientID and ClientName from Base_Client.
            InBillTypeID = 44;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";       
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            this.FunctionID = "CK_DailyReceiveOutBillView";
        }

        public override void NewOpenBill()
        {
            // The base prepares a blank bill first, and filling from the relation object happens
            // on top of it. Clearing it afterwards makes a later NewOpenBill start empty.
            base.NewOpenBill();
            if (_BRO_CK_DailyReceive != null) CreateCK_DailyReceiveBill();
            _BRO_CK_DailyReceive = null;
        }

        public override void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            // The base handles the action first; type 46 then opens the requisition selector and
            // type 45 opens the linked return-in form.
            base.BillDispose(rowView, inBillTypeID, UseInBillTypeID);
            if (inBillTypeID == 46)//日常领用单
            {
                SelectCK_DailyReceive(rowView, inBillTypeID);
            }
            else if (inBillTypeID == 45)
            {
                CreateCK_DailyReceiveIn(rowView);
            }
        }

        /// <summary>
        /// SHAREBILL items are always disabled. When BillRatifyState is 3, the 46 item is disabled
        /// and the rest enabled; otherwise only the 46 item is enabled.
        /// </summary>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            base.ToolStripItemEnabled(inBillTypeID);
            string toolTag ;
            foreach (ToolStripItem item in tsBtn_Execute.DropDownItems)
            {
                toolTag = item.Tag.ToString();
                if (toolTag.Equals("SHAREBILL"))
                    item.Enabled = false;
                else
                {
                    if (BillRatifyState == 3)
                    {
                        if (toolTag.Equals("46"))
                            item.Enabled = false;
                        else item.Enabled = true;
                    }
                    else
                    {
                        if (toolTag.Equals("46"))
                            item.Enabled = true;
                        else item.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 选择日常领用单
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void SelectCK_DailyReceive(DataRowView rowView, int inBillTypeID)
        {
            CK_DailyReceiveCopyDialogAllDtl copyDailog = new CK_DailyReceiveCopyDialogAllDtl();
            // Only requisitions of the given type with RatifyState 3 are offered, and only if they
            // have a line whose Dr is not 1 and whose Quantity minus FinishQuantity is positive.
            // For example, 10 and 4 qualifies, but 10 and 10 does not.
            string addFilter = string.Format(" CK_DailyReceive.InBillTypeID ={0}  and  CK_DailyReceive.RatifyState=3  " +
                " and   InDailyReceiveID in (select InDailyReceiveID from CK_DailyReceiveDtl Where  isNull(Dr,0)<>1 and isnull(Quantity,0)-isnull(FinishQuantity,0)>0)", inBillTypeID);
            // A Key of 0 means no client is chosen, so requisitions of every client are listed.
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                addFilter += " and CK_DailyReceive.InClientID=" + this.xfTxtBtnInCompanyID.Key;
            }

            copyDailog.AddFilter = addFilter;
            copyDailog.Init();
            // The handler is attached before the modal ShowDialog so the selection is delivered
            // while the dialog is open.
            copyDailog.SelectedDataComplete += new SelectedDataComplete3EventHander(this._CK_DailyReceiveCopyDialogAllDtl_SelectedDataComplete);
            copyDailog.ShowDialog();
        }

        void _CK_DailyReceiveCopyDialogAllDtl_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // Without main rows or selected lines, the form is left untouched.
            if (rowMainCopy == null || rowCopy == null || rowCopy.Length <= 0)
                return;

            // Header contact and custom fields come from the first selected requisition only.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy[0]["InClientID"]);
            this.xfTxtBoxContacter.Text = QConvert.ToString(rowMainCopy[0]["Contacter"]);
            this.xfTxtBoxFax.Text = QConvert.ToString(rowMainCopy[0]["Fax"]);
            this.xfTxtBoxMobile.Text = QConvert.ToString(rowMainCopy[0]["Mobile"]);
            this.xfTxtBoxPhone.Text = QConvert.ToString(rowMainCopy[0]["Phone"]);

            this.ucBillDefItems1.xfTxtBoxMUserDefString.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString1"]);
            this.ucBillDefItems1.xfTxtBoxMUserDefString2.Text = QConvert.ToString(rowMainCopy[0]["MUserDefString2"]);
            this.ucBillDefItems1.xfComBoxTreMUserDefKey.Text = QConvert.ToString(rowMainCopy[0]["MUserDefKey"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric"]);
            this.ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text = QConvert.ToString(rowMainCopy[0]["MUserDefNumeric1"]);
            this.ucBillDefItems1.xfDTPMUserDefDateTime.Text = QConvert.ToString(rowMainCopy[0]["MUserDefDateTime"]);
            //单据关联对象
            BillRelObject billRelObject = new BillRelObject();
            // The bill header is linked to the first selected requisition. Each copied line is
            // linked to its own requisition below.
            billRelObject.InObjectIDValue = QConvert.ToInt32(rowMainCopy[0]["InDailyReceiveID"]);//关联对象的ID值
            billRelObject.ObjectIDValue = QConvert.ToString(rowMainCopy[0]["DailyReceiveID"]);
            billRelObject.ObjectTableName = "CK_DailyReceive";

            bool isExist;
            foreach (DataRow row in rowCopy)
            {
                isExist = false;              
                // A line is skipped when the grid already holds the same InGoodsID under the same
                // RelBillID, so reopening the dialog does not duplicate lines.
                foreach (DataGridViewRow dgrTemp in xfdgCK_StorageOutBillDtl.Rows)
                {
                    if (QConvert.ToString(dgrTemp.Cells["InGoodsID"].FormattedValue).Equals(row["InGoodsID"].ToString())
                        && QConvert.ToString(dgrTemp.Cells["RelBillID"].FormattedValue).Equals(row["DailyReceiveID"].ToString()))
                    { 
                        isExist = true; break;
                    }
                }
                if (!isExist)
                { 
                    // Starts from the header link and is replaced by a link built from the
                    // matching main row when one is found.
                    BillRelObject lineRelObject = billRelObject;
                    foreach (DataRow mainRow in rowMainCopy)
                    {
                        if (QConvert.ToString(mainRow["DailyReceiveID"]).Equals(QConvert.ToString(row["DailyReceiveID"])))
                        {
                            lineRelObject = new BillRelObject();
                            lineRelObject.InObjectIDValue = QConvert.ToInt32(mainRow["InDailyReceiveID"]);
                            lineRelObject.ObjectIDValue = QConvert.ToString(mainRow["DailyReceiveID"]);
                            lineRelObject.ObjectTableName = "CK_DailyReceive";
                            break;
                        }
                    }
                    // The quantity to issue is the remaining NoFinishQuantity of the requisition
                    // line.
                    StorageOutBillDtl(row, QConvert.ToDecimal(row["NoFinishQuantity"]), lineRelObject);
                }
            }
            // Drops grid rows with an empty InGoodsID left after the additions.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageOutBillDtl, "InGoodsID");

            if (bsCK_StorageOutBill != null)
            {
                DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                // The header records the first requisition's number; EndEdit commits the edits to
                // the bound row.
                rowView["RelBillID"] = billRelObject.ObjectIDValue;
                rowView["InContactorID"] = QConvert.ToInt32(rowMainCopy[0]["InContactorID"]);

                bsCK_StorageOutBill.EndEdit();
            }
        }

        /// <summary>
        /// 创建日常领用出库单
        /// </summary>
        private void CreateCK_DailyReceiveBill()
        {
            if (_BRO_CK_DailyReceive == null) return;
            // Both the requisition ID and the bill type must be positive, otherwise nothing is
            // filled.
            if (_BRO_CK_DailyReceive.InObjectIDValue > 0 && _BRO_CK_DailyReceive.InBillTypeIDValue > 0)
            {
                MELVIMEX.CK.Logic.CK_DailyReceiveManager _manager = new MELVIMEX.CK.Logic.CK_DailyReceiveManager();
                MELVIMEX.BaseInfo.Logic.Base_UserManager _usermanager = new MELVIMEX.BaseInfo.Logic.Base_UserManager();
                DataTable dt = _manager.GetCK_DailyReceiveObject(_BRO_CK_DailyReceive.InObjectIDValue);
                DataTable dtDetail = _manager.GetNoFinishCK_DailyReceiveDtl(_BRO_CK_DailyReceive.InObjectIDValue);
                // Filling needs the requisition header and at least one unfinished line; otherwise
                // the bill stays blank.
                if (dt.Rows.Count > 0 && dtDetail.Rows.Count > 0)
                {
                    DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
                    if (rowView != null)
                    {
                        rowView.BeginEdit();
                        // Every requisition header column that also exists in the out bill table
                        // is copied first, so the explicit assignments below overwrite it.
                        foreach (DataColumn col in dt.Columns)
                        {
                            if (dtCK_StorageOutBill.Columns.Contains(col.ColumnName))
                                rowView[col.ColumnName] = dt.Rows[0][col.ColumnName];
                        }
                        rowView["InBillTypeID"] = _BRO_CK_DailyReceive.InBillTypeIDValue;
                        // ReceiveMan supplies both the department, looked up through the user
                        // manager, and SaleUser; the bill restarts at RatifyState 1 with the
                        // current user and time as creator.
                        rowView["InDeptID"] = _usermanager.GetUserDeptByInUserID(QConvert.ToInt32(dt.Rows[0]["ReceiveMan"]));
                        rowView["SaleUser"] = QConvert.ToInt32(dt.Rows[0]["ReceiveMan"]);
                        rowView["RatifyState"] = 1;
                        rowView["inCompanyID"]=dt.Rows[0]["InClientID"];
                        rowView["RelBillID"] = _BRO_CK_DailyReceive.ObjectIDValue;
                        rowView["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                        rowView["DoBillUser"] = UserInfo.InUserID;
                        rowView.EndEdit();
                    }
                    foreach (DataRow row in dtDetail.Rows)
                    {
                        // All lines share the single relation object, so each links to the same
                        // requisition.
                        StorageOutBillDtl(row, QConvert.ToDecimal(row["NoFinishQuantity"]), _BRO_CK_DailyReceive);
                    }
                    MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageOutBillDtl, "InGoodsID");
                }
            }

        }

        private void CreateCK_DailyReceiveIn(DataRowView rowView)
        {
            // Runs only when the user may create CK_DailyReturnInBillList bills.
            if (RightControl.IsEnableCreate("CK_DailyReturnInBillList"))
            {
                CK_DailyReturnInBillView view = new CK_DailyReturnInBillView();
                //单据关联对象
                MELVIMEX.SolveZa.BillRelObject billRelObject = new MELVIMEX.SolveZa.BillRelObject();
                billRelObject.InObjectIDValue = QConvert.ToInt32(rowView["InStorageOutBillID"]);//关联对象的ID值
                billRelObject.ObjectIDValue = QConvert.ToString(rowView["StorageOutBillID"]);
                billRelObject.ObjectTableName = "CK_StorageOutBill";
                billRelObject.InBillTypeIDValue = 45;


                // The link must be set before NewOpenBill so the new return-in form can fill
                // itself from this out bill.
                view.BRO_CK_DailyReceiveOut = billRelObject;
                view.FunctionID = "CK_DailyReturnInBillView";
                view.Init();
                view.NewOpenBill();
                view.EndEdit();
                // The new form is docked into this form's DockPanel.
                view.Show(this.DockPanel);
            }
        }
        #endregion
    }
}
