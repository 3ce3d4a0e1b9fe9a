/*
 * Keeps the money columns of the detail rows in dtCK_StorageOutBillDtl in step with the whole-bill
 * discount box, and fills the bill header from data returned by a PDA import. The discount is on a
 * scale of 10. When a discount is set, each row's AmountMoney is Price × Quantity × rate/10 and
 * DiscountPrice is the remainder. Otherwise, prices come from LinePrice, keyed on
 * xfTxtBtnInCompanyID.Key and inBillTypeID. TaxMoney is then TaxRate percent of AmountMoney, and
 * TotalMoney is their sum. The handlers share the class field discountRate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 销售出库单
    /// </summary>
    public partial class CK_OutBillView : EditEnterpriseForm
    {
        /// <summary>
        /// Reprices every live row with the new rate and then refreshes the bill totals.
        /// </summary>
        private void xfTxtBoxTotalDiscount_TextChanged(object sender, EventArgs e)
        {
            discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
            // An empty box or 0 means no discount, the same as 10 (full price).
            if (discountRate == 0) discountRate = 10;
            foreach (DataRow drCK_StorageOutBillDtl in dtCK_StorageOutBillDtl.Rows)
            {
                // Deleted rows are skipped because ADO.NET throws when the fields of a deleted
                // DataRow are read.
                if (drCK_StorageOutBillDtl.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                drCK_StorageOutBillDtl["Discount"] = discountRate;
                // Example with rate 8, Quantity 5, Price 20 and TaxRate 13: DiscountPrice 0.2×100
                // = 20, AmountMoney 80, TaxMoney 10.4, TotalMoney 90.4, OriginalMoney 100,
                // RealPrice 18.08.
                drCK_StorageOutBillDtl["DiscountPrice"] = (10 - discountRate) / 10 * QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]);
                drCK_StorageOutBillDtl["AmountMoney"] = discountRate / 10 * QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]);
                // TaxMoney and TotalMoney read back the AmountMoney written just above, so these
                // assignments must stay in this order.
                drCK_StorageOutBillDtl["TaxMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["AmountMoney"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["TaxRate"]) / 100;
                drCK_StorageOutBillDtl["TotalMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["AmountMoney"]) + QConvert.ToDecimal(drCK_StorageOutBillDtl["TaxMoney"]);
                drCK_StorageOutBillDtl["OriginalMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]);
                // RealPrice is only recomputed for a positive quantity, which avoids dividing by
                // zero; other rows keep their previous RealPrice.
                if (QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]) > 0)
                    drCK_StorageOutBillDtl["RealPrice"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["TotalMoney"]) / QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]);
            }
            // Totals are recomputed once, after all rows are updated, rather than per row.
            ucBillQtyMoney1.CalculateTotal(dtCK_StorageOutBillDtl);
        }

        private void xfdgCK_StorageOutBillDtl_SelectDataComplete(object sender, List<int> list)
        {
            // The list holds the SysNo values of the rows that the grid selection produced, and
            // only those rows are priced.
            SetPrice(list);
        }

        private void SetPrice(List<int> list)
        {
            // A value of 0 or 10 means no discount, so both are routed to the price lookup instead
            // of the discount formula.
            if (QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text) > 0 && QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text) != 10)
            {
                discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
                foreach (int sysno in list)
                {
                    // DataTable.Select skips deleted rows. If the filter matches more than one
                    // row, only the first is updated, and a SysNo with no match is ignored.
                    DataRow[] rows = dtCK_StorageOutBillDtl.Select(string.Format("SysNo={0}", sysno));
                    if (rows == null || rows.Length <= 0) continue;
                    rows[0]["Discount"] = discountRate;
                    rows[0]["DiscountPrice"] = (10 - discountRate) / 10 * QConvert.ToDecimal(rows[0]["Quantity"]) * QConvert.ToDecimal(rows[0]["Price"]);
                    rows[0]["AmountMoney"] = discountRate / 10 * QConvert.ToDecimal(rows[0]["Quantity"]) * QConvert.ToDecimal(rows[0]["Price"]);
                    rows[0]["TaxMoney"] = QConvert.ToDecimal(rows[0]["AmountMoney"]) * QConvert.ToDecimal(rows[0]["TaxRate"]) / 100;
                    rows[0]["TotalMoney"] = QConvert.ToDecimal(rows[0]["AmountMoney"]) + QConvert.ToDecimal(rows[0]["TaxMoney"]);
                    rows[0]["OriginalMoney"] = QConvert.ToDecimal(rows[0]["Price"]) * QConvert.ToDecimal(rows[0]["Quantity"]);
                }
            }
            else
            {
                // In this branch Discount and DiscountPrice are left as they are, and RealPrice is
                // not recomputed here.
                foreach (int sysno in list)
                {
                    DataRow[] rows = dtCK_StorageOutBillDtl.Select(string.Format("SysNo={0}", sysno));
                    if (rows == null || rows.Length <= 0) continue;
                    decimal qty_price = 0;
                    // The customer-specific price (purchase price on a purchase return) always overwrites the Price already on the line.
                    // The quantity price returned through qty_price is not used.
                    rows[0]["Price"] = LinePrice(QConvert.ToInt32(rows[0]["InGoodsID"]), out qty_price);
                    rows[0]["AmountMoney"] = QConvert.ToDecimal(rows[0]["Quantity"]) * QConvert.ToDecimal(rows[0]["Price"]);
                    rows[0]["TaxMoney"] = QConvert.ToDecimal(rows[0]["AmountMoney"]) * QConvert.ToDecimal(rows[0]["TaxRate"]) / 100;
                    rows[0]["TotalMoney"] = QConvert.ToDecimal(rows[0]["AmountMoney"]) + QConvert.ToDecimal(rows[0]["TaxMoney"]);
                    rows[0]["OriginalMoney"] = QConvert.ToDecimal(rows[0]["Price"]) * QConvert.ToDecimal(rows[0]["Quantity"]);
                }
            }
        }

        /// <summary>
        /// A new line's price: the client's price of the goods, but the goods' purchase price on a
        /// purchase return (its counterpart is a supplier, no client).
        /// </summary>
        private decimal LinePrice(int inGoodsID, out decimal qty_price)
        {
            // Any bill type other than CK_ShouHuo uses the price the goods manager returns for the
            // goods and the selected company, which also fills qty_price.
            if (inBillTypeID != (int)Lib.EnumTransLateType.CK_ShouHuo)
                return _Base_GoodsManager.GetPriceByInGoodsID(inGoodsID, xfTxtBtnInCompanyID.Key, out qty_price);
            DataTable dt = _Base_GoodsManager.GetBase_Goods(inGoodsID);
            // If the goods record is not found, the price is 0. On this path qty_price and the
            // returned price are the same value.
            qty_price = dt.Rows.Count > 0 ? QConvert.ToDecimal(dt.Rows[0]["PurchasePrice"]) : 0;
            return qty_price;
        }

        private void ucBarCode1_ImportBarCodeComplete(object sender, EventArgs e)
        {
            SetPrice();
        }


        /// <summary>
        /// Used after a barcode import. Unlike SetPrice(list), it walks the whole table rather than
        /// a given set of SysNo values.
        /// </summary>
        private void SetPrice()
        {
            if (QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text) > 0 && QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text) != 10)
            {
                // With a discount set, every live row is repriced from its current Price, whether
                // or not it came from the import.
                discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);
                foreach (DataRow drCK_StorageOutBillDtl in dtCK_StorageOutBillDtl.Rows)
                {
                    if (drCK_StorageOutBillDtl.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    drCK_StorageOutBillDtl["Discount"] = discountRate;
                    drCK_StorageOutBillDtl["DiscountPrice"] = (10 - discountRate) / 10 * QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]);
                    drCK_StorageOutBillDtl["AmountMoney"] = discountRate / 10 * QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]);
                    drCK_StorageOutBillDtl["TaxMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["AmountMoney"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["TaxRate"]) / 100;
                    drCK_StorageOutBillDtl["TotalMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["AmountMoney"]) + QConvert.ToDecimal(drCK_StorageOutBillDtl["TaxMoney"]);
                    drCK_StorageOutBillDtl["OriginalMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]);
                }
            }
            else
            {
                foreach (DataRow drCK_StorageOutBillDtl in dtCK_StorageOutBillDtl.Rows)
                {
                    if (drCK_StorageOutBillDtl.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal qty_price = 0;
                    // Only rows whose Price is still 0 get a looked-up price, so prices already on
                    // existing lines are kept. Rows with a nonzero Price are left untouched.
                    if (QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]) == 0)
                    {
                        drCK_StorageOutBillDtl["Price"] = LinePrice(QConvert.ToInt32(drCK_StorageOutBillDtl["InGoodsID"]), out qty_price);
                        drCK_StorageOutBillDtl["AmountMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]);
                        drCK_StorageOutBillDtl["TaxMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["AmountMoney"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["TaxRate"]) / 100;
                        drCK_StorageOutBillDtl["TotalMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["AmountMoney"]) + QConvert.ToDecimal(drCK_StorageOutBillDtl["TaxMoney"]);
                        drCK_StorageOutBillDtl["OriginalMoney"] = QConvert.ToDecimal(drCK_StorageOutBillDtl["Price"]) * QConvert.ToDecimal(drCK_StorageOutBillDtl["Quantity"]);
                    }
                }
            }
        }

        private void ucBarCode1_ImportFromPDADataReSetBill(object sender, ImportFromPDADataReSetBillEventArgs args)
        {
            // A null or empty table leaves the header unchanged.
            if (args.DtValue != null && args.DtValue.Rows.Count > 0)
            {
                // Invoke runs the assignments on the form's UI thread, so the controls are updated
                // correctly even when the event is raised from another thread.
                Invoke(new MethodInvoker(delegate
                           {
                               // Every header field is taken from the first row of the returned
                               // table.
                               xfDatTimPicSalesBillTime.Value = Convert.ToDateTime(args.DtValue.Rows[0]["StorageBillTime"]);
                               // Setting this key changes the company that LinePrice later uses
                               // for its price lookups.
                               xfTxtBtnInCompanyID.Key = QConvert.ToInt32(args.DtValue.Rows[0]["InCompanyID"]);
                               xfTxtBoxContacter.Text = QConvert.ToString(args.DtValue.Rows[0]["Contacter"]);
                               xfTxtBoxPhone.Text = QConvert.ToString(args.DtValue.Rows[0]["Phone"]);
                               xfTxtBoxMobile.Text = QConvert.ToString(args.DtValue.Rows[0]["Mobile"]);
                               xfTxtBoxFax.Text = QConvert.ToString(args.DtValue.Rows[0]["Fax"]);
                               xfTxtBtnInFreightID.Key = QConvert.ToInt32(args.DtValue.Rows[0]["InFreightID"]);
                           }));
            }
        }
    }
}
