/*
 * Reads, creates, copies, saves and removes outbound storage bills, each a header row in
 * CK_StorageOutBill with detail rows in CK_StorageOutBillDtl and barcode rows in
 * CK_StorageOutBillBarCode tied to details by ParentSysNo. The constructor registers table, key
 * and relation SQL with DataObjectBase. LoadDataByInObjectIDSql fills a caller's DataSet and binds
 * the three tables to Record and the nested LowerLever entries, which SaveBill later writes in
 * header, detail, barcode order inside one transaction. Removal sets Dr=1 on the header, its
 * details and the matching Sys_Ratify row, but physically deletes barcode rows; some removal
 * overloads first run a stock procedure. The rest run single queries or procedures for sales
 * lists, barcode lookups and header field updates.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// Works on one bill at a time: the header table is held in Record, details in
    /// LowerLever["CK_StorageOutBillDtl"], and barcodes one level lower under that entry.
    /// </summary>
    public class CK_StorageOutBill : DataObjectBase
    {
        #region 常量定义

        public const string TABLENAME = "CK_StorageOutBill";
        public const string PRIMARYKEY = "InStorageOutBillID";
        public const string INObjectID = "InStorageOutBillID";
        /// <summary>
        /// StorageOutBillID is the readable bill number, built from the internal key when a bill is
        /// created or copied.
        /// </summary>
        public const string ObjectID = "StorageOutBillID"; //出库单号

        public const string SELECT_BY_INBillID = "select * from CK_StorageOutBill where InStorageOutBillID = @InStorageOutBillID";
        /// <summary>
        /// One batch of two statements: it sets Dr=1 on the header and on the Sys_Ratify row whose
        /// KeyColumnValue is this bill's key, so no row is physically removed.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_StorageOutBill  set Dr=1  " +
                                                " where InStorageOutBillID = @InStorageOutBillID" +
                                                " update Sys_Ratify set Dr=1 where TableName='CK_StorageOutBill' and KeyColumnName='InStorageOutBillID' and KeyColumnValue=@InStorageOutBillID";
        #endregion

        #region 构造函数
        /// <summary>
        /// Packs the table name, key columns and the two relation statements into a
        /// DataObjectRelation and hands it to the base class through DORelation.
        /// </summary>
        public CK_StorageOutBill()
            : base()
        {
            DataObjectRelation d_DORelation = new DataObjectRelation();
            d_DORelation.TableName = CK_StorageOutBill.TABLENAME;
            d_DORelation.BillID = ObjectID;
            d_DORelation.RelParam = INObjectID;
            d_DORelation.PrimaryKey = PRIMARYKEY;
            d_DORelation.LoadData_By_RelSql = CK_StorageOutBill.SELECT_BY_INBillID;
            d_DORelation.Delete_By_RelSql = CK_StorageOutBill.DELETE_BY_INBillID;

            DORelation = d_DORelation;
        }
        #endregion

        #region 数据操作方法


        /// <summary>
        /// 根据入库主键装载记录
        /// </summary>
        /// <param name="inObjectIDValue">入库主键值</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet returns at once, leaving Record and the LowerLever tables as they
            // were.
            if (dsSource == null)
            {
                return;
            }
            // One batch with three SELECTs whose result sets map, in order, to the three table
            // names passed below. The header query has no Dr filter, details are limited to Dr 0
            // or null, and barcodes are matched through any detail of the bill.
            string strSql = @"select * from CK_StorageOutBill where InStorageOutBillID = @InStorageOutBillID
SELECT CK_StorageOutBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName, 
      GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,Base_WareHouse.WareHouseName,
      PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName, 
       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
       GoodsCustomAName,GoodsCustomBName,LowerSalePrice, v_Base_Supplier.SupplierName,v_CK_StorageInBillDtl_SysNo.StorageInBillID
FROM CK_StorageOutBillDtl INNER JOIN CK_StorageOutBill ON CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID 
INNER JOIN V_Base_Goods_Info ON CK_StorageOutBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
   LEFT JOIN V_Base_Unit ON CK_StorageOutBillDtl.InUnitID=V_Base_Unit.InUnitID
   LEFT JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID=CK_StorageOutBillDtl.InWareHouseID
   LEFT JOIN v_Base_Supplier ON CK_StorageOutBillDtl.InSupplierID=v_Base_Supplier.InSupplierID
   left JOIN v_CK_StorageInBillDtl_SysNo ON CK_StorageOutBillDtl.CK_StorageInBillDtl_SysNo=v_CK_StorageInBillDtl_SysNo.SysNo 
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID
WHERE   CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID
 and (CK_StorageOutBillDtl.Dr=0 or CK_StorageOutBillDtl.Dr is null)

select CK_StorageOutBillBarCode.* from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo
Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID";


            // The order of this name array must follow the order of the SELECTs above, or result
            // sets land in the wrong tables.
            base.LoadDataByInObjectIDSql(strSql, inObjectIDValue, new string[] { TABLENAME, "CK_StorageOutBillDtl", "CK_StorageOutBillBarCode" }, dsSource);

            // Dropping UploadStatus and OldID here means the header table that Record holds, and
            // that SaveBill later writes, carries neither column.
            if (dsSource.Tables[TABLENAME].Columns.Contains("UploadStatus")) dsSource.Tables[TABLENAME].Columns.Remove("UploadStatus");
            if (dsSource.Tables[TABLENAME].Columns.Contains("OldID")) dsSource.Tables[TABLENAME].Columns.Remove("OldID");

            // Binds the filled tables into the LowerLever tree so SaveBill and the delete
            // overloads work on the same DataTable objects the caller shows.
            Record = dsSource.Tables[TABLENAME];
            LowerLever["CK_StorageOutBillDtl"].Record = dsSource.Tables["CK_StorageOutBillDtl"];
            LowerLever["CK_StorageOutBillDtl"].LowerLever["CK_StorageOutBillBarCode"].Record = dsSource.Tables["CK_StorageOutBillBarCode"];
            // Marks every loaded row Unchanged, so later GetChanges calls in SaveBill and
            // IsMulitUserUpdated only see edits made after loading.
            dsSource.AcceptChanges();

        }

        /// <summary>
        /// 根据入库主键删除记录
        /// </summary>
        /// <param name="inObjectIDValue">入库主键值</param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;
            // Four statements run as one batch with the given key bound to @InStorageOutBillID:
            // barcode rows of the bill are deleted, then details, header and the Sys_Ratify row
            // get Dr=1.
            string strSql = @"Delete CK_StorageOutBillBarCode from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID
            update CK_StorageOutBillDtl  set Dr=1  from CK_StorageOutBillDtl inner join CK_StorageOutBill on CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID where  CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID
            update CK_StorageOutBill  set Dr=1  where InStorageOutBillID = @InStorageOutBillID
            update Sys_Ratify set Dr=1 where TableName='CK_StorageOutBill' and KeyColumnName='InStorageOutBillID' and KeyColumnValue=@InStorageOutBillID";
            base.DeleteByInObjectID(strSql, inObjectIDValue);
            return result;
        }

        /// <summary>
        /// 根据入库主键删除记录
        /// </summary>
        /// <returns>影响行数</returns>
        public override int DeleteByInObjectID()
        {
            // With no bound header table there is no key to read, so nothing runs and 0 is
            // returned.
            if (Record == null)
            {
                return 0;
            }

            int result = 0;
            if (Record == null || Record.Rows == null || Record.Rows.Count < 1)
            {
                return 0;
            }
            result = 0;
            // Only the first header row supplies the key, so one call removes one bill. The stock
            // procedure receives that key and the table name and runs before the Dr flags are set.
            DataAccess.ExecuteProc("proc_CKStorageAvailableStockInOutDelete", new object[] { QConvert.ToInt32(Record.Rows[0]["InStorageOutBillID"]),TABLENAME });
            // The result is whatever the base overload reports for the four-statement batch on
            // that same key.
            result = DeleteByInObjectID(@"Delete CK_StorageOutBillBarCode from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID
            update CK_StorageOutBillDtl  set Dr=1  from CK_StorageOutBillDtl inner join CK_StorageOutBill on CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID where  CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID
            update CK_StorageOutBill  set Dr=1  where InStorageOutBillID = @InStorageOutBillID
            update Sys_Ratify set Dr=1 where TableName='CK_StorageOutBill' and KeyColumnName='InStorageOutBillID' and KeyColumnValue=@InStorageOutBillID",
            QConvert.ToInt32(Record.Rows[0]["InStorageOutBillID"]));
            return result;
        }

        /// <summary>
        /// 根据入库主键数组集合删除记录
        /// </summary>
        /// <param name="deleteBill">入库主键数组集合</param>
        /// <returns>影响行数</returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // A null list returns 0 without touching the database.
            if (deleteBill == null)
            {
                return 0;
            }
            int result = 0;

            // Each element is converted with QConvert.ToInt32 and handled like the Record-based
            // overload: stock procedure first, then the delete batch. Results are summed, so keys
            // 5 and 9 add the two batch results together.
            foreach (object key in deleteBill)
            {
                DataAccess.ExecuteProc("proc_CKStorageAvailableStockInOutDelete", new object[] { QConvert.ToInt32(key), TABLENAME });
                result += this.DeleteByInObjectID(@"Delete CK_StorageOutBillBarCode from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID
                update CK_StorageOutBillDtl  set Dr=1  from CK_StorageOutBillDtl inner join CK_StorageOutBill on CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID where  CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID
                update CK_StorageOutBill  set Dr=1  where InStorageOutBillID = @InStorageOutBillID
                update Sys_Ratify set Dr=1 where TableName='CK_StorageOutBill' and KeyColumnName='InStorageOutBillID' and KeyColumnValue=@InStorageOutBillID", QConvert.ToInt32(key));
            }
            return result;
        }

        /// <summary>
        /// 根据入库主键数组集合删除记录
        /// </summary>
        /// <param name="inObjectIDValues">入库主键数组集合</param>
        /// <returns>影响行数</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int result = 0;
            // Same batch per key as the ArrayList overload, but this path does not call
            // proc_CKStorageAvailableStockInOutDelete first.
            foreach (int key in inObjectIDValues)
            {
                result += this.DeleteByInObjectID(@"Delete CK_StorageOutBillBarCode from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID
                update CK_StorageOutBillDtl  set Dr=1  from CK_StorageOutBillDtl inner join CK_StorageOutBill on CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID where  CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID
                update CK_StorageOutBill  set Dr=1  where InStorageOutBillID = @InStorageOutBillID
                update Sys_Ratify set Dr=1 where TableName='CK_StorageOutBill' and KeyColumnName='InStorageOutBillID' and KeyColumnValue=@InStorageOutBillID", QConvert.ToInt32(key));
            }
            return result;
        }
        /// <summary>
        ///根据BillID、InGoodsID和SysNo删除销售单据明细和对应的考核对象
        /// </summary>
        /// <param name="sysNo"></param>
        /// <param name="inGoodsID"></param>
        /// <param name="inObjectIDValue"></param>
        public int DeleteStorageBillDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Sets Dr=1 on the one detail row matching bill, SysNo and InGoodsID, then deletes
            // barcode rows whose ParentSysNo is sysNo under a detail of that goods. The integers
            // are written into the SQL text; for sysNo 15 and inGoodsID 7 the filters read
            // SysNo=15 and InGoodsID=7. Only the bill key is bound as a parameter.
            string strSql = @"
                update CK_StorageOutBillDtl  set Dr=1  from CK_StorageOutBillDtl inner join CK_StorageOutBill on CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID where  CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID and CK_StorageOutBillDtl.SysNo=" + sysNo + " and CK_StorageOutBillDtl.InGoodsID=" + inGoodsID + @"
                Delete CK_StorageOutBillBarCode from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID and CK_StorageOutBillDtl.InGoodsID=" + inGoodsID + " and ParentSysNo=" + sysNo;

            return base.DeleteByInObjectID(strSql, (QConvert.ToInt32(inObjectIDValue)));
        }

        /// <summary>
        /// 根据BillID、InGoodsID和SysNo删除销售单据的考核对象（串号，副码）
        /// </summary>
        /// <param name="sysNo"></param>
        /// <param name="inGoodsID"></param>
        /// <param name="inObjectIDValue"></param>
        public int DeleteStorageBillBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Unlike the detail-and-barcode variant, this filters on the barcode row's own
            // InGoodsID and leaves the detail row untouched.
            string strSql = "Delete CK_StorageOutBillBarCode from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID and CK_StorageOutBillBarCode.InGoodsID="
                + inGoodsID + " and ParentSysNo=" + sysNo;
            return base.DeleteByInObjectID(strSql, (QConvert.ToInt32(inObjectIDValue)));
        }
        /// <summary>
        /// 根据BillID和SysNo删除销售单据的考核对象（串号，副码）
        /// </summary>
        /// <param name="sysNo"></param>
        /// <param name="inObjectIDValue"></param>
        public int DeleteStorageBillBarCode(int sysNo, int inObjectIDValue)
        {
            // Deletes every barcode row under one detail (ParentSysNo = sysNo) of the given bill,
            // whatever its goods.
            string strSql = @"Delete CK_StorageOutBillBarCode from CK_StorageOutBillBarCode Inner Join CK_StorageOutBillDtl On CK_StorageOutBillDtl.SysNo = CK_StorageOutBillBarCode.ParentSysNo Where CK_StorageOutBillDtl.InStorageOutBillID = @InStorageOutBillID " +
                       " and ParentSysNo=" + sysNo;
            return base.DeleteByInObjectID(strSql, (QConvert.ToInt32(inObjectIDValue)));
        }
        /// <summary>
        /// 获取所有CK_StorageOutBill中的DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }
        /// <summary>
        /// 新建出库单据
        /// </summary>
        /// <param name="dsCK_StorageOutBill"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsCK_StorageOutBill)
        {
            // A null DataSet returns false and nothing is created.
            if (dsCK_StorageOutBill == null)
            {
                return false;
            }
            // Every table in the set is emptied, details and barcodes included, so the new bill
            // starts with only the header row added below.
            foreach (DataTable dtTmp in dsCK_StorageOutBill.Tables)
            {
                dtTmp.Rows.Clear();
            }

            DataRow newRow = dsCK_StorageOutBill.Tables[TABLENAME].NewRow();


            // The internal key must be fetched first because the bill number on the next line is
            // generated from it.
            newRow["InStorageOutBillID"] = Sys_BillInIDValueManager.GetBillInIDValue(CK_StorageOutBill.TABLENAME);
            newRow["StorageOutBillID"] = Sys_BillIDRuleManager.GetBillIDValue(CK_StorageOutBill.TABLENAME, newRow["InStorageOutBillID"]);
            newRow["DoBillUser"] = UserInfo.InUserID;
            // All four date fields are stored as strings formatted with SysParameter.DateFormat
            // from the same clock reading pattern.
            newRow["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["StorageBillTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["DoTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["MUserDefDateTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["RatifyState"] = 1;
            newRow["InComID"] = UserInfo.InCompanyID;

            newRow["SaleUser"] = UserInfo.InUserID;
            newRow["InDeptID"] = UserInfo.InDeptID;
            newRow["IsOutBack"] = 0;//是否已退

            newRow["TotalDisCount"] = 10;
            dsCK_StorageOutBill.Tables[TABLENAME].Rows.Add(newRow);
            // Only Record is rebound here; SaveBill picks up the detail and barcode tables from
            // Record.DataSet when their LowerLever entries are null.
            Record = dsCK_StorageOutBill.Tables[TABLENAME];
            return true;
        }

        //根据传入的DataSet来复制屏幕上的单据信息
        public bool CopyBill(DataSet dsCK_StorageOutBill)
        {
            // A null DataSet returns false. The source header table must hold at least one row,
            // since row 0 is read below.
            if (dsCK_StorageOutBill == null)
            {
                return false;
            }

            // A full snapshot is taken because the header and detail tables of the caller's set
            // are cleared before their values are read back.
            DataSet dsBill = dsCK_StorageOutBill.Copy();

            dsCK_StorageOutBill.Tables[TABLENAME].Clear();
            DataRow newRow = dsCK_StorageOutBill.Tables[TABLENAME].NewRow();
            //uI传入参数（RelBillID，ChargeOffMoney）
            foreach (DataColumn col in dsCK_StorageOutBill.Tables[TABLENAME].Columns)
            {
                if (col.ColumnName.Equals("RelBillID")
                    || col.ColumnName.Equals("ChargeOffMoney"))
                {
                    continue;
                }
                newRow[col.ColumnName] = dsBill.Tables[TABLENAME].Rows[0][col.ColumnName];
            }

            // Key, bill number, user, department, company and the dates below overwrite the copied
            // values. Fields such as MUserDefDateTime, IsOutBack and TotalDisCount keep the source
            // bill's values, unlike NewBill.
            newRow["InStorageOutBillID"] = Sys_BillInIDValueManager.GetBillInIDValue(CK_StorageOutBill.TABLENAME);
            newRow["StorageOutBillID"] = Sys_BillIDRuleManager.GetBillIDValue(CK_StorageOutBill.TABLENAME, newRow["InStorageOutBillID"]);
            newRow["DoBillUser"] = UserInfo.InUserID;
            newRow["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["RatifyState"] = 1;
            newRow["StorageBillTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["DoTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            newRow["SaleUser"] = UserInfo.InUserID;

            newRow["InDeptID"] = UserInfo.InDeptID;
            newRow["InComID"] = UserInfo.InCompanyID;

            dsCK_StorageOutBill.Tables[TABLENAME].Rows.Add(newRow);
            Record = dsCK_StorageOutBill.Tables[TABLENAME];

            // Each source detail becomes a new row; the skipped columns below (quantities, money,
            // cost, links to other bills, supplier, Dr) keep defaults, so only goods, unit and
            // similar descriptive fields carry over.
            dsCK_StorageOutBill.Tables["CK_StorageOutBillDtl"].Clear();
            foreach (DataRow dr in dsBill.Tables["CK_StorageOutBillDtl"].Rows)
            {
                DataRow newDtlRow = dsCK_StorageOutBill.Tables["CK_StorageOutBillDtl"].NewRow();
                foreach (DataColumn col in dsCK_StorageOutBill.Tables["CK_StorageOutBillDtl"].Columns)
                {
                    if (col.ColumnName.Equals("PurchaseBatch")
                        || col.ColumnName.Equals("Quantity")
                        || col.ColumnName.Equals("BaseQuantity")
                        || col.ColumnName.Equals("OriginalMoney")
                        || col.ColumnName.Equals("AmountMoney")
                        || col.ColumnName.Equals("BarCodeCount")
                        || col.ColumnName.Equals("DiscountPrice")
                        || col.ColumnName.Equals("TaxMoney")
                        || col.ColumnName.Equals("TotalMoney")
                        || col.ColumnName.Equals("FinishQuantity")
                        || col.ColumnName.Equals("RelSysNo")
                        || col.ColumnName.Equals("RelInBillID")
                        || col.ColumnName.Equals("RelBillID")
                        || col.ColumnName.Equals("RelBillTableName")
                        || col.ColumnName.Equals("CostPrice")
                        || col.ColumnName.Equals("CostMoney")
                        || col.ColumnName.Equals("ReBillStr")
                        || col.ColumnName.Equals("Dr")
                        || col.ColumnName.Equals("InSupplierID")
                        || col.ColumnName.Equals("SupplierName")
                        || col.ColumnName.Equals("CK_StorageInBillDtl_SysNo")
                        || col.ColumnName.Equals("StorageInBillID"))
                    {
                        continue;
                    }
                    newDtlRow[col.ColumnName] = dr[col.ColumnName];
                }
                // Each copied detail gets a fresh SysNo and is tied to the new header key, so no
                // detail keeps a link to the source bill.
                newDtlRow["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
                newDtlRow["InStorageOutBillID"] = newRow["InStorageOutBillID"]; ;
                dsCK_StorageOutBill.Tables["CK_StorageOutBillDtl"].Rows.Add(newDtlRow);
                // Rebinds the same detail table on each pass; the last assignment is the one
                // SaveBill uses.
                LowerLever["CK_StorageOutBillDtl"].Record = dsCK_StorageOutBill.Tables["CK_StorageOutBillDtl"];
            }
            dsBill.Dispose();
            return true;
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int result = 0;
            // Without a bound header table nothing is saved and 0 is returned.
            if (Record == null || Record.Rows == null)
            {
                return 0;
            }
            try
            {
                // Header, details and barcodes are written inside this one transaction; the value
                // returned is the result of the parameterless Save call.
                this.BeginTransaction();
                result = Save();

                // Falls back to the table of the same name in the header's DataSet when no detail
                // table was bound, as after NewBill.
                if (LowerLever["CK_StorageOutBillDtl"].Record == null)
                {
                    LowerLever["CK_StorageOutBillDtl"].Record = Record.DataSet.Tables["CK_StorageOutBillDtl"];
                }
                // The detail pass runs only if some row was added. Added rows with SysNo 0 get a
                // new SysNo; every non-deleted row gets the header key, because reading or writing
                // a deleted row's fields throws.
                if (LowerLever["CK_StorageOutBillDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["CK_StorageOutBillDtl"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            dr["SysNo"] = GetBillSysNoValue("CK_StorageOutBillDtl");
                        }
                        if (dr.RowState != DataRowState.Deleted)
                            dr["InStorageOutBillID"] = Record.Rows[0]["InStorageOutBillID"];
                    }
                }


                if (LowerLever["CK_StorageOutBillDtl"].LowerLever["CK_StorageOutBillBarCode"].Record == null)
                {
                    LowerLever["CK_StorageOutBillDtl"].LowerLever["CK_StorageOutBillBarCode"].Record
                        = Record.DataSet.Tables["CK_StorageOutBillBarCode"];
                }
                // Barcode rows only receive a SysNo here; their ParentSysNo is not filled in, so
                // they must already point at a detail SysNo.
                if (LowerLever["CK_StorageOutBillDtl"].LowerLever["CK_StorageOutBillBarCode"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["CK_StorageOutBillDtl"].LowerLever["CK_StorageOutBillBarCode"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            dr["SysNo"] = GetBillSysNoValue("CK_StorageOutBillBarCode");
                        }
                    }
                }
                // Details are written before barcodes, after the header, following the
                // parent-child order of the three tables.
                this.Save(LowerLever["CK_StorageOutBillDtl"].Record);
                this.Save(LowerLever["CK_StorageOutBillDtl"].LowerLever["CK_StorageOutBillBarCode"].Record);

                // Changes are accepted only after the commit, so on success every row becomes
                // Unchanged and a second SaveBill writes nothing new.
                Commit();
                Record.DataSet.AcceptChanges();

                return result;

                
            }
            catch (Exception ex)
            {
                // Discards all unaccepted edits in the set, including SysNo and key values
                // assigned above, then rolls back and rethrows.
                Record.DataSet.RejectChanges();
                
                Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Returns false when the database copy of the header or details differs from the loaded
        /// one, after discarding the local edits; returns true otherwise, including when Record is
        /// null.
        /// </summary>
        public virtual bool IsMulitUserUpdated()
        {
            bool result = true;
            if (Record == null || Record.Rows == null)
                return true;
            // The comparison runs only when the header table has modified rows; edits made only to
            // details or only added rows skip it.
            if (Record.GetChanges(System.Data.DataRowState.Modified) != null)
            {
                // Clone copies the schema without rows, giving an empty set of the same shape to
                // reload into.
                DataSet dsTemp = Record.DataSet.Clone();
                // Same header and detail queries as LoadDataByInObjectIDSql, without the barcode
                // SELECT, so only those two tables are compared.
                string strSql = "select * from CK_StorageOutBill where InStorageOutBillID = @InStorageOutBillID " +
                " SELECT CK_StorageOutBillDtl.*, V_Base_Unit1.UnitName as BaseUnitName, " +
                "  GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,Base_WareHouse.WareHouseName, " +
                "  PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName, " +
                "   UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12, " +
                "   GoodsCustomAName,GoodsCustomBName,LowerSalePrice, v_Base_Supplier.SupplierName,v_CK_StorageInBillDtl_SysNo.StorageInBillID " +
                "FROM CK_StorageOutBillDtl INNER JOIN CK_StorageOutBill ON CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID " +
                "INNER JOIN V_Base_Goods_Info ON CK_StorageOutBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID " +
                "   LEFT JOIN V_Base_Unit ON CK_StorageOutBillDtl.InUnitID=V_Base_Unit.InUnitID " +
                "   LEFT JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID=CK_StorageOutBillDtl.InWareHouseID " +
                "   LEFT JOIN v_Base_Supplier ON CK_StorageOutBillDtl.InSupplierID=v_Base_Supplier.InSupplierID " +
                "   left JOIN v_CK_StorageInBillDtl_SysNo ON CK_StorageOutBillDtl.CK_StorageInBillDtl_SysNo=v_CK_StorageInBillDtl_SysNo.SysNo  " +
                "    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID " +
                "WHERE   CK_StorageOutBill.InStorageOutBillID = @InStorageOutBillID " +
                " and (CK_StorageOutBillDtl.Dr=0 or CK_StorageOutBillDtl.Dr is null)";
                LoadDataByInObjectIDSql(strSql,
                    QConvert.ToInt32(Record.Rows[0]["InStorageOutBillID"]),
                    new string[] { TABLENAME, "CK_StorageOutBillDtl" },
                    dsTemp);
                if (JudgeDataRowHasModify(Record.DataSet, dsTemp, TABLENAME, "CK_StorageOutBillDtl"))
                {
                    Record.DataSet.RejectChanges();
                    result = false;
                }
            }
            return result;
        }
        #region 功能函数
        private void UpdateFinishQuantity(DataTable dtCK_StorageOutBillDtl)
        {
            Sys_RatifySetManager ratifySetManager = new Sys_RatifySetManager();
            // The finish-quantity update runs only when GetFunctionRatifyUser returns no rows for
            // CK_StorageOrderView.
            DataTable dt = ratifySetManager.GetFunctionRatifyUser("CK_StorageOrderView");

            if (dt.Rows.Count <= 0)
            {
                string strSql = GetUpdateFinishQuantitySQL(dtCK_StorageOutBillDtl);
                // An empty or whitespace-only SQL string from GetUpdateFinishQuantitySQL is not
                // executed.
                if (strSql.Trim().Length > 0)
                    DataAccess.ExecuteSql(strSql);
            }

        }
        #endregion

        #region 业务（销售出库入库）逻辑的处理

        /// <summary>
        ///  库存处理
        /// </summary>
        /// <param name="inStorageOutBillID">入库主键</param>
        /// <param name="isRatify">是否审核（true为审核）</param>
        public void UpdateGoodsStock(int inStorageOutBillID, bool isRatify)
        {
            // The transaction begins on this object's DataAccess, while the procedure runs through
            // a separate IDataAccess from DALFactory. On failure the transaction is rolled back
            // and the original exception rethrown with its stack intact.
            DataAccess.BeginTransaction();
            try
            {
                IDataAccess sysdb = DALFactory.GetDataAccess();
                // The procedure receives the bill key and the isRatify flag; the returned table is
                // not used.
                sysdb.GetDataTableByProc("proc_CKStorageOutBillStock", new object[] { inStorageOutBillID, isRatify });
            }
            catch (Exception)
            {
                DataAccess.Rollback();
                throw;
            }
        }
    

        #endregion

        #endregion

        #region 销售相关

        public DataTable GetNeedAcitveSaleOutBill()
        {
            // Filters by the signed-in user's company through UserInfo.InCompanyID.
            return DataAccess.GetDataTableByProc("Proc_CK_StorageOutBill_NoAcitve", new object[] { UserInfo.InCompanyID});
        }

        public DataTable GetStorageBillInfo(int inStorageOutBillID)
        {
            // The key is an int, so it is formatted straight into the WHERE clause; the LEFT JOINs
            // keep the bill row even when its department or sale user has no match.
            string strSql = string.Format(
@"SELECT     CK_StorageOutBill.InStorageOutBillID, CK_StorageOutBill.StorageOutBillID, CK_StorageOutBill.StorageBillTime, v_Base_Dept.DeptName, v_Base_User.UserName AS SaleUserName
FROM         CK_StorageOutBill Left JOIN v_Base_Dept ON CK_StorageOutBill.InDeptID = v_Base_Dept.InDeptID Left JOIN v_Base_User ON CK_StorageOutBill.SaleUser = v_Base_User.InUserID 
 where  CK_StorageOutBill.InStorageOutBillID={0}", inStorageOutBillID);
            return DataAccess.GetDataTableBySQL(strSql);
        }

        #endregion

        /// <summary>
        /// 根据条码值从当前库存视图中获取条码信息
        /// </summary>
        /// <param name="viewName">视图名</param>
        /// <param name="barCodeValue">条码值</param>
        /// <returns></returns>
        public DataTable GetCodeInfoByBarCode(string viewName, string barCodeValue)
        {
            // The view name is bracket-quoted by QuoteObjectName and single quotes in the barcode
            // are doubled; a null barcode becomes an empty string, so A'1 is sent as 'A''1'.
            string strSql = string.Format(
                @"select * from {0} where BarCodeValue='{1}'", QuoteObjectName(viewName), (barCodeValue ?? string.Empty).Replace("'", "''"));
            return DataAccess.GetDataTableBySQL(strSql);
        }

        /// <summary>
        /// Splits on dots and wraps each part in brackets, doubling any closing bracket:
        /// dbo.V_Stock becomes [dbo].[V_Stock]. A part already wrapped is unwrapped first, with ]]
        /// turned back into ], so [a]]b] stays [a]]b] instead of being escaped twice. Null or empty
        /// input gives [].
        /// </summary>
        private static string QuoteObjectName(string objectName)
        {
            string[] parts = (objectName ?? string.Empty).Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim();
                if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
                {
                    part = part.Substring(1, part.Length - 2).Replace("]]", "]");
                }
                parts[i] = "[" + part.Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }

        public DataTable GetReBarCodeValue(string barCodeValue)
        {
            // The procedure name is already bracketed; the barcode value is passed as its one
            // argument.
            string strSql = "[proc_Code_BarCodeBussinessIn]";
            return DataAccess.GetDataTableByProc(strSql, new object[] { barCodeValue });

        }
        public void GetCK_StorageOutBillBarCode(int inStorageOutBillID, DataSet ds)
        {
            // Loads every barcode row of the bill into the table named CK_StorageOutBillBarCode in
            // the given set, with no filter on the detail's Dr flag.
            string strSql = string.Format("select CK_StorageOutBillBarCode.* from CK_StorageOutBillBarCode " +
                "INNER JOIN dbo.CK_StorageOutBillDtl ON CK_StorageOutBillBarCode.ParentSysNo=CK_StorageOutBillDtl.SysNo " +
                "INNER JOIN CK_StorageOutBill ON CK_StorageOutBill.InStorageOutBillID=CK_StorageOutBillDtl.InStorageOutBillID " +
                "where CK_StorageOutBill.InStorageOutBillID={0} ", inStorageOutBillID);
            this.DataAccess.LoadDataSetBySQL(strSql, "CK_StorageOutBillBarCode", ds);
        }
        public int UpdateRelBillID(int inStorageOutBillID, string RelBillID,decimal totalVirtualQuantity)
        {
            // The update applies only where both the bill key and TotalVirtualQuantity match;
            // quotes in RelBillID are doubled and null becomes empty. The return value is the
            // Update call's result.
            string strSql = string.Format("update CK_StorageOutBill set RelBillID='{0}' where inStorageOutBillID='{1}' and TotalVirtualQuantity='{2}' ", (RelBillID ?? string.Empty).Replace("'", "''"), inStorageOutBillID, totalVirtualQuantity);

            return this.DataAccess.Update(strSql);
        }
        public int SelectRatifyState(string relBillID)
        {
            string strSql = string.Format("select RatifyState from CK_StorageOutBill where relBillID='{0}'",(relBillID ?? string.Empty).Replace("'", "''"));

            // No row (a null scalar) gives 0; otherwise the value is converted with
            // QConvert.ToInt32.
            object result=this.DataAccess.GetObject(strSql);

            if (result == null) return 0;
            else
                return QConvert.ToInt32(result);
        }

        public int SelectInCompanyID(int inBillID)
        {
            // Returns 0 when no header matches the key, otherwise the stored InCompanyID converted
            // with QConvert.ToInt32.
            string strSql = string.Format("select InCompanyID from CK_StorageOutBill where inStorageOutBillID='{0}'", inBillID);

            object result = this.DataAccess.GetObject(strSql);

            if (result == null) return 0;
            else
                return QConvert.ToInt32(result);
        }
    }
}
