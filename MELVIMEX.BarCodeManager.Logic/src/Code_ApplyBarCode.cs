/*
 * Persists barcode generation applications as a three-level bill: a Code_ApplyBarCode header, its
 * Code_ApplyBarCodeLevel rows and their Code_ApplyBarCodeDtl rows, all held in one DataSet.
 * NewBill or LoadDataByInObjectIDSql fills the header table and sets Record. SaveBill and the
 * parameterless delete then read Record, and the level and detail objects reached through
 * LowerLever share tables of that same DataSet. Deletion is soft: it sets Dr=1, and the lookup
 * queries skip rows with Dr=1. The remaining methods each run SQL built with string.Format against
 * the header, storage and goods tables.
 */
using System;
using System.Data;
using System.Globalization;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
namespace MELVIMEX.BarCodeManager.Logic
{
    public class Code_ApplyBarCode:DataObjectBase
		{
		public const string TABLENAME = "Code_ApplyBarCode"; //Code_ApplyBarCode
		public const string PRIMARYKEY = "InApplyBarCodeID";
		public const string INObjectID = "InApplyBarCodeID";
		//业务键
		public const string ObjectID = "ApplyBarCodeID";
		public const string SELECT_BY_INBillID = "select * from Code_ApplyBarCode where InApplyBarCodeID = @InApplyBarCodeID";
		public const string DELETE_BY_INBillID = "update Code_ApplyBarCode  set Dr=1   where InApplyBarCodeID = @InApplyBarCodeID update Sys_Ratify set Dr=1 where TableName='Code_ApplyBarCode' and KeyColumnName='InApplyBarCodeID' and KeyColumnValue=@InApplyBarCodeID";
		/// <summary>
		/// Reaches level rows through a join on the header, so only the levels of this bill are
		/// flagged.
		/// </summary>
		private const string DELETE_LEVEL_BY_INBillID = "update Code_ApplyBarCodeLevel  set Dr=1   from Code_ApplyBarCodeLevel inner join  Code_ApplyBarCode on Code_ApplyBarCode.InApplyBarCodeID = Code_ApplyBarCodeLevel.InApplyBarCodeID where  Code_ApplyBarCode.InApplyBarCodeID = @InApplyBarCodeID";
		/// <summary>
		/// Detail rows carry no bill id of their own, so they are found through their level row,
		/// where level SysNo equals ParentSysNo.
		/// </summary>
		private const string DELETE_DTL_BY_INBillID = "update Code_ApplyBarCodeDtl  set Dr=1  from Code_ApplyBarCodeDtl Inner Join Code_ApplyBarCodeLevel On Code_ApplyBarCodeLevel.SysNo = Code_ApplyBarCodeDtl.ParentSysNo where Code_ApplyBarCodeLevel.InApplyBarCodeID = @InApplyBarCodeID";

		public DataTable GetAllBill()
		{
            return GetDataObjects();
		}

		
        /// <summary>
        /// Empties every table of the passed DataSet, then adds one header row filled with
        /// defaults. Returns false only for a null DataSet. The DataSet must contain a table named
        /// Code_ApplyBarCode.
        /// </summary>
        public bool NewBill(DataSet dsCode_ApplyBarCode)
        {
            if (dsCode_ApplyBarCode == null)
            {
                return false;
            }
            foreach (DataTable dt in dsCode_ApplyBarCode.Tables)
            {
                dt.Rows.Clear();
            }
            DataRow dr = dsCode_ApplyBarCode.Tables[TABLENAME].NewRow();
            // The internal id is drawn first because the business id on the next line is computed
            // from it.
            dr["InApplyBarCodeID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dr[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dr["InApplyBarCodeID"]);
            // The batch number comes from a separate CreateBarBatch sequence, not from the bill's
            // own id.
            int value = Sys_BillInIDValueManager.GetBillInIDValue("CreateBarBatch");
            dr["ApplyBatch"] = Sys_BillIDRuleManager.GetBillIDValue("CreateBarBatch", value);
            dr["ApplyUser"] = UserInfo.InUserID;
            dr["DoBillUser"] = UserInfo.InUserID;
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["ApplyDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dr["InComID"] = UserInfo.InCompanyID;
            dr["RatifyState"] = 1;
            dr["IsExecute"] = 0;
            dr["PassDay"] = SysParameter.BarCodePassDays;
            dr["UnitQuantity"] = 1;
            dr["PackLevel"] = 1;
            dr["ApplyType"] = 1;
            dr["OPType"] = 1;
            dr["InDeptID"] = UserInfo.InDeptID;
            dr["IsRemainder"] = 1;
            dr["InRelCodeTypeID"] = SysParameter.CodeApplyType;
            dsCode_ApplyBarCode.Tables[TABLENAME].Rows.Add(dr);
            // Record must point at the header table, since SaveBill and the parameterless
            // DeleteByInObjectID read only Record.
            Record = dsCode_ApplyBarCode.Tables[TABLENAME];
            return true;
        }

        /// <summary>
        /// Saves the header, then the levels, then the details, all in one transaction. The header
        /// goes first so its id exists before levels are stamped with it, and levels go before
        /// their details. Returns the header Save result, or 0 when no Record is bound.
        /// </summary>
        public virtual int SaveBill()
        {
            int res = 0;
            if (Record == null)
            {
                return 0;
            }

            if (Record.Rows == null)
            {
                return 0;
            }

            try
            {
                BeginTransaction();
                res = Save();
                // Child objects that were never loaded are bound here to the sibling tables in the
                // header's DataSet.
                if (LowerLever["Code_ApplyBarCodeLevel"].Record == null)
                {
                    LowerLever["Code_ApplyBarCodeLevel"].Record = Record.DataSet.Tables["Code_ApplyBarCodeLevel"];
                }
                if (LowerLever["Code_ApplyBarCodeLevel"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Code_ApplyBarCodeLevel"].Record.Rows)
                    {
                        // New rows whose SysNo converts to 0 get a fresh number from
                        // GetBillSysNoValue; rows that already carry one keep it.
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            dr["SysNo"] = GetBillSysNoValue("Code_ApplyBarCodeLevel");
                        }
                        // Every row that is not deleted gets the first header row's
                        // InApplyBarCodeID, since this bill holds one header. Deleted rows are
                        // skipped because writing a field of a Deleted DataRow throws.
                        if(dr.RowState != DataRowState.Deleted)
                            dr["InApplyBarCodeID"] = Record.Rows[0]["InApplyBarCodeID"];
                    }
                }

                if (LowerLever["Code_ApplyBarCodeLevel"].LowerLever["Code_ApplyBarCodeDtl"].Record == null)
                {
                    LowerLever["Code_ApplyBarCodeLevel"].LowerLever["Code_ApplyBarCodeDtl"].Record = Record.DataSet.Tables["Code_ApplyBarCodeDtl"];
                }
                if (LowerLever["Code_ApplyBarCodeLevel"].LowerLever["Code_ApplyBarCodeDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in LowerLever["Code_ApplyBarCodeLevel"].LowerLever["Code_ApplyBarCodeDtl"].Record.Rows)
                    {
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
                        {
                            dr["SysNo"] = GetBillSysNoValue("Code_ApplyBarCodeDtl");
                        }
                    }
                }
                Save(LowerLever["Code_ApplyBarCodeLevel"].Record);
                Save(LowerLever["Code_ApplyBarCodeLevel"].LowerLever["Code_ApplyBarCodeDtl"].Record);
                Commit();
                // Accepting changes only after Commit marks every row Unchanged, so a later save
                // does not send these rows again.
                Record.DataSet.AcceptChanges();
                return res;
            }
            catch (Exception exp)
            {
                // On any failure the in-memory rows, including the SysNo values assigned above,
                // are reverted first. The transaction is then rolled back and the exception
                // rethrown.
                Record.DataSet.RejectChanges();
                Rollback();
                throw exp;
            }

        }

        /// <summary>
        /// Doubles single quotes so the text fits inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil; null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a column name in brackets and doubles any closing bracket, e.g. a]b becomes
        /// [a]]b]; a null name throws.
        /// </summary>
        private static string QuoteSqlName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Normalizes a comma-separated id list by parsing each part as an int, e.g. " 1, 2,3"
        /// becomes "1,2,3". An empty or non-numeric part throws, and so does an empty input,
        /// because it splits into one empty part.
        /// </summary>
        private static string ToIdList(string idList)
        {
            string[] parts = idList.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = int.Parse(parts[i].Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 判断列名中的值是否已经存在
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="columnValue">值</param>
        /// <returns></returns>
        public bool IsExistColumnValue(string columnName,string columnValue)
        {
            // An empty column name returns false at once; a null one throws on Equals.
            if(columnName.Equals(""))return false;            
            string cmd = string.Format("select {0}  from Code_ApplyBarCode Where {0}='{1}' and isNull(Code_ApplyBarCode.Dr,0)<>1", QuoteSqlName(columnName), EscapeSqlValue(columnValue));
            // Any returned value means at least one row with Dr other than 1 holds the value.
            object obj = DataAccess.GetObject(cmd);
            if (obj == null)
                return false;           
            return true;
        }

        /// <summary>
        /// 判断该商品是否已生成码段
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public bool IsCreateBarCode(int inGoodsID)
        {
            // Counts the applications for this goods item that are not flagged Dr=1; true once at
            // least one exists.
            string cmd = string.Format("select count(*) from Code_ApplyBarCode where inGoodsID='{0}' and isNull(Code_ApplyBarCode.Dr,0)<>1", inGoodsID);
            object obj = DataAccess.GetObject(cmd);
            if (obj == null || QConvert.ToInt32(obj) <= 0)
                return false;
            return true;
        }

        public string GetGoodsID(int inApplyBarCodeID)
        {
            // The inner join yields no row when the application or its goods record is missing,
            // and the empty lookup is then passed to QConvert.ToString.
            string cmd = string.Format("SELECT     Base_Goods.GoodsID FROM         Code_ApplyBarCode INNER JOIN Base_Goods ON Code_ApplyBarCode.InGoodsID = Base_Goods.InGoodsID WHERE     (Code_ApplyBarCode.InApplyBarCodeID = {0})  ", inApplyBarCodeID);
            return QConvert.ToString(DataAccess.GetObject(cmd));
        }

        public string GetBarCodeValue(int inApplyBarCodeID)
        {
            string sql = string.Format("SELECT     Base_Goods.BarCode FROM         Code_ApplyBarCode INNER JOIN Base_Goods ON Code_ApplyBarCode.InGoodsID = Base_Goods.InGoodsID WHERE     (Code_ApplyBarCode.InApplyBarCodeID = {0}) ", inApplyBarCodeID);
            return QConvert.ToString(DataAccess.GetObject(sql));
        }

        /// <summary>
        /// 条码生成申请单信息
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable GetApplyInfo(int inApplyBarCodeID)
        {
            string cmd = string.Format("SELECT  InRelCodeTypeID, InGoodsID,ApplyBatch, Amount, ApplyUser, ApplyDate, Remark, PassDay,UnitQuantity,inClientID,inSupplierID    FROM Code_ApplyBarCode  where inApplyBarCodeID={0}", inApplyBarCodeID);
            return DataAccess.GetDataTableBySQL(cmd);          
        }

        /// <summary>
        /// 得到条码对应的InApplyBarCodeID值
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public int GetInApplyBarCodeID(string barCodeValue)
        {
            // Searches both in-storage and out-storage records; UNION drops duplicates, and only
            // the first returned id is used. No match gives 0.
            string sql = string.Format("select inApplyBarCodeID from Code_OperationInStorage where BarCodeValue='{0}' union select inApplyBarCodeID from Code_OperationOutStorage where BarCodeValue='{0}'",EscapeSqlValue(barCodeValue));
            object obj = DataAccess.GetObject(sql);
            if (obj == null)
                return 0;
            else
            {
                return QConvert.ToInt32(obj);
            }            
        }

        /// <summary>
        /// 根据申请单生成的条码和数量（单位数量不为1时使用）
        /// </summary>
        /// <param name="applyIDStr">申请单ID值，用逗号间隔，例如 1,2,3</param>
        /// <returns></returns>
        public DataTable GetBarCodeValueQuantity(string applyIDStr)
        {
            // The ids pass through ToIdList, so only parsed integers reach the IN list.
            string sql = string.Format("select BarCodeValue as 条码,Quantity as 单位数量 from dbo.Code_OperationInStorage where InApplyBarCodeID in ({0})", ToIdList(applyIDStr));
            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 根据条码得到商品信息
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public DataTable GetGoodsInfo(string barCodeValue)
        {
            // The left joins keep a storage row even when its goods entry is absent, leaving the
            // goods columns null. UNION merges identical rows found in both storage tables.
            string sql = string.Format(@"select BarCode,GoodsName,GoodsID,UnitName,Spec,Model,PassDays,GoodsTypeName,Quantity,UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7, UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,InGoodsCustomAID,InGoodsCustomBID  
from Code_OperationInStorage 
 left join V_Base_Goods on Code_OperationInStorage.inGoodsID=V_Base_Goods.inGoodsID 
 where barCodeValue='{0}' 
 union 
select BarCode,GoodsName,GoodsID,UnitName,Spec,Model,PassDays,GoodsTypeName,Quantity,UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7, UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,InGoodsCustomAID,InGoodsCustomBID 
from Code_OperationOutStorage 
left join V_Base_Goods on Code_OperationOutStorage.inGoodsID=V_Base_Goods.inGoodsID 
where barCodeValue='{0}' "
                , EscapeSqlValue(barCodeValue));
            return DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 跟新条码申请的条码已生成状态,
        /// </summary>
        /// <param name="createCodeUser">操作人ID</param>
        /// <param name="inApplyBarCodeID">条码申请单对应主ID</param>
        /// <returns>返回受影响的行数</returns>
        public int UpdateCode_ApplyBarCode(int createCodeUser, int inApplyBarCodeID)
        {
            // Stamps the database server's current time, not the client's, and sets IsExecute=1.
            string sql = string.Format(@"update dbo.Code_ApplyBarCode 
 set CreateCodeDate=getDate(),CreateCodeUser={0},IsExecute=1
 where InApplyBarCodeID={1}", createCodeUser, inApplyBarCodeID);
            return DataAccess.Update(sql);
        }

        /// <summary>
        /// 取消件数修改
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <param name="cancelCount"></param>
        /// <returns></returns>
        public int UpdateCode_ApplyBarCodeCancelCount(int inApplyBarCodeID, int cancelCount)
        {
            // Adds to the stored count and treats NULL as 0, e.g. offCount NULL plus 3 gives 3. A
            // negative value subtracts.
            string sql = string.Format(@"update Code_ApplyBarCode set offCount=isnull(offCount,0)+{0} 
 where InApplyBarCodeID={1}", cancelCount, inApplyBarCodeID);
            return DataAccess.Update(sql);
        }

        /// <summary>
        /// 激活件数修改
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <param name="activeCount"></param>
        /// <returns></returns>
        public int UpdateCode_ApplyBarCodeActiveCount(int inApplyBarCodeID, int activeCount)
        {
            // Accumulates into ActiveCount the same way the cancel count is accumulated.
            string sql = string.Format(@"update Code_ApplyBarCode set ActiveCount=isnull(ActiveCount,0)+{0} 
 where InApplyBarCodeID={1}", activeCount, inApplyBarCodeID);
            return DataAccess.Update(sql);
        }

        /// <summary>
        /// 打印条码及信息Excel
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable GetApplyBarCodeList(string conn)
        {
            // conn is passed to the stored procedure as its argument.
            return DataAccess.GetDataTableByProc("[proc_SelectApplyBarCode]", conn);
        }

        /// <summary>
        /// 删除过期条码生成申请
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public int DeleteOverBarCode(string conn)
        {
            // conn is appended verbatim after WHERE 1=1 in both statements, so an empty conn
            // matches every application and any fragment must begin with a connective such as and.
            // Out-storage rows of the matching bills are removed before the bills themselves. Both
            // are physical deletes, not Dr flags.
            string sql = string.Format("DELETE FROM Code_OperationOutStorage WHERE InApplyBarCodeID IN (SELECT InApplyBarCodeID FROM Code_ApplyBarCode WHERE 1=1 {0}) DELETE FROM Code_ApplyBarCode where 1=1 {0}", conn);
            return DataAccess.ExecuteSql(sql);
        }

        /// <summary>
        /// 更改包装等级中的包装数量
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <param name="UnitQuantity"></param>
        /// <returns></returns>
        public int UpdateCode_ApplyBarCodeUnitQuantity(int inApplyBarCodeID, decimal UnitQuantity)
        {
            // Sets the header's UnitQuantity and copies the same value into ItemPara of this
            // bill's detail rows whose InItemID is 10, reaching those rows through the level
            // table.
            string sql = string.Format(@"update Code_ApplyBarCode set UnitQuantity={0} where InApplyBarCodeID={1};
 update Code_ApplyBarCodeDtl set ItemPara={0} from Code_ApplyBarCodeLevel left join Code_ApplyBarCodeDtl on Code_ApplyBarCodeLevel.SysNo=ParentSysNo where InApplyBarCodeID={1} and InItemID=10
", UnitQuantity, inApplyBarCodeID);
            return DataAccess.Update(sql);
        }

		/// <summary>
		/// Registers the table name, keys and the load and delete SQL with DORelation for the base
		/// class.
		/// </summary>
		public Code_ApplyBarCode()
        {
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = INObjectID;            
            dor.PrimaryKey = PRIMARYKEY;
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = dor;
        }


		/// <summary>
		/// Loads three things in one three-statement batch: the header, its levels with unit and
		/// rule names, and its details with item names. The result sets are mapped in order onto
		/// the three table names.
		/// </summary>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {            
            if (dsSource == null)
                return;
            string sql = "select * from Code_ApplyBarCode where InApplyBarCodeID = @InApplyBarCodeID "
                + @"SELECT     Code_ApplyBarCodeLevel.SysNo, Code_ApplyBarCodeLevel.InApplyBarCodeID, Code_ApplyBarCodeLevel.InDefRuleID, Code_ApplyBarCodeLevel.InUnitID, Code_ApplyBarCodeLevel.Packlevel, Code_ApplyBarCodeLevel.Count, Code_ApplyBarCodeLevel.Rate, Code_ApplyBarCodeLevel.IsCreate, Code_DefRule.DefRuleName, Base_Unit.UnitName
FROM         Code_ApplyBarCodeLevel left JOIN  Base_Unit ON Code_ApplyBarCodeLevel.InUnitID = Base_Unit.InUnitID left  JOIN  Code_DefRule ON Code_ApplyBarCodeLevel.InDefRuleID = Code_DefRule.InDefRuleID 
WHERE     (Code_ApplyBarCodeLevel.InApplyBarCodeID = @InApplyBarCodeID) "
                + @"SELECT     Code_ApplyBarCodeDtl.SysNo, Code_ApplyBarCodeDtl.ParentSysNo,Code_ApplyBarCodeDtl.InDefRuleID, Code_ApplyBarCodeDtl.InItemID,   Code_Item.ItemName,Code_ApplyBarCodeDtl.Sequences, Code_ApplyBarCodeDtl.ItemPara, Code_ApplyBarCodeDtl.ItemLenght, Code_ApplyBarCodeDtl.ItemFomat, Code_ApplyBarCodeDtl.Remark
FROM         Code_ApplyBarCodeDtl INNER JOIN
                      Code_ApplyBarCodeLevel ON Code_ApplyBarCodeLevel.SysNo = Code_ApplyBarCodeDtl.ParentSysNo INNER JOIN
                      Code_Item ON Code_ApplyBarCodeDtl.InItemID = Code_Item.InItemID
WHERE     (Code_ApplyBarCodeLevel.InApplyBarCodeID = @InApplyBarCodeID) ";
            base.LoadDataByInObjectIDSql(sql, inObjectIDValue, new string[]{TABLENAME, "Code_ApplyBarCodeLevel", "Code_ApplyBarCodeDtl"}, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // Binding the child objects here lets SaveBill reuse these tables instead of binding
            // them itself.
            LowerLever["Code_ApplyBarCodeLevel"].Record = Record.DataSet.Tables["Code_ApplyBarCodeLevel"];
            LowerLever["Code_ApplyBarCodeLevel"].LowerLever["Code_ApplyBarCodeDtl"].Record = Record.DataSet.Tables["Code_ApplyBarCodeDtl"];
            
            // Accepting changes leaves the loaded rows Unchanged, so only later edits are saved.
            dsSource.AcceptChanges();
        }
		
		/// <summary>
		/// Soft-deletes the header with its approvals, then its levels and details, in one batch
		/// keyed by a single id.
		/// </summary>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int flag=0;
			flag=base.DeleteByInObjectID(DELETE_BY_INBillID + " " + DELETE_LEVEL_BY_INBillID + " " + DELETE_DTL_BY_INBillID,inObjectIDValue);
			return flag;
		}



        /// <summary>
        /// Deletes the bill currently in Record, using the first row's id; returns 0 when nothing
        /// is loaded.
        /// </summary>
        public override int DeleteByInObjectID()
        {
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
            int flag = 0;
            // In this order the details are flagged first, then the levels, then the header with
            // its approvals.
            flag = flag + base.DeleteByInObjectID(DELETE_DTL_BY_INBillID + " " + DELETE_LEVEL_BY_INBillID + " " + DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InApplyBarCodeID"]));
            return flag;
        }



         /// <summary>
         /// Each element is converted with QConvert.ToInt32 and deleted on its own; the returned
         /// count is the sum over all ids.
         /// </summary>
         public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
         {
             if (deleteBill == null)
             {
                 return 0;
             }

             int flag = 0;
             foreach (object obj in deleteBill)
             {
                 flag = flag + base.DeleteByInObjectID(DELETE_DTL_BY_INBillID + " " + DELETE_LEVEL_BY_INBillID + " " + DELETE_BY_INBillID, QConvert.ToInt32(obj));
             }

             return flag;
         }

         /// <summary>
         /// Deletes each id separately and sums the counts, as the ArrayList overload does; a null
         /// array returns 0.
         /// </summary>
         public int DeleteByInObjectID(int[] inObjectIDValues)
         {
             if (inObjectIDValues == null)
             {
                 return 0;
             }

             int flag = 0;

            foreach (int inObjectIDValue in inObjectIDValues)
             {
                 flag = flag + base.DeleteByInObjectID(DELETE_DTL_BY_INBillID + " " + DELETE_LEVEL_BY_INBillID + " " + DELETE_BY_INBillID, QConvert.ToInt32(inObjectIDValue));
             }

             return flag;
         }
}
}
