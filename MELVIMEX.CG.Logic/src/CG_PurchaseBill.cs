/*
 * Holds the purchase bill header logic on top of DataObjectBase: the constructor registers the
 * table, key and SQL, and the methods create, copy, load, save, soft-delete and query bills. A
 * bill lives in a DataSet with a CG_PurchaseBill table and a CG_PurchaseBillDtl table. Record
 * points at the header table and LowerLever["CG_PurchaseBillDtl"].Record at the detail table, and
 * SaveBill and IsMulitUserUpdated read both. NewBill or CopyBill builds an unsaved header row
 * whose keys and numbers come from Sys_BillInIDValueManager and Sys_BillIDRuleManager, and
 * SaveBill writes header then details in one transaction. Deletes set Dr=1 instead of removing
 * rows, and several queries filter those rows out.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using System.Collections;

namespace MELVIMEX.CG.Logic
{
    /// <summary>
    /// CG_PurchaseBill 的逻辑层
    /// </summary>
    public class CG_PurchaseBill : DataObjectBase
    {
        /// <summary>
        /// 数据库表名
        /// </summary>
        public const string TABLENAME = "CG_PurchaseBill";
        /// <summary>
        /// 数据表主键字段名
        /// </summary>
        public const string PRIMARYKEY = "InPurchaseBillID";
        /// <summary>
        /// 数据库表主键流水号字段名
        /// </summary>
        public const string INObjectID = "InPurchaseBillID";
        /// <summary>
        /// 数据库表主键单号字段名
        /// </summary>
        public const string ObjectID = "PurchaseBillID";

        /// <summary>
        /// Header lookup used as the relation's load SQL; it has no Dr filter, so it still returns
        /// a header that has been soft-deleted.
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from CG_PurchaseBill where InPurchaseBillID = @InPurchaseBillID";
        public const string DELETE_BY_INBillID = @"update CG_PurchaseBill  set Dr=1
   where InPurchaseBillID = @InPurchaseBillID
update Sys_Ratify set Dr=1 where TableName='CG_PurchaseBill' and KeyColumnName='InPurchaseBillID' and KeyColumnValue=@InPurchaseBillID";
        #region 以下是扩充你自己的方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public CG_PurchaseBill()
        {
            // Relation metadata for the base class: PurchaseBillID is the visible bill number, and
            // InPurchaseBillID is the integer key and parameter name used by both SQL strings.
            DataObjectRelation re = new DataObjectRelation();
            re.TableName = CG_PurchaseBill.TABLENAME;
            re.BillID = CG_PurchaseBill.ObjectID;
            re.RelParam = CG_PurchaseBill.INObjectID;
            re.PrimaryKey = CG_PurchaseBill.PRIMARYKEY;
            re.LoadData_By_RelSql = SELECT_BY_INBillID;
            re.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = re;
        }


        /// <summary>
        /// 通过内码加载记录
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null dataset returns silently and leaves Record and the detail binding as they
            // were.
            if (dsSource == null) return;
            // Two result sets, header first and then details. The INNER JOINs drop any detail line
            // whose goods, or whose goods' base unit, is missing from the views. The LEFT JOIN on
            // the line's own unit keeps lines with no unit, giving UnitName null. BaseUnitName
            // comes from the goods' unit through the V_Base_Unit1 alias. Lines with Dr other than
            // 0 or null are excluded.
            string sql = @"select * from CG_PurchaseBill where InPurchaseBillID = @InPurchaseBillID 
SELECT CG_PurchaseBillDtl.*,V_Base_Unit1.UnitName as BaseUnitName,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName FROM CG_PurchaseBillDtl
    INNER JOIN CG_PurchaseBill ON CG_PurchaseBillDtl.InPurchaseBillID = CG_PurchaseBill.InPurchaseBillID
    INNER JOIN V_Base_Goods_Info ON CG_PurchaseBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CG_PurchaseBillDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID
WHERE   CG_PurchaseBill.InPurchaseBillID = @InPurchaseBillID
  and (CG_PurchaseBillDtl.Dr=0 or CG_PurchaseBillDtl.Dr is null)";
            // The table names are listed in the same order as the two SELECTs in the batch.
            this.LoadDataByInObjectIDSql(sql, inObjectIDValue, new string[] { TABLENAME, "CG_PurchaseBillDtl" }, dsSource);
            this.Record = dsSource.Tables[TABLENAME];
            // Binds the detail object to the same dataset, which SaveBill later reads through
            // LowerLever.
            this.LowerLever["CG_PurchaseBillDtl"].Record = dsSource.Tables["CG_PurchaseBillDtl"];
            // Marks all loaded rows Unchanged, so SaveBill writes only later edits and
            // IsMulitUserUpdated sees only those edits as Modified.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 通过内码删除记录
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            // The detail soft-delete and the header/approval soft-delete are joined with a space
            // and sent as one batch for the given key.
            int iReturn = 0;

            // 通过内码删除明细及主记录
            base.DeleteByInObjectID(CG_PurchaseBillDtl.DELETE_BY_INBillID + " " + DELETE_BY_INBillID, inObjectIDValue);

            return iReturn;
        }

        /// <summary>
        /// 通过Record删除记录
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            // 数据检查
            if (this.Record == null) return 0;
            if (this.Record.Rows == null) return 0;
            // With no header row there is no key to delete by, so 0 is returned without a database
            // call.
            if (this.Record.Rows.Count == 0) return 0;

            // 删除数据
            int iReturn = 0;
            // The key comes only from the first header row.
            iReturn = base.DeleteByInObjectID(CG_PurchaseBillDtl.DELETE_BY_INBillID + " " + DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InPurchaseBillID"]));

            return iReturn;
        }
        //批量删除
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            //数据检查
            if (deleteBill == null)
            {
                // A null list deletes nothing; an empty list also returns 0 because the loop never
                // runs.
                return 0;
            }
            int iReturn = 0;
            // Each element is converted with QConvert.ToInt32 and deleted in its own batch, and
            // the counts returned by the base call are added. For example, ids {7, 9} giving 3 and
            // 2 return 5.
            foreach (object o in deleteBill)
            {
                // 删除数据
                iReturn += base.DeleteByInObjectID(CG_PurchaseBillDtl.DELETE_BY_INBillID + " " + DELETE_BY_INBillID, QConvert.ToInt32(o));
               
            }

            return iReturn;
        }

        /// <summary>
        /// Same as the ArrayList overload, but for typed ids: null or empty returns 0.
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // 数据检查
            if (inObjectIDValues == null) return 0;

            // 删除数据
            int iReturn = 0;
            foreach (int id in inObjectIDValues)
                iReturn += base.DeleteByInObjectID(CG_PurchaseBillDtl.DELETE_BY_INBillID + " " + DELETE_BY_INBillID, QConvert.ToInt32(id));
            return iReturn;
        }

        /// <summary>
        /// 查询所有采购单
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新增订单。
        /// </summary>
        /// <param name="dsCG_PurchaseBill">当前单据对应的数据集</param>
        /// <returns>true为成功，false为失败</returns>
        public bool NewBill(DataSet dsCG_PurchaseBill)
        {
            // A null dataset returns false; otherwise every table in it, details included, is
            // emptied before the new header row is built.
            if (dsCG_PurchaseBill == null) return false;
            // 清空数据集中的所有表
            foreach (DataTable dt in dsCG_PurchaseBill.Tables) dt.Rows.Clear();

            // 插入主表数据
            DataRow dr = dsCG_PurchaseBill.Tables[TABLENAME].NewRow();
            // The internal key is drawn first because the visible bill number on the next line is
            // generated from it.
            dr["InPurchaseBillID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InPurchaseBillID"]);
            // The batch number and the contract number each draw from their own counter, so every
            // new bill uses three counter values.
            int tmpInt = Sys_BillInIDValueManager.GetBillInIDValue("CG_BatchNo");
            dr["PurchaseBathNo"] = Sys_BillIDRuleManager.GetBillIDValue("CG_BatchNo", tmpInt);
            int tmpInt1 = Sys_BillInIDValueManager.GetBillInIDValue("CG_ContractNo");
            dr["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("CG_ContractNo", tmpInt1);
            dr["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as strings formatted with SysParameter.DateFormat, all set to the
            // current time.
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["AOGTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["PurchaseBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["POClearTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            // Fixed starting values for approval state and bill type; IsPost starts at 0.
            dr["RatifyState"] = 1;
            dr["inBillTypeID"] = 4;
            dr["BuyerUser"] = UserInfo.InUserID;
            dr["InDeptID"] = UserInfo.InDeptID;
            dr["IsPost"] = 0;
            dr["InComID"] = UserInfo.InCompanyID;
            // The row is added in Added state, so SaveBill inserts it. The detail table stays
            // empty, and SaveBill falls back to it if no detail Record is bound.
            dsCG_PurchaseBill.Tables[TABLENAME].Rows.Add(dr);
            this.Record = dsCG_PurchaseBill.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// 新增复制订单。
        /// </summary>
        /// <param name="dsCG_PurchaseBill">当前单据对应的数据集</param>
        /// <returns>true为成功，false为失败</returns>
        public bool CopyBill(DataSet dsCG_PurchaseBill)
        {
            // A null dataset returns false.
            if (dsCG_PurchaseBill == null) return false;

            // A full copy is taken first because the source header and detail rows are read after
            // their tables are cleared.
            DataSet copyDS = dsCG_PurchaseBill.Copy();

            // 1.主表数据处理
            // 清空Master表
            dsCG_PurchaseBill.Tables[TABLENAME].Clear();

            // Copy主表数据
            DataRow drCopy = dsCG_PurchaseBill.Tables[TABLENAME].NewRow();
            // Copies every header column except progress, payment, charge-off and link columns.
            // Those keep the new row's column defaults, apart from TotalFinishQuantity, which is
            // set to 0 below.
            foreach (DataColumn column in dsCG_PurchaseBill.Tables[TABLENAME].Columns)
            {
                if (column.ColumnName.Equals("TotalFinishQuantity")
                    || column.ColumnName.Equals("BillPaySumMoney")
                    || column.ColumnName.Equals("ChargeOffMoney")
                    || column.ColumnName.Equals("RelBillID")
                    ) continue;

                // Needs at least one header row in the source; with none, Rows[0] throws. IsPost
                // is not excluded, so it is copied from the source bill.
                drCopy[column.ColumnName] = copyDS.Tables[TABLENAME].Rows[0][column.ColumnName];
            }
            // New internal key, bill number, batch number and contract number are drawn exactly as
            // in NewBill, so the copy shares no numbers with its source.
            drCopy["InPurchaseBillID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drCopy[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drCopy["InPurchaseBillID"]);
            int tmpInt = Sys_BillInIDValueManager.GetBillInIDValue("CG_BatchNo");
            drCopy["PurchaseBathNo"] = Sys_BillIDRuleManager.GetBillIDValue("CG_BatchNo", tmpInt);
            int tmpInt1 = Sys_BillInIDValueManager.GetBillInIDValue("CG_ContractNo");
            drCopy["ContractNO"] = Sys_BillIDRuleManager.GetBillIDValue("CG_ContractNo", tmpInt1);
            // The copy starts with no finished quantity.
            drCopy["TotalFinishQuantity"] = 0;
            drCopy["DoBillUser"] = UserInfo.InUserID;
            drCopy["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drCopy["AOGTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drCopy["PurchaseBillTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drCopy["POClearTime"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drCopy["RatifyState"] = 1;
            drCopy["inBillTypeID"] = 4;
            drCopy["BuyerUser"] = UserInfo.InUserID;
            drCopy["InDeptID"] = UserInfo.InDeptID;
            drCopy["InComID"] = UserInfo.InCompanyID;
            // The header is added in Added state, so SaveBill inserts it rather than updating the
            // source bill.
            dsCG_PurchaseBill.Tables[TABLENAME].Rows.Add(drCopy);

            this.Record = dsCG_PurchaseBill.Tables[TABLENAME];


            // 2.明细表数据处理
            // 清空明细表
            dsCG_PurchaseBill.Tables["CG_PurchaseBillDtl"].Clear();

            // 复制明细表数据
            foreach (DataRow dr in copyDS.Tables["CG_PurchaseBillDtl"].Rows)
            {
                // Each source detail line is copied without its finished quantity and its link
                // columns, so the copy has no ties to earlier documents.
                DataRow drDtlCopy = dsCG_PurchaseBill.Tables["CG_PurchaseBillDtl"].NewRow();
                foreach (DataColumn column in dsCG_PurchaseBill.Tables["CG_PurchaseBillDtl"].Columns)
                {

                    if (column.ColumnName.Equals("FinishQuantity")
                        || column.ColumnName.Equals("RelSysNo")
                        || column.ColumnName.Equals("RelInBillID")
                        || column.ColumnName.Equals("RelBillID")
                        || column.ColumnName.Equals("RelBillTableName")
                        || column.ColumnName.Equals("RelBillID")
                        ) continue;
                    drDtlCopy[column.ColumnName] = dr[column.ColumnName];
                }
                // Each copied line gets its own SysNo here, so SaveBill, which only numbers lines
                // whose SysNo is 0, leaves it as is.
                drDtlCopy["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CG_PurchaseBillDtl");
                // Re-parents the line to the new header key.
                drDtlCopy["InPurchaseBillID"] = drCopy["InPurchaseBillID"];
                dsCG_PurchaseBill.Tables["CG_PurchaseBillDtl"].Rows.Add(drDtlCopy);
                // The binding is set inside the loop, so a source bill with no detail lines leaves
                // LowerLever's Record as it was.
                this.LowerLever["CG_PurchaseBillDtl"].Record = dsCG_PurchaseBill.Tables["CG_PurchaseBillDtl"];
            }

            // Releases the temporary copy; both tables of the caller's dataset now hold only the
            // new bill.
            copyDS.Dispose();
            return true;
        }

        /// <summary>
        /// 保存单据数据
        /// 由于需要处理单据系统编号，因此有时需要重载
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int iReturn = 0;
            // Without a header table there is nothing to save, and 0 is returned.
            if (this.Record == null || this.Record.Rows == null) return 0;
            try
            {
                // Header and details are written in one transaction, so a failure on the details
                // also undoes the header.
                this.BeginTransaction();
                // The header's save result is what this method returns; the detail save result is
                // not added to it.
                iReturn = base.Save();

                // 处理明细
                if (this.LowerLever["CG_PurchaseBillDtl"].Record == null)
                {
                    // Falls back to the detail table in the header's dataset, such as after
                    // NewBill, where no detail Record was bound.
                    this.LowerLever["CG_PurchaseBillDtl"].Record = this.Record.DataSet.Tables["CG_PurchaseBillDtl"];
                }
                // SysNo numbering and re-parenting run only when at least one detail line was
                // added.
                if (this.LowerLever["CG_PurchaseBillDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    //有新增
                    //把明细的外部关键字赋值给明细记录
                    foreach (DataRow dr in this.LowerLever["CG_PurchaseBillDtl"].Record.Rows)
                    {
                        //新增记录
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            // Only new lines still holding SysNo 0 get a number from
                            // GetBillSysNoValue; lines from CopyBill are already numbered.
                            dr["SysNo"] = this.GetBillSysNoValue("CG_PurchaseBillDtl");
                        }
                        // Deleted rows are skipped because reading or writing their current values
                        // would throw. Every other line is pointed at the header key.
                        if (dr.RowState != DataRowState.Deleted)
                            dr["InPurchaseBillID"] = this.Record.Rows[0]["InPurchaseBillID"];
                    }
                }
                // Writes all pending detail inserts, updates and deletes inside the same
                // transaction.
                this.Save(this.LowerLever["CG_PurchaseBillDtl"].Record);
                // Commit comes before AcceptChanges, so rows stay pending in memory until the
                // database has accepted them.
                this.Commit();
                this.Record.DataSet.AcceptChanges();
                return iReturn;
            }
            catch (Exception ex)
            {
                // On any failure, every pending change in the dataset is discarded, including
                // edits that were not yet saved. The transaction is then rolled back and the
                // exception rethrown.
                this.Record.DataSet.RejectChanges();
                this.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 多用户协调
        /// 为了保证账面与实际数据的一致性,不应该通过产品记录中主键或自定义关联ID来判断
        /// </summary>
        /// <returns></returns>
        public virtual bool IsMulitUserUpdated()
        {
            // Returns true when saving may go ahead. It returns false only when the stored bill
            // differs from the one loaded, and in that case local changes have already been
            // rejected.
            bool bReturn = true;
            // 1.若为新增,则无需判断
            // 2.若为修改,则复制一个当前数据集
            //   再加IO打开数据,检查异动情况
            if (this.Record == null || this.Record.Rows == null) return true;
            // Only modified rows trigger the check, so a bill with only added rows returns true
            // without a database read.
            if (this.Record.GetChanges(DataRowState.Modified) != null)
            {
                // 客户机端
                DataSet dsCopy = this.Record.DataSet.Clone(); ;
                // Reloads the same bill into an empty clone of the schema, using the same SQL as
                // LoadDataByInObjectIDSql. Both strings must change together for the comparison to
                // stay valid.
                this.LoadDataByInObjectIDSql(
                    @"select * from CG_PurchaseBill where InPurchaseBillID = @InPurchaseBillID 
SELECT CG_PurchaseBillDtl.*,V_Base_Unit1.UnitName as BaseUnitName,
        GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName,
        PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
        UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,
        GoodsCustomAName,GoodsCustomBName FROM CG_PurchaseBillDtl
    INNER JOIN CG_PurchaseBill ON CG_PurchaseBillDtl.InPurchaseBillID = CG_PurchaseBill.InPurchaseBillID
    INNER JOIN V_Base_Goods_Info ON CG_PurchaseBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID
    LEFT JOIN V_Base_Unit ON CG_PurchaseBillDtl.InUnitID=V_Base_Unit.InUnitID
    INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID
WHERE   CG_PurchaseBill.InPurchaseBillID = @InPurchaseBillID
  and (CG_PurchaseBillDtl.Dr=0 or CG_PurchaseBillDtl.Dr is null)",
                    QConvert.ToInt32(this.Record.Rows[0]["InPurchaseBillID"]),
                    new string[] { CG_PurchaseBill.TABLENAME, "CG_PurchaseBillDtl" }, dsCopy);
                // Compares header and detail tables between the local dataset and the fresh
                // database copy.
                if (JudgeDataRowHasModify(this.Record.DataSet, dsCopy, CG_PurchaseBill.TABLENAME, "CG_PurchaseBillDtl"))
                {
                    //若单据已被修改,则将客户机的单据修改RejectChages 
                    this.Record.DataSet.RejectChanges();
                    bReturn = false;
                }
            }
            return bReturn;
        }


        /// <summary>
        /// 根据采购单号查询采购单头
        /// </summary>
        /// <param name="purchaseBillID"></param>
        /// <returns></returns>
        public DataTable GetPurchaseBillInfo(string purchaseBillID)
        {
            // Looks up a header by its visible bill number. Null is treated as empty, and
            // apostrophes are doubled so the value stays inside the quoted literal. Deleted bills
            // are excluded, and the LEFT JOINs keep a header even when its supplier, user,
            // department or bill type has no match.
            string sql = string.Format(@"SELECT     CG_PurchaseBill.InPurchaseBillID, CG_PurchaseBill.PurchaseBillID,Base_BillType.billTypeName, 
            dbo.FormatDate(CG_PurchaseBill.PurchaseBillTime) AS PurchaseBillTime,CG_PurchaseBill.PurchaseBathNo,Base_Supplier.InSupplierID,
            Base_Supplier.SupplierName, CG_PurchaseBill.SupContacter, CG_PurchaseBill.SupPhone, v_Base_User.UserName AS BuyUserName, 
            v_Base_Dept.DeptName, CG_PurchaseBill.ContractNO
                                            FROM         CG_PurchaseBill LEFT JOIN
                                            Base_Supplier ON CG_PurchaseBill.InSupplierID = Base_Supplier.InSupplierID LEFT JOIN
                                            v_Base_User ON CG_PurchaseBill.BuyerUser = v_Base_User.InUserID LEFT JOIN
                                            v_Base_Dept ON CG_PurchaseBill.InDeptID = v_Base_Dept.InDeptID
                                            Left JOIN Base_BillType ON CG_PurchaseBill.InBillTypeID = Base_BillType.InBillTypeID 
                                            where PurchaseBillID='{0}' and isNull(CG_PurchaseBill.Dr,0)<>1 ", (purchaseBillID ?? string.Empty).Replace("'", "''"));
            return this.DataAccess.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// 按批次号得到采购申请追踪
        /// </summary>
        /// <param name="flowCardNo"></param>
        /// <returns></returns>
        public DataTable GetAllPurchaseBill(string flowCardNo)
        {
            // The stored procedure receives the flow card number as its only argument.
            return base.DataAccess.GetDataTableByProc("proc_GetAllPurchaseBillByFlowCardNo", new string[] { flowCardNo });
        }
        /// <summary>
        /// 根据采购单内码查询结算方式 为现金结算时值为1 其他为0
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <returns></returns>
        public int GetInPoClearIDByInPurchaseBillID(int inPurchaseBillID)
        {
            // Counts bills with this key whose clearing method is named 现金结算. For example, a
            // cash-cleared bill gives 1 and any other bill gives 0. The key is an int, so
            // formatting it straight into the SQL adds no quoting.
            string sql = string.Format(@"SELECT count(*) FROM dbo.CG_PurchaseBill INNER JOIN Base_POClear ON Base_POClear.InPOClearID=CG_PurchaseBill.InPOClearID  WHERE Base_POClear.POClearName='现金结算' and InPurchaseBillID={0}", inPurchaseBillID);
            object o = this.DataAccess.GetObject(sql);
            return QConvert.ToInt32(o);
        }

        /// <summary>
        /// 获取物资结算跟踪
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="beforeCGDay"></param>
        /// <returns></returns>
        public DataTable GetAllPurchaseBillProcess(string filter, int beforeCGDay)
        {
            // The filter text and the day count are passed through unchanged as the procedure's
            // two arguments.
            return base.DataAccess.GetDataTableByProc("[proc_GetPurchaseBillNoDelivery]", new object[] { filter, beforeCGDay });
        }

        /// <summary>
        /// 已结算金额-BillPaySumMoney  入库金额-TotalMainMoney 扣款金额-ChargeOffMoney
        /// </summary>
        /// <param name="InPurchaseBillID"></param>
        /// <returns></returns>
        public decimal GetChargeOffMoneyByBillID(int InPurchaseBillID)
        {
            // Balance = TotalMainMoney − BillPaySumMoney − ChargeOffMoney, with nulls read as 0.
            // For example, 1000 − 600 − 50 = 350. The result is aliased ChargeOffMoney although it
            // is the remaining balance.
            string sql = string.Format(@"select (isNull(TotalMainMoney,0)-isNull(BillPaySumMoney,0)-isNull(ChargeOffMoney,0)) as ChargeOffMoney from dbo.CG_PurchaseBill where InPurchaseBillID={0}", InPurchaseBillID);
            object o = this.DataAccess.GetObject(sql);
            return QConvert.ToDecimal(o);
        }
        /// <summary>
        /// 验查单据是否生成采购入库单
        /// </summary>
        /// <param name="PurchaseBillID"></param>
        /// <returns></returns>
        public bool isCreatePurchaseIn(string PurchaseBillID)
        {
            // Counts storage-in bills not marked Dr=1 whose RelBillID equals this bill number,
            // with the value quoted the same way as in GetPurchaseBillInfo.
            int i = QConvert.ToInt32(this.DataAccess.GetObject(string.Format("select count(*) from CK_StorageInBill where RelBillID='{0}' and isNull(Dr,0)<>1", (PurchaseBillID ?? string.Empty).Replace("'", "''"))));
            // Returns false only when exactly one such bill exists; a count of 0, or of 2 or more,
            // returns true.
            if (i == 1) return false;
            else return true;
        }
        #endregion
    }
}
