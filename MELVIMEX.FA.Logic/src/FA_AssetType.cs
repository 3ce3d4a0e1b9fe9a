/*
 * Manages fixed-asset type records in FA_AssetType, which form a tree through ParentAssetTypeID.
 * It binds Record to a DataSet table on NewBill or load, saves it in a transaction, and
 * soft-deletes by setting Dr to 1. GetAllInAssetTypeID walks the tree with one GetAllChild query
 * per node and collects a type and all of its descendants into a comma-separated id list.
 */
#region
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
#endregion

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// 固定资产类别
    /// </summary>
    /// 
    public class FA_AssetType : DataObjectBase
    {
        #region 参数设置
        public const string TABLENAME = "FA_AssetType";
        public const string PRIMARYKEY = "InAssetTypeID";
        public const string INObjectID = "InAssetTypeID";
        public const string ObjectID = "AssetTypeID";
        public const string SELECT_BY_INBillID = "select * from FA_AssetType where InAssetTypeID = @InAssetTypeID";
        /// <summary>
        /// Deletion sets Dr=1 on this one row only; this statement leaves child types untouched.
        /// </summary>
        public const string DELETE_BY_INBillID = "update FA_AssetType  set Dr=1   where InAssetTypeID = @InAssetTypeID";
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
        /// <param name="dsFA_AssetType"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsFA_AssetType)
        {
            // Every table is cleared so the DataSet holds only the new type row.
            foreach (DataTable dt in dsFA_AssetType.Tables)
            {
                dt.Rows.Clear();

            }
            DataRow drh = dsFA_AssetType.Tables[TABLENAME].NewRow();
            // The internal id comes first, because the bill number is built from it.
            drh["InAssetTypeID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drh[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drh["InAssetTypeID"]);
            drh["DoBillUser"] = UserInfo.InUserID;
            // New types default to neither depreciated nor counted in stock-taking, both written
            // as 0.
            drh["IsDepreciation"] = 0;
            drh["IsTakeStock"] = 0;
            drh["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsFA_AssetType.Tables[TABLENAME].Rows.Add(drh);
            this.Record = dsFA_AssetType.Tables[TABLENAME];
            return true;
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
                // On success the rows are accepted after the commit; on failure RejectChanges
                // restores the DataSet before the rollback, and the exception is rethrown.
                BeginTransaction();
                rowAffected = this.Save();

                Commit();
                Record.DataSet.AcceptChanges();
                return rowAffected;
            }
            catch (Exception e)
            {
                Record.DataSet.RejectChanges();
                Rollback();
                throw e;
            }
        }
        public DataTable GetAllChild(int inAssetTypeID)
        {
            // Returns only the direct children of the given type, one level down, as a table with
            // a single InAssetTypeID column.
            string sqlStr = string.Format("select  InAssetTypeID from FA_AssetType where ParentAssetTypeID={0}", inAssetTypeID);
            return DataAccess.GetDataTableBySQL(sqlStr);
        }
        public System.Text.StringBuilder GetAllInAssetTypeID(System.Text.StringBuilder sbInAssetTypeID, int inAssetTypeID)
        {
            // An id of 0 is treated as no type and adds nothing to the builder.
            if (inAssetTypeID == 0) return sbInAssetTypeID;
            DataTable dtTeam = GetAllChild(inAssetTypeID);
            // Each id is followed by a comma, so a non-empty result always ends with one.
            sbInAssetTypeID.Append(inAssetTypeID + ",");
            foreach (DataRow dr in dtTeam.Rows)
            {
                DataTable dtTeam1 = GetAllChild(QConvert.ToInt32(dr["InAssetTypeID"]));
                // Leaf children are appended here; a child that has children of its own goes to
                // the recursive call, which appends it first. Example: type 5 with leaf child 7
                // and child 8, whose only child is 9, gives "5,7,8,9,".
                if (dtTeam1.Rows.Count == 0)
                    sbInAssetTypeID.Append(dr["InAssetTypeID"].ToString() + ",");
                else
                    GetAllInAssetTypeID(sbInAssetTypeID, QConvert.ToInt32(dr["InAssetTypeID"]));

            }
            return sbInAssetTypeID;
        }
        #endregion

        #region 外理部分：加载单据，加载单据通过SQL,删除通过SQL等
        public FA_AssetType()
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

        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            LoadDataByInObjectIDSql(SELECT_BY_INBillID,
                inObjectValue, new string[1] { TABLENAME }, dsSource);
            Record = dsSource.Tables[TABLENAME];
            // Loaded rows are accepted so they start Unchanged, and only later edits are saved as
            // changes.
            dsSource.AcceptChanges();
        }
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int rowAffected = 0;
            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
            return rowAffected;
        }
        public override int DeleteByInObjectID()
        {
            int rowAffected = 0;
            // An empty Record returns 0 without a database call; otherwise the InAssetTypeID of
            // the first row is used.
            if (Record.Rows.Count <= 0) return 0;
            rowAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(this.Record.Rows[0]["InAssetTypeID"]));
            return rowAffected;
        }

        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            int rowAffected = 0;
            // A null list returns 0; each id is deleted by its own call and the counts are summed.
            if (deleteBill == null) return rowAffected;
            foreach (object inBillID in deleteBill)
            {
                rowAffected = rowAffected + base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inBillID));

            }
            return rowAffected;
        }

        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int rowAffected = 0;
            // Ids are deleted one at a time and the counts added; a null array throws at the
            // foreach.
            foreach (int inBillID in inObjectValues)
            {
                rowAffected = rowAffected + base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(inBillID));
            }
            return rowAffected;
        }
        #endregion
    }
}
