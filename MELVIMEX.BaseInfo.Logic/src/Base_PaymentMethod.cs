/*
 * Manages Base_PaymentMethod rows keyed by InPaymentMethodID on top of DataObjectBase. The
 * constructor sets the load and soft-delete SQL. LoadDataByInObjectIDSql and NewBill fill a
 * caller's DataSet and point Record at its table, and SaveBill writes Record's changes inside one
 * transaction. Unlike Base_Job, most entry points check for null input or a missing Record and
 * return 0 or false instead of going on.
 */
using  System;
using System.Collections;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// 结算方式
    /// </summary>
    public class Base_PaymentMethod :DataObjectBase
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TABLENAME = "Base_PaymentMethod";

        public const string PRIMARYKEY = "InPaymentMethodID";
        public const string INObjectID = "InPaymentMethodID";
        public const string ObjectID   = "PaymentMethodID";

        public const string SELECT_BY_INBillID = @"select * from Base_PaymentMethod where InPaymentMethodID = @InPaymentMethodID";

        /// <summary>
        /// Sets Dr=1 instead of removing the row.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update Base_PaymentMethod  set Dr=1   where InPaymentMethodID = @InPaymentMethodID";

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_PaymentMethod()
        {
            #region 设置关联
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = Base_PaymentMethod.TABLENAME;
            relation.BillID = Base_PaymentMethod.ObjectID;
            relation.RelParam = "InPaymentMethodID";
            relation.PrimaryKey = "InPaymentMethodID";
				
            relation.LoadData_By_RelSql = Base_PaymentMethod.SELECT_BY_INBillID;
            relation.Delete_By_RelSql = Base_PaymentMethod.DELETE_BY_INBillID;

            DORelation = relation;
            #endregion
        }
        #endregion 构造函数

        #region TopBase虚方法重写
        
        #region DataObjectBase 重载方法
		/// <summary>
		/// 用于加载单据
		/// </summary>
		/// <param name="inObjectIDValue">参数值</param>
		/// <param name="dsSource">作为数据返回的DataSet</param>
		/// <returns></returns>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// A null DataSet returns at once and leaves Record as it was.
			if(dsSource == null)
			{
				return;
			}

            string loadDataSql = SELECT_BY_INBillID;
			string[] tableNames = { TABLENAME };
			base.LoadDataByInObjectIDSql(loadDataSql,inObjectIDValue,tableNames,dsSource);
			this.Record = dsSource.Tables[TABLENAME];
			dsSource.AcceptChanges();
		}

		/// <summary>
		/// 根据对象ID删除数据
		/// </summary>
		/// <param name="inObjectIDValue">对象ID</param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int iReturn =0;
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
			return iReturn;
		}

		/// <summary>
		/// 根据对象ID删除数据
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
			int iReturn =0; 
			// A null Record, null Rows or an empty table each return 0 before any database call.
			if(Record == null)
			{
				return 0;
			}
			if(Record.Rows == null)
			{
				return 0;
			}
			if(Record.Rows.Count <= 0)
			{
				return 0;
			}
			iReturn = 0;
			// Only the first row's InPaymentMethodID is deleted.
			iReturn = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InPaymentMethodID"]));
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
			if(deleteBill == null)
			{
                return 0;
			}
			
			foreach(object o in deleteBill)
			{
				iReturn += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(o));
			}
			return iReturn;
		}
		/// <summary>
		/// 批处理 根据对象ID删除数据
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int iReturn = 0;
			// A null array returns 0. Otherwise each ID's affected count is added, so three IDs
			// that each hit one row return 3.
			if(inObjectIDValues == null)
			{
				return 0;
			}
			
			foreach(object o in inObjectIDValues)
			{
				iReturn += base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(o));
			}
			return iReturn;
		}
		#endregion
		
        #endregion TopBase虚方法重写
        
        /// <summary>
        /// 获取所有单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
           return this.GetDataObjects();
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        public bool NewBill(DataSet dsBase_Invoice)
        {
            // A null DataSet returns false. Otherwise every table in it is cleared before the one
            // new row is added.
            if (dsBase_Invoice == null) return false;

            foreach (DataTable voTable in dsBase_Invoice.Tables)
            {
                voTable.Rows.Clear();
            }

            DataRow voNew = dsBase_Invoice.Tables[TABLENAME].NewRow();
            // The new InPaymentMethodID is set first because PaymentMethodID is generated from it
            // on the next line.
            voNew["InPaymentMethodID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            voNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, voNew["InPaymentMethodID"]);
            voNew["DoBillUser"] = UserInfo.InUserID;
            voNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsBase_Invoice.Tables[TABLENAME].Rows.Add(voNew);
            this.Record = dsBase_Invoice.Tables[TABLENAME];

            return true;
        }
        /// <summary>  保存
        /// 返回影响行数
        /// </summary>
        public virtual int SaveBill()
        {
			int iReturn = 0;
            // Without a Record from NewBill or a load, nothing is saved and 0 is returned.
            if (this.Record == null) return 0;
            if (this.Record.Rows == null) return 0;

			try
			{
				// Commit comes before AcceptChanges. On failure the DataSet rejects its changes,
				// the transaction rolls back and the exception is rethrown.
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
    }
}
