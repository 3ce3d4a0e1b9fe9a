/*
 * Handles one asset return bill, stored as a header row in FA_AssetReturn and detail rows in
 * FA_AssetReturnDtl, built on DataObjectBase. The constructor registers the table, keys and
 * statements with the base. NewBill or LoadDataByInObjectIDSql binds Record and the detail object
 * stored in LowerLever under "FA_AssetReturnDtl", and SaveBill writes both in one transaction.
 * Deleting removes no rows: every delete statement here sets Dr to 1, and reloading skips details
 * whose Dr is not 0 or null.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    // FA_AssetReturn 的摘要说明
    public class FA_AssetReturn : DataObjectBase
    {
        public const string TABLENAME = "FA_AssetReturn";//表名
        public const string PRIMARYKEY = "InAssetReturnID";//主键
        public const string INObjectID = "InAssetReturnID";//单据内部码字段
        public const string ObjectID = "AssetReturnID";//单据外部码字段

        /// <summary>
        /// 按内部单据号查找
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from FA_AssetReturn where InAssetReturnID = @InAssetReturnID";
        /// <summary>
        /// 按内部单据号删除
        /// </summary>
        public const string DELETE_BY_INBillID = @"update FA_AssetReturn  set Dr=1    where InAssetReturnID = @InAssetReturnID";

        #region 加载数据

        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }
        #endregion

        #region 新建单据
        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetReturn)
        {
            if (dsFA_AssetReturn == null)
            {
                return false;
            }

            // Emptying every table drops old rows outright instead of marking them Deleted, so
            // switching to a new bill sends no deletes for the previous one.
            foreach (DataTable dtTemp in dsFA_AssetReturn.Tables)
            {
                dtTemp.Rows.Clear();
            }

            // A FA_AssetReturn table must exist in the dataset; Tables yields null for a missing
            // name, and NewRow would then throw.
            DataRow drFA_AssetReturn = dsFA_AssetReturn.Tables[FA_AssetReturn.TABLENAME].NewRow();
            // The external AssetReturnID is generated from this internal id, so the two calls must
            // stay in this order.
            drFA_AssetReturn["InAssetReturnID"] = Sys_BillInIDValueManager.GetBillInIDValue(FA_AssetReturn.TABLENAME);
            drFA_AssetReturn[FA_AssetReturn.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(FA_AssetReturn.TABLENAME, drFA_AssetReturn["InAssetReturnID"]); ;
            drFA_AssetReturn["RatifyState"] = "1"; ;
            drFA_AssetReturn["DoBillUser"] = UserInfo.InUserID;
            drFA_AssetReturn["ReturnDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drFA_AssetReturn["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drFA_AssetReturn["InUserID"] = UserInfo.InUserID;
            drFA_AssetReturn["InDeptID"] = UserInfo.InDeptID;
            drFA_AssetReturn["InComID"] = UserInfo.InCompanyID;
            // Dr starts at 0; the delete statements of this class set it to 1.
            drFA_AssetReturn["Dr"] = 0;
            drFA_AssetReturn["Remark"] = "";
            dsFA_AssetReturn.Tables[FA_AssetReturn.TABLENAME].Rows.Add(drFA_AssetReturn);

            this.Record = dsFA_AssetReturn.Tables[FA_AssetReturn.TABLENAME];
            return true;
        }
        #endregion

        #region 保存单据
        /// <summary>
        /// 保存单据
        /// </summary>
        public virtual int SaveBill()
        {
            int iResult = 0;
            // Without a bound header table the method writes nothing and returns 0.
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
                this.BeginTransaction();

                // The header is written first within the transaction, and its saved-row count
                // alone is returned.
                iResult = this.Save();
                // A detail object without a table, as after NewBill, is pointed at
                // FA_AssetReturnDtl in the same DataSet as the header.
                if (this.LowerLever["FA_AssetReturnDtl"].Record == null)
                {
                    this.LowerLever["FA_AssetReturnDtl"].Record = this.Record.DataSet.Tables["FA_AssetReturnDtl"];
                }

                // The loop runs only when the detail table has added rows, since GetChanges gives
                // null otherwise.
                if (this.LowerLever["FA_AssetReturnDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow drTemp in this.LowerLever["FA_AssetReturnDtl"].Record.Rows)
                    {
                        // Only added rows whose SysNo converts to 0 draw a new number from
                        // GetBillSysNoValue, so a number set by the caller is kept.
                        if (drTemp.RowState == DataRowState.Added && QConvert.ToInt32(drTemp["SysNo"]).Equals(0))
                        {
                            drTemp["SysNo"] = this.GetBillSysNoValue("FA_AssetReturnDtl");
                        }
                        // Each remaining row, not just the new ones, gets the header's
                        // InAssetReturnID from row 0. Deleted rows are skipped because their
                        // current values cannot be read or written.
                        if (drTemp.RowState != DataRowState.Deleted)
                            drTemp["InAssetReturnID"] = this.Record.Rows[0]["InAssetReturnID"];
                    }
                }

                // Detail changes, deletes included, are saved after the header in the same
                // transaction.
                this.Save(this.LowerLever["FA_AssetReturnDtl"].Record);

                this.Commit();
                // Accepting after the commit clears the pending state, so a repeat SaveBill does
                // not resend these rows.
                this.Record.DataSet.AcceptChanges();

                return iResult;
            }
            catch (Exception ex)
            {
                // Rejecting the DataSet's changes first undoes the stamped SysNo and id values in
                // memory. Then the transaction is rolled back and the exception is passed up.
                this.Record.DataSet.RejectChanges();

                this.Rollback();
                throw ex;
            }


        }
        #endregion
        #region 构造函数

        public FA_AssetReturn()
        {
            // The base receives the table, the external and internal id columns, the key and the
            // single-id statements. The delete statement given here marks only the header with Dr
            // 1.
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = FA_AssetReturn.TABLENAME;
            relation.BillID = FA_AssetReturn.ObjectID;
            relation.RelParam = FA_AssetReturn.INObjectID;
            relation.PrimaryKey = FA_AssetReturn.PRIMARYKEY;
            relation.LoadData_By_RelSql = FA_AssetReturn.SELECT_BY_INBillID;
            relation.Delete_By_RelSql = FA_AssetReturn.DELETE_BY_INBillID;
            this.DORelation = relation;
        }
        #endregion

        #region 以内部码查询数据
        /// <summary>
        /// 装载单据-FA_AssetReturn的所有明细
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
            {
                return;
            }
            // The batch returns the header row first. Then it returns detail rows with display
            // columns from the asset, its type, company, department, keeper and storage place,
            // plus the AssetBorrowID of the borrow bill each detail points to. Left joins keep
            // details that have no matching asset or borrow bill. Details with a Dr other than 0
            // or null are left out, while the header select has no Dr filter.
            string sql = @"select * from FA_AssetReturn where InAssetReturnID = @InAssetReturnID
select	FA_AssetReturnDtl.* ,FA_AssetBorrow.AssetBorrowID,   FA_AssetType.AssetTypeName,    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName from FA_AssetReturnDtl    left join FA_AssetReturn on FA_AssetReturnDtl.InAssetReturnID = FA_AssetReturn.InAssetReturnID   left join FA_AssetBorrow on FA_AssetBorrow.InAssetBorrowID = FA_AssetReturnDtl.InAssetBorrowID    left JOIN FA_AssetInfo ON FA_AssetReturnDtl.AssetBarCode = FA_AssetInfo.AssetBarCode    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetReturn.InAssetReturnID = @InAssetReturnID  and (FA_AssetReturnDtl.Dr=0 or FA_AssetReturnDtl.Dr is null)";

            // The two result sets fill FA_AssetReturn and FA_AssetReturnDtl in that order.
            this.LoadDataByInObjectIDSql(sql, inObjectIDValue, new string[] { FA_AssetReturn.TABLENAME, "FA_AssetReturnDtl" }, dsSource);

            this.Record = dsSource.Tables[FA_AssetReturn.TABLENAME];

            this.LowerLever["FA_AssetReturnDtl"].Record = dsSource.Tables["FA_AssetReturnDtl"];
            // Accepting the loaded rows makes them Unchanged, so SaveBill later sends only edits
            // made after loading.
            dsSource.AcceptChanges();


        }

        #endregion
        #region 以内部码删除单据
        /// <summary>
        /// 删除单据FA_AssetReturn的所有明细
        /// </summary>
        /// <param name="inObjectIDValue">主对象的内部值</param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iDeleteRows = 0;
            // The bill's details and then its header are marked with Dr 1 in one batch; no row is
            // removed.
            base.DeleteByInObjectID(@"update FA_AssetReturnDtl  set Dr=1    from FA_AssetReturnDtl left join FA_AssetReturn on FA_AssetReturnDtl.InAssetReturnID = FA_AssetReturn.InAssetReturnID where  FA_AssetReturn.InAssetReturnID = @InAssetReturnID update FA_AssetReturn  set Dr=1    where InAssetReturnID = @InAssetReturnID", inObjectIDValue);
            
            return iDeleteRows;
        }
        #endregion

        #region 以内部码删除单据
        /// <summary>
        /// 删除当前单据FA_AssetReturn的所有明细
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int iResult;
            if (this.Record == null)
            {
                return 0;
            }
            if (this.Record.Rows == null)
            {
                return 0;
            }
            // Returns 0 when no bill is bound or its header table is empty; otherwise it marks the
            // bill whose id is in row 0.
            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }
            iResult = 0;
            iResult = base.DeleteByInObjectID(@"update FA_AssetReturnDtl  set Dr=1    from FA_AssetReturnDtl left join FA_AssetReturn on FA_AssetReturnDtl.InAssetReturnID = FA_AssetReturn.InAssetReturnID where  FA_AssetReturn.InAssetReturnID = @InAssetReturnID update FA_AssetReturn  set Dr=1    where InAssetReturnID = @InAssetReturnID", QConvert.ToInt32(this.Record.Rows[0]["InAssetReturnID"]));
            return iResult;
        }
        /// <summary>
        /// 删除多张单据FA_AssetReturn的所有明细
        /// </summary>
        /// <param name="deleteBill">ArrayList的类型必须是String 或Int32</param>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {

            if (deleteBill == null)
            {
                return 0;
            }
            int iResult = 0;
            // Each entry, a string or an int, goes through QConvert.ToInt32 and is marked in a
            // separate call. For entries 3 and "4", the result is the sum of the counts for bills
            // 3 and 4.
            foreach (Object objTemp in deleteBill)
            {
                iResult += base.DeleteByInObjectID(@"update FA_AssetReturnDtl  set Dr=1    from FA_AssetReturnDtl left join FA_AssetReturn on FA_AssetReturnDtl.InAssetReturnID = FA_AssetReturn.InAssetReturnID where  FA_AssetReturn.InAssetReturnID = @InAssetReturnID update FA_AssetReturn  set Dr=1    where InAssetReturnID = @InAssetReturnID", QConvert.ToInt32(objTemp));

            }
            return iResult;
        }
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }
            int iResult = 0;
            // Each id in the array is marked in its own call and the counts are summed; null gives
            // 0.
            foreach (int iTemp in inObjectIDValues)
            {
                iResult += base.DeleteByInObjectID(@"update FA_AssetReturnDtl  set Dr=1    from FA_AssetReturnDtl left join FA_AssetReturn on FA_AssetReturnDtl.InAssetReturnID = FA_AssetReturn.InAssetReturnID where  FA_AssetReturn.InAssetReturnID = @InAssetReturnID update FA_AssetReturn  set Dr=1    where InAssetReturnID = @InAssetReturnID", QConvert.ToInt32(iTemp));

            }
            return iResult;
        }
        #endregion

    }
}
