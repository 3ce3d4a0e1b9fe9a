/*
 * Maps region records in Base_Region onto a single DataSet table through DataObjectBase; there is
 * no detail table. The constructor registers the table, keys and SQL. LoadDataByInObjectIDSql or
 * NewBill bind Record to the caller's DataSet, after which SaveBill and the parameterless delete
 * act on its first row. Deletes only set Dr=1, and GetAllChild walks the hierarchy one level
 * through ParentRegionID.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    ///  Base_Region 的摘要说明
    /// </summary>
    public class Base_Region : DataObjectBase
    {
        public const string TABLENAME = "Base_Region";
        public const string PRIMARYKEY = "InRegionID";
        public const string INObjectID = "InRegionID";
        public const string ObjectID = "RegionID";
        public const string SELECT_BY_INBillID = @"select * from Base_Region where InRegionID = @InRegionID";
        public const string DELETE_BY_INBillID = @"update Base_Region  set Dr=1   where InRegionID = @InRegionID";

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_Region()
        {
            // Registers the table, key column and the load and soft-delete SQL with the base
            // class, which uses them to build its generic commands.
            DataObjectRelation obj = new DataObjectRelation();
            obj.TableName = Base_Region.TABLENAME;
            obj.BillID = Base_Region.ObjectID;
            obj.RelParam = Base_Region.INObjectID;
            obj.PrimaryKey = Base_Region.INObjectID;
            obj.LoadData_By_RelSql = SELECT_BY_INBillID;
            obj.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = obj;

        }
        #region 处理查询的关系数据
        /// <summary>
        /// 装入DataSet中的原始关系记录的数据,要求数据集ds中至少有TABLENAME表
        /// 主要是为了方便扩充字表的数据
        /// </summary>
        /// <param name="inObjectValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            // Loads one region row by internal ID into the Base_Region table and binds Record to
            // it; AcceptChanges then marks the row Unchanged so a later save sends only edits.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { Base_Region.TABLENAME }, dsSource);
            Record = dsSource.Tables[Base_Region.TABLENAME];
            dsSource.AcceptChanges();
        }


        /// <summary>
        ///删除数据关系记录
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int i = 0;
            //根据表关系删除数据
            DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
            return i;
        }

        /// <summary>
        ///删除数据关系记录
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int i = 0;
            // Needs a bound Record; with no rows nothing is deleted and 0 is returned, and
            // otherwise only the first row's ID is used.
            if (Record.Rows.Count <= 0)
                return 0;
            i += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InRegionID"]));
            return i;
        }

        /// <summary>
        /// 删除ArrayList中的数据
        /// </summary>
        /// <param name="deleteBill">需要删除的数据</param>
        /// <returns>返回删除的行数</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int returnValue = 0;
            // A null list returns 0; each entry is converted with QConvert.ToInt32 and the per-ID
            // results are summed.
            if (deleteBill == null)
                return returnValue;
            foreach (object o in deleteBill)
            {
                returnValue += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return returnValue;
        }
        /// <summary>
        ///根据对象识别码数组，删除数据
        /// </summary>
        /// <param name="inObjectValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int iReturn = 0;
            // The array must be non-null; its IDs are soft-deleted one at a time.
            foreach (object o in inObjectValues)
            {
                iReturn += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return iReturn;
        }

        #endregion


        #region 查找票据

        /// <summary>
        /// 取得所有票据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        #endregion
        #region 編輯票據

        public bool NewBill(DataSet dsBase_Region)
        {
            //清除所有的表内容
            foreach (DataTable dt in dsBase_Region.Tables)
            {
                // Clearing every table leaves only the new Added row, so a following SaveBill
                // inserts exactly one region.
                dt.Rows.Clear();
            }
            //新增行
            DataRow drHeader = dsBase_Region.Tables[Base_Region.TABLENAME].NewRow();

            //内码票据类型取值
            drHeader["InRegionID"] = Sys_BillInIDValueManager.GetBillInIDValue(Base_Region.TABLENAME);

            //成品票据类型取值
            drHeader[Base_Region.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(Base_Region.TABLENAME, drHeader["InRegionID"]);

            // RegionID was generated from the internal ID drawn just above; these defaults record
            // the current user and today's date in SysParameter.DateFormat.
            drHeader["DoBillUser"] = UserInfo.InUserID;
            drHeader["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);


            //新增头表
            dsBase_Region.Tables[Base_Region.TABLENAME].Rows.Add(drHeader);

            //赋值对应的关系数据
            Record = dsBase_Region.Tables[Base_Region.TABLENAME];
            return true;
        }


        /// <summary>
        /// 保存当前记录
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int x = 0;
            try
            {
                // Only the region table is saved here, since regions have no detail rows.
                BeginTransaction();		//控制事务之范围
                x = Save();

                Commit();						//提交
                // AcceptChanges runs only after a successful Commit, so Save sees the pending row
                // states until the write succeeds.
                Record.DataSet.AcceptChanges();
                return x;
            }
            catch (Exception ex)
            {
                // On failure the DataSet's pending edits are discarded, the transaction is rolled
                // back and the exception is rethrown.
                Record.DataSet.RejectChanges();
                Rollback();						//回滚
                throw ex;
            }
        }

        #endregion


        #region 地区的辅助方法

        /// <summary>
        /// 获取指定区域的子区域
        /// </summary>
        /// <param name="inRegionID"></param>
        /// <returns></returns>
        public DataTable GetAllChild(int inRegionID)
        {
            // Returns only the InRegionID of direct children, meaning rows whose ParentRegionID
            // equals the argument. Deeper descendants are not included, and rows are not filtered
            // on Dr.
            string strSql = string.Format("select  inRegionID from Base_Region where ParentRegionID={0}", inRegionID);
            return DataAccess.GetDataTableBySQL(strSql);
        }

        #endregion
    }
}
