/*
 * Reads, creates, saves and soft-deletes an asset move bill made of one FA_AssetMove header row
 * and its FA_AssetMoveDtl lines, on top of DataObjectBase. The constructor gives the base the
 * table, key columns and SQL; LoadDataByInObjectIDSql binds Record and the detail object's Record
 * to the caller's dataset, while NewBill binds only Record. SaveBill writes the header, then the
 * lines, in one transaction, stamping added lines with a sequence number and the header id.
 * Deleting sets Dr to 1 on lines and header instead of removing them, and the loader keeps only
 * lines whose Dr is 0 or null.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    public class FA_AssetMove : DataObjectBase
    {
        #region

        /// <summary>
        /// 表名称
        /// </summary>
        public const string TABLENAME = "FA_AssetMove";

        /// <summary>
        /// 表主键
        /// </summary>
        public const string PRIMARYKEY = "InAssetMoveID";

        /// <summary>
        /// 单据编码
        /// </summary>
        public const string INObjectID = "InAssetMoveID";

        /// <summary>
        /// 单据编CODE
        /// </summary>
        public const string ObjectID = "AssetMoveID";

        /// <summary>
        /// 根据单号获取单据信息
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from FA_AssetMove where InAssetMoveID = @InAssetMoveID";

        /// <summary>
        /// 根据单号删除一张单张信息
        /// </summary>
        public const string DELETE_BY_INBillID = "update FA_AssetMove  set Dr=1   where InAssetMoveID = @InAssetMoveID";
        #endregion

        public FA_AssetMove(){
            // The relation tells DataObjectBase which table, bill code column, parameter column,
            // key and SQL to use; the parameter column and the key are the same column, and the
            // delete SQL only sets Dr to 1.
            DataObjectRelation dataObjectRelation = new DataObjectRelation();
            dataObjectRelation.TableName = TABLENAME;
            dataObjectRelation.BillID = ObjectID;
            dataObjectRelation.RelParam = INObjectID;
            dataObjectRelation.PrimaryKey = PRIMARYKEY;
            dataObjectRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            dataObjectRelation.Delete_By_RelSql = DELETE_BY_INBillID;

            DORelation = dataObjectRelation;
        }

        #region 单据的基本方法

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
            // AssetBarCode for type, company, department, keeper and storage place names; the left
            // joins keep a line with null names when no asset matches.
            string strLoadData_By_RelSql = "select * from FA_AssetMove where InAssetMoveID = @InAssetMoveID " +
             @"select
	FA_AssetMoveDtl.* ,
    FA_AssetType.AssetTypeName,
    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,
    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName
from FA_AssetMoveDtl
    Left join FA_AssetMove on FA_AssetMoveDtl.InAssetMoveID = FA_AssetMove.InAssetMoveID
    Left JOIN FA_AssetInfo ON FA_AssetMoveDtl.AssetBarCode = FA_AssetInfo.AssetBarCode
    Left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID
    Left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID
    Left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID
    Left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID
    Left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID
where  FA_AssetMove.InAssetMoveID = @InAssetMoveID  and (FA_AssetMoveDtl.Dr=0 or FA_AssetMoveDtl.Dr is null)";
 
            //必要的处理
            base.LoadDataByInObjectIDSql(strLoadData_By_RelSql, 
                inObjectIDValue,
                new string[] { TABLENAME ,"FA_AssetMoveDtl"}, 
                dsSource);
            // The table names follow the order of the two selects; binding the detail Record
            // requires a child registered under FA_AssetMoveDtl in LowerLever.
            Record = dsSource.Tables[TABLENAME];
            LowerLever["FA_AssetMoveDtl"].Record = dsSource.Tables["FA_AssetMoveDtl"];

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
            // The count of affected rows reported by the batch is returned to the caller.
            int intAffects =
            
            
            //删除单据下的明细信息
            DeleteByInObjectID(
                "update FA_AssetMoveDtl  set Dr=1    " +
                "from FA_AssetMoveDtl inner join FA_AssetMove on FA_AssetMoveDtl.InAssetMoveID = FA_AssetMove.InAssetMoveID where  FA_AssetMove.InAssetMoveID = @InAssetMoveID " +
                " update FA_AssetMove  set Dr=1   where InAssetMoveID = @InAssetMoveID",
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
            // One batch soft-deletes the lines, then the header, using the id from the first
            // header row, so Record must hold the bill loaded or created earlier.
            intAffects=
            //删除单据下的明细信息
            DeleteByInObjectID(
                "update FA_AssetMoveDtl  set Dr=1    " +
                "from FA_AssetMoveDtl inner join FA_AssetMove on FA_AssetMoveDtl.InAssetMoveID = FA_AssetMove.InAssetMoveID where  FA_AssetMove.InAssetMoveID = @InAssetMoveID " +
                " update FA_AssetMove  set Dr=1   where InAssetMoveID = @InAssetMoveID",
                QConvert.ToInt32(Record.Rows[0]["InAssetMoveID"]));
            return intAffects;
        }

        /// <summary>
        ///批量删除数据
        /// </summary>
        /// <param name="deleteBill">数据内码集 InAssetMoveID </param>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // A null list returns 0; otherwise each element, converted with QConvert.ToInt32, runs
            // its own batch and the affected counts are summed.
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
                    "update FA_AssetMoveDtl  set Dr=1    " + 
                    "from FA_AssetMoveDtl inner join FA_AssetMove on FA_AssetMoveDtl.InAssetMoveID = FA_AssetMove.InAssetMoveID where  FA_AssetMove.InAssetMoveID = @InAssetMoveID " +
                    " update FA_AssetMove  set Dr=1   where InAssetMoveID = @InAssetMoveID",
                    QConvert.ToInt32(id));
            }

            return intAffects;
        }

        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // Runs the same per-id batch as the ArrayList overload; a null array returns 0.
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
                    "update FA_AssetMoveDtl  set Dr=1    " + 
                    "from FA_AssetMoveDtl inner join FA_AssetMove on FA_AssetMoveDtl.InAssetMoveID = FA_AssetMove.InAssetMoveID where  FA_AssetMove.InAssetMoveID = @InAssetMoveID " +
                    " update FA_AssetMove  set Dr=1   where InAssetMoveID = @InAssetMoveID",
                    QConvert.ToInt32(inObjectID));
            }

            return intAffect;
        }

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
        /// <param name="dsFA_AssetMove">空数据集</param>
        public bool NewBill(DataSet dsFA_AssetMove)
        {
            // A null dataset returns false before any id is drawn.
            if (dsFA_AssetMove == null)
            {
                return false;
            }

            //清空数据集
            foreach (DataTable dtClear in dsFA_AssetMove.Tables)
            {
                // Rows.Clear removes rows outright rather than marking them Deleted, so rows from
                // an earlier bill produce no deletes on save.
                dtClear.Rows.Clear();
            }
            DataRow drAdd = dsFA_AssetMove.Tables[TABLENAME].NewRow();

            // The internal id is drawn first because the bill code on the next line is derived
            // from it.
            drAdd["InAssetMoveID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drAdd[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drAdd["InAssetMoveID"]);
            drAdd["RatifyState"] = "1";
            
            // The current company is written both here and to InComID below; the two dates are
            // stored as strings in SysParameter.DateFormat.
            drAdd["TagInComID"] = UserInfo.InCompanyID;
            drAdd["DoBillUser"] = UserInfo.InUserID;
            drAdd["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drAdd["MoveDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            
            drAdd["InUserID"] = UserInfo.InUserID;
            drAdd["InDeptID"] = UserInfo.InDeptID;
            drAdd["InComID"] = UserInfo.InCompanyID;


            drAdd["Dr"] ="0";
            drAdd["Remark"] = "";

            // The new row is in Added state, so SaveBill will insert it.
            dsFA_AssetMove.Tables[TABLENAME].Rows.Add(drAdd);

            // Only the header is bound here; SaveBill binds the detail table when it runs.
            Record = dsFA_AssetMove.Tables[TABLENAME];

            return true;
        }

        /// <summary>
        /// 保存数据并将数据从DataRow[New|Modified];[*]->DataRow[UnChanged]
        /// </summary>
        public virtual int SaveBill()
        {
int intAffect = 0;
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
 // The header is saved first inside the transaction, and only its affected count becomes the
 // result.
 BeginTransaction();   intAffect = Save();


// After NewBill only the header table is bound, so the detail table is taken by name from the
// header's dataset.
if (LowerLever["FA_AssetMoveDtl"].Record == null)
{
  LowerLever["FA_AssetMoveDtl"].Record = Record.DataSet.Tables["FA_AssetMoveDtl"];
}
// GetChanges returns null when no line is in Added state, so saves with only modified or deleted
// lines skip the stamping loop.
if (LowerLever["FA_AssetMoveDtl"].Record.GetChanges(DataRowState.Added) != null)
{ 
 foreach (DataRow dr in LowerLever["FA_AssetMoveDtl"].Record.Rows)
 {
   // The Added test runs first, so deleted lines are never read; a line that already has a SysNo
   // keeps it.
   if (dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0))
   {
     dr["SysNo"] =  GetBillSysNoValue("FA_AssetMoveDtl");
   }
   // Deleted lines are skipped because ADO.NET throws when a deleted row's value is set; every
   // other line gets the header id.
   if( dr.RowState!= DataRowState.Deleted)dr["InAssetMoveID"] = Record.Rows[0]["InAssetMoveID"];
 }
 //auto code end
}
// Lines are written only after the header, in the same transaction, and Commit follows both saves.
Save(LowerLever["FA_AssetMoveDtl"].Record); Commit();
// AcceptChanges must follow the saves, which rely on the row states; afterwards every row is
// Unchanged.
Record.DataSet.AcceptChanges();
 return intAffect;
}
catch (Exception e)
{
// RejectChanges returns every table of the dataset to its state at the last AcceptChanges, so the
// SysNo and header id values stamped above are undone together with the user's unsaved edits
// before Rollback.
Record.DataSet.RejectChanges();
 Rollback();

throw e;
}
        

        }

        
        #endregion
    }
}
