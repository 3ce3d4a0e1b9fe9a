/*
 * Implements the sales plan bill on top of DataObjectBase. The bill is a header row in
 * XS_SalesPlan plus detail rows in XS_SalesPlanDtl, and the details are reached through the
 * LowerLever "XS_SalesPlanDtl" entry that XS_SalesPlanManager registers. Loading, NewBill and
 * CopyBill fill a caller's DataSet and point Record and the detail object's Record at its tables.
 * SaveBill then writes the header first and then the details inside one transaction. Deletes are
 * soft: they set Dr=1 on the details, the header and the matching Sys_Ratify rows.
 * IsMulitUserUpdated reloads the bill into an empty clone and compares it with the edited DataSet.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.XS.Logic
{
	/// <summary>
	/// 该类实现销售计划数据对象。
	/// </summary>
	public class XS_SalesPlan : DataObjectBase
	{
        /// <summary>
        /// Table and key names handed to the base class through DORelation in the constructor.
        /// </summary>
        public const string TABLENAME = "XS_SalesPlan";
        public const string PRIMARYKEY = "InSalesPlanID";
        /// <summary>
        /// The relation parameter is the same internal integer key as the primary key.
        /// </summary>
        public const string INObjectID = "InSalesPlanID";
        /// <summary>
        /// SalesPlanID is the bill number that Sys_BillIDRuleManager derives from the internal ID.
        /// </summary>
        public const string ObjectID = "SalesPlanID";
        public const string SELECT_BY_INBillID = "select * from XS_SalesPlan where InSalesPlanID = @InSalesPlanID";
        /// <summary>
        /// This statement flags only the header and its Sys_Ratify rows; the DeleteByInObjectID
        /// overloads below use a longer batch that also flags the detail rows.
        /// </summary>
        public const string DELETE_BY_INBillID = "update XS_SalesPlan  set Dr=1   where InSalesPlanID = @InSalesPlanID update Sys_Ratify set Dr=1 where TableName='XS_SalesPlan' and KeyColumnName='InSalesPlanID' and KeyColumnValue=@InSalesPlanID";
        /// <summary>
        /// 构造函数
        /// </summary>
		public XS_SalesPlan()
		{
            // Metadata the base class uses for generic loading and deleting by the @InSalesPlanID
            // parameter.
            base.DORelation = new DataObjectRelation
                {
                    TableName = TABLENAME,
                    BillID = ObjectID,
                    RelParam = INObjectID,
                    PrimaryKey = PRIMARYKEY,
                    LoadData_By_RelSql = SELECT_BY_INBillID,
                    Delete_By_RelSql = DELETE_BY_INBillID
                };

        }

        /// <summary>
        /// 该方法主要用于单据初始化获得数据源，主要是通过相关表进行加载非InObjectID外键表数据(此方法主要用于单据对象)。
        /// </summary>
        /// <param name="inObjectIDValue">InObjectID查询条件值</param>
        /// <param name="dsSource">数据源</param>
        public override void LoadDataByInObjectIDSql( int inObjectIDValue, DataSet dsSource )
        {

            // A null DataSet does nothing, and Record keeps whatever it held before.
            if ( dsSource != null )
            {

                //主表
                string sSQL = "select * from XS_SalesPlan where InSalesPlanID = @InSalesPlanID" + " "
                    + "SELECT XS_SalesPlanDtl.*, V_Base_Unit1.UnitName as BaseUnitName," + "\r\n"
                    + "      GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName," + "\r\n"
                    + "       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName," + "\r\n"
                    + "       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12," + "\r\n"
                    + "       GoodsCustomAName,GoodsCustomBName,LowerSalePrice " + "\r\n"

                    + " FROM XS_SalesPlanDtl " + "\r\n"
                    + "   INNER JOIN XS_SalesPlan ON XS_SalesPlanDtl.InSalesPlanID = XS_SalesPlan.InSalesPlanID" + "\r\n"
                    + "   INNER JOIN V_Base_Goods_Info ON XS_SalesPlanDtl.InGoodsID = V_Base_Goods_Info.InGoodsID" + "\r\n"
                    + "   LEFT JOIN V_Base_Unit ON XS_SalesPlanDtl.InUnitID=V_Base_Unit.InUnitID" + "\r\n"
                    + "   INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID"
                    + " WHERE   XS_SalesPlan.InSalesPlanID = @InSalesPlanID" + " "

                    + " and (XS_SalesPlanDtl.Dr=0 or XS_SalesPlanDtl.Dr is null)";
                // The batch has two SELECTs, and the name array lists XS_SalesPlan and then
                // XS_SalesPlanDtl in the same order. Detail rows with Dr=1 are left out. The inner
                // joins drop any detail whose goods row or goods base unit is missing, while the
                // left join keeps details that have no unit of their own.
                base.LoadDataByInObjectIDSql( sSQL,inObjectIDValue, new string[]{TABLENAME,"XS_SalesPlanDtl"} ,dsSource);

                // Binding both objects to the loaded tables lets SaveBill, DeleteByInObjectID()
                // and IsMulitUserUpdated work on what was loaded.
                base.Record = dsSource.Tables[TABLENAME];
                LowerLever["XS_SalesPlanDtl"].Record = dsSource.Tables["XS_SalesPlanDtl"]; 

                // Loaded rows become Unchanged, so later change checks see only the user's edits.
                dsSource.AcceptChanges();
            }


        }

        /// <summary>
        /// 该方法用于根据单据ID删除数据库数据。
        /// </summary>
        /// <param name="inObjectIDValue">单据IDValue</param>
        /// <returns>受影响行数</returns>
        public override int DeleteByInObjectID( int inObjectIDValue )
        {
            //先删除关联表,然后再删除主表数据库数据
            int iResult = 0;
            
            //删除销售计划明细
            iResult = base.DeleteByInObjectID("update XS_SalesPlanDtl  set Dr=1   from XS_SalesPlanDtl inner join XS_SalesPlan on XS_SalesPlanDtl.InSalesPlanID = XS_SalesPlan.InSalesPlanID where  XS_SalesPlan.InSalesPlanID = @InSalesPlanID update XS_SalesPlan  set Dr=1   where InSalesPlanID = @InSalesPlanID update Sys_Ratify set Dr=1 where TableName='XS_SalesPlan' and KeyColumnName='InSalesPlanID' and KeyColumnValue=@InSalesPlanID", inObjectIDValue);
   
            
            // The result is whatever the base call reports for the whole three-statement batch,
            // not a count of plans.
            return iResult;
        }
        
        /// <summary>
        /// 根据InObjectID删除数据库数据(此方法主要用于单据对象)。
        /// </summary>
        /// <returns>受影响行数</returns>
        public override int DeleteByInObjectID()
        {

            // With no loaded header table or no rows, nothing is flagged and 0 is returned.
            if (Record == null)
            {
                return 0;
            }
            if (Record.Rows == null)
            {
                return 0;
            }
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }
            int iResult = 0;

            //删除销售计划明细
            iResult = 0;
            // Only the first header row's InSalesPlanID is deleted.
            iResult = base.DeleteByInObjectID("update XS_SalesPlanDtl  set Dr=1   from XS_SalesPlanDtl inner join XS_SalesPlan on XS_SalesPlanDtl.InSalesPlanID = XS_SalesPlan.InSalesPlanID where  XS_SalesPlan.InSalesPlanID = @InSalesPlanID update XS_SalesPlan  set Dr=1   where InSalesPlanID = @InSalesPlanID update Sys_Ratify set Dr=1 where TableName='XS_SalesPlan' and KeyColumnName='InSalesPlanID' and KeyColumnValue=@InSalesPlanID", QConvert.ToInt32(Record.Rows[0]["InSalesPlanID"]));


            return iResult;

        }


        /// <summary>
        /// 删除单据集合
        /// </summary>
        /// <param name="deleteBill">删除集合（类型为int）</param>
        /// <returns>受影响行数</returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // A null list returns 0; an empty list runs no statement and also returns 0.
            if (deleteBill == null)
            {
                return 0;
            }

            int iResult = 0;
            // Each element is converted to an int and flagged by its own call, and the counts are
            // summed. For example, two IDs whose batches report 3 each give 6.
            foreach(object o in deleteBill)
            {
                iResult += base.DeleteByInObjectID("update XS_SalesPlanDtl  set Dr=1   from XS_SalesPlanDtl inner join XS_SalesPlan on XS_SalesPlanDtl.InSalesPlanID = XS_SalesPlan.InSalesPlanID where  XS_SalesPlan.InSalesPlanID = @InSalesPlanID update XS_SalesPlan  set Dr=1   where InSalesPlanID = @InSalesPlanID update Sys_Ratify set Dr=1 where TableName='XS_SalesPlan' and KeyColumnName='InSalesPlanID' and KeyColumnValue=@InSalesPlanID", QConvert.ToInt32(o));
            }

            return iResult;
        }
        
        /// <summary>
        /// 批量根据InObjectID删除销售计划信息(此方法主要用于单据对象)
        /// </summary>
        /// <param name="inObjectIDValues">InObjectID查询条件值列表</param>
        /// <returns>受影响行数</returns>
        public int DeleteByInObjectID( int[] inObjectIDValues)
        {
            // A null array returns 0; an empty array also returns 0.
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int iResult = 0; ;
            foreach (var inId in inObjectIDValues)
            {
                // Duplicates are not filtered out, so a repeated ID is flagged again and its count
                // is added again.
                iResult += base.DeleteByInObjectID("update XS_SalesPlanDtl  set Dr=1   from XS_SalesPlanDtl inner join XS_SalesPlan on XS_SalesPlanDtl.InSalesPlanID = XS_SalesPlan.InSalesPlanID where  XS_SalesPlan.InSalesPlanID = @InSalesPlanID update XS_SalesPlan  set Dr=1   where InSalesPlanID = @InSalesPlanID update Sys_Ratify set Dr=1 where TableName='XS_SalesPlan' and KeyColumnName='InSalesPlanID' and KeyColumnValue=@InSalesPlanID", QConvert.ToInt32(inId));
            }

            return iResult ;

        }

        /// <summary>
        /// 该方法用于获得销售计划数据库单据
        /// </summary>
        /// <returns>查询数据结果</returns>
        public System.Data.DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(System.Data.DataSet dsXS_SalesPlan)
        {
            //安全检查
            if (dsXS_SalesPlan == null)
                return false;

            //清空表格
            foreach (System.Data.DataTable dtTemp in dsXS_SalesPlan.Tables)
            {
                // Rows.Clear removes rows without marking them Deleted, so a later save does not
                // delete any cleared rows from the database.
                dtTemp.Rows.Clear();
            }

            // The DataSet must already contain an XS_SalesPlan table with the bill's columns.
            System.Data.DataRow drXS_SalesPlan = dsXS_SalesPlan.Tables[TABLENAME].NewRow();

            //给主键赋值
            drXS_SalesPlan["InSalesPlanID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // The bill number is built from the internal ID, so InSalesPlanID must be assigned
            // first.
            drXS_SalesPlan["SalesPlanID"] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drXS_SalesPlan["InSalesPlanID"]);
            //单据信息赋值
            drXS_SalesPlan["DoBillUser"] = UserInfo.InUserID;
            // Dates are stored as strings in SysParameter.DateFormat, and all four start at the
            // current time.
            drXS_SalesPlan["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXS_SalesPlan["PlanStartTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXS_SalesPlan["PlanFinishTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXS_SalesPlan["PlanTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXS_SalesPlan["RatifyState"] = 1;//单据状态
            drXS_SalesPlan["IsMStop"] = 0;//是否合并
            drXS_SalesPlan["InComID"] = UserInfo.InCompanyID;//公司ID
            drXS_SalesPlan["SalesMan"]=UserInfo.InUserID;
            drXS_SalesPlan["InDeptID"] = UserInfo.InDeptID;
            dsXS_SalesPlan.Tables[TABLENAME].Rows.Add(drXS_SalesPlan);

            // The header is now an Added row. The detail table was emptied above, and SaveBill
            // binds it to the detail object if that object has no Record yet.
            base.Record = dsXS_SalesPlan.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// 复制单据
        /// </summary>
        public bool CopyBill(System.Data.DataSet dsXS_SalesPlan)
        {
            //安全检查
            if (dsXS_SalesPlan == null)
                return false;
            //先保留副本
            System.Data.DataSet dsTemp = dsXS_SalesPlan.Copy();

            //清空表格
            dsXS_SalesPlan.Tables[TABLENAME].Clear();

            // The header table was cleared above, so values are read from the copy dsTemp. The
            // copy must hold at least one header row, or Rows[0] throws.
            System.Data.DataRow drXS_SalesPlan = dsXS_SalesPlan.Tables[TABLENAME].NewRow();

            //列数据复制
            foreach (DataColumn dtc in dsXS_SalesPlan.Tables[TABLENAME].Columns)
            {
                // TotalFinishQuantity is not copied; it is set to 0 below.
                if (!dtc.ColumnName.Equals("TotalFinishQuantity"))
                {
                    drXS_SalesPlan[dtc.ColumnName] = dsTemp.Tables[TABLENAME].Rows[0][dtc.ColumnName];
                }
            }

            //给主键和单据ID赋值
            drXS_SalesPlan["InSalesPlanID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // New internal ID and bill number replace the copied ones, so the copy is saved as a
            // new plan.
            drXS_SalesPlan["SalesPlanID"] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drXS_SalesPlan["InSalesPlanID"]);
            //单据信息赋值
            drXS_SalesPlan["TotalFinishQuantity"] = 0;//已完成数量
            drXS_SalesPlan["DoBillUser"] = UserInfo.InUserID;
            drXS_SalesPlan["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXS_SalesPlan["PlanStartTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXS_SalesPlan["PlanFinishTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXS_SalesPlan["PlanTime"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drXS_SalesPlan["RatifyState"] = 1;//单据状态
            drXS_SalesPlan["IsMStop"] = 0;//是否合并
            drXS_SalesPlan["SalesMan"] = UserInfo.InUserID;
            drXS_SalesPlan["InDeptID"] = UserInfo.InDeptID;
            drXS_SalesPlan["InComID"] = UserInfo.InCompanyID;//公司ID
            dsXS_SalesPlan.Tables[TABLENAME].Rows.Add(drXS_SalesPlan);
            base.Record = dsXS_SalesPlan.Tables[TABLENAME];   

            //下级数据复制
            dsXS_SalesPlan.Tables["XS_SalesPlanDtl"].Clear();
            // Details come from the copy because the live detail table was just cleared.
            foreach (System.Data.DataRow drTemp in dsTemp.Tables["XS_SalesPlanDtl"].Rows)
            {
                System.Data.DataRow drlower = dsXS_SalesPlan.Tables["XS_SalesPlanDtl"].NewRow();
                //列数据复制
                foreach (DataColumn dtc in dsXS_SalesPlan.Tables["XS_SalesPlanDtl"].Columns)
                {
                    // FinishQuantity is not copied and keeps the column's default in the new row.
                    if (dtc.ColumnName.Equals("FinishQuantity")) continue;

                    drlower[dtc.ColumnName] = drTemp[dtc.ColumnName];
                }

                // Each copied detail gets a new SysNo and the new plan's ID, so it is inserted as
                // a new row. SaveBill skips SysNo allocation for it because its SysNo is no longer
                // 0.
                drlower["SysNo"]=Sys_BillInIDValueManager.GetBillInIDValue("XS_SalesPlanDtl");
                drlower["InSalesPlanID"] = drXS_SalesPlan["InSalesPlanID"];
                dsXS_SalesPlan.Tables["XS_SalesPlanDtl"].Rows.Add(drlower);
                // The detail object is bound only inside the loop, so a plan with no detail rows
                // leaves that binding unchanged.
                LowerLever["XS_SalesPlanDtl"].Record = dsXS_SalesPlan.Tables["XS_SalesPlanDtl"]; 
            }

            // Only the temporary copy is disposed; the caller's DataSet keeps the new rows.
            dsTemp.Dispose();
            return true;

        }

        /// <summary>
        /// 单据保存
        /// </summary>
        public virtual int SaveBill()
        {
            int iResult = 0;
            // Without a header table, no transaction starts and 0 is returned.
            if (Record == null || Record.Rows == null)
            {
                return 0;
            }
            else
            {
                try
                {
                    // The header and the details are written in one transaction, header first.
                    BeginTransaction();
                    // iResult counts only the header save, and that count is the method's return
                    // value.
                    iResult = Save();
                    
                    // After NewBill the detail object may have no Record, so the detail table of
                    // the header's DataSet is used instead.
                    if (LowerLever["XS_SalesPlanDtl"].Record == null)
                    {
                        LowerLever["XS_SalesPlanDtl"].Record = Record.DataSet.Tables["XS_SalesPlanDtl"];
                    }
                    // The numbering loop runs only when some detail row is Added.
                    if (LowerLever["XS_SalesPlanDtl"].Record.GetChanges(DataRowState.Added) != null)
                    {                        
                        //给dtlSYSNO赋值
                        foreach (System.Data.DataRow dr in LowerLever["XS_SalesPlanDtl"].Record.Rows)
                        {
                            // Only new rows whose SysNo converts to 0 get a number; rows copied by
                            // CopyBill already carry one.
                            if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                            {
                                dr["SysNo"] = GetBillSysNoValue("XS_SalesPlanDtl");
                            }

                            // Every non-deleted row, not only Added ones, is tied to the header's
                            // ID. A Deleted row's fields cannot be set, so those rows are skipped.
                            if(dr.RowState!=DataRowState.Deleted)
                            dr["InSalesPlanID"] = Record.Rows[0]["InSalesPlanID"];
                        }
                    }
                    // Details are saved even with no Added rows, so modified and deleted detail
                    // rows still reach the database.
                    Save(LowerLever["XS_SalesPlanDtl"].Record);
                    Commit();
                    // Changes are accepted only after the commit, so a failure leaves the rows
                    // dirty until the catch handles them.
                    Record.DataSet.AcceptChanges();
                    return iResult;
                }
                catch (Exception e)
                {
                    // RejectChanges reverts every table in the DataSet, including edits that were
                    // not yet saved, before the transaction is rolled back and the exception
                    // rethrown.
                    Record.DataSet.RejectChanges();
                    Rollback();
                    throw e;
                }
            }
        }

        /// <summary>
        /// 判断单据是否被其他多用户更新
        /// </summary>
        /// <returns>True是可更新,False不可更新</returns>
        public virtual bool IsMulitUserUpdated()
        {

            // true means the bill may be saved; false means the database copy differs and the
            // local edits were discarded.
            bool bResult = true;
            // With no header table there is nothing to compare, so true is returned.
            if (Record == null || Record.Rows == null)
                return true;
            // Only modified header rows trigger the check. New bills, and bills where only detail
            // rows changed, return true without reading the database.
            if (Record.GetChanges(DataRowState.Modified) != null)
            {
                //克隆新记录用于修改
                DataSet dsCopy = Record.DataSet.Clone();
                // This must stay the same query as in LoadDataByInObjectIDSql, or the comparison
                // will report differences that are not real.
                string strSql = "select * from XS_SalesPlan where InSalesPlanID = @InSalesPlanID" + " "
                    + "SELECT XS_SalesPlanDtl.*, V_Base_Unit1.UnitName as BaseUnitName," + "\r\n"
                    + "      GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName," + "\r\n"
                    + "       PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName," + "\r\n"
                    + "       UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12," + "\r\n"
                    + "       GoodsCustomAName,GoodsCustomBName,LowerSalePrice " + "\r\n"

                    + " FROM XS_SalesPlanDtl " + "\r\n"
                    + "   INNER JOIN XS_SalesPlan ON XS_SalesPlanDtl.InSalesPlanID = XS_SalesPlan.InSalesPlanID" + "\r\n"
                    + "   INNER JOIN V_Base_Goods_Info ON XS_SalesPlanDtl.InGoodsID = V_Base_Goods_Info.InGoodsID" + "\r\n"
                    + "   LEFT JOIN V_Base_Unit ON XS_SalesPlanDtl.InUnitID=V_Base_Unit.InUnitID" + "\r\n"
                    + "   INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID"
                    + " WHERE   XS_SalesPlan.InSalesPlanID = @InSalesPlanID" + " "

                    + " and (XS_SalesPlanDtl.Dr=0 or XS_SalesPlanDtl.Dr is null)";
                // The clone has the schema but no rows, so it ends up holding only the current
                // database state of the first header's plan.
                base.LoadDataByInObjectIDSql(strSql, QConvert.ToInt32(Record.Rows[0]["InSalesPlanID"]), new string[] { TABLENAME, "XS_SalesPlanDtl" }, dsCopy);

                //判断数据集主副本数据是否一致
                bool bModify = JudgeDataRowHasModify(Record.DataSet,dsCopy,TABLENAME,"XS_SalesPlanDtl");
                // On any difference, all local edits are reverted and false is returned.
                if (bModify)
                {
                    Record.DataSet.RejectChanges();
                    bResult = false;
                }
            }

            return bResult;
        }

    }
}
