/*
 * Maps the Base_BillDispose table onto the DataObjectBase machinery. The constructor registers the
 * table name, the key columns and the select and delete SQL in a DataObjectRelation, and the
 * overrides pass those statements on to the base class. A caller first fills Record, either
 * through NewBill, which empties the caller's DataSet and adds one prefilled row, or through
 * LoadDataByInObjectIDSql. SaveBill then writes Record inside a transaction. The delete SQL is an
 * update that sets Dr to 1 for the given InBillDisposeID rather than a delete statement.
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
	/// 单据处置组件
	/// </summary>
	public class Base_BillDispose : DataObjectBase
    {
        public Base_BillDispose()
		{
			// RelParam and PrimaryKey both name the internal id column InBillDisposeID, which
			// matches the @InBillDisposeID placeholder in SELECT_BY_INBillID and
			// DELETE_BY_INBillID.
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
        public const string TABLENAME = "Base_BillDispose";

		/// <summary>
		/// 单据处置主键
		/// </summary>
		public const string PRIMARYKEY = "InBillDisposeID";

		/// <summary>
		/// 单据处置内部ID(由业务层赋值)
		/// </summary>
		public const string INObjectID = "InBillDisposeID";

		/// <summary>
		/// 单据处置ID(由业务层赋值)
		/// </summary>
		public const string ObjectID = "BillDisposeID";

		/// <summary>
		/// 单据处置查询语句(通过内部单据号)【按【内部主键】查询指定单据信息】
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from Base_BillDispose where InBillDisposeID = @InBillDisposeID";

		/// <summary>
		/// 删除主表单据处置内部Id为InBillID的数据信息.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_BillDispose  set Dr=1 where InBillDisposeID = @InBillDisposeID";


		#region 数据库连接

		/// <summary>
		/// 检索单据处置的所有单据
		/// </summary>
		/// <returns>返回单据处置的所有单据</returns>
		public DataTable GetAllBill()
		{
            // GetDataObjects is inherited and works from the DORelation set in the constructor.
            return GetDataObjects();
		}

		#endregion

		#region 增删查改

		/// <summary>
		/// 给单据处置表赋记录
        /// </summary>
        /// <param name="dsBase_BillDispose">单据处置表</param>
		/// <returns>赋记录成功，返回真，失败，返回假</returns>
        public bool NewBill(DataSet dsBase_BillDispose)
        {
            if (dsBase_BillDispose == null)
                return false;

            // Every table in the DataSet is emptied, not only Base_BillDispose, so the caller's
            // DataSet holds just the new row afterwards. If the DataSet has no Base_BillDispose
            // table, the name indexer returns null and NewRow throws.
            foreach (DataTable dt in dsBase_BillDispose.Tables)
            {
                dt.Rows.Clear();
            }

            DataRow drBase_BillDispose;
            drBase_BillDispose = dsBase_BillDispose.Tables[TABLENAME].NewRow();
            // The internal id must be assigned first because GetBillIDValue on the next line
            // derives the visible bill number from it. Swapping the two lines would pass an unset
            // column value.
            drBase_BillDispose["InBillDisposeID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drBase_BillDispose[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, drBase_BillDispose["InBillDisposeID"]);
            drBase_BillDispose["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text formatted with SysParameter.DateFormat, not as a
            // DateTime.
            drBase_BillDispose["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsBase_BillDispose.Tables[TABLENAME].Rows.Add(drBase_BillDispose);

            // Record now refers to the caller's table, so SaveBill and the parameterless
            // DeleteByInObjectID act on the row just added.
            this.Record = dsBase_BillDispose.Tables[TABLENAME];
            return true;

        }


		/// <summary>
		/// 更新(修改/删除/新增)/保存单据处置单据记录
		/// </summary>
        public virtual int SaveBill()
        {
            int count = 0;

            // If no record was created or loaded, 0 is returned without opening a transaction.
            if (this.Record == null)
                return 0;

            if (this.Record.Rows == null)
                return 0;

            try
            {

                this.BeginTransaction();

                // Save runs between BeginTransaction and Commit. AcceptChanges follows the commit,
                // so rows are marked unchanged only after the write has succeeded.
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

                // On failure, the DataSet edits are rejected back to their last accepted state and
                // the transaction is rolled back before the exception is rethrown.
                this.Rollback();

                throw e;
            }
        }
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
			// A null DataSet ends the call and leaves Record as it was.
			if( dsSource == null )	
				return;

			// Fills the Base_BillDispose table of dsSource with rows whose InBillDisposeID equals
			// the argument; the select has no Dr filter, so a flagged row still loads.
			// AcceptChanges then marks what was loaded as unchanged, so a following SaveBill
			// writes only later edits.
			base.LoadDataByInObjectIDSql(Base_BillDispose.SELECT_BY_INBillID, inObjectIDValue, new string[]{Base_BillDispose.TABLENAME},dsSource);
			//赋值
			this.Record = dsSource.Tables[Base_BillDispose.TABLENAME];          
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
            base.DeleteByInObjectID(Base_BillDispose.DELETE_BY_INBillID, inObjectIDValue);
			return count;
		}
		/// <summary>
		/// 通过内部单据号删除数据信息，@是参数化查询要用到的参数.
		/// </summary>
		public override int DeleteByInObjectID()
		{
			int count;

			// A null Record, null Rows or zero rows each return 0 without a database call.
			if( Record == null )
				return 0;

            if (Record.Rows == null)
                return 0;

            if (Record.Rows.Count <= 0)
                return 0;

            count = 0;
            // Only the first row of Record is used. For example, a loaded row with InBillDisposeID
            // 15 runs the Dr update for 15, and the count comes from the base call.
            count = base.DeleteByInObjectID(Base_BillDispose.DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][Base_BillDispose.INObjectID]));         			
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
			// counts are summed, so an empty list gives 0.
			foreach(object inObjectValue in deleteBill)
			{
				count += base.DeleteByInObjectID(Base_BillDispose.DELETE_BY_INBillID, QConvert.ToInt32(inObjectValue));         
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

			// Works like the ArrayList overload: each int is boxed by the object loop variable and
			// converted back.
			foreach(object inObjectValue in inObjectIDValues)
			{
				count += base.DeleteByInObjectID(Base_BillDispose.DELETE_BY_INBillID, QConvert.ToInt32(inObjectValue));    
			}
			return count;
		}
		#endregion
		#endregion
    }
}
