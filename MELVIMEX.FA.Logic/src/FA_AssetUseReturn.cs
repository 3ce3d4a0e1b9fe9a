/*
 * Models the asset use-return bill for the DataObjectBase framework: a FA_AssetUseReturn header
 * row with FA_AssetUseReturnDtl detail rows reached through the base class's LowerLever entry of
 * that name. NewBill binds the header table, and LoadDataByInObjectIDSql binds both tables as the
 * current records. SaveBill then writes the header and details in one transaction. The delete
 * overloads mark rows with Dr=1 instead of removing them. SaveBill returns 0 unless NewBill or a
 * load has set the header record first, and it expects the detail entry to be registered in
 * LowerLever.
 */
using System;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using System.Data;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// 笔译：单据类
    /// </summary>
    public class FA_AssetUseReturn:DataObjectBase
    {			
		#region  常量
	
        /// <summary>表名</summary>
        public const	string TABLENAME = "FA_AssetUseReturn";

        /// <summary>记录主键</summary>
        public const	string PRIMARYKEY = "InAssetUseReturnID";	

        /// <summary>单据内部编号</summary>
		public const string INObjectID="InAssetUseReturnID";
		
        /// <summary>单据编号</summary>
		public const string ObjectID="AssetUseReturnID";
		
		/// <summary>查询单据，头部信息的语句。</summary>
		public const string SELECT_BY_INBillID="select * from FA_AssetUseReturn where InAssetUseReturnID = @InAssetUseReturnID";
		
		/// <summary>删除单据，头部信息的语句。</summary>
		public const string DELETE_BY_INBillID="update FA_AssetUseReturn  set Dr=1    where InAssetUseReturnID = @InAssetUseReturnID";
		#endregion


        /// <summary>
        /// 加载单据列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();           
        }

        ///<summary>
        /// 新建单据，Base_SystemLayoutBase单据集合
        ///</summary>
        public bool NewBill(DataSet dsFA_AssetUseReturn)
        {
            // A null DataSet yields false and leaves the current record as it was.
            if (dsFA_AssetUseReturn == null)
            {
                return false;
            }

            //清除数据
            foreach (DataTable dt in dsFA_AssetUseReturn.Tables)
            {
                // Clears the rows of every table, details included, so only the new header remains
                // afterwards; Rows.Clear drops rows without marking them deleted, so nothing is
                // removed from the database by this.
                dt.Rows.Clear();
            }

            //初始化主表数据：
            DataRow drFA_AssetUseReturn = dsFA_AssetUseReturn.Tables[FA_AssetUseReturn.TABLENAME].NewRow();

            // The internal ID comes from Sys_BillInIDValueManager for this table, and the next
            // line derives the visible bill number from it through Sys_BillIDRuleManager, so the
            // ID must be set first.
            drFA_AssetUseReturn["InAssetUseReturnID"]=Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);

            drFA_AssetUseReturn[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drFA_AssetUseReturn["InAssetUseReturnID"]);
            drFA_AssetUseReturn["RatifyState"] = "1";   //审核状态
            drFA_AssetUseReturn["DoBillUser"] = UserInfo.InUserID;     //经办人
            // Both dates are stored as text in SysParameter.DateFormat, taken from the clock when
            // the bill is created.
            drFA_AssetUseReturn["UseReturnDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drFA_AssetUseReturn["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);//申请日期
            drFA_AssetUseReturn["InUserID"] = UserInfo.InUserID;     //制单人
            drFA_AssetUseReturn["InDeptID"] = UserInfo.InDeptID; //制单部门
            drFA_AssetUseReturn["InComID"] = UserInfo.InCompanyID;     //所属公司
            // Dr=0 marks the header as not deleted, the opposite of the Dr=1 written by the delete
            // methods.
            drFA_AssetUseReturn["Dr"] = 0;     
            drFA_AssetUseReturn["Remark"] =  ""; 
            
            dsFA_AssetUseReturn.Tables[FA_AssetUseReturn.TABLENAME].Rows.Add(drFA_AssetUseReturn);

            // Only the header table is bound here; SaveBill picks up the detail table later from
            // the same DataSet.
            base.Record = dsFA_AssetUseReturn.Tables[FA_AssetUseReturn.TABLENAME];

            return true;
        }

        /// <summary>
        /// 保存一张新单据
        /// </summary>
        /// <returns>影响行数</returns>
        public virtual int SaveBill()
        {
            int rowAffect = 0;
            // Without a bound header record nothing is saved and 0 is returned, before any
            // transaction opens.
            if (base.Record == null)
            {
                return 0;
            }
            if (base.Record.Rows == null)
            {
                return 0;
            }
            try
            {
                base.BeginTransaction();
                

                // The header is written first inside the transaction; its row count is what the
                // method returns, and detail rows are not counted.
                rowAffect = base.Save();
                // After NewBill the detail record is unbound, so it is taken from the header's
                // DataSet by table name; that DataSet must contain a FA_AssetUseReturnDtl table.
                if (base.LowerLever["FA_AssetUseReturnDtl"].Record == null)
                {
                    base.LowerLever["FA_AssetUseReturnDtl"].Record = base.Record.DataSet.Tables["FA_AssetUseReturnDtl"];
                }
                // Key and ID assignment runs only when at least one detail row was added; if rows
                // were only modified or deleted, the loop is skipped.
                if (base.LowerLever["FA_AssetUseReturnDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr in base.LowerLever["FA_AssetUseReturnDtl"].Record.Rows)
                    {
                        // A new row whose SysNo is 0 gets a value from GetBillSysNoValue; a new
                        // row that already has a SysNo keeps it.
                        if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0)) 
                        { 
                            dr["SysNo"] = base.GetBillSysNoValue("FA_AssetUseReturnDtl"); 
                        }
                        // Every row that is not deleted, whether new or modified, is tied to the
                        // header's InAssetUseReturnID; deleted rows are skipped because their
                        // fields cannot be written.
                        if (dr.RowState != DataRowState.Deleted) dr["InAssetUseReturnID"] = base.Record.Rows[0]["InAssetUseReturnID"];
                    }
                }
	
                // Details are saved after the header in the same transaction, so a failure here
                // also rolls back the header write.
                base.Save(base.LowerLever["FA_AssetUseReturnDtl"].Record);

                base.Commit();             
                // AcceptChanges runs only after Commit and marks all rows unchanged, so a later
                // SaveBill does not insert them again.
                base.Record.DataSet.AcceptChanges();

                 return rowAffect;
            }
            catch (Exception e)
            {
                // RejectChanges undoes every pending change in the DataSet, including the SysNo
                // and ID values set above, before the transaction is rolled back and the exception
                // is passed on.
                base.Record.DataSet.RejectChanges();
                base.Rollback();      
                throw e;
            }
        }
        /// <summary>
        /// Registers the header table, the bill number column and the InAssetUseReturnID key with
        /// the base class; the load and delete statements given here touch the header table only.
        /// </summary>
        public FA_AssetUseReturn()
        {
            DataObjectRelation rel = new DataObjectRelation();

            rel.TableName = FA_AssetUseReturn.TABLENAME;
            rel.BillID = FA_AssetUseReturn.ObjectID;
            rel.RelParam = "InAssetUseReturnID";
            rel.PrimaryKey = "InAssetUseReturnID";
            rel.LoadData_By_RelSql = FA_AssetUseReturn.SELECT_BY_INBillID;
            rel.Delete_By_RelSql = FA_AssetUseReturn.DELETE_BY_INBillID;

             DORelation = rel;
        }
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null DataSet makes the call do nothing, and Record is left unchanged.
            if (dsSource == null)
            {
                return;
            }
            //修改行有三：1.查询条子，2.表名数组,3转入数据的源数据集

            string strSql = "select * from FA_AssetUseReturn where InAssetUseReturnID = @InAssetUseReturnID select	FA_AssetUseReturnDtl.* ,FA_AssetUse.AssetUseID,\r\n    (select AssetTypeName from FA_AssetType  where  FA_AssetType.InAssetTypeID = FA_AssetInfo.InAssetTypeID)as AssetTypeName,\r\n    (select AssetInfoName from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode) as AssetInfoName,\r\n    (select AssetInfoID from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode) as AssetInfoID,\r\n    (select Spec from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode)as Spec,\r\n    (select Model from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode)as Model,\r\n    (select Quantity from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode)as Quantity,\r\n    (select OriginalCost from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode)as OriginalCost,\r\n    (select BuyDate from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode)as BuyDate,\r\n    (select CompanyName from Base_Company  where Base_Company.InCompanyID = (select  InCompanyID from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode))as CompanyName,\r\n    (select DeptName from Base_Dept  where Base_Dept.InDeptID=( select InDeptID from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode))as DeptName,\r\n    (select UserName from Base_User  where Base_User.InUserID=(select Keeper from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode)) as UserName,\r\n   ( select StoragePlaceName from FA_StoragePlace  where FA_StoragePlace.InStoragePlaceID = (select  InStoragePlaceID from FA_AssetInfo  where FA_AssetInfo.AssetBarCode=FA_AssetUseReturnDtl.AssetBarCode) ) as StoragePlaceName \r\n    from FA_AssetUseReturnDtl  \r\n    left join FA_AssetUseReturn on FA_AssetUseReturnDtl.InAssetUseReturnID = FA_AssetUseReturn.InAssetUseReturnID \r\n    left join FA_AssetUse on FA_AssetUse.InAssetUseID = FA_AssetUseReturnDtl.InAssetUseID \r\n\r\n    left JOIN FA_AssetInfo ON FA_AssetUseReturnDtl.AssetBarCode = FA_AssetInfo.AssetBarCode    \r\n \r\n   where  FA_AssetUseReturn.InAssetUseReturnID = @InAssetUseReturnID  and (FA_AssetUseReturnDtl.Dr=0 or FA_AssetUseReturnDtl.Dr is null)";

            // The SQL holds two SELECT statements, header then detail, and the array names the
            // result tables in that same order. Detail rows get asset type, name, spec, model,
            // cost, company, department, keeper and storage place through barcode lookups, and
            // detail rows with Dr=1 are left out; the header is read whether or not it is marked.
            base.LoadDataByInObjectIDSql(inObjectIDValue, strSql,
                new string[] { FA_AssetUseReturn.TABLENAME, FA_AssetUseReturnDtl.TABLENAME }, dsSource);

            base.Record = dsSource.Tables[FA_AssetUseReturn.TABLENAME];

            // Binds the loaded detail table to the lower-level object, which must be registered
            // under FA_AssetUseReturnDtl.
            base.LowerLever[FA_AssetUseReturnDtl.TABLENAME].Record = dsSource.Tables[FA_AssetUseReturnDtl.TABLENAME];

            // Accepting changes makes the loaded rows Unchanged, so SaveBill's Added check does
            // not treat them as new.
            dsSource.AcceptChanges();
        }
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int retValue = 0;		
            // One batch marks the details first and then the header with Dr=1, both keyed by the
            // same @InAssetUseReturnID value.
            base.DeleteByInObjectID("update FA_AssetUseReturnDtl  set Dr=1    from FA_AssetUseReturnDtl left join FA_AssetUseReturn on FA_AssetUseReturnDtl.InAssetUseReturnID = FA_AssetUseReturn.InAssetUseReturnID where  FA_AssetUseReturn.InAssetUseReturnID = @InAssetUseReturnID" +
                "" +
                " update FA_AssetUseReturn  set Dr=1    where InAssetUseReturnID = @InAssetUseReturnID"
                ,inObjectIDValue);

            return retValue;
        }
        /// <summary>
        /// 采用当前单据保存的方式删除单据。
        /// </summary>
        /// <returns>0表示或本函数失败，其他值则表示删除的行数</returns>
        public override int DeleteByInObjectID()
        {
            // A null record or one with no rows returns 0 without touching the database.
            if (base.Record == null)
            {
                return 0;
            }
            if (base.Record.Rows == null)
            {
                return 0;
            }
            if (base.Record.Rows.Count <= 0)
            {
                return 0;
            }
            int retValue=0;		
            // Uses the InAssetUseReturnID of the first header row, so only that bill is marked.
            retValue = base.DeleteByInObjectID("update FA_AssetUseReturnDtl  set Dr=1    from FA_AssetUseReturnDtl left join FA_AssetUseReturn on FA_AssetUseReturnDtl.InAssetUseReturnID = FA_AssetUseReturn.InAssetUseReturnID where  FA_AssetUseReturn.InAssetUseReturnID = @InAssetUseReturnID" +
                "" +
                " update FA_AssetUseReturn  set Dr=1    where InAssetUseReturnID = @InAssetUseReturnID"
                ,QConvert.ToInt32(base.Record.Rows[0]["InAssetUseReturnID"]));

            return retValue;
        }
        /// <summary>
        /// 删除的单据集合
        /// </summary>
        /// <param name="deleteBills">要删除的单据集合。单据字段集合类型：Base_SystemLayoutBase </param>
        /// <returns>返回删除的单据数</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list returns 0; an empty list also returns 0, since the loop never runs.
            if (deleteBill == null)
            {
                return 0;
            }
            int retValue = 0;
            foreach (object billID in deleteBill)
            {
                // Each element is converted with QConvert.ToInt32 and marked with the same
                // two-statement batch, and the counts are summed; for example, two bills each
                // reporting 3 rows give 6.
                retValue += base.DeleteByInObjectID("update FA_AssetUseReturnDtl  set Dr=1    from FA_AssetUseReturnDtl left join FA_AssetUseReturn on FA_AssetUseReturnDtl.InAssetUseReturnID = FA_AssetUseReturn.InAssetUseReturnID where  FA_AssetUseReturn.InAssetUseReturnID = @InAssetUseReturnID" +
                "" +
                " update FA_AssetUseReturn  set Dr=1    where InAssetUseReturnID = @InAssetUseReturnID"
                , QConvert.ToInt32(billID));
            }

            return retValue;
        }
        /// <summary>
        /// 删除的单据集合
        /// </summary>
        /// <param name="deleteBills">要删除的单据集合。单据字段集合类型：Int32 </param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // Works like the list overload for an int array: null gives 0, and otherwise the
            // per-ID counts are summed.
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int retValue = 0;
            foreach (int billID in inObjectIDValues)
            {
                retValue += base.DeleteByInObjectID("update FA_AssetUseReturnDtl  set Dr=1    from FA_AssetUseReturnDtl left join FA_AssetUseReturn on FA_AssetUseReturnDtl.InAssetUseReturnID = FA_AssetUseReturn.InAssetUseReturnID where  FA_AssetUseReturn.InAssetUseReturnID = @InAssetUseReturnID" +
                "" +
                " update FA_AssetUseReturn  set Dr=1    where InAssetUseReturnID = @InAssetUseReturnID"
                , QConvert.ToInt32(billID));
            }

            return retValue;
        }
   }
}
