/*
 * Manages single Base_Job rows keyed by InJobID on top of DataObjectBase, with the load and
 * soft-delete SQL supplied by the relation set in the constructor. NewBill empties the caller's
 * DataSet, adds one row with a new InJobID and a JobID generated from it, and points Record at the
 * table. SaveBill then writes Record's changes inside one transaction. Deletes only set Dr to 1,
 * and the batch overloads add up the affected counts.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_Job :DataObjectBase
    {
        
        public const string TABLENAME = "Base_Job";

        public const string PRIMARYKEY = "InJobID";
        public const string INObjectID = "InJobID";
        public const string ObjectID = "JobID";

        public const string SELECT_BY_INBillID = @"select * from Base_Job where InJobID = @InJobID";

        /// <summary>
        /// A soft delete that keeps the row and sets Dr=1.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update Base_Job  set Dr=1   where InJobID = @InJobID";

        /// <summary>
        /// 获取所有单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
           return  this.GetDataObjects();
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        public bool NewBill(DataSet dsBase_Job)
        {


            // All tables in the passed DataSet are cleared, not only Base_Job.
            foreach (DataTable voTable in dsBase_Job.Tables)
            {
                voTable.Rows.Clear();
            }

            DataRow voNew = dsBase_Job.Tables[TABLENAME].NewRow();
            voNew["InJobID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            // JobID is generated from the new InJobID, so the ID has to be assigned on the line
            // before.
            voNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, voNew["InJobID"]);
            voNew["DoBillUser"] = UserInfo.InUserID;
            voNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsBase_Job.Tables[TABLENAME].Rows.Add(voNew);
            this.Record = dsBase_Job.Tables[TABLENAME];

            return true;
        }

        /// <summary>  保存
        /// 返回影响行数
        /// </summary>
        public virtual int SaveBill()
        {
			int iReturn = 0;
			try
			{
				// The DataSet accepts its changes only after Commit. On failure it rejects them
				// and the transaction rolls back, and the exception is then rethrown.
				BeginTransaction();
				
				iReturn = Save();
				
				Commit();
				
				Record.DataSet.AcceptChanges();

				return iReturn;
			}
			catch(Exception ex)
			{
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
        }

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_Job()
        {
            #region 设置关联
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = Base_Job.TABLENAME;
            relation.BillID = Base_Job.ObjectID;
            relation.RelParam = "InJobID";
            relation.PrimaryKey = "InJobID";
				
            relation.LoadData_By_RelSql = Base_Job.SELECT_BY_INBillID;
            relation.Delete_By_RelSql = Base_Job.DELETE_BY_INBillID;

            DORelation = relation;
            #endregion
        }
        #endregion 构造函数

        #region TopBase虚方法重写
        
        #region DataObject 重载方法
		/// <summary>
		/// 用于加载单据
		/// </summary>
		/// <param name="inObjectValue">参数值</param>
		/// <param name="dsSource">作为数据返回的DataSet</param>
		/// <returns></returns>
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
            string loadDataSql = SELECT_BY_INBillID;
			string[] tableNames = { TABLENAME };
			base.LoadDataByInObjectIDSql(loadDataSql,inObjectValue,tableNames,dsSource);
			// Record now points at the loaded table, which the parameterless delete and SaveBill
			// read.
			this.Record = dsSource.Tables[TABLENAME];
			dsSource.AcceptChanges();
		}

		/// <summary>
		/// 根据对象ID删除数据
		/// </summary>
		/// <param name="inObjectValue">对象ID</param>
		/// <returns></returns>
        public override int DeleteByInObjectID(int inObjectValue)
        {
			int iReturn =0;
            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
			return iReturn;
        }

        /// <summary>
		/// 根据对象ID删除数据
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
			int iReturn =0; 
            // An empty Record returns 0 without a database call, and only the first row's InJobID
            // is used after that.
            if (Record.Rows.Count <= 0)
		    {
                return 0;
		    }
			iReturn = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InJobID"]));
			return iReturn;
		}
       
        /// <summary>
        /// 批处理 根据对象ID删除数据
        /// </summary>
        /// <param name="deleteBill"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int iReturn = 0;
            if (deleteBill == null) return iReturn;

            // A null list gives 0. Each entry goes through QConvert.ToInt32 and the affected
            // counts are added together.
            foreach (object o in deleteBill)
            {
                iReturn += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return iReturn;
        }

        /// <summary>
        /// 批处理 根据对象ID删除数据
        /// </summary>
        /// <param name="inObjectValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int iReturn = 0;

            foreach (object o in inObjectValues)
            {
                iReturn += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return iReturn;
        }
        #endregion

        #endregion TopBase虚方法重写
        
    }
}
