/*
 * Maps the Base_Creditability table onto DataObjectBase. The constructor registers the table, its
 * key columns and the select and delete SQL, and the overrides feed those statements to the base
 * class. NewBill empties the caller's DataSet and adds one row with a fresh internal id, a bill
 * number derived from it, the current user, today's date and a CreditLine of 0. SaveBill then
 * writes Record in a transaction. Deletes set Dr to 1 by InCreditabilityID, and GetCreditLine
 * reads the CreditLine column for one id.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// 信誉度处理
	/// </summary>
	public class Base_Creditability : DataObjectBase
    {
        public Base_Creditability()
		{
			// RelParam and PrimaryKey both use InCreditabilityID, matching the @InCreditabilityID
			// placeholder in the two SQL constants.
			DataObjectRelation doRelationInfo = new DataObjectRelation();
			doRelationInfo.TableName = TABLENAME;
			doRelationInfo.BillID = ObjectID;
			doRelationInfo.RelParam = INObjectID;
			doRelationInfo.PrimaryKey = INObjectID;
			doRelationInfo.LoadData_By_RelSql = SELECT_BY_INBillID;
			doRelationInfo.Delete_By_RelSql = DELETE_BY_INBillID;
			DORelation = doRelationInfo;
		}
		#region 属性和方法
		/// <summary>
		/// 基本信息数据表名
		/// </summary>
		public const string TABLENAME = "Base_Creditability";

		/// <summary>
		/// 信誉度处理主键
		/// </summary>
		public const string PRIMARYKEY = "InCreditabilityID";

		/// <summary>
		/// 信誉度处理内部ID(由业务层赋值)
		/// </summary>
		public const string INObjectID = "InCreditabilityID";

		/// <summary>
		/// 信誉度处理ID(由业务层赋值)
		/// </summary>
		public const string ObjectID = "CreditabilityID";
		
		/// <summary>
		/// 信誉度处理查询语句(通过内部单据号)【按【内部主键】查询指定单据信息】
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from Base_Creditability where InCreditabilityID = @InCreditabilityID";

		/// <summary>
		/// 删除主表信誉度处理内部Id为InBillID的数据信息.
		/// </summary>
        public const string DELETE_BY_INBillID = "update Base_Creditability  set Dr=1   where InCreditabilityID = @InCreditabilityID";


        #region 数据库连接

        /// <summary>
        /// 检索信誉度处理的所有单据
        /// </summary>
        /// <returns>返回信誉度处理的所有单据</returns>
        public DataTable GetAllBill()
        {
            // GetDataObjects is inherited and is driven by the DORelation set in the constructor.
            return GetDataObjects();
        }

        #endregion

        #region 增删查改

        /// <summary>
        /// 给信誉度处理表赋记录
        /// </summary>
        /// <param name="dsBase_Creditability">信誉度处理表</param>
        /// <returns>赋记录成功，返回真，失败，返回假</returns>
        public bool NewBill(DataSet dsBase_Creditability)
        {
            if (dsBase_Creditability == null)
                return false;

            // Clears every table in the DataSet, so only the new row remains. A DataSet without a
            // Base_Creditability table makes the indexer return null and NewRow throw.
            foreach (DataTable dt in dsBase_Creditability.Tables)
            {
                dt.Rows.Clear();
            }

            DataRow drBase_Creditability;
            drBase_Creditability = dsBase_Creditability.Tables[TABLENAME].NewRow();
            // The internal id must be set before the next line, which derives the visible bill
            // number from it.
            drBase_Creditability["InCreditabilityID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drBase_Creditability[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drBase_Creditability["InCreditabilityID"]);
            drBase_Creditability["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text formatted with SysParameter.DateFormat.
            drBase_Creditability["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            // New records start with a credit line of 0 until the caller edits it.
            drBase_Creditability["CreditLine"] = 0;
            dsBase_Creditability.Tables[TABLENAME].Rows.Add(drBase_Creditability);

            // Record points at the caller's table, so SaveBill and the parameterless delete act on
            // this row.
            this.Record = dsBase_Creditability.Tables[TABLENAME];
            return true;

        }


        /// <summary>
        /// 更新(修改/删除/新增)/保存信誉度处理单据记录
        /// </summary>
        public virtual int SaveBill()
        {
            int count = 0;

            // If no record was created or loaded, 0 is returned without starting a transaction.
            if (this.Record == null)
                return 0;

            if (this.Record.Rows == null)
                return 0;

            try
            {

                this.BeginTransaction();

                // AcceptChanges is called only after Commit, so rows are marked unchanged only
                // once the write has succeeded.
                count = this.Save();

                this.Commit();

                //提交更新记录
                this.Record.DataSet.AcceptChanges();

                return count;
            }
            catch (Exception e)
            {
                //拒绝任何对数据集的更改
                this.Record.DataSet.RejectChanges();

                // The DataSet edits are rejected and the transaction is rolled back before the
                // exception propagates, so both return to their state before the call.
                this.Rollback();

                throw e;
            }
        }
        #endregion

        #region 其他方法

        #region GetCreditLine 获得单个信誉度上限设置
        public decimal GetCreditLine(int inCreditID)
        {
            // The id is written into the statement as a quoted literal rather than bound as a
            // parameter. For example, 42 gives where InCreditabilityID='42'. There is no Dr
            // filter, so a flagged record is still read.
            string sql = "select CreditLine from Base_Creditability where  InCreditabilityID='{0}'";
            sql = string.Format(sql,inCreditID);
            object result = base.DataAccess.GetObject(sql);
            return QConvert.ToDecimal(result); 

        }
        #endregion

        #endregion

        #endregion
        #region 重写基类的方法

		#region   通过内部单据号取得的数据信息，@是参数化查询要用到的参数.
		/// <summary>
		/// 通过内部单据号取得的数据信息，@是参数化查询要用到的参数.
		/// </summary>
		/// <param name="inObjectIDValue">内部单据号</param>
		/// <param name="dsSource">返回查询的结果</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{				
			// A null DataSet returns without a query and leaves Record unchanged.
			if( dsSource == null )	
				return;

			// Loads the matching row with no Dr filter. AcceptChanges then clears the row states,
			// so a following SaveBill sends only edits made after the load.
			base.LoadDataByInObjectIDSql(Base_Creditability.SELECT_BY_INBillID, inObjectIDValue, new string[]{Base_Creditability.TABLENAME},dsSource);
			//赋值
			this.Record = dsSource.Tables[Base_Creditability.TABLENAME];          
			dsSource.AcceptChanges();
		}
		#endregion

		#region   通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int count = 0;
            base.DeleteByInObjectID(Base_Creditability.DELETE_BY_INBillID, inObjectIDValue);
			return count;
		}
		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public override int DeleteByInObjectID()
		{
			int count;

			// A null Record, null Rows or zero rows each return 0 without touching the database.
			if( Record == null )
				return 0;

            if (Record.Rows == null)
                return 0;

            if (Record.Rows.Count <= 0)
                return 0;

            count = 0;
            // Only row 0 is used. For example, a loaded InCreditabilityID of 8 flags id 8, and the
            // count comes from the base call.
            count = base.DeleteByInObjectID(Base_Creditability.DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][Base_Creditability.INObjectID]));         			
			return count;
		}

		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int count;
		
			if( deleteBill == null )
				return 0;

            count = 0;

			// Each entry is converted with QConvert.ToInt32 and flagged in its own call. The
			// counts are summed, and an empty list gives 0.
			foreach(object inObjectValue in deleteBill)
			{
				count += base.DeleteByInObjectID(Base_Creditability.DELETE_BY_INBillID, QConvert.ToInt32(inObjectValue));         
			}
			return count;
		}

		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int count;

            if (inObjectIDValues == null)
                return 0;

            count = 0;

			// Same as the ArrayList overload; the object loop variable boxes each int before
			// conversion.
			foreach(object inObjectValue in inObjectIDValues)
			{
				count += base.DeleteByInObjectID(Base_Creditability.DELETE_BY_INBillID, QConvert.ToInt32(inObjectValue));    
			}
			return count;
		}
		#endregion
		#endregion
    }
}
