/*
 * Maps the Base_POClear table onto DataObjectBase. The constructor registers the table, key
 * columns and select and delete SQL, and the overrides pass those statements to the base class.
 * NewBill empties the caller's DataSet and adds one row with a new internal id, a bill number
 * derived from it, the current user, today's date and a POClearDay of 0. SaveBill writes Record in
 * a transaction. Deletes set Dr to 1 by InPOClearID, and GetPoClearDay reads the POClearDay column
 * for one id.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// 采购结算组件
	/// </summary>
	public class Base_POClear : DataObjectBase
	{
        public Base_POClear()
		{
			// RelParam and PrimaryKey both use InPOClearID, matching the @InPOClearID placeholder
			// in both SQL constants.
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
        public const string TABLENAME = "Base_POClear";

		/// <summary>
		/// 采购结算主键
		/// </summary>
		public const string PRIMARYKEY = "InPOClearID";

		/// <summary>
		/// 采购结算内部ID(由业务层赋值)
		/// </summary>
		public const string INObjectID = "InPOClearID";

		/// <summary>
		/// 采购结算ID(由业务层赋值)
		/// </summary>
		public const string ObjectID = "POClearID";

		/// <summary>
		/// 采购结算查询语句(通过内部单据号)【按【内部主键】查询指定单据信息】
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from Base_POClear where InPOClearID = @InPOClearID";

		/// <summary>
		/// 删除主表采购结算内部Id为InBillID的数据信息.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_POClear  set Dr=1 where InPOClearID = @InPOClearID";


		#region 数据库连接

		/// <summary>
		/// 检索采购结算的所有单据
		/// </summary>
		/// <returns>返回采购结算的所有单据</returns>
		public DataTable GetAllBill()
		{
            // GetDataObjects is inherited and uses the DORelation registered in the constructor.
            return GetDataObjects();
		}

		#endregion

		#region 增删查改

		/// <summary>
		/// 给采购结算表赋记录
        /// </summary>
        /// <param name="dsBase_POClear">采购结算数据集</param>
		/// <returns>赋记录成功，返回真，失败，返回假</returns>
        public bool NewBill(DataSet dsBase_POClear)
        {
            // Every table in the DataSet is cleared, so the new row is the only one left
            // afterwards.
            foreach (DataTable dt in dsBase_POClear.Tables)
            {
                dt.Rows.Clear();
            }

            DataRow drBase_POClear;
            drBase_POClear = dsBase_POClear.Tables[TABLENAME].NewRow();
            // The internal id comes first because the next line derives the bill number from it.
            drBase_POClear["InPOClearID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drBase_POClear[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drBase_POClear["InPOClearID"]);
            drBase_POClear["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text in SysParameter.DateFormat.
            drBase_POClear["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            // A new record starts with 0 days until the caller edits it.
            drBase_POClear["POClearDay"] = 0;
            dsBase_POClear.Tables[TABLENAME].Rows.Add(drBase_POClear);

            // Record is set to the caller's table, so SaveBill and the parameterless delete use
            // this row.
            this.Record = dsBase_POClear.Tables[TABLENAME];
            return true;

        }


		/// <summary>
		/// 更新(修改/删除/新增)/保存采购结算单据记录
		/// </summary>
        public virtual int SaveBill()
        {
            int count = 0;
            try
            {
                this.BeginTransaction();
                // Save runs inside the transaction, and AcceptChanges follows Commit so rows are
                // marked unchanged only after the write succeeds.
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
                // Rejects the DataSet edits and rolls back before rethrowing, restoring both to
                // their state before the call.
                this.Rollback();
                throw e;
            }
        }
        #endregion

        #region 其他方法

        #region GetPoClearDay 获取采购结算天数
        public int GetPoClearDay(int inPOClearID)
        {
            // The id is written into the statement as a quoted literal. For example, 5 gives where
            // InPOClearID='5'. There is no Dr filter.
            string sql = "select POClearDay from Base_POClear where InPOClearID='{0}'";
            sql = string.Format(sql,inPOClearID);
            object count = base.DataAccess.GetObject(sql);
            // A null result, as when no row matches, returns 0; otherwise the value is converted
            // with QConvert.ToInt32.
            if (count != null)
                return QConvert.ToInt32(count);
            else
                return 0;      
        }
        #endregion

        #endregion
        #endregion

       
        #region 重写基类的方法

		#region   通过内部单据号取得的数据信息，@是参数化查询要用到的参数.
		/// <summary>
		/// 通过内部单据号取得的数据信息，@是参数化查询要用到的参数.
		/// </summary>
		/// <param name="inObjectValue">内部单据号</param>
		/// <param name="dsSource">返回查询的结果</param>
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{				
			// Loads the matching row with no Dr filter, points Record at it, and accepts changes
			// so only later edits count as pending.
			base.LoadDataByInObjectIDSql(Base_POClear.SELECT_BY_INBillID, inObjectValue, new string[]{Base_POClear.TABLENAME},dsSource);
			//赋值
			this.Record = dsSource.Tables[Base_POClear.TABLENAME];          
			dsSource.AcceptChanges();
		}
		#endregion

		#region   通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int count = 0;
            base.DeleteByInObjectID(Base_POClear.DELETE_BY_INBillID, inObjectValue);
			return count;
		}
		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public override int DeleteByInObjectID()
		{
			int count = 0;
			// With no rows in Record, 0 is returned without a database call.
			if(Record.Rows.Count <= 0)
				return 0;
            // Only row 0 is used. For example, a loaded InPOClearID of 12 flags id 12, and the
            // count comes from the base call.
            count = base.DeleteByInObjectID(Base_POClear.DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][Base_POClear.INObjectID]));         			
			return count;
		}

		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int count = 0;
		
			if(deleteBill == null)
				return count;

			// Each entry is converted and flagged in its own call. The counts are summed, and an
			// empty list gives 0.
			foreach(object inObjectValue in deleteBill)
			{
                count += base.DeleteByInObjectID(Base_POClear.DELETE_BY_INBillID, QConvert.ToInt32(inObjectValue));         
			}
			return count;
		}

		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int count = 0;

			// Each int is boxed by the object loop variable and converted back before its own
			// delete call; the counts are summed.
			foreach(object inObjectValue in inObjectValues)
			{
                count += base.DeleteByInObjectID(Base_POClear.DELETE_BY_INBillID, QConvert.ToInt32(inObjectValue));    
			}
			return count;
		}
		#endregion

        #endregion
    }
}
