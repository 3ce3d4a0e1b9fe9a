/*
 * Builds outbound stock bill detail rows from source goods rows and drives the pickers on the
 * header and detail grid of the outbound bill form. AddXS_StorageOutBillDtlRows copies goods,
 * price, relation, discount, warehouse, batch and supplier data into a new row of
 * dtCK_StorageOutBillDtl, linked to the header row that is current in bsCK_StorageOutBill. Each
 * picker creates a copy dialog, calls Init, subscribes to its selection event and shows it
 * modally. The callback then writes the first selected row into form controls, the current grid
 * row or the detail table. The discountRate field is shared: picking a client sets it, and adding
 * rows from order or bill sources overwrites it. Deleting detail rows deletes each one through the
 * manager and drops its barcode rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.CG.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.Scanner;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.DataBaseAccess;



namespace MELVIMEX.CK.View.View
{
	public partial class CK_OutBillView : EditEnterpriseForm
	{
        #region 出库单通用界面方法

        /// <summary>
        /// 出库明细数据添加
        /// </summary>
		private void AddXS_StorageOutBillDtlRows(DataRow row,decimal quantity,int inWareHouseID,string wareHouseName,string purchareBatch,int inSupplierID,string supplierName,string storageInBillID,int ck_StorageInBillDtl_SysNo, string ManuDate,string ValidityDate, BillRelObject billRelObject)
		{
			// Without a current header row nothing is added, because every detail row needs that
			// header's InStorageOutBillID as its link.
			DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
			if(rowView == null)	return;

			DataRow rowNew = dtCK_StorageOutBillDtl.NewRow();

			rowNew["InStorageOutBillID"] = rowView["InStorageOutBillID"];
			// The new SysNo is what the warehouse callback later searches Tables[1] by, and what
			// barcode rows refer to as ParentSysNo when a detail row is deleted.
			rowNew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
			rowNew["InGoodsID"] = row["InGoodsID"];
			rowNew["GoodsID"] = row["GoodsID"];
			rowNew["ShortName"] = row["ShortName"];
			rowNew["BarCode"] = row["BarCode"];
			rowNew["GoodsName"] = row["GoodsName"];
			rowNew["Spec"] = row["Spec"];
			rowNew["Model"] = row["Model"];
			rowNew["InUnitID"] = row["InUnitID"];
			rowNew["UnitName"] = row["UnitName"];
            // Optional source columns are copied only when the source table has them, since
            // callers pass rows from tables with different schemas.
            if (row.Table.Columns.Contains("TaxMoney"))
                rowNew["TaxMoney"] = row["TaxMoney"];

            // When the detail table has BaseUnitName but the source does not, the source's
            // UnitName is used instead. When the detail table lacks the column, nothing is
            // written.
            if ((rowNew.Table.Columns.Contains("BaseUnitName")) && !row.Table.Columns.Contains("BaseUnitName"))
				rowNew["BaseUnitName"] = row["UnitName"];
			else if(rowNew.Table.Columns.Contains("BaseUnitName") && row.Table.Columns.Contains("BaseUnitName"))
				rowNew["BaseUnitName"] = row["BaseUnitName"];

            // The quantity argument, not any quantity column of the source row, becomes the line's
            // virtualQuantity.
            rowNew["virtualQuantity"] = quantity;

            if (row.Table.Columns.Contains("Price"))
            {                    
                rowNew["Price"] = row["Price"];
            }
            if (row.Table.Columns.Contains("RealPrice"))
            {
                rowNew["RealPrice"] = row["RealPrice"];
            }
            if (row.Table.Columns.Contains("LowerSalePrice"))
            {
                rowNew["LowerSalePrice"] = row["LowerSalePrice"];
            }
            // With no TaxRate in the source row, the system-wide SysParameter.GoodsTaxRate is
            // used.
            if (row.Table.Columns.Contains("TaxRate"))
            {
                rowNew["TaxRate"] = row["TaxRate"];
            }
            else
                rowNew["TaxRate"] = SysParameter.GoodsTaxRate;

            // Relation and discount columns are set only when a relation object is passed. With
            // null, the row carries neither.
            if (billRelObject != null)
            {
                // 添加关联操作
                if (row.Table.Columns.Contains("SysNo"))
                {
                    rowNew["RelSysNo"] = row["SysNo"];
                }
                else if (billRelObject.ObjectTableName != null && billRelObject.ObjectTableName.Equals("CK_AssDisembly"))
                {
                    rowNew["RelSysNo"] = billRelObject.InObjectIDValue;
                }

                // For XS_SalesBill and CG_PurchaseBill sources, the relation fields come from the
                // source row itself, and RelSysNo set above is overwritten. Every other table
                // links to the relation object's own IDs and table name.
                if (billRelObject.ObjectTableName.Equals("XS_SalesBill") || billRelObject.ObjectTableName.Equals("CG_PurchaseBill"))
                {
                    rowNew["RelInBillID"] = row["RelInBillID"];
                    rowNew["RelBillID"] = row["RelBillID"];
                    rowNew["RelBillTableName"] = row["RelBillTableName"];
                    rowNew["RelSysNo"] = row["RelSysNo"];
                }
                else
                {
                    rowNew["RelInBillID"] = billRelObject.InObjectIDValue;
                    rowNew["RelBillID"] = billRelObject.ObjectIDValue;
                    rowNew["RelBillTableName"] = billRelObject.ObjectTableName;
                }


            // Discount is filled only for these four tables, whose source rows must carry Discount
            // and Price. It also overwrites the form's discountRate field, so after a batch of
            // rows it holds the last row's discount.
            if (billRelObject.ObjectTableName.Equals("XS_SalesOrder") || billRelObject.ObjectTableName.Equals("XS_SalesBill") || 
                billRelObject.ObjectTableName.Equals("CG_PurchaseOrder")|| billRelObject.ObjectTableName.Equals("CG_PurchaseBill"))
                {
                    rowNew["Discount"] = row["Discount"];
                    discountRate = QConvert.ToDecimal(row["Discount"]);
                    // Discount is on a scale of 10, where 10 means no discount. For example,
                    // Discount 8, quantity 5 and Price 10 give (10-8)/10*5*10 = 10 as the discount
                    // amount. The quantity is this line's, so the lines of one source row split
                    // over several batches share its discount amount.
                    rowNew["DiscountPrice"] = (10 - discountRate) / 10 * quantity * QConvert.ToDecimal(row["Price"]); 
                }
            }

            // The total is summed from the new row's own columns, so it reflects TaxMoney copied
            // above plus whatever AmountMoney already holds. For example, TaxMoney 13 and
            // AmountMoney 100 give 113.
            rowNew["TotalMoney"] = QConvert.ToDecimal(rowNew["TaxMoney"]) + QConvert.ToDecimal(rowNew["AmountMoney"]); //总金额

            // A warehouse ID of 0 means none was supplied, so the first warehouse listed for the
            // goods is taken. If that lookup returns no rows, 0 and the passed name are kept.
            if(inWareHouseID == 0)
            {
                DataTable dt = _Base_GoodsManager.GetWareHouseInfo(QConvert.ToInt32(row["InGoodsID"]));
                if(dt!=null && dt.Rows.Count > 0)
                {
                    inWareHouseID = QConvert.ToInt32(dt.Rows[0]["InWareHouseID"]);
                    wareHouseName = QConvert.ToString(dt.Rows[0]["WareHouseName"]);
                }
            }
			rowNew["InWareHouseID"] = inWareHouseID;
			rowNew["WareHouseName"] = wareHouseName;

            // Dates are written only when the source row has the column and the passed string is
            // non-empty. Otherwise the new row's default stays.
            if (row.Table.Columns.Contains("ValidityDate"))
            {
                if(!ValidityDate.Equals(""))
                    rowNew["ValidityDate"] = QConvert.ToDateTime(ValidityDate);
            }
            if (row.Table.Columns.Contains("ManuDate"))
            {
                if(!ManuDate.Equals(""))
                    rowNew["ManuDate"] = QConvert.ToDateTime(ManuDate);
            }

            // Batch, supplier and inbound bill fields are checked against the detail table, not
            // the source, because they come from the arguments.
            if (rowNew.Table.Columns.Contains("PurchaseBatch"))
            {
                rowNew["PurchaseBatch"] = purchareBatch;
            }

            if (rowNew.Table.Columns.Contains("InSupplierID"))
            {
                rowNew["InSupplierID"] = inSupplierID;
            }
            if (rowNew.Table.Columns.Contains("SupplierName"))
            {
                rowNew["SupplierName"] = supplierName;
                // An empty supplier name is looked up by the InSupplierID just stored, so that
                // assignment must come first.
                if(supplierName.Equals(""))
                {
                    Base_SupplierManager BPM = new Base_SupplierManager();
                    rowNew["SupplierName"] = BPM.GetObject("SupplierName",QConvert.ToInt32(rowNew["InSupplierID"]));//得到必要的资料
                }
            }

            if (rowNew.Table.Columns.Contains("StorageInBillID"))
            {
                rowNew["StorageInBillID"] = storageInBillID;
            }

            if (rowNew.Table.Columns.Contains("CK_StorageInBillDtl_SysNo"))
            {
                rowNew["CK_StorageInBillDtl_SysNo"] = ck_StorageInBillDtl_SysNo;
            }

			// These columns are copied with no check, so both tables must have every one of them.
			// The DataRow indexer throws on a missing column.
			rowNew["BarCode"] = row["BarCode"];
			rowNew["GoodsTypeName"] = row["GoodsTypeName"];
			rowNew["PassDays"] = row["PassDays"];
			rowNew["MemoryCode"] = row["MemoryCode"];
			rowNew["StockMostCount"] = row["StockMostCount"];
			rowNew["StockLeastCount"] = row["StockLeastCount"];
			rowNew["UserDef1"] = row["UserDef1"];
			rowNew["UserDef2"] = row["UserDef2"];
			rowNew["UserDef3"] = row["UserDef3"];
			rowNew["UserDef4"] = row["UserDef4"];
			rowNew["UserDef5"] = row["UserDef5"];
			rowNew["UserDef6"] = row["UserDef6"];
			rowNew["UserDef7"] = row["UserDef7"];
			rowNew["UserDef8"] = row["UserDef8"];
			rowNew["UserDef9"] = row["UserDef9"];
			rowNew["UserDef10"] = row["UserDef10"];
			rowNew["UserDef11"] = row["UserDef11"];
			rowNew["UserDef12"] = row["UserDef12"];
            if (row.Table.Columns.Contains("IsGift"))
            {
                rowNew["IsGift"] = row["IsGift"];
            }

            // The presence of width is taken to mean that height, Length, Weight and both custom
            // names exist in both tables too.
            if (row.Table.Columns.Contains("width"))
            {
                rowNew["width"] = row["width"];
                rowNew["height"] = row["height"];
                rowNew["Length"] = row["Length"];
                rowNew["Weight"] = row["Weight"];
                rowNew["GoodsCustomAName"] = row["GoodsCustomAName"];
                rowNew["GoodsCustomBName"] = row["GoodsCustomBName"];
            }

            // Both tables are checked here, since either side may lack the column.
            if (row.Table.Columns.Contains("WorkOperationName") && rowNew.Table.Columns.Contains("WorkOperationName"))
            {
                rowNew["WorkOperationName"] = row["WorkOperationName"];
            }

            if (row.Table.Columns.Contains("ProcessLineName") && rowNew.Table.Columns.Contains("ProcessLineName"))
            {
                rowNew["ProcessLineName"] = row["ProcessLineName"];
            }

            // As with width, SUserDefString stands for the whole group of six custom attribute
            // columns.
            if (row.Table.Columns.Contains("SUserDefString"))
            {
                // 自定义属性
                rowNew["SUserDefString"] = row["SUserDefString"];
                rowNew["SUserDefString1"] = row["SUserDefString1"];
                rowNew["SUserDefString2"] = row["SUserDefString2"];
                rowNew["SUserDefNumeric"] = row["SUserDefNumeric"];
                rowNew["SUserDefNumeric1"] = row["SUserDefNumeric1"];
                rowNew["SUserDefDateTime"] = row["SUserDefDateTime"];
            }

            // The row is added only once every field is set, so the table and bound grid receive
            // it complete.
            dtCK_StorageOutBillDtl.Rows.Add(rowNew);
        }

        #region 物流商选择
        /// <summary>
        /// Freight picker: the selection fills the freight key and the phone box beside it.
        /// </summary>
        private void xfTxtBtnInFreightID_ButtonClick(object sender, EventArgs e)
        {
            Base_FreightCopyDialog dialog = new Base_FreightCopyDialog();
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used.
        /// </summary>
        private void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy.Length > 0)
            {
                xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
                this.xfTxtBoxFreightPhone.Text = QConvert.ToString(rowCopy[0]["Phone"]);
            }
        } 
        #endregion

        #region 供应商/客户/工厂选择
        /// <summary>
        /// The company button's ObjectName decides which list opens: client, supplier or factory.
        /// Any other value does nothing.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            string kindName = xfTxtBtnInCompanyID.ObjectName;
            if (kindName.Equals("ClientName"))
            {
                SeleteBase_Client();
            }
            else if (kindName.Equals("SupplierName"))
            {
                SelectBase_Supplier();
            }
            else if (kindName.Equals("FactoryCompanyName"))
            {
                SelectBase_Factory();
            }
        }

        /// <summary>
        /// Public, so the factory list can also be opened from outside this form.
        /// </summary>
        public void SelectBase_Factory()
        {
            Base_FactoryCompanyCopyDialog dialog = new Base_FactoryCompanyCopyDialog();
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>
        /// The address is fetched from Base_FactoryCompany by the key set just before, so the key
        /// must be assigned first. The contact's SysNo is kept in the contact box's Tag.
        /// </summary>
        private void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                SqlDataAccess sdac = new SqlDataAccess();
                xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
                xfTxtBoxContacter.Text = QConvert.ToString(rowCopy[0]["Contacter"]);
                xfTxtBoxPhone.Text = QConvert.ToString(rowCopy[0]["Phone"]);
                xfTxtBoxMobile.Text = QConvert.ToString(rowCopy[0]["Mobile"]);
                xfTxtBoxFax.Text = QConvert.ToString(rowCopy[0]["Fax"]);
                xfTxtBoxContacter.Tag = rowCopy[0]["SysNo"];
                xfTxtBoxDoPlace.Text = QConvert.ToString(sdac.GetColumnValueObject("InFactoryCompanyID", xfTxtBtnInCompanyID.Key, "Address", "Base_FactoryCompany"));
            }
        }

        private void SelectBase_Supplier()
        {
            Base_SupplierCopyDialog dialog = new Base_SupplierCopyDialog();
            dialog.Init();
            dialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
            dialog.ShowDialog();
        }

        /// <summary>
        /// The main row holds the supplier's terms and the sub rows its contacts. Both must be
        /// present, or nothing changes.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0)
                return;
            SqlDataAccess sdac = new SqlDataAccess();
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowSubCopy[0]["InSupplierID"]);
            xfTxtBoxContacter.Tag = rowSubCopy[0]["SysNo"].ToString();
            xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
            xfTxtBoxPhone.Text = QConvert.ToString(rowSubCopy[0]["Phone"]);
            xfTxtBoxMobile.Text = QConvert.ToString(rowSubCopy[0]["Mobile"]);
            xfTxtBoxFax.Text = QConvert.ToString(rowSubCopy[0]["Fax"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);
            Base_POClearManager poManager = new Base_POClearManager();
            // The clearing due date is the moment of selection plus the day count of the chosen
            // clearing record. For example, 30 gives 30 days from now.
            int day = poManager.GetPoClearDay( QConvert.ToInt32(rowMainCopy["InPOClearID"]));
            xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(day);
            xfTxtBoxDoPlace.Text = QConvert.ToString(sdac.GetColumnValueObject("InSupplierID", xfTxtBtnInCompanyID.Key, "Address", "Base_Supplier"));
            // The boxes filled above are handed to WriteTextBack. Tag is pushed separately through
            // its binding, because Binding.WriteValue writes the control's current value to the
            // data source.
            WriteTextBack(xfTxtBoxContacter, xfTxtBoxPhone, xfTxtBoxMobile, xfTxtBoxFax, xfTxtBoxDoPlace);
            xfTxtBoxContacter.DataBindings["Tag"].WriteValue(); // the contact's SysNo (InContactorID)
        }

        private void SeleteBase_Client()
        {
            Base_ClientCopyDialog dialog = new Base_ClientCopyDialog();
            dialog.Init();
            dialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Same filling as the supplier callback, plus the client's discount rate and an address
        /// fallback.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0)
                return;

            SqlDataAccess sda = new SqlDataAccess();    // 查询折扣率后地址
            xfTxtBoxContacter.Tag = rowSubCopy[0]["SysNo"].ToString();
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowSubCopy[0]["InClientID"]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
            xfTxtBoxPhone.Text = QConvert.ToString(rowSubCopy[0]["Phone"]);
            xfTxtBoxMobile.Text = QConvert.ToString(rowSubCopy[0]["Mobile"]);
            xfTxtBoxFax.Text = QConvert.ToString(rowSubCopy[0]["Fax"]);
            xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);
            xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
            xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
            xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
            xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);
            xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);
            Base_POClearManager poManager = new Base_POClearManager();
            int day = poManager.GetPoClearDay(QConvert.ToInt32(rowMainCopy["InPOClearID"]));
            xfTxtBoxPoClearTime.Value = DateTime.Now.AddDays(day);
            #region  查询折扣率后地址
            // The discount comes from Base_Client. An empty value becomes 10, the no-discount
            // point of the scale, before it is parsed into the shared discountRate field.
            xfTxtBoxTotalDiscount.Text = QConvert.ToString(sda.GetColumnValueObject("InClientID", xfTxtBtnInCompanyID.Key, "discountRate", "Base_Client"));
            if (xfTxtBoxTotalDiscount.Text == "")
            {
                xfTxtBoxTotalDiscount.Text = "10";
            }
            this.discountRate = QConvert.ToDecimal(xfTxtBoxTotalDiscount.Text);

            // The client's own Address is preferred. When it is empty, the selected contact's
            // SAddress is shown.
            string address = QConvert.ToString(sda.GetColumnValueObject("InClientID", xfTxtBtnInCompanyID.Key, "Address", "Base_Client"));
            if (address == "")
                xfTxtBoxDoPlace.Text = rowSubCopy[0]["SAddress"].ToString();
            else
                xfTxtBoxDoPlace.Text =address;
            #endregion
            // Unlike the supplier callback, the discount box is also written back.
            WriteTextBack(xfTxtBoxContacter, xfTxtBoxPhone, xfTxtBoxMobile, xfTxtBoxFax, xfTxtBoxDoPlace, xfTxtBoxTotalDiscount);
            xfTxtBoxContacter.DataBindings["Tag"].WriteValue(); // the contact's SysNo (InContactorID)


        }
        #endregion

        #region 付款要求/拆单要求选择
        /// <summary>
        /// Only one record may be picked, and the callback reads just its InPOClearID.
        /// </summary>
        private void xfTxtBoxPoClear_ButtonClick(object sender, EventArgs e)
        {
            Base_POClearCopyDialog dialog = new Base_POClearCopyDialog();
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_POClearCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        private void _Base_POClearCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBoxPoClear.Key = QConvert.ToInt32(rowCopy[0]["InPOClearID"]);
            }
        } 
        #endregion

        #region 操作
        /// <summary>
        /// 关联操作添加
        /// </summary>
        public virtual void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
	    {
        } 

        #endregion

        #region dgvCK_StorageOutBillDtl的事件
        /// <summary>
        /// The menu item's Tag carries the bill type ID and its Name is passed as UseInBillTypeID.
        /// BillDispose has an empty body in this class, so the effect comes from an override.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            DataRowView rowView = bsCK_StorageOutBill.Current as DataRowView;
            if (rowView != null)
            {
                // Only clicks raised by a ToolStripMenuItem are dispatched, because Tag and Name
                // are read through that cast.
                if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    int inBillTypeID = QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                    string UseInBillTypeID = QConvert.ToString(((ToolStripMenuItem)sender).Name);
                    BillDispose(rowView,inBillTypeID, UseInBillTypeID);
                }

            }
        }

        /// <summary>
        /// Which picker opens depends on the column of the current cell. Every column except
        /// GoodsName needs goods already chosen on the row.
        /// </summary>
        private void xfdgCK_StorageOutBillDtl_CellButtonClick(object sender, EventArgs e)
        {
            if (e == null || xfdgCK_StorageOutBillDtl.CurrentCell == null || xfdgCK_StorageOutBillDtl.CurrentRow == null)
                return;
            // GoodsName only enters edit mode, even on an empty row, and never reaches the goods
            // check below.
            if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("GoodsName"))//货品：同在货品格输入，打开货品列表(空行也可选)
            {
                xfdgCK_StorageOutBillDtl.BeginEdit(false);
                return;
            }
            if (QConvert.ToInt32(xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InGoodsID"].Value) == 0)
            {
                MsgBox.ShowMsgOK("请先选择货品！");
                return;
            }
            int rowIndex = xfdgCK_StorageOutBillDtl.CurrentCell.RowIndex;
            int InGoodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
            if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
            {
                Base_WareHouseCopyDialog dialog = new Base_WareHouseCopyDialog();
                dialog.IsCanMultiSelect = false;
                dialog.InGoodsID = InGoodsID;
                dialog.Init();
                dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
                dialog.ShowDialog();
            }
            else if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
            {
                bool isExist = false;
                // The batch dialog opens only when the manager reports batch stock for the goods.
                isExist = _Base_GoodsManager.IsExistPurchase(InGoodsID, out isExist);
                if (isExist)
                {
                    CK_BatchStock dialog = new CK_BatchStock();
                    // The batch list is scoped to this bill, the row's warehouse and its goods.
                    dialog.InStorageOutBillID = CurrInObjectIDValue;
                    dialog.InWareHouseID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rowIndex].Cells["InWareHouseID"].Value);
                    dialog.InGoodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
                    dialog.SelectedDataComplete += new CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);
                    dialog.ShowDialog();
                }
            }
            else if (xfdgCK_StorageOutBillDtl.CurrentCell.OwningColumn.Name.Equals("StorageInBillID"))
            {
                CK_StorageInBillCopyDialog dialog = new CK_StorageInBillCopyDialog();
                dialog.Init();
                dialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_CK_StorageInBillCopyDialog_SelectedDataComplete2);
                dialog.ShowDialog();
            }
            
        }

        /// <summary>
        /// The dialog is modal, so CurrentRow is still the row whose button was clicked. Batch,
        /// warehouse, supplier and dates all come from the first chosen batch.
        /// </summary>
        private void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["PurchaseBatch"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InWareHouseID"].Value = rowCopy[0]["InWareHouseID"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["WareHouseName"].Value = rowCopy[0]["WareHouseName"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InSupplierID"].Value = rowCopy[0]["InSupplierID"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["SupplierName"].Value = rowCopy[0]["SupplierName"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["ManuDate"].Value = rowCopy[0]["ManuDate"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["ValidityDate"].Value = rowCopy[0]["ValidityDate"];
            }
        }

        /// <summary>
        /// Warehouse changes go to the underlying detail row found by SysNo, not to the grid cells.
        /// After that, grid rows without InGoodsID are removed.
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                int dgv_SysNo = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.CurrentRow.Cells["SysNo"].Value);
                // An empty SysNo cell converts to 0, which matches no row, so nothing is updated.
                DataRow[] rows = dsCK_StorageOutBill.Tables[1].Select(string.Format("SysNo={0}", dgv_SysNo));
                if (rows != null && rows.Length > 0)
                {
                    rows[0]["InWareHouseID"] = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
                    rows[0]["WareHouseName"] = QConvert.ToString(rowCopy[0]["WareHouseName"]);
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageOutBillDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// The chosen inbound bill line must be for the same goods as the grid row. Otherwise a
        /// message is shown and the row is left unchanged.
        /// </summary>
        private void _CK_StorageInBillCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowSubCopy != null && rowSubCopy.Length > 0)
            {
                int goodsID = QConvert.ToInt32(xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InGoodsID"].Value);
                if (!QConvert.ToInt32(rowSubCopy[0]["InGoodsID"]).Equals(goodsID))
                {
                    MessageBox.Show("你选择不是此货品相关的采购收货入库单，请重新选择");
                    return;
                }
                // The supplier comes from the inbound bill header. The warehouse and detail SysNo
                // come from its first line.
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InSupplierID"].Value = rowMainCopy["InCompanyID"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["SupplierName"].Value = rowMainCopy["CompanyName"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["StorageInBillID"].Value = rowMainCopy["StorageInBillID"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["InWareHouseID"].Value = rowSubCopy[0]["InWareHouseID"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["WareHouseName"].Value = rowSubCopy[0]["WareHouseName"];
                xfdgCK_StorageOutBillDtl.CurrentRow.Cells["CK_StorageInBillDtl_SysNo"].Value = rowSubCopy[0]["SysNo"];
            }
        } 
        #endregion

        #region 明细删除
        /// <summary>
        /// Each SysNo is deleted through the manager, then its barcode rows are removed locally.
        /// Select returns an array, so removing rows inside the loop is allowed.
        /// </summary>
        private void xfdgCK_StorageOutBillDtl_DeleteDGVData(object sender, System.Collections.ArrayList sysNos)
        {
            if (sysNos == null) return;
            // Every element of sysNos must be a boxed int, or the foreach cast throws.
            foreach (int sysNo in sysNos)
            {
                _CK_StorageOutBillManager.DeleteCK_StorageOutDtl(sysNo);
                DataRow[] rows = dtCK_StorageOutBillBarCode.Select(string.Format("ParentSysNo={0}", sysNo));
                foreach (DataRow row in rows)
                {
                    dtCK_StorageOutBillBarCode.Rows.Remove(row);
                }
            }
        } 
        #endregion
        #endregion
    }
}
