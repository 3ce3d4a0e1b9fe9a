/*
 * Reads, creates, saves and soft-deletes a depreciation bill made of one FA_AssetDepreciation
 * header row and its FA_AssetDepreciationDtl lines, on top of DataObjectBase. The constructor
 * gives the base the table name, key columns and SQL; LoadDataByInObjectIDSql binds Record and the
 * detail object's Record to the caller's dataset, while NewBill binds only Record. SaveBill writes
 * the header, then the lines, in one transaction, stamping added lines with a sequence number and
 * the header id. Deletion never removes rows: it sets Dr to 1 on the lines and then on the header,
 * and the loader keeps only lines whose Dr is 0 or null.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    public class FA_AssetDepreciation : DataObjectBase
    {
        #region

        /// <summary>
        /// 表名称
        /// </summary>
        public const string TABLENAME = "FA_AssetDepreciation";

        /// <summary>
        /// 表主键
        /// </summary>
        public const string PRIMARYKEY = "InAssetDepreciationID";

        /// <summary>
        /// 单据编码
        /// </summary>
        public const string INObjectID = "InAssetDepreciationID";

        /// <summary>
        /// 单据编CODE
        /// </summary>
        public const string ObjectID = "AssetDepreciationID";

        /// <summary>
        /// 根据单号获取单据信息
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from FA_AssetDepreciation where InAssetDepreciationID = @InAssetDepreciationID";

        /// <summary>
        /// 根据单号删除一张单张信息
        /// </summary>
        public const string DELETE_BY_INBillID = "update FA_AssetDepreciation  set Dr=1    where InAssetDepreciationID = @InAssetDepreciationID";
        #endregion

        #region 单据的基本方法

        /// <summary>
        /// 获取所有单据列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新增加一张单据
        /// </summary>
        /// <param name="dsFA_AssetDepreciation">空数据集</param>
        public bool NewBill(DataSet dsFA_AssetDepreciation)
        {
            // A null dataset returns false before any id is drawn.
            if (dsFA_AssetDepreciation == null)
            {
                return false;
            }

            //清空数据集
            foreach (DataTable dtClear in dsFA_AssetDepreciation.Tables)
            {
                // Rows.Clear removes rows outright rather than marking them Deleted, so rows left
                // from an earlier bill produce no deletes when this bill is saved.
                dtClear.Rows.Clear();
            }
            // The dataset must already contain a table named FA_AssetDepreciation with every
            // column set below.
            DataRow drAdd = dsFA_AssetDepreciation.Tables[TABLENAME].NewRow();

            // The internal id is drawn first because the bill code on the next line is derived
            // from it.
            drAdd["InAssetDepreciationID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drAdd[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drAdd["InAssetDepreciationID"]);
            drAdd["RatifyState"] = "1";
            
            drAdd["DoBillUser"] = UserInfo.InUserID;
            // DepreciationDate gets today's date as a string in SysParameter.DateFormat, while
            // DepreciationMonth on the next line receives the DateTime value itself.
            drAdd["DepreciationDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drAdd["DepreciationMonth"] = DateTime.Now;
            
            drAdd["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            
            drAdd["InUserID"] = UserInfo.InUserID;
            drAdd["InDeptID"] = UserInfo.InDeptID;
            drAdd["InComID"] = UserInfo.InCompanyID;


            drAdd["Dr"] = 0;
            drAdd["Remark"] = "";

            // Added through Rows.Add, the row is in Added state, so SaveBill will insert it.
            dsFA_AssetDepreciation.Tables[TABLENAME].Rows.Add(drAdd);

            // Binding Record lets SaveBill and the parameterless DeleteByInObjectID act on this
            // new bill; the detail table is bound later by SaveBill.
            Record = dsFA_AssetDepreciation.Tables[TABLENAME];

            return true;
        }

        /// <summary>
        /// 保存数据并将数据从DataRow[New|Modified];[*]->DataRow[UnChanged]
        /// </summary>
        public virtual int SaveBill()
        {
int intAffect = 0;
// With no header table bound the method returns 0 and touches nothing.
if (Record == null)
{
   return 0;
}
if (Record.Rows == null)
{
return 0;
}

// Snapshot of the user's edits, with row states, taken before anything is written.
DataSet dsSnapshot = Record.DataSet.Copy();

try
{
 // The header is saved first inside the transaction, and only its affected count becomes the
 // result; the lines saved afterwards do not add to it.
 BeginTransaction();   intAffect = Save();


// After NewBill only the header table is bound, so the detail table is taken here by name from the
// header's own dataset.
if (LowerLever["FA_AssetDepreciationDtl"].Record == null)
{
  LowerLever["FA_AssetDepreciationDtl"].Record = Record.DataSet.Tables["FA_AssetDepreciationDtl"];
}
// GetChanges returns null when no line is in Added state, so a save with only modified or deleted
// lines skips the stamping loop.
if (LowerLever["FA_AssetDepreciationDtl"].Record.GetChanges(DataRowState.Added) != null)
{ 
 foreach (DataRow dr in LowerLever["FA_AssetDepreciationDtl"].Record.Rows)
 {
   // A sequence number is drawn only for added lines that have none, so a number a line already
   // has is kept.
   if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
   {
     dr["SysNo"] =  GetBillSysNoValue("FA_AssetDepreciationDtl");
   }
   // Deleted lines are skipped because ADO.NET throws when a deleted row's value is set; every
   // other line gets the header id, so with header id 1005 each added, modified or unchanged line
   // ends with 1005.
   if( dr.RowState!= DataRowState.Deleted)dr["InAssetDepreciationID"] = Record.Rows[0]["InAssetDepreciationID"];
 }
 //auto code end
}
// Lines are written only after the header, inside the same transaction, and Commit follows both
// saves.
Save(LowerLever["FA_AssetDepreciationDtl"].Record); Commit();
// AcceptChanges must come after the saves, which rely on the Added, Modified and Deleted row
// states; afterwards every row is Unchanged, so a repeated save writes nothing until the user
// edits again.
Record.DataSet.AcceptChanges();
 return intAffect;
}
catch (Exception e)
{
// The snapshot puts back the user's pending edits, undoing the SysNo and header id values stamped
// above, so the save can be retried after the transaction is rolled back.
Record.DataSet.Clear();
Record.DataSet.Merge(dsSnapshot);
 Rollback();

throw e;
}
        

        }

        #endregion


        //重构构造函数
        public FA_AssetDepreciation(){
                // The relation tells DataObjectBase which table, bill code column, parameter
                // column, key and SQL to use; the parameter column and the key are the same
                // column, and the delete SQL only sets Dr to 1.
                DataObjectRelation dataObjectRelation = new DataObjectRelation();
            dataObjectRelation.TableName = TABLENAME;
            dataObjectRelation.BillID = ObjectID;
            dataObjectRelation.RelParam = INObjectID;
            dataObjectRelation.PrimaryKey = PRIMARYKEY;
            dataObjectRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            dataObjectRelation.Delete_By_RelSql = DELETE_BY_INBillID;

            DORelation = dataObjectRelation;
        }

        /// <summary>
        /// 根据内码查询单张单据
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <param name="dsSource">数据集</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null dataset returns with nothing loaded and nothing bound.
            if (dsSource == null)
            {
                return;
            }

            // Two selects run as one batch: the header row, then its lines joined to asset info by
            // AssetBarCode and on to type, company, department, keeper and storage place names;
            // the left joins keep a line with null names when no asset matches.
            string strLoadData_By_RelSql = "select * from FA_AssetDepreciation where InAssetDepreciationID = @InAssetDepreciationID " +
             @"select
	FA_AssetDepreciationDtl.* ,FA_AssetInfo.InDepreciationTypeID,
    FA_AssetType.AssetTypeName,
    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.BuyDate,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,
    FA_AssetInfo.ResidualsRate,FA_AssetInfo.MonthCarryDepreciation,FA_AssetInfo.AccumulatedDepreciation,FA_AssetInfo.NetWorth,
    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName,FA_AssetInfo.UseYear
from FA_AssetDepreciationDtl
    left join FA_AssetDepreciation on FA_AssetDepreciationDtl.InAssetDepreciationID = FA_AssetDepreciation.InAssetDepreciationID
    left JOIN FA_AssetInfo ON FA_AssetDepreciationDtl.AssetBarCode = FA_AssetInfo.AssetBarCode
    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID
    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID
    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID
    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID
    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID
where  FA_AssetDepreciation.InAssetDepreciationID = @InAssetDepreciationID  and (FA_AssetDepreciationDtl.Dr=0 or FA_AssetDepreciationDtl.Dr is null)";
 
            //必要的处理
            base.LoadDataByInObjectIDSql(strLoadData_By_RelSql, 
                inObjectIDValue,
                new string[] { TABLENAME ,"FA_AssetDepreciationDtl"}, 
                dsSource);
            // The table names were given in the same order as the two selects; binding the detail
            // Record requires a child registered under FA_AssetDepreciationDtl in LowerLever.
            Record = dsSource.Tables[TABLENAME];
            LowerLever["FA_AssetDepreciationDtl"].Record = dsSource.Tables["FA_AssetDepreciationDtl"];

            // Marking every loaded row Unchanged means a later SaveBill writes only the user's own
            // edits.
            dsSource.AcceptChanges();
            
        }

        /// <summary>
        /// 删除单张单据
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            // One batch soft-deletes the lines through an update joined to the header, then the
            // header itself, both matched on the given id.
            int intAffects = 0;
            
            
            //删除单据下的明细信息
            DeleteByInObjectID(
                "update FA_AssetDepreciationDtl  set Dr=1    " +
                "from FA_AssetDepreciationDtl inner join FA_AssetDepreciation on FA_AssetDepreciationDtl.InAssetDepreciationID = FA_AssetDepreciation.InAssetDepreciationID where  FA_AssetDepreciation.InAssetDepreciationID = @InAssetDepreciationID " +
                " update FA_AssetDepreciation  set Dr=1    where InAssetDepreciationID = @InAssetDepreciationID",
                inObjectIDValue);
          
            return intAffects;
        }

        public override int DeleteByInObjectID()
        {
            // Returns 0 when no header table is bound or it holds no rows.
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

            int intAffects = 0;
            // The id comes from the first header row, so Record must hold the bill loaded or
            // created earlier.
            intAffects=
            //删除单据下的明细信息
            DeleteByInObjectID(
                "update FA_AssetDepreciationDtl  set Dr=1    " +
                "from FA_AssetDepreciationDtl inner join FA_AssetDepreciation on FA_AssetDepreciationDtl.InAssetDepreciationID = FA_AssetDepreciation.InAssetDepreciationID where  FA_AssetDepreciation.InAssetDepreciationID = @InAssetDepreciationID " +
                " update FA_AssetDepreciation  set Dr=1    where InAssetDepreciationID = @InAssetDepreciationID",
                QConvert.ToInt32(Record.Rows[0]["InAssetDepreciationID"]));
            return intAffects;
        }

        /// <summary>
        ///批量删除数据
        /// </summary>
        /// <param name="deleteBill">数据内码集 InAssetDepreciationID </param>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // A null list returns 0; otherwise each element, converted with QConvert.ToInt32, runs
            // its own soft-delete batch and the affected counts are summed, so an empty list also
            // yields 0.
            if (deleteBill == null)
            {
                return 0;
            }

            int intAffects = 0;
            foreach (object id in deleteBill)
            {

                intAffects = intAffects +                    
                    //删除单据下的明细信息
                    DeleteByInObjectID(
                    "update FA_AssetDepreciationDtl  set Dr=1    " + 
                    "from FA_AssetDepreciationDtl inner join FA_AssetDepreciation on FA_AssetDepreciationDtl.InAssetDepreciationID = FA_AssetDepreciation.InAssetDepreciationID where  FA_AssetDepreciation.InAssetDepreciationID = @InAssetDepreciationID " +
                    " update FA_AssetDepreciation  set Dr=1    where InAssetDepreciationID = @InAssetDepreciationID",
                    QConvert.ToInt32(id));
            }

            return intAffects;
        }

        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // Runs the same per-id batch as the ArrayList overload, summing the counts; a null
            // array returns 0.
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int intAffect = 0;
            foreach (int inObjectID in inObjectIDValues)
            {
                intAffect = intAffect +                    
                    //删除单据下的明细信息
                    DeleteByInObjectID(
                    "update FA_AssetDepreciationDtl  set Dr=1    " + 
                    "from FA_AssetDepreciationDtl inner join FA_AssetDepreciation on FA_AssetDepreciationDtl.InAssetDepreciationID = FA_AssetDepreciation.InAssetDepreciationID where  FA_AssetDepreciation.InAssetDepreciationID = @InAssetDepreciationID " +
                    " update FA_AssetDepreciation  set Dr=1    where InAssetDepreciationID = @InAssetDepreciationID",
                    QConvert.ToInt32(inObjectID));
            }

            return intAffect;
        }
    }
}
