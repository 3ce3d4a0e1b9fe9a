/*
 * Handles one asset disposal bill, stored as a header row in FA_AssetDispose and detail rows in
 * FA_AssetDisposeDtl, on top of DataObjectBase. The constructor passes the table name, key columns
 * and SQL to the base. NewBill or LoadDataByInObjectIDSql fills a DataSet and binds Record to its
 * header table; SaveBill then writes header and details in one transaction through the detail
 * object kept in LowerLever under "FA_AssetDisposeDtl". The delete methods of this class
 * physically remove the detail rows and then the header row for each id.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    // FA_AssetDispose 的摘要说明
    public class FA_AssetDispose : DataObjectBase
    {
        public const string TABLENAME = "FA_AssetDispose";//表名
        public const string PRIMARYKEY = "InAssetDisposeID";//主键
        public const string INObjectID = "InAssetDisposeID";//单据内部码字段
        public const string ObjectID = "AssetDisposeID";//单据外部码字段

        /// <summary>
        /// 按内部单据号查找
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from FA_AssetDispose where InAssetDisposeID = @InAssetDisposeID";
        /// <summary>
        /// 按内部单据号删除
        /// </summary>
        public const string DELETE_BY_INBillID = @"delete from FA_AssetDispose where InAssetDisposeID = @InAssetDisposeID";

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
        public bool NewBill(DataSet dsFA_AssetDispose)
        {
            // A null dataset returns false and leaves Record as it was.
            if (dsFA_AssetDispose == null)
            {
                return false;
            }

            // Every table, the detail table included, is emptied so the dataset holds only the new
            // bill. Rows.Clear removes rows outright instead of marking them Deleted, so the next
            // save sends no deletes for them.
            foreach (DataTable dtTemp in dsFA_AssetDispose.Tables)
            {
                dtTemp.Rows.Clear();
            }

            // The dataset must contain a table named FA_AssetDispose, because Tables returns null
            // for an unknown name and NewRow would then throw.
            DataRow drFA_AssetDispose = dsFA_AssetDispose.Tables[FA_AssetDispose.TABLENAME].NewRow();
            // The internal id is fetched first because the external bill number on the next line
            // is generated from it.
            drFA_AssetDispose["InAssetDisposeID"] = Sys_BillInIDValueManager.GetBillInIDValue(FA_AssetDispose.TABLENAME);
            drFA_AssetDispose[FA_AssetDispose.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(FA_AssetDispose.TABLENAME, drFA_AssetDispose["InAssetDisposeID"]); ;
            drFA_AssetDispose["InComID"] = UserInfo.InCompanyID;
            drFA_AssetDispose["InDeptID"] = UserInfo.InDeptID;
            drFA_AssetDispose["RatifyState"] = "1";
            drFA_AssetDispose["InUserID"] = UserInfo.InUserID;
            drFA_AssetDispose["DoBillUser"] = UserInfo.InUserID;
            drFA_AssetDispose["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drFA_AssetDispose["DisposeDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drFA_AssetDispose["Dr"] = 0;
            drFA_AssetDispose["Remark"] = "";
            dsFA_AssetDispose.Tables[FA_AssetDispose.TABLENAME].Rows.Add(drFA_AssetDispose);

            // SaveBill needs Record bound to the header table. It binds the detail object itself
            // when that object has no table yet.
            this.Record = dsFA_AssetDispose.Tables[FA_AssetDispose.TABLENAME];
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
            // Nothing is written and 0 is returned when no header table is bound, as happens
            // before NewBill or a load.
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

                // The header is saved first. Only its row count becomes the return value, so
                // detail rows never change the result.
                iResult = this.Save();
                // After NewBill the detail object may have no table yet, so it is pointed at the
                // FA_AssetDisposeDtl table of the header's own DataSet.
                if (this.LowerLever["FA_AssetDisposeDtl"].Record == null)
                {
                    this.LowerLever["FA_AssetDisposeDtl"].Record = this.Record.DataSet.Tables["FA_AssetDisposeDtl"];
                }

                // GetChanges returns null when there are no added rows, so the stamping below runs
                // only when at least one detail row is new.
                if (this.LowerLever["FA_AssetDisposeDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow drTemp in this.LowerLever["FA_AssetDisposeDtl"].Record.Rows)
                    {
                        // A new row whose SysNo converts to 0 gets the next number from
                        // GetBillSysNoValue; rows that already carry a number keep it.
                        if (drTemp.RowState == DataRowState.Added && QConvert.ToInt32(drTemp["SysNo"]).Equals(0))
                        {
                            drTemp["SysNo"] = this.GetBillSysNoValue("FA_AssetDisposeDtl");
                        }
                        // Every row that is not Deleted, old or new, is stamped with the header's
                        // id from row 0. Deleted rows are skipped because touching their current
                        // values throws.
                        if (drTemp.RowState != DataRowState.Deleted)
                            drTemp["InAssetDisposeID"] = this.Record.Rows[0]["InAssetDisposeID"];
                    }
                }

                // Details are saved after the header and inside the same transaction, so a failure
                // in either one is rolled back together.
                this.Save(this.LowerLever["FA_AssetDisposeDtl"].Record);

                this.Commit();
                // AcceptChanges after the commit marks all rows Unchanged, so a second SaveBill
                // does not send the same inserts and updates again.
                this.Record.DataSet.AcceptChanges();

                return iResult;
            }
            catch (Exception ex)
            {
                // In-memory edits, including the SysNo and id values stamped above, are reverted
                // before the transaction is rolled back. The exception then reaches the caller
                // instead of a 0 result.
                this.Record.DataSet.RejectChanges();

                this.Rollback();
                throw ex;
            }


        }
        #endregion
        #region 构造函数

        public FA_AssetDispose()
        {
            // The relation tells the base which table, id columns, key and single-id statements
            // belong to this bill type. The delete statement given here removes only the header
            // row.
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = FA_AssetDispose.TABLENAME;
            relation.BillID = FA_AssetDispose.ObjectID;
            relation.RelParam = FA_AssetDispose.INObjectID;
            relation.PrimaryKey = FA_AssetDispose.PRIMARYKEY;
            relation.LoadData_By_RelSql = FA_AssetDispose.SELECT_BY_INBillID;
            relation.Delete_By_RelSql = FA_AssetDispose.DELETE_BY_INBillID;
            this.DORelation = relation;
        }
        #endregion

        #region 以内部码查询数据
        /// <summary>
        /// 装载单据-FA_AssetDispose的所有明细
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
            {
                return;
            }
            // One batch returns two result sets. The first is the header row. The second is the
            // detail rows, with names from the asset, type, company, department, keeper and
            // storage place. Left joins keep a detail whose bar code matches no asset, with those
            // columns null. Only details with Dr 0 or null are returned.
            string sql = @"select * from FA_AssetDispose where InAssetDisposeID = @InAssetDisposeID
select	FA_AssetDisposeDtl.* ,    FA_AssetType.AssetTypeName,    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName from FA_AssetDisposeDtl    Left join FA_AssetDispose on FA_AssetDisposeDtl.InAssetDisposeID = FA_AssetDispose.InAssetDisposeID    Left JOIN FA_AssetInfo ON FA_AssetDisposeDtl.AssetBarCode = FA_AssetInfo.AssetBarCode    Left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID    Left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID    Left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID    Left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID    Left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetDispose.InAssetDisposeID = @InAssetDisposeID  and (FA_AssetDisposeDtl.Dr=0 or FA_AssetDisposeDtl.Dr is null)";

            // The result sets fill FA_AssetDispose and FA_AssetDisposeDtl in that order.
            this.LoadDataByInObjectIDSql(sql, inObjectIDValue, new string[] { FA_AssetDispose.TABLENAME, "FA_AssetDisposeDtl" }, dsSource);

            this.Record = dsSource.Tables[FA_AssetDispose.TABLENAME];

            this.LowerLever["FA_AssetDisposeDtl"].Record = dsSource.Tables["FA_AssetDisposeDtl"];
            // Loaded rows are accepted, so they start Unchanged and the next SaveBill sends only
            // later edits.
            dsSource.AcceptChanges();
        }
        #endregion
        #region 以内部码删除单据
        /// <summary>
        /// 删除单据FA_AssetDispose的所有明细
        /// </summary>
        /// <param name="inObjectIDValue">主对象的内部值</param>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iDeleteRows = 0;
            // Detail rows are removed through a join on the header id, then the header row, in one
            // batch.
            base.DeleteByInObjectID(@"delete FA_AssetDisposeDtl from FA_AssetDisposeDtl inner join FA_AssetDispose on FA_AssetDisposeDtl.InAssetDisposeID = FA_AssetDispose.InAssetDisposeID where  FA_AssetDispose.InAssetDisposeID = @InAssetDisposeID delete from FA_AssetDispose where InAssetDisposeID = @InAssetDisposeID", inObjectIDValue);
            
            return iDeleteRows;
        }
        #endregion

        #region 以内部码删除单据
        /// <summary>
        /// 删除当前单据FA_AssetDispose的所有明细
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
            // With no bill bound, or an empty header table, nothing is deleted and 0 is returned;
            // otherwise the id comes from row 0.
            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }
            iResult = 0;
            iResult = base.DeleteByInObjectID(@"delete FA_AssetDisposeDtl from FA_AssetDisposeDtl inner join FA_AssetDispose on FA_AssetDisposeDtl.InAssetDisposeID = FA_AssetDispose.InAssetDisposeID where  FA_AssetDispose.InAssetDisposeID = @InAssetDisposeID delete from FA_AssetDispose where InAssetDisposeID = @InAssetDisposeID", QConvert.ToInt32(this.Record.Rows[0]["InAssetDisposeID"]));
            return iResult;
        }
        /// <summary>
        /// 删除多张单据FA_AssetDispose的所有明细
        /// </summary>
        /// <param name="deleteBill">ArrayList的类型必须是String 或Int32</param>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {

            if (deleteBill == null)
            {
                return 0;
            }
            int iResult = 0;
            // Each element is converted with QConvert.ToInt32 and deleted in its own call, and the
            // counts are added. A list holding 5 and "7" deletes bills 5 and 7 and returns the sum
            // of both counts.
            foreach (Object objTemp in deleteBill)
            {
                iResult += base.DeleteByInObjectID(@"delete FA_AssetDisposeDtl from FA_AssetDisposeDtl inner join FA_AssetDispose on FA_AssetDisposeDtl.InAssetDisposeID = FA_AssetDispose.InAssetDisposeID where  FA_AssetDispose.InAssetDisposeID = @InAssetDisposeID delete from FA_AssetDispose where InAssetDisposeID = @InAssetDisposeID", QConvert.ToInt32(objTemp));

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
            // Same per-id loop for an int array; a null array deletes nothing and returns 0.
            foreach (int iTemp in inObjectIDValues)
            {
                iResult += base.DeleteByInObjectID(@"delete FA_AssetDisposeDtl from FA_AssetDisposeDtl inner join FA_AssetDispose on FA_AssetDisposeDtl.InAssetDisposeID = FA_AssetDispose.InAssetDisposeID where  FA_AssetDispose.InAssetDisposeID = @InAssetDisposeID delete from FA_AssetDispose where InAssetDisposeID = @InAssetDisposeID", QConvert.ToInt32(iTemp));

            }
            return iResult;
        }
        #endregion


    }
}
