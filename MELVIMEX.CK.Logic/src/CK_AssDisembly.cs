/*
 * Reads and writes a bill made of a header row in CK_AssDisembly, detail rows in
 * CK_AssDisemblyDtl, barcode rows in CK_AssDisemblyBarCode that hang off each detail through
 * ParentSysNo, and header-level rows in CK_AssDisemblyBar. Loading fills a caller's DataSet with
 * all four tables in one batch and points Record and the nested LowerLever entries at those
 * tables. NewBill and CopyBill build an unsaved header, plus details for a copy, in that same
 * DataSet, and SaveBill then writes the header, details and barcodes inside one transaction.
 * Removal sets Dr=1 on the header, its details and the matching Sys_Ratify row, while barcode rows
 * are physically deleted. The detail readers skip rows whose Dr is 1.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
    public class CK_AssDisembly : MELVIMEX.ListData.DataObjectBase
    {
        /// <summary>
        /// TABLENAME doubles as the DataSet table name and the key passed to the ID managers.
        /// ObjectID is the column that receives the generated bill number.
        /// </summary>
        public const string TABLENAME = "CK_AssDisembly";
        public const string PRIMARYKEY = "InAssDisemblyID";
        public const string INObjectID = "InAssDisemblyID";
        public const string ObjectID = "AssDisemblyID";

        /// <summary>
        /// Given to the base class as LoadData_By_RelSql in the constructor's relation.
        /// </summary>
        public const string SELECT_BY_INBillID =
            "select * from CK_AssDisembly where InAssDisemblyID = @InAssDisemblyID";

        /// <summary>
        /// Marks only the header and its Sys_Ratify row. The DeleteByInObjectID overloads below
        /// also delete barcodes and mark details.
        /// </summary>
        public const string DELETE_BY_INBillID =
           "update CK_AssDisembly  set Dr=1   where InAssDisemblyID = @InAssDisemblyID update Sys_Ratify set Dr=1 where TableName='CK_AssDisembly' and KeyColumnName='InAssDisemblyID' and KeyColumnValue=@InAssDisemblyID";

        public CK_AssDisembly()
            : base()
        {
            // Tells the base class which table, key and @InAssDisemblyID parameter to use for its
            // generic load and delete.
            DORelation = new DataObjectRelation()
            {
                TableName = CK_AssDisembly.TABLENAME,
                BillID = CK_AssDisembly.ObjectID,
                RelParam = "InAssDisemblyID",
                PrimaryKey = "InAssDisemblyID",
                LoadData_By_RelSql = SELECT_BY_INBillID,
                Delete_By_RelSql = DELETE_BY_INBillID,
            };
        }

        /// <summary>
        /// 根据拆装单主键值查询,填充所有表
        /// </summary>
        /// <param name="inObjectIDValue">拆装单Id值</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // With no DataSet the method returns at once, and Record and the child records keep
            // whatever they held before.
            if (dsSource == null)
            {
                return;
            }
            // The four SELECTs run as one batch, and the name array maps the result sets in order,
            // so the statements and the names must stay in the same order. Details with Dr=1 are
            // excluded, but the barcode query joins details without that filter, so it returns
            // barcodes of every detail row of the bill.
            LoadDataByInObjectIDSql(@"select * from CK_AssDisembly where InAssDisemblyID = @InAssDisemblyID SELECT CK_AssDisemblyDtl.*,
       GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,Base_WareHouse.WareHouseName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName
  FROM CK_AssDisemblyDtl
  INNER JOIN CK_AssDisembly ON CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID
  INNER JOIN V_Base_Goods_Info ON CK_AssDisemblyDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
  LEFT JOIN V_Base_Unit ON CK_AssDisemblyDtl.InUnitID=V_Base_Unit.InUnitID
  LEFT JOIN Base_WareHouse ON Base_WareHouse.InWareHouseID=CK_AssDisemblyDtl.InWareHouseID
  WHERE   CK_AssDisembly.InAssDisemblyID = @InAssDisemblyID  and (CK_AssDisemblyDtl.Dr=0 or CK_AssDisemblyDtl.Dr is null)select CK_AssDisemblyBarCode.* from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo
Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID select CK_AssDisemblyBar.* from CK_AssDisemblyBar
 Where InAssDisemblyID = @InAssDisemblyID", inObjectIDValue, new string[] { CK_AssDisembly.TABLENAME, "CK_AssDisemblyDtl", "CK_AssDisemblyBarCode", "CK_AssDisemblyBar" }, dsSource);

            // SaveBill later reads and writes these same tables through Record and LowerLever, so
            // the wiring must match the names used in the load.
            this.Record = dsSource.Tables[TABLENAME];
            this.LowerLever["CK_AssDisemblyDtl"].Record = dsSource.Tables["CK_AssDisemblyDtl"];
            this.LowerLever["CK_AssDisemblyDtl"].LowerLever["CK_AssDisemblyBarCode"].Record = dsSource.Tables["CK_AssDisemblyBarCode"];
            this.LowerLever["CK_AssDisemblyBar"].Record = dsSource.Tables["CK_AssDisemblyBar"];

            // Loaded rows become Unchanged, so SaveBill's GetChanges(Added) checks see only rows
            // added after the load.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 按单主键ID删除
        /// </summary>
        /// <param name="inObjectIDValue">拆装单Id值</param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {

            int rowsAffected = 0;
            // Barcodes are deleted first because their join to the bill goes through the detail
            // rows. Then details, header and Sys_Ratify are marked with Dr=1. The return value is
            // whatever the base call reports for the batch.
            rowsAffected = base.DeleteByInObjectID(@"Delete CK_AssDisemblyBarCode from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo
Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID update CK_AssDisemblyDtl  set Dr=1   from CK_AssDisemblyDtl inner join CK_AssDisembly on CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID where  CK_AssDisembly.InAssDisemblyID = @InAssDisemblyID update CK_AssDisembly  set Dr=1   where InAssDisemblyID = @InAssDisemblyID update Sys_Ratify set Dr=1 where TableName='CK_AssDisembly' and KeyColumnName='InAssDisemblyID' and KeyColumnValue=@InAssDisemblyID", inObjectIDValue);
            return rowsAffected;
        }

        /// <summary>
        /// 按单主键ID删除
        /// </summary>
        public override int DeleteByInObjectID()
        {
            // With no loaded header row there is no ID to delete by, so 0 comes back without
            // touching the database.
            if (this.Record == null)
            {
                return 0;
            }
            if (this.Record.Rows == null)
            {
                return 0;
            }
            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }
            int rowsAffected = 0;
            rowsAffected = 0;
            // The bill ID comes from the first header row only.
            rowsAffected = base.DeleteByInObjectID(@"Delete CK_AssDisemblyBarCode from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo
Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID update CK_AssDisemblyDtl  set Dr=1   from CK_AssDisemblyDtl inner join CK_AssDisembly on CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID where  CK_AssDisembly.InAssDisemblyID = @InAssDisemblyID update CK_AssDisembly  set Dr=1   where InAssDisemblyID = @InAssDisemblyID update Sys_Ratify set Dr=1 where TableName='CK_AssDisembly' and KeyColumnName='InAssDisemblyID' and KeyColumnValue=@InAssDisemblyID", MELVIMEX.SolveZa.QConvert.ToInt32(this.Record.Rows[0]["InAssDisemblyID"]));
            return rowsAffected;
        }

        /// <summary>
        /// 批量删除ID数字里面相应的值
        /// </summary>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // A null list returns 0. Each entry is converted with QConvert.ToInt32 and runs the
            // full delete batch separately, and the counts are summed; for example, IDs {5, 7} run
            // the batch twice and return both counts added together.
            if (deleteBill == null)
            {
                return 0;
            }
            int rowsAffected = 0;//受影响行数初始化为0
            
            foreach (object id in deleteBill)
            {
                rowsAffected += base.DeleteByInObjectID(@"Delete CK_AssDisemblyBarCode from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo
Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID update CK_AssDisemblyDtl  set Dr=1   from CK_AssDisemblyDtl inner join CK_AssDisembly on CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID where  CK_AssDisembly.InAssDisemblyID = @InAssDisemblyID update CK_AssDisembly  set Dr=1   where InAssDisemblyID = @InAssDisemblyID update Sys_Ratify set Dr=1 where TableName='CK_AssDisembly' and KeyColumnName='InAssDisemblyID' and KeyColumnValue=@InAssDisemblyID", MELVIMEX.SolveZa.QConvert.ToInt32(id));
            }

            return rowsAffected;
        }

        /// <summary>
        /// 批量删除ID数字里面相应的值
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int rowsAffected = 0;//受影响行数初始化为0  

             // Each int is boxed to object and converted back. The behaviour matches the ArrayList
             // overload, and an empty array returns 0.
             foreach (object id in inObjectIDValues)
            {
                rowsAffected += base.DeleteByInObjectID(@"Delete CK_AssDisemblyBarCode from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo
Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID update CK_AssDisemblyDtl  set Dr=1   from CK_AssDisemblyDtl inner join CK_AssDisembly on CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID where  CK_AssDisembly.InAssDisemblyID = @InAssDisemblyID update CK_AssDisembly  set Dr=1   where InAssDisemblyID = @InAssDisemblyID update Sys_Ratify set Dr=1 where TableName='CK_AssDisembly' and KeyColumnName='InAssDisemblyID' and KeyColumnValue=@InAssDisemblyID", MELVIMEX.SolveZa.QConvert.ToInt32(id));
            }

            return rowsAffected;
        }

        /// <summary>
        /// 删除CK_AssDisemblyDtl表中的某商品，同时删除该商品对应的CK_AssDisemblyBarCode表中的辅助条码，
        /// 仅用于已拆装单条码中的删除商品
        /// </summary>
        /// <param name="sysNo">单据中的该商品的SysNo</param>
        /// <param name="inGoodsID">商品编号ID</param>
        /// <param name="inObjectIDValue">拆装单据ID</param>
        public int DeleteAssDisemblyDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Marks Dr=1 on the one detail row with this SysNo and goods ID, then deletes barcodes
            // whose ParentSysNo is that SysNo. sysNo and inGoodsID are written into the SQL text,
            // while the bill ID goes in as @InAssDisemblyID.
            return base.DeleteByInObjectID("update CK_AssDisemblyDtl  set Dr=1   from CK_AssDisemblyDtl inner join CK_AssDisembly on CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID where  CK_AssDisembly.InAssDisemblyID = @InAssDisemblyID and CK_AssDisemblyDtl.SysNo=" + sysNo + " and CK_AssDisemblyDtl.InGoodsID=" + inGoodsID + " Delete CK_AssDisemblyBarCode from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo"
               + " Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID and CK_AssDisemblyDtl.InGoodsID="
               + inGoodsID + "and ParentSysNo=" + sysNo, MELVIMEX.SolveZa.QConvert.ToInt32(inObjectIDValue));
        }

        public int DeleteAssDisemblyBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            // Deletes only barcode rows and leaves the detail row as it is. The goods filter uses
            // the barcode table's own InGoodsID, not the detail's.
            string sql = "Delete CK_AssDisemblyBarCode from CK_AssDisemblyBarCode Inner Join CK_AssDisemblyDtl On CK_AssDisemblyDtl.SysNo = CK_AssDisemblyBarCode.ParentSysNo"
                + " Where CK_AssDisemblyDtl.InAssDisemblyID = @InAssDisemblyID and CK_AssDisemblyBarCode.InGoodsID="
                + inGoodsID + " and ParentSysNo=" + sysNo;

            return base.DeleteByInObjectID(sql, MELVIMEX.SolveZa.QConvert.ToInt32(inObjectIDValue));
        }

        /// <summary> 
        /// 查询拆装单
        /// </summary> 
        public DataTable GetAllBill()
        {
            // Delegates to the base class's GetDataObjects.
            return this.GetDataObjects();
        }

        /// <summary>
        /// 创建新单
        /// </summary>
        public bool NewBill(DataSet dsCK_AssDisembly)
        {
            if (dsCK_AssDisembly == null)
            {
                return false;
            }
            // Every table in the DataSet is emptied with Rows.Clear, which removes rows outright
            // instead of marking them Deleted, so a later save deletes nothing from the previous
            // bill.
            foreach (DataTable tb in dsCK_AssDisembly.Tables)
            {
                tb.Rows.Clear();
            }
            // The internal ID is fetched first because the bill number is generated from it.
            // Swapping these two lines would pass an empty value to GetBillIDValue.
            DataRow dr = dsCK_AssDisembly.Tables[TABLENAME].NewRow();
            dr["InAssDisemblyID"] = Sys_BillInIDValueManager.GetBillInIDValue(CK_AssDisembly.TABLENAME);
            dr[CK_AssDisembly.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CK_AssDisembly.TABLENAME, dr["InAssDisemblyID"]);
            dr["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            dr["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            dr["AssDisemblyDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            // A new bill starts with RatifyState 1, zero quantities and price, and the current
            // user, department and company.
            dr["RatifyState"] = 1;
            dr["virtualQuantity"] = 0;
            dr["Quantity"] = 0;
            dr["Price"] = 0;
            dr["InComID"] = MELVIMEX.SolveZa.UserInfo.InCompanyID;
            dr["AssDisemblyUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            dr["InDeptID"] = MELVIMEX.SolveZa.UserInfo.InDeptID;
            dr["OnlyAssemblyBarCode"] = 0;
            // The row is in the Added state and Record points at its table, so SaveBill's Save
            // inserts it. Child records are not set here; SaveBill falls back to the sibling
            // tables.
            dsCK_AssDisembly.Tables[TABLENAME].Rows.Add(dr);
            this.Record = dsCK_AssDisembly.Tables[TABLENAME];
            return true;
        }
        public bool CopyBill(DataSet dsCK_AssDisembly)
        {
            if (dsCK_AssDisembly == null)
            {
                return false;
            }
            // A snapshot is taken before clearing, because every copied value is read from it. The
            // source must hold at least one header row, since Rows[0] is read.
            DataSet dsOrganiza = dsCK_AssDisembly.Copy();
            dsCK_AssDisembly.Tables[TABLENAME].Clear();
            DataRow dr = dsCK_AssDisembly.Tables[TABLENAME].NewRow();
            // Every header column is copied first. The lines after it then override the IDs,
            // users, dates, state, quantities and flags, so those match a fresh NewBill.
            foreach (DataColumn dc in dsCK_AssDisembly.Tables[TABLENAME].Columns)
            {
                dr[dc.ColumnName] = dsOrganiza.Tables[TABLENAME].Rows[0][dc.ColumnName];

            }
            dr["InAssDisemblyID"] = Sys_BillInIDValueManager.GetBillInIDValue(CK_AssDisembly.TABLENAME);
            dr[CK_AssDisembly.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(CK_AssDisembly.TABLENAME, dr["InAssDisemblyID"]);
            dr["DoBillUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            dr["DoBillDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            dr["AssDisemblyDate"] = System.DateTime.Now.ToString(MELVIMEX.SolveZa.SysParameter.DateFormat);
            dr["RatifyState"] = 1;
            dr["virtualQuantity"] = 0;
            dr["Quantity"] = 0;
            dr["Price"] = 0;
            dr["AssDisemblyUser"] = MELVIMEX.SolveZa.UserInfo.InUserID;
            dr["InDeptID"] = MELVIMEX.SolveZa.UserInfo.InDeptID;
            dr["InComID"] = MELVIMEX.SolveZa.UserInfo.InCompanyID;
            dr["OnlyAssemblyBarCode"] = 0;
            dsCK_AssDisembly.Tables[TABLENAME].Rows.Add(dr);
            this.Record = dsCK_AssDisembly.Tables[TABLENAME];
            // Only the header and detail tables are rebuilt. The barcode tables in the DataSet are
            // left as they were.
            dsCK_AssDisembly.Tables["CK_AssDisemblyDtl"].Clear();
            foreach (DataRow row in dsOrganiza.Tables["CK_AssDisemblyDtl"].Rows)
            {
                DataRow drDtl = dsCK_AssDisembly.Tables["CK_AssDisemblyDtl"].NewRow();
                foreach (DataColumn dc in dsCK_AssDisembly.Tables["CK_AssDisemblyDtl"].Columns)
                {
                    drDtl[dc.ColumnName] = row[dc.ColumnName];
                }
                // Each copied detail gets a new nonzero SysNo and the new header ID. Because the
                // SysNo is nonzero, SaveBill keeps it instead of allocating another one.
                drDtl["SysNo"]= Sys_BillInIDValueManager.GetBillInIDValue("CK_AssDisemblyDtl");
                drDtl["InAssDisemblyID"] =dr["InAssDisemblyID"];
                dsCK_AssDisembly.Tables["CK_AssDisemblyDtl"].Rows.Add(drDtl);
                // This is reassigned on every pass but always to the same table. With no source
                // details it is not set, and SaveBill's fallback covers that.
                this.LowerLever["CK_AssDisemblyDtl"].Record = dsCK_AssDisembly.Tables["CK_AssDisemblyDtl"];
            }
            // Only the snapshot is disposed; the caller's DataSet stays in use.
            dsOrganiza.Dispose();
            return true;
        }
        /// <summary>  
        /// 保存
        /// </summary>
        public virtual int SaveBill()
        {
            #region 保存

            int rowsAffected = 0;//受影响行数初始化为0 
            // Without a header table there is nothing to save, so 0 is returned before any
            // transaction is opened.
            if (this.Record == null)
            {
                return 0;
            }
            if (this.Record.Rows == null)
            {
                return 0;
            }
            try
            {
                // The header is saved first inside the transaction. rowsAffected reflects only
                // this header save, and the later Save results are not added to it.
                this.BeginTransaction();
                rowsAffected = this.Save();

                #region 明细
                // After NewBill only the header Record is set, so the detail record falls back to
                // the sibling table in the same DataSet.
                if (this.LowerLever["CK_AssDisemblyDtl"].Record == null)
                {
                    this.LowerLever["CK_AssDisemblyDtl"].Record = this.Record.DataSet.Tables["CK_AssDisemblyDtl"];
                }

                // New details whose SysNo is still 0 get a number from GetBillSysNoValue. Every
                // non-deleted detail then gets the header's ID, because reading or writing fields
                // on a Deleted row throws. This pass only runs when at least one Added row exists.
                if (this.LowerLever["CK_AssDisemblyDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow row in this.LowerLever["CK_AssDisemblyDtl"].Record.Rows)
                    {
                        if (row.RowState == DataRowState.Added && MELVIMEX.SolveZa.QConvert.ToInt32(row["SysNo"]).Equals(0))
                        {
                            row["SysNo"] = this.GetBillSysNoValue("CK_AssDisemblyDtl");
                        }
                        if (row.RowState != DataRowState.Deleted) row["InAssDisemblyID"] = this.Record.Rows[0]["InAssDisemblyID"];
                    }
                }
                #region 条码明细
                if (this.LowerLever["CK_AssDisemblyDtl"].LowerLever["CK_AssDisemblyBarCode"].Record == null)//取出底层表信息
                {
                    this.LowerLever["CK_AssDisemblyDtl"].LowerLever["CK_AssDisemblyBarCode"].Record = this.Record.DataSet.Tables["CK_AssDisemblyBarCode"];

                }

                // Barcode rows get only a SysNo here. Their ParentSysNo must already match a
                // detail SysNo, or the join-based reads and deletes will not find them.
                if (this.LowerLever["CK_AssDisemblyDtl"].LowerLever["CK_AssDisemblyBarCode"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow row in this.LowerLever["CK_AssDisemblyDtl"].LowerLever["CK_AssDisemblyBarCode"].Record.Rows)
                    {
                        if (row.RowState == DataRowState.Added && MELVIMEX.SolveZa.QConvert.ToInt32(row["SysNo"]).Equals(0))
                        {
                            row["SysNo"] = this.GetBillSysNoValue("CK_AssDisemblyBarCode");
                        }
                    }
                }
                #endregion
                // Details are saved before barcodes, inside the same transaction as the header.
                this.Save(this.LowerLever["CK_AssDisemblyDtl"].Record);
                this.Save(this.LowerLever["CK_AssDisemblyDtl"].LowerLever["CK_AssDisemblyBarCode"].Record);
                #endregion

                this.Commit();
                // After the commit, accepting changes clears the row states, so a second SaveBill
                // call writes nothing again.
                this.Record.DataSet.AcceptChanges();
                return rowsAffected;
            }
            catch (Exception e)
            {
                // On failure all pending in-memory edits are reverted, including the user's own
                // changes and the SysNo and ID values assigned above. The transaction is then
                // rolled back and the exception is rethrown.
                this.Record.DataSet.RejectChanges();
                this.Rollback();
                throw e;
            }
            #endregion
        }

        public DataTable GetCK_AssDisemblyDtl(int inAssDisemblyID)
        {
            string sql = "";
            // An ID of 0 returns the non-Dr details of every bill, together with the goods and
            // unit columns. Any other value limits the result to that bill.
            if (inAssDisemblyID == 0)
                sql = "select CK_AssDisemblyDtl.*,AssDisemblyID,    GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays,    MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,    UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12   from CK_AssDisemblyDtl inner join CK_AssDisembly on CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID   inner join V_Base_Goods_Info on CK_AssDisemblyDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_AssDisemblyDtl.InUnitID=V_Base_Unit.InUnitID where isNull(CK_AssDisemblyDtl.Dr,0)<>1  ";
            else
                sql = string.Format("select CK_AssDisemblyDtl.*, AssDisemblyID,   GoodsID,BarCode,GoodsName,ShortName,Spec,V_Base_Unit.UnitName,GoodsTypeName,PassDays,    MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,    UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12   from CK_AssDisemblyDtl inner join CK_AssDisembly on CK_AssDisemblyDtl.InAssDisemblyID = CK_AssDisembly.InAssDisemblyID   inner join V_Base_Goods_Info on CK_AssDisemblyDtl.InGoodsID = V_Base_Goods_Info.InGoodsID    LEFT JOIN V_Base_Unit ON CK_AssDisemblyDtl.InUnitID=V_Base_Unit.InUnitID  where  CK_AssDisemblyDtl.inAssDisemblyID = {0} and isNull(CK_AssDisemblyDtl.Dr,0)<>1", inAssDisemblyID);

            return this.DataAccess.GetDataTableBySQL(sql);
        }

        public DataTable GetCK_AssDisemblyBar(int inAssDisemblyID)
        {
            // All bar rows for the bill are returned, with no Dr filter.
            string sql = string.Format("select  * from CK_AssDisemblyBar where InAssDisemblyID={0}", inAssDisemblyID);

            return this.DataAccess.GetDataTableBySQL(sql);
        }

        public DataTable GetCK_AssDisemblyBarCode(int inAssDisemblyID)
        {
            // Returns only the barcode pairs, for every detail of the bill whatever its Dr value.
            string sql = string.Format("SELECT BarCodeValue,RelBarCodeValue FROM CK_AssDisemblyBarCode INNER JOIN CK_AssDisemblyDtl "
                + " ON CK_AssDisemblyDtl.SysNo=CK_AssDisemblyBarCode.ParentSysNo WHERE InAssDisemblyID={0} ", inAssDisemblyID);

            return this.DataAccess.GetDataTableBySQL(sql);
        }
        public void ExcuteCK_AssDisemblyDtl(int inAssDisemblyID, bool isRatify)
        {
            // Opens a transaction on DataAccess and passes the bill ID and isRatify to the stored
            // procedure. On an exception it rolls back and rethrows.
            this.DataAccess.BeginTransaction();
            try
            {
                this.DataAccess.GetDataTableByProc("[proc_CK_AssDisemblyStockDtl]", new object[] { inAssDisemblyID, isRatify });
            }
            catch (Exception)
            {
                this.DataAccess.Rollback();
                throw;
            }
        }


        //拆卸单是否被出库单引用(存在入库单的子件发生过出库)
        public bool JudgIsOutQuantity(string assDisemblyID)
        {
            // Single quotes are doubled so that the value can sit inside the quoted literal in the
            // query.
            string safeID = assDisemblyID == null ? null : assDisemblyID.Replace("'", "''");
            // Finds storage-in bills whose StorageInBillID equals the given value and sums
            // OutQuantity over their detail rows that are not marked Dr=1.
            string sql = string.Format(@"select sum(isnull(CK_StorageInBillDtl.OutQuantity,0)) as OutQuantity 
  from dbo.CK_StorageInBill 
  left join dbo.CK_StorageInBillDtl on dbo.CK_StorageInBill.InStorageInBillID=CK_StorageInBillDtl.InStorageInBillID 
  where CK_StorageInBill.StorageInBillID='{0}' and isNull(CK_StorageInBillDtl.Dr,0)<>1 ", safeID);
            object obj = this.DataAccess.GetObject(sql);

            // Any positive total means true; for example, details with 0 and 2.5 sum to 2.5, which
            // returns true.
            return MELVIMEX.SolveZa.QConvert.ToDecimal(obj) > 0 ? true : false;
        }

        public void GetCK_AssDisemblyBarCode(int inAssDisemblyID, DataSet ds)
        {
            // Existing rows are cleared first so that the reload replaces them instead of
            // appending. Any table in the DataSet makes both of these tables required.
            if (ds != null && ds.Tables.Count > 0)
            {
                ds.Tables["CK_AssDisemblyBar"].Rows.Clear();
                ds.Tables["CK_AssDisemblyBarCode"].Rows.Clear();
            }
            string sql = string.Format(" select * from  CK_AssDisemblyBar where InAssDisemblyID={0}  "
                + " select CK_AssDisemblyBarCode.* from CK_AssDisemblyBarCode INNER JOIN dbo.CK_AssDisemblyDtl ON CK_AssDisemblyBarCode.ParentSysNo=CK_AssDisemblyDtl.SysNo INNER JOIN CK_AssDisembly ON CK_AssDisembly.InAssDisemblyID=CK_AssDisemblyDtl.InAssDisemblyID "
                + " where CK_AssDisembly.InAssDisemblyID={0} ", inAssDisemblyID);
            // The two result sets map in order to CK_AssDisemblyBar and then
            // CK_AssDisemblyBarCode, matching the SELECT order above.
            this.DataAccess.LoadDataSetBySQL(sql, new string[] { "CK_AssDisemblyBar", "CK_AssDisemblyBarCode" }, ds);
        }
    }
}
