/*
 * Turns the stock outbound bill edit form into an other-outbound-bill form. It adds a bill type
 * drop-down bound to the bill's InBillTypeID, fills it from bill type data before initialization,
 * and points the company picker at client records. When BillDispose gets bill type 33 it opens a
 * dialog of inbound bills. The detail rows picked there become outbound detail rows that record
 * that inbound bill as their related bill, and goods already linked to it are skipped. One form
 * instance is shared through the static Instance property.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// CK_OutBill表 出库单数据业务:实例化基类的摘要说明,主要加载数据
    /// </summary>
    public class CK_OtherOutBillView : CK_OutBillView
    {

        #region 自定义属性

        /// <summary>
        /// Both controls are created in InitializeComponent and owned by the components container.
        /// </summary>
        private UI.Win.Controls.XFLable xfLblInBillTypeID;
        private UI.Win.Controls.XFComboBox xfComBoxBillTypeID;


        #endregion

        #region 方法

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放资源</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns both added controls, since they were built with it, so disposing
            // it releases them before base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            this.xfLblInCompanyID.Location = new System.Drawing.Point(280, 48);
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(358, 46);
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(161, 21);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Location = new System.Drawing.Point(13, 8);
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.Text = "其它出库单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.Controls.Add(this.xfLblInBillTypeID);
            this.xfPanelTop.Controls.Add(this.xfComBoxBillTypeID);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPhone, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfComBoxTreInTransportID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxDoPlace, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfDatTimPicDoTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClear, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxContacter, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxMobile, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxPoClearTime, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBoxFax, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.ucBillDefItems1, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePayment, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTrePaymentMethod, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfCmbBoxTreDeliveryTerms, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInFreightID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfTxtBtnInCompanyID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfComBoxBillTypeID, 0);
            this.xfPanelTop.Controls.SetChildIndex(this.xfLblInBillTypeID, 0);
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(20, 48);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(69, 21);
            this.xfLblInBillTypeID.TabIndex = 138;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCK_StorageOutBill, "InBillTypeID", true));
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(94, 47);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(163, 20);
            this.xfComBoxBillTypeID.TabIndex = 137;
            this.xfComBoxBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBillTypeID_SelectedIndexChanged);
            // 
            // CK_OtherOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_OtherOutBillView";
            this.TabText = "其它出库编辑";
            this.Text = "其它出库编辑";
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

        #region 构造方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_OtherOutBillView()
        {
            InitializeComponent();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Holds the shared form; once a form is closed and disposed, the next Instance access
        /// builds a new one.
        /// </summary>
        private static BaseForm _BaseForm = null;

        /// <summary>
        /// 窗体实例
        /// </summary>
        public new static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_OtherOutBillView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }



        /// <summary>
        /// 初始化前的设置
        /// </summary>
        public override void BeforeInit()
        {
            base.BeforeInit();
            // The string starts with "and", so it is appended after the manager's own condition;
            // it asks for bill type 34 plus the non-system bill types registered for
            // CK_StorageOutBillView.
            string strWhere = "  and  InBillTypeID=34 or (isnull(IsSysBill,0)=0 and FunctionID='CK_StorageOutBillView') ";
            BaseInfo.Logic.Base_BillTypeManager base_BillTypeManager = new BaseInfo.Logic.Base_BillTypeManager();
            DataTable dt = base_BillTypeManager.GetBase_BillType("CK_StorageOutBillView", strWhere);

            // Display and value columns are set before DataSource so the list binds with them from
            // the start; selecting the first row gives a new bill a type at once.
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            xfComBoxBillTypeID.DataSource = dt;
            if (dt != null && dt.Rows.Count > 0)
                xfComBoxBillTypeID.SelectedIndex = 0;

            // Points the company lookup at Base_Client and maps its InClientID, ClientID and
            // ClientName columns into the picker.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
        }

        public override void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            // Base handling runs first for every type; type 33 additionally opens the inbound bill
            // dialog.
            base.BillDispose(rowView, inBillTypeID, UseInBillTypeID);
            //按入库单出库
            if (inBillTypeID == 33)
            {
                SelectInBillView(rowView, inBillTypeID);
            }
        }

        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While DataSource is being attached, SelectedValue can be the DataRowView itself; the
            // text check keeps that from being converted, so only real IDs reach InBillTypeID.
            if (xfComBoxBillTypeID.SelectedValue != null && xfComBoxBillTypeID.SelectedValue.ToString() != "System.Data.DataRowView")
                this.InBillTypeID = QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);
        }
        /// <summary>
        /// 打开关联入库单查询对话框
        /// </summary>
        /// <param name="rowView"></param>
        /// <param name="inBillTypeID"></param>
        private void SelectInBillView(DataRowView rowView, int inBillTypeID)
        {
            MELVIMEX.CK.View.CopyDialog.CK_StorageInBillNoOutCopyDialog dialog = new MELVIMEX.CK.View.CopyDialog.CK_StorageInBillNoOutCopyDialog();
            // Allows several detail rows to be picked. The handler is attached before ShowDialog
            // because the modal dialog raises the event while it is still open.
            dialog.SelectMulitSub = true;
            dialog.Init();
            dialog.SelectedDataComplete2 += _CK_StorageInBillNoOutCopyDialog_SelectedDataComplete2;
            dialog.ShowDialog();
        }

        /// <summary>
        /// 选择入库单完成后，处理单据
        /// </summary>
        /// <param name="rowMainCopy"></param>
        /// <param name="rowSubCopy"></param>
        void _CK_StorageInBillNoOutCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // When no header or no detail rows are picked, the bill is left unchanged.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            BillRelObject billRelObj = new BillRelObject();
            // One relation object, pointing at the chosen inbound bill, is shared by every row
            // copied below.
            billRelObj.InObjectIDValue = QConvert.ToInt32(rowMainCopy["InStorageInBillID"]);
            billRelObj.ObjectIDValue = QConvert.ToString(rowMainCopy["StorageInBillID"]);
            billRelObj.ObjectTableName = "CK_StorageInBill";
            bool isExist = false;
            foreach (DataRow dr in rowSubCopy)
            {
                isExist = false;
                foreach (DataGridViewRow row in this.xfdgCK_StorageOutBillDtl.Rows)
                {
                    // Compares the grid's formatted cell text, so a row is a duplicate when both
                    // the goods ID and the related bill ID match as text.
                    if (QConvert.ToString(row.Cells["InGoodsID"].FormattedValue).Equals(dr["InGoodsID"].ToString())
                        && QConvert.ToString(row.Cells["RelBillID"].FormattedValue).Equals(dr["StorageInBillID"].ToString()))
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    // Copies only the quantity still open, for example Quantity 10 and
                    // FinishQuantity 4 give 6.
                    this.StorageOutBillDtl(dr, QConvert.ToDecimal(dr["Quantity"]) - QConvert.ToDecimal(dr["FinishQuantity"]), billRelObj);
                }
            }
            // Drops grid rows whose InGoodsID is empty, so placeholder rows don't stay between the
            // copied ones.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");

            DataRowView rowMain;
            if (bsCK_StorageOutBill != null)
            {
                rowMain = bsCK_StorageOutBill.Current as DataRowView;
                // Writes the inbound bill's ID into the current header as its related bill;
                // EndEdit commits the change to the underlying row.
                rowMain["RelBillID"] = billRelObj.ObjectIDValue;
                bsCK_StorageOutBill.EndEdit();
            }
        }




    }
}
