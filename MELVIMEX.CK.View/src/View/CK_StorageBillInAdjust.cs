/*
 * Edits one stock-in record in a dialog. The caller sets SysnoStorageBillID, then Init loads the
 * record into storageBillInfo and fills both the original and the adjusted boxes from row 0 of
 * that table. The save handler reads that same row for the goods, warehouse and record keys. It
 * runs a fixed chain of checks, asks for confirmation, saves price and quantity in one call and
 * closes the form. A separate button sends the adjusted shipped-out quantity by the property's ID,
 * skips those checks and keeps the dialog open.
 */
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using System;
using System.Windows.Forms;
using System.Data;
namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// Dialog that changes the price and quantity of a single stock-in record, or its shipped-out
    /// quantity, and checks the cost-method rules before saving.
    /// </summary>
    public class CK_StorageBillInAdjust : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary>
        /// Used for the load in Init and for GetFirstSysNo in the save handler; both write paths
        /// create their own local instance instead.
        /// </summary>
        CK_StorageInBillManager _CK_StorageInBillManager = new CK_StorageInBillManager();
        /// <summary>
        /// Used only to look up the cost method of the record's goods.
        /// </summary>
        MELVIMEX.BaseInfo.Logic.Base_GoodsManager _Base_GoodsManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsManager();
        /// <summary>
        /// Read by Init for the load, and passed straight to UpdateOutQuantity, while the save
        /// handler keys on the row's SysNO column instead.
        /// </summary>
        private int sysnoStorageBillID;
        /// <summary>
        /// Null until Init runs; the handlers read the Price, Quantity, OutQuantity, InGoodsID,
        /// InWareHouseID and SysNO columns of its first row.
        /// </summary>
        private DataTable storageBillInfo;
        private XFLable xfLable1;
        private XFLable xfLable2;
        private XFLable xfLable3;
        private XFLable xfLable4;
        private XFButton xfBtnSave;
        private XFLable xfLable5;
        private XFButton xfBtnCancel;
        private XFDecimalTextBox xfTxtBoxNewPrice;
        private XFDecimalTextBox xftxtBoxNewQuantity;
        private XFLable xfLable6;
        private XFButton xfbtnUpdateOutQuantity;
        /// <summary>
        /// The only editable shipped-out box; its value is what the out-quantity button sends.
        /// </summary>
        private XFDecimalTextBox xfTxtBoxOutQuantityUpdate;
        /// <summary>
        /// Holds a snapshot of the loaded price; the save handler compares the adjusted price text
        /// against it to detect a change.
        /// </summary>
        private XFDecimalTextBox xfTxtBoxOriginalPrice;
        private XFDecimalTextBox xfTxtBoxOriginalQuantity;
        private XFDecimalTextBox xfTxtBoxOutQuantity;
        private System.ComponentModel.IContainer components = null;

        public CK_StorageBillInAdjust()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 此单据入库表Sysno
        /// </summary>
        public int SysnoStorageBillID
        {
            get { return sysnoStorageBillID; }
            set { sysnoStorageBillID = value; }
        }

        /// <summary>
        /// The decimal places must be set before the texts are filled: the two price boxes use the
        /// money format and the four quantity boxes use the number format.
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfTxtBoxNewPrice.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumberMoney;
            xftxtBoxNewQuantity.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumber;
            xfTxtBoxOutQuantityUpdate.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumber;
            xfTxtBoxOriginalPrice.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumberMoney;
            xfTxtBoxOriginalQuantity.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumber;
            xfTxtBoxOutQuantity.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumber;

            // SysnoStorageBillID must be set before Init runs; every later step reads only row 0
            // of this table.
            storageBillInfo = _CK_StorageInBillManager.GetStorageDtlInfo(sysnoStorageBillID);

            // The adjusted and original boxes start from the same column, so a dialog left
            // untouched returns silently from the save handler's no-change check.
            this.xfTxtBoxNewPrice.Text = storageBillInfo.Rows[0]["Price"].ToString();
            this.xfTxtBoxOriginalPrice.Text = storageBillInfo.Rows[0]["Price"].ToString();
            this.xfTxtBoxOutQuantityUpdate.Text = storageBillInfo.Rows[0]["OutQuantity"].ToString();
            this.xftxtBoxNewQuantity.Text = storageBillInfo.Rows[0]["Quantity"].ToString();
            this.xfTxtBoxOriginalQuantity.Text = storageBillInfo.Rows[0]["Quantity"].ToString();
            this.xfTxtBoxOutQuantity.Text = storageBillInfo.Rows[0]["OutQuantity"].ToString();

            // This keeps the shipped-out box read-only, as the designer marks it;
            // the out-quantity button sends the adjusted box's value.
            xfTxtBoxOutQuantity.ReadOnly = true;
            xfTxtBoxOriginalQuantity.ReadOnly = true;
        }

        /// <summary>
        /// The checks run in this order: empty values, no change, below shipped-out, the
        /// first-in-first-out rule, then confirmation. The first check that fails stops the save.
        /// </summary>
        private void xfBtnSave_Click(object sender, EventArgs e)
        {
            // Trim makes a box holding only spaces count as empty, and these checks run before any
            // text is converted to a number.
            if (xftxtBoxNewQuantity.Text.Trim() == "")
            {
                MessageBox.Show("调整后的数量不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (xfTxtBoxNewPrice.Text.Trim() == "")
            {
                MessageBox.Show("调整后的价格不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Nothing is saved when both values match their original text; the match is on
            // strings, so "10" and "10.00" still count as a change.
            if (xfTxtBoxNewPrice.Text.Trim().Equals(xfTxtBoxOriginalPrice.Text.Trim()) && xftxtBoxNewQuantity.Text.Trim().Equals(xfTxtBoxOriginalQuantity.Text.Trim()))
            {
                return;
            }
            // The goods ID and the warehouse ID are both taken from the loaded row's text.
            // Together they pick the cost method and the GetFirstSysNo result.
            int GoodsSysNo = MELVIMEX.SolveZa.QConvert.ToInt32(storageBillInfo.Rows[0]["InGoodsID"].ToString());
            string costMethod = _Base_GoodsManager.GetCostMethod(GoodsSysNo);
            int InWareHouseID = MELVIMEX.SolveZa.QConvert.ToInt32(storageBillInfo.Rows[0]["InWareHouseID"].ToString());
            // This key is passed to AdjustPriceAndQuantity and is also compared with
            // GetFirstSysNo's result below.
            int SysNo = MELVIMEX.SolveZa.QConvert.ToInt32(storageBillInfo.Rows[0]["SysNO"].ToString());
            // The new quantity may not drop below what has already shipped; for example, with 8
            // shipped, a new quantity of 5 is refused.
            if(MELVIMEX.SolveZa.QConvert.ToDecimal(xftxtBoxNewQuantity.Text)<MELVIMEX.SolveZa.QConvert.ToDecimal(xfTxtBoxOutQuantity.Text))
            {
                MessageBox.Show("修改的数量不能小于已出库数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The first-in-first-out rule applies only to goods whose cost method is exactly this
            // string.
            if (costMethod == "先进先出法")
            {
                int result = _CK_StorageInBillManager.GetFirstSysNo(GoodsSysNo, InWareHouseID);
                // An increase is refused when this record has shipped stock and the returned SysNo
                // is greater than this record's own. For example, with 3 shipped, a quantity
                // raised from 10 to 12 and a returned 105 against 100, the save stops. Decreases
                // always pass this check.
                if (MELVIMEX.SolveZa.QConvert.ToDecimal(xfTxtBoxOutQuantity.Text) > 0 && MELVIMEX.SolveZa.QConvert.ToDecimal(xftxtBoxNewQuantity.Text) > MELVIMEX.SolveZa.QConvert.ToDecimal(xfTxtBoxOriginalQuantity.Text) && result > SysNo)
                {
                    MessageBox.Show("此货品的其他入库记录已经有出货数据，则不可以进行数量调整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Only Yes saves; No leaves the dialog open with the entered values unchanged.
            DialogResult dgr = MessageBox.Show("确定要进行修改吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dgr == DialogResult.Yes)
            {
                CK_StorageInBillManager _CK_StorageInBillManager = new CK_StorageInBillManager();
                // The new quantity and price are saved together in one call; the success message
                // says that linked data is adjusted as well.
                _CK_StorageInBillManager.AdjustPriceAndQuantity(SysNo, MELVIMEX.SolveZa.QConvert.ToDecimal(xftxtBoxNewQuantity.Text), MELVIMEX.SolveZa.QConvert.ToDecimal(xfTxtBoxNewPrice.Text));

                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("修改成功，相关联的数据也已进行调整!");
                // Closing here ends the dialog only on the confirmed path; every check that fails
                // above leaves it open.
                this.Close();
            }
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the shipped-out quantity on its own. None of the save handler's checks apply,
        /// such as staying at or below the record quantity.
        /// </summary>
        private void xfbtnUpdateOutQuantity_Click(object sender, EventArgs e)
        {
            // Only OK proceeds; Cancel does nothing.
            DialogResult d = MsgBox.ShowMsgOKCancel("确定要修改已出库的数量吗？");
            if (d == System.Windows.Forms.DialogResult.OK)
            {
                CK_StorageInBillManager _CK_StorageInBillManager = new CK_StorageInBillManager();
                // A result of exactly 1 is success; any other value is shown as a failure. The
                // list is not refreshed from here.
                int res = _CK_StorageInBillManager.UpdateOutQuantity(this.sysnoStorageBillID, MELVIMEX.SolveZa.QConvert.ToDecimal(xfTxtBoxOutQuantityUpdate.Text));
                if (res == 1)
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("已出库数量修改成功，请在入库页面刷新重新查看数据。");
                }
                else
                {
                    MELVIMEX.SolveZa.MsgBox.ShowMsgOK("已出库数量修改失败。");
                }
            }
        }

        /// <summary>
        /// Disposing the container also releases the labels and buttons created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The labels and buttons are created with the components container and
        /// the decimal boxes are not. The three original-value boxes are ReadOnly, and the three
        /// buttons get their click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxNewPrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xftxtBoxNewQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfbtnUpdateOutQuantity = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxOutQuantityUpdate = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxOriginalPrice = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxOriginalQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBoxOutQuantity = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(75, 37);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "原始价格";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(75, 78);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 1;
            this.xfLable2.Text = "原始数量";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(308, 37);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(65, 12);
            this.xfLable3.TabIndex = 0;
            this.xfLable3.Text = "调整后价格";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(308, 78);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(65, 12);
            this.xfLable4.TabIndex = 1;
            this.xfLable4.Text = "调整后数量";
            // 
            // xfBtnSave
            // 
            this.xfBtnSave.Location = new System.Drawing.Point(83, 164);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(101, 23);
            this.xfBtnSave.TabIndex = 4;
            this.xfBtnSave.Text = "修改价格与数量";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(37, 121);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(89, 12);
            this.xfLable5.TabIndex = 1;
            this.xfLable5.Text = "原始已出库数量";
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(358, 164);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(101, 23);
            this.xfBtnCancel.TabIndex = 4;
            this.xfBtnCancel.Text = "取消";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfTxtBoxNewPrice
            // 
            this.xfTxtBoxNewPrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxNewPrice.Location = new System.Drawing.Point(379, 31);
            this.xfTxtBoxNewPrice.Name = "xfTxtBoxNewPrice";
            this.xfTxtBoxNewPrice.Size = new System.Drawing.Size(127, 21);
            this.xfTxtBoxNewPrice.TabIndex = 5;
            this.xfTxtBoxNewPrice.Text = "0.00";
            // 
            // xftxtBoxNewQuantity
            // 
            this.xftxtBoxNewQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xftxtBoxNewQuantity.Location = new System.Drawing.Point(379, 73);
            this.xftxtBoxNewQuantity.Name = "xftxtBoxNewQuantity";
            this.xftxtBoxNewQuantity.Size = new System.Drawing.Size(127, 21);
            this.xftxtBoxNewQuantity.TabIndex = 6;
            this.xftxtBoxNewQuantity.Text = "0.00";
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.Location = new System.Drawing.Point(272, 121);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(101, 12);
            this.xfLable6.TabIndex = 7;
            this.xfLable6.Text = "调整后已出库数量";
            // 
            // xfbtnUpdateOutQuantity
            // 
            this.xfbtnUpdateOutQuantity.Location = new System.Drawing.Point(217, 164);
            this.xfbtnUpdateOutQuantity.Name = "xfbtnUpdateOutQuantity";
            this.xfbtnUpdateOutQuantity.Size = new System.Drawing.Size(101, 23);
            this.xfbtnUpdateOutQuantity.TabIndex = 9;
            this.xfbtnUpdateOutQuantity.Text = "修改已出库数量";
            this.xfbtnUpdateOutQuantity.UseVisualStyleBackColor = true;
            this.xfbtnUpdateOutQuantity.Click += new System.EventHandler(this.xfbtnUpdateOutQuantity_Click);
            // 
            // xfTxtBoxOutQuantityUpdate
            // 
            this.xfTxtBoxOutQuantityUpdate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxOutQuantityUpdate.Location = new System.Drawing.Point(377, 116);
            this.xfTxtBoxOutQuantityUpdate.Name = "xfTxtBoxOutQuantityUpdate";
            this.xfTxtBoxOutQuantityUpdate.Size = new System.Drawing.Size(127, 21);
            this.xfTxtBoxOutQuantityUpdate.TabIndex = 5;
            this.xfTxtBoxOutQuantityUpdate.Text = "0.00";
            // 
            // xfTxtBoxOriginalPrice
            // 
            this.xfTxtBoxOriginalPrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxOriginalPrice.Location = new System.Drawing.Point(128, 31);
            this.xfTxtBoxOriginalPrice.Name = "xfTxtBoxOriginalPrice";
            this.xfTxtBoxOriginalPrice.ReadOnly = true;
            this.xfTxtBoxOriginalPrice.Size = new System.Drawing.Size(127, 21);
            this.xfTxtBoxOriginalPrice.TabIndex = 10;
            this.xfTxtBoxOriginalPrice.Text = "0.00";
            // 
            // xfTxtBoxOriginalQuantity
            // 
            this.xfTxtBoxOriginalQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxOriginalQuantity.Location = new System.Drawing.Point(128, 78);
            this.xfTxtBoxOriginalQuantity.Name = "xfTxtBoxOriginalQuantity";
            this.xfTxtBoxOriginalQuantity.ReadOnly = true;
            this.xfTxtBoxOriginalQuantity.Size = new System.Drawing.Size(127, 21);
            this.xfTxtBoxOriginalQuantity.TabIndex = 11;
            this.xfTxtBoxOriginalQuantity.Text = "0.00";
            // 
            // xfTxtBoxOutQuantity
            // 
            this.xfTxtBoxOutQuantity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxOutQuantity.Location = new System.Drawing.Point(128, 113);
            this.xfTxtBoxOutQuantity.Name = "xfTxtBoxOutQuantity";
            this.xfTxtBoxOutQuantity.ReadOnly = true;
            this.xfTxtBoxOutQuantity.Size = new System.Drawing.Size(127, 21);
            this.xfTxtBoxOutQuantity.TabIndex = 12;
            this.xfTxtBoxOutQuantity.Text = "0.00";
            // 
            // CK_StorageBillInAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 223);
            this.Controls.Add(this.xfTxtBoxOutQuantity);
            this.Controls.Add(this.xfTxtBoxOriginalQuantity);
            this.Controls.Add(this.xfTxtBoxOriginalPrice);
            this.Controls.Add(this.xfbtnUpdateOutQuantity);
            this.Controls.Add(this.xfLable6);
            this.Controls.Add(this.xftxtBoxNewQuantity);
            this.Controls.Add(this.xfTxtBoxOutQuantityUpdate);
            this.Controls.Add(this.xfTxtBoxNewPrice);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnSave);
            this.Controls.Add(this.xfLable5);
            this.Controls.Add(this.xfLable4);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfLable1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CK_StorageBillInAdjust";
            this.Text = "单据调整";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
