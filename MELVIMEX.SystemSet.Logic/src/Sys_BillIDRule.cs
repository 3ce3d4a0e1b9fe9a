/*
 * Maps the Sys_BillIDRule table, keyed by the text column FunctionID, onto DataObjectBase. Rows
 * are loaded, created, saved and deleted through a caller's DataSet. Its delete statement removes
 * rows outright rather than flagging Dr. Record is set by NewBill or LoadDataByInObjectIDSql and
 * then read by SaveBill and the parameterless delete; both return 0 when Record or its rows are
 * missing. The load and int-array delete take int values, while the parameterless and ArrayList
 * deletes bind FunctionID as text.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
    /// <summary>
    /// Sys_BillIDRule 的摘要说明
    /// </summary>
    public class Sys_BillIDRule : DataObjectBase
    {
        //数据表
        public const string TABLENAME = "Sys_BillIDRule";

        //主键
        public const string PRIMARYKEY = "FunctionID";

        public const string INObjectID = "FunctionID";

        public const string ObjectID = "FunctionID";   

        #region"SQL"

        /// <summary>
        /// 查询单据主表
        /// </summary>
        public const string SELECT_BY_INBillID = @"select * from Sys_BillIDRule where FunctionID = @FunctionID";

        /// <summary>
        /// 删除单据主表
        /// </summary>
        public const string DELETE_BY_INBillID = @"delete from Sys_BillIDRule where FunctionID = @FunctionID";
        #endregion

        #region"构造"

        public Sys_BillIDRule()
        {
            DataObjectRelation relation;
            relation.TableName = TABLENAME;
            // FunctionID serves at once as key, document id and the @FunctionID parameter name.
            relation.BillID = "FunctionID";
            relation.RelParam = "FunctionID";
            relation.PrimaryKey = "FunctionID";
            relation.LoadData_By_RelSql = SELECT_BY_INBillID;
            relation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = relation;
        }

        #endregion

        #region"删除"

        /// <summary>
        /// 加载关联数据
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null set returns without touching Record, so Record keeps whatever it held before.
            if (dsSource == null)
                return;

            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);

            Record = dsSource.Tables[TABLENAME];

            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int result = 0;

            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

            return result;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override int DeleteByInObjectID()
        {
            // Record is null until NewBill or a load has run. Each guard returns 0 instead of
            // throwing.
            if (Record == null)
            {
                return 0;
            }

            if (Record.Rows == null)
            {
                return 0;
            }

            if (this.Record.Rows.Count <= 0)
            {
                return 0;
            }

            int result = 0;

            // The loaded FunctionID is bound as text.
            result = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToString(this.Record.Rows[0]["FunctionID"]));

            return result;
        }

        /// <summary>
        /// 删除多个单据
        /// </summary>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            if (deleteBill != null)
            {
                int result = 0;

                foreach (object id in deleteBill)
                {
                    // Items go through QConvert.ToString, so the list may hold FunctionID codes as
                    // strings; the results are summed.
                    result += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToString(id));
                }

                return result;
            }

            return 0;
        }

        /// <summary>
        /// 删除多个单据
        /// </summary>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int result = 0;
            
            foreach (object id in inObjectIDValues)
            {
                // This overload binds each value as an int, unlike the ArrayList and parameterless
                // deletes, which bind text.
                result += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(id));
            }
                        
            return result;
        }
        #endregion

        /// <summary>
        /// 获取所有单据
        /// </summary>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }


        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsSys_BillIDRule)
        {
            // A null set returns false and leaves Record unchanged.
            if (dsSys_BillIDRule == null)
            {
                return false;
            }

            // All tables lose their rows before the new row is added, so the set holds just this
            // one row.
            foreach (DataTable dt in dsSys_BillIDRule.Tables)
                dt.Rows.Clear();

            DataRow row = dsSys_BillIDRule.Tables[TABLENAME].NewRow();

            // Only the user and the date are filled; FunctionID is not set here.
            row["DoBillUser"] = UserInfo.InUserID;
            row["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
 
            dsSys_BillIDRule.Tables[TABLENAME].Rows.Add(row);

            Record = dsSys_BillIDRule.Tables[TABLENAME];
        
            return true;
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        public virtual int SaveBill()
        {
            int result = 0;

            // Without a Record there is nothing to save, and 0 is returned before any transaction
            // starts.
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

                // Save's result is returned only after Commit and AcceptChanges. On failure,
                // RejectChanges restores the last accepted rows before Rollback, and the exception
                // is rethrown.
                result = Save();
                
                Commit();

                Record.DataSet.AcceptChanges();

                return result;
            }
            catch (Exception ex)
            {
                Record.DataSet.RejectChanges();

                Rollback();

                throw ex;
            }
        }
    }
}
