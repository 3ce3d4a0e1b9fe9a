/*
 * Maintains fixed-asset records in FA_AssetInfo together with their picture rows in
 * FA_AssetInfoPic. The constructor gives DataObjectBase the table, key and SQL. NewBill or
 * CopyBill prepares a header row in a caller's DataSet, or LoadDataByInObjectIDSql fills both
 * tables from the database, and Record and the FA_AssetInfoPic lower-level object are bound to
 * those DataSet tables. SaveBill writes the header and then the pictures in one transaction. The
 * delete overloads mark an asset's pictures with Dr=1 and then remove the asset row and the rows
 * whose ParentAssetInfoID points to it.
 */
#region
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
#endregion

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// 固定资产维护
    /// </summary>
    /// 
    public class FA_AssetInfo : DataObjectBase
    {

        #region 参数设置
        public const string TABLENAME = "FA_AssetInfo";
        public const string PRIMARYKEY = "InAssetInfoID";
        public const string INObjectID = "InAssetInfoID";
        public const string ObjectID = "AssetInfoID";
        /// <summary>
        /// Loads the asset row and its child assets, meaning rows whose ParentAssetInfoID equals
        /// the given id, sorted by ParentAssetInfoID; isnull turns a missing parent into 0 so it
        /// can be compared with the id.
        /// </summary>
        public const string SELECT_BY_INBillID =  "select * from FA_AssetInfo where InAssetInfoID = @InAssetInfoID or isnull(ParentAssetInfoID,0)= @InAssetInfoID and isnull(FA_AssetInfo.Dr,0)<>1 and isnull(FA_AssetInfo.QuitState,0)<>1 and isnull(FA_AssetInfo.UseReturnState,0)<>2  ORDER BY ParentAssetInfoID";
        /// <summary>
        /// Hard-deletes the asset and every row whose ParentAssetInfoID equals the id; the delete
        /// overloads handle the picture rows separately with their own update statement.
        /// </summary>
        public const string DELETE_BY_INBillID = "Delete FA_AssetInfo  where InAssetInfoID = @InAssetInfoID or isnull(ParentAssetInfoID,0)= @InAssetInfoID";
        /// <summary>
        /// 返回单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }
        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsFA_AssetInfo"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsFA_AssetInfo)
        {
            // Clears every table in the DataSet, pictures included, so the form starts from a
            // single new asset row.
            foreach (DataTable dt in dsFA_AssetInfo.Tables)
            {
                dt.Rows.Clear();

            }
            DataRow drh = dsFA_AssetInfo.Tables[TABLENAME].NewRow();
            // The internal id must be assigned first, because the bill number on the next line is
            // generated from it.
            drh["InAssetInfoID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drh[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drh["InAssetInfoID"]);

            // The bar code column gets a fixed text label instead of a code; new assets default to
            // being counted in stock-taking, not depreciated, and in asset state 1.
            drh["AssetBarCode"] ="系统自动生成";
            drh["IsTakeStock"] = true;
            drh["IsDepreciation"] = false;
            drh["InAssetStateID"] = 1;
            drh["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text formatted with SysParameter.DateFormat, not as a DateTime
            // value.
            drh["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsFA_AssetInfo.Tables[TABLENAME].Rows.Add(drh);
            // SaveBill and the delete overloads read Record, so it must be bound to this table
            // before they are called.
            this.Record = dsFA_AssetInfo.Tables[TABLENAME];
            return true;
        }
        /// <summary>
        /// 复制单据
        /// </summary>
        /// <param name="dsFA_AssetInfo"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsFA_AssetInfo)
        {
            if (dsFA_AssetInfo == null)
            {
                return false;
            }
            else
            {
                // A copy is taken before clearing, because the field values are read from the copy
                // after the live table has been emptied.
                DataSet ds = dsFA_AssetInfo.Copy();
                dsFA_AssetInfo.Tables[TABLENAME].Clear();
                DataRow drh = dsFA_AssetInfo.Tables[TABLENAME].NewRow();
                foreach (DataColumn dc in dsFA_AssetInfo.Tables[TABLENAME].Columns)
                {

                    // Only the first row of the source is copied, so the source table must hold at
                    // least one row or Rows[0] throws.
                    drh[dc.ColumnName] = ds.Tables[TABLENAME].Rows[0][dc.ColumnName];
                }
                // New ids replace the copied ones, so the copy gets its own internal id and bill
                // number instead of the source's.
                drh["InAssetInfoID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
                drh[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drh["InAssetInfoID"]);
                drh["AssetBarCode"] ="系统自动生成";
                drh["IsTakeStock"] = true;
                drh["IsDepreciation"] = false;
                drh["DoBillUser"] = UserInfo.InUserID;
                drh["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
                // The links to goods and to the stock-in bill are reset to 0, so the copy carries
                // none of the source's references; InAssetStateID and the other fields keep their
                // copied values.
                drh["InGoodsID"] = 0;
                drh["StorageInBill_SysNo"] = 0;
                dsFA_AssetInfo.Tables[TABLENAME].Rows.Add(drh);
                // Pictures are not duplicated: the copy starts with an empty picture table.
                dsFA_AssetInfo.Tables["FA_AssetInfoPic"].Clear();
                this.Record = dsFA_AssetInfo.Tables[TABLENAME];
                ds.Dispose();
                return true;
            }
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int rowAffected = 0;
            try
            {
                // Header and pictures share one transaction, so a failure in either rolls back
                // both.
                BeginTransaction();
                rowAffected = this.Save();
                #region 重新赋关联关系
                // After NewBill or CopyBill the picture object may have no table bound, so here it
                // is pointed at the FA_AssetInfoPic table of the same DataSet.
                if (LowerLever["FA_AssetInfoPic"].Record == null)
                {
                    LowerLever["FA_AssetInfoPic"].Record = this.Record.DataSet.Tables["FA_AssetInfoPic"];
                }
                // GetChanges returns null when no row was added, so the id fix-up below runs only
                // when at least one new picture exists.
                if (LowerLever["FA_AssetInfoPic"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow item in LowerLever["FA_AssetInfoPic"].Record.Rows)
                    {
                        // The Added check comes first so the fields of a deleted row are never
                        // read, which DataRow does not allow; new pictures with SysNo 0 get a
                        // fresh number.
                        if (item.RowState == DataRowState.Added && QConvert.ToInt32(item["SysNo"]).Equals(0))
                        { 
                            item["SysNo"] = this.GetBillSysNoValue("FA_AssetInfoPic"); 
                        }
                        // Pictures still lacking a parent id are linked to the header; for
                        // example, a picture added with InAssetInfoID 0 takes the InAssetInfoID of
                        // Record's first row.
                        if (item.RowState != DataRowState.Deleted && QConvert.ToInt32(item["InAssetInfoID"]).Equals(0))
                            item["InAssetInfoID"] = Record.Rows[0]["InAssetInfoID"];
                    }

                }
                #endregion
                // Pictures are saved after the header, inside the same transaction, once their
                // SysNo and parent ids are filled in.
                Save(LowerLever["FA_AssetInfoPic"].Record);
                Commit();
                // AcceptChanges runs only after the commit, so the DataSet's row states match what
                // was actually written.
                Record.DataSet.AcceptChanges();
                return rowAffected;
            }
            catch (Exception e)
            {
                // RejectChanges returns the DataSet, including the SysNo and ids assigned above,
                // to its last accepted state; the database is then rolled back and the exception
                // is rethrown.
                Record.DataSet.RejectChanges();
                Rollback();
                throw e;
            }
        }

        #endregion

        #region 外理部分：加载单据，加载单据通过SQL,删除通过SQL等
        public FA_AssetInfo()
        {
            // The relation tells DataObjectBase which table, key, bill-number column and SQL this
            // object uses; RelParam holds the same name as the @InAssetInfoID parameter in the
            // SQL.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = TABLENAME;
            dor.BillID = ObjectID;
            dor.RelParam = INObjectID;
            dor.PrimaryKey = PRIMARYKEY;
            dor.LoadData_By_RelSql = SELECT_BY_INBillID;
            dor.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = dor;
        }

        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            // Two SELECTs run in one batch, matching the two table names: assets first, then that
            // asset's pictures, leaving out pictures whose Dr is 1.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID + " select FA_AssetInfoPic.* from FA_AssetInfoPic " 
            +" inner join FA_AssetInfo on FA_AssetInfoPic.InAssetInfoID = FA_AssetInfo.InAssetInfoID where " +
               " FA_AssetInfo.InAssetInfoID = @InAssetInfoID  and (FA_AssetInfoPic.Dr=0 or FA_AssetInfoPic.Dr is null)" ,
                inObjectValue, new string[2] { TABLENAME, "FA_AssetInfoPic" }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            LowerLever["FA_AssetInfoPic"].Record = dsSource.Tables["FA_AssetInfoPic"];
            // Accepting changes makes the loaded rows Unchanged, so only later edits count as
            // changes when SaveBill runs.
            dsSource.AcceptChanges();
        }
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int rowAffected = 0;
            // The picture update comes before the asset delete because its join needs the
            // FA_AssetInfo row to still exist.
            base.DeleteByInObjectID("update FA_AssetInfoPic  set Dr=1   from FA_AssetInfoPic " +
               " inner join FA_AssetInfo on FA_AssetInfoPic.InAssetInfoID = FA_AssetInfo.InAssetInfoID where " +
               " FA_AssetInfo.InAssetInfoID = @InAssetInfoID  " + DELETE_BY_INBillID, inObjectValue);
            return rowAffected;
        }
        public override int DeleteByInObjectID()
        {
            int rowAffected = 0;
            // With no loaded row there is nothing to delete and the database is not touched;
            // otherwise the InAssetInfoID of the first row is used.
            if (Record.Rows.Count <= 0) return 0;
            rowAffected = base.DeleteByInObjectID("update FA_AssetInfoPic  set Dr=1   from FA_AssetInfoPic " +
               " inner join FA_AssetInfo on FA_AssetInfoPic.InAssetInfoID = FA_AssetInfo.InAssetInfoID where " +
               " FA_AssetInfo.InAssetInfoID = @InAssetInfoID  " + DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InAssetInfoID"]));
            return rowAffected;
        }

        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            int rowAffected = 0;
            // A null list deletes nothing and returns 0; otherwise each id is deleted by its own
            // call and the affected counts are added up.
            if (deleteBill == null) return rowAffected;
            foreach (object inBillID in deleteBill)
            {
                rowAffected = rowAffected + base.DeleteByInObjectID("update FA_AssetInfoPic  set Dr=1   from FA_AssetInfoPic " +
               " inner join FA_AssetInfo on FA_AssetInfoPic.InAssetInfoID = FA_AssetInfo.InAssetInfoID where " +
               " FA_AssetInfo.InAssetInfoID = @InAssetInfoID  " + DELETE_BY_INBillID, QConvert.ToInt32(inBillID));

            }
            return rowAffected;
        }

        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int rowAffected = 0;
            // Each id is deleted by a separate call and the counts are summed; a null array throws
            // at the foreach instead of returning 0.
            foreach (int inBillID in inObjectValues)
            {
                rowAffected = rowAffected + base.DeleteByInObjectID("update FA_AssetInfoPic  set Dr=1   from FA_AssetInfoPic " +
               " inner join FA_AssetInfo on FA_AssetInfoPic.InAssetInfoID = FA_AssetInfo.InAssetInfoID where " +
               " FA_AssetInfo.InAssetInfoID = @InAssetInfoID  " + DELETE_BY_INBillID, QConvert.ToInt32(inBillID));
            }
            return rowAffected;
        }
        #endregion

    }
}
