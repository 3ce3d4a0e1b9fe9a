/*
 * Maps the Sys_BillInIDValue table onto the DataObjectBase machinery. The constructor fills a
 * DataObjectRelation with the table name, key column and the select and delete SQL, and hands it
 * to the inherited DORelation property. NewBill prepares a dataset holding one stamped row and
 * points Record at that table. SaveBill then writes Record inside a transaction, while the load
 * and delete methods pass the constant SQL and key values to base overloads.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// 表单ID,操作数据库的类
	/// 实现接口，单据定义类及相应的单据操作界面均继承此类使用单据信息操作方法和数据库的操作方法
	/// 该类与数据库表Sys_BillInIDValue一一对应。
	/// </summary>
	public class Sys_BillInIDValue:DataObjectBase
    {
		#region 字段常量定义
		/// <summary>
		/// Sys_BillInIDValue数据库表名
		/// </summary>
		public const string  TABLENAME = "Sys_BillInIDValue";
		/// <summary>
		/// Sys_BillInIDValue数据库表主键
		/// </summary>
		public const string  PRIMARYKEY = "TableName";
		/// <summary>
		/// Sys_BillInIDValue数据库表整型主键
		/// </summary>
		public const string  INObjectID = "TableName";
        ///<summary>
        ///Sys_BillInIDValue数据库表字符串主键
        ///</summary>
        public const string  ObjectID = "TableName";
		/// <summary>
		/// 查询语句-SELECT * FROM Sys_BillInIDValue where TableName =@TableName 
		/// </summary>
		public const string  SELECT_BY_INBillID = "select * from Sys_BillInIDValue where TableName = @TableName";
		/// <summary>
		/// 删除语句-DELETE FROM Sys_BillInIDValue where TableName =@TableName 
		/// </summary>
		public const string  DELETE_BY_INBillID = "delete from Sys_BillInIDValue where TableName = @TableName";
		#endregion 字段常量定义

        /// <summary>
        /// 构造方法
        /// </summary>
        public Sys_BillInIDValue()
        {
            // All three key constants hold "TableName", so BillID, RelParam and PrimaryKey all
            // name the same column.
            DataObjectRelation dor = new DataObjectRelation();
            dor.TableName = Sys_BillInIDValue.TABLENAME;
            dor.BillID = Sys_BillInIDValue.ObjectID;
            dor.RelParam = Sys_BillInIDValue.ObjectID;
            dor.PrimaryKey = Sys_BillInIDValue.PRIMARYKEY;
            dor.LoadData_By_RelSql = Sys_BillInIDValue.SELECT_BY_INBillID;
            dor.Delete_By_RelSql = Sys_BillInIDValue.DELETE_BY_INBillID;
            this.DORelation = dor;
        }
		#region IBill 成员

		/// <summary>
		/// 得到所有单据信息
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}
		/// <summary>
		/// 生成新单据
		/// </summary>
		/// <returns></returns>
        public bool NewBill(DataSet dsSys_BillInIDValue)
		{
            if (dsSys_BillInIDValue == null) return false;
		    // Rows are cleared from every table in the dataset, not only Sys_BillInIDValue, so
		    // afterwards the dataset holds just the new row.
		    foreach(DataTable dt in dsSys_BillInIDValue.Tables)
		    {
			    dt.Rows.Clear();
		    }
            // The dataset must already contain a table named Sys_BillInIDValue with DoBillUser and
            // DoBillDate columns.
            DataRow dr = dsSys_BillInIDValue.Tables[Sys_BillInIDValue.TABLENAME].NewRow();
            dr["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text formatted with SysParameter.DateFormat, not as a DateTime
            // value.
            dr["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dsSys_BillInIDValue.Tables[Sys_BillInIDValue.TABLENAME].Rows.Add(dr);
		    // Record is what SaveBill and the parameterless delete act on, so those calls depend
		    // on NewBill or a load having run first.
		    this.Record = dsSys_BillInIDValue.Tables[TABLENAME];
            return true;
		}
		/// <summary>
		/// 保存单据，保存成功，返回>0
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int res=0;
            // With no Record, for example before NewBill or a load, nothing is saved and 0 is
            // returned.
            if (Record == null) return 0;
            if (Record.Rows == null) return 0;
			try
			{
				BeginTransaction();
				res=Save();
				Commit();
				//保存后重置
				Record.DataSet.AcceptChanges();
				return res;
			}
			catch(Exception ex)
			{
				// On failure the in-memory edits are discarded as well as the database
				// transaction, so the dataset and the table stay in step.
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}


		/// <summary>
		/// 根据整型关键字获得单据信息到数据源
		/// </summary>
		/// <param name="inObjectIDValue">整型关键字值</param>
		/// <param name="dsSource">保存数据源</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
            if (dsSource == null) return;
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue, new string[] { TABLENAME }, dsSource);
			Record = dsSource.Tables[TABLENAME];
			// Loaded rows are marked unchanged so they do not count as pending edits.
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 根据整型关键字删除单据信息
		/// </summary>
		/// <param name="inObjectIDValue">整型关键字值</param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int res=0;
			DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);
			return res;
		}
		/// <summary>
		/// 删除当前单据记录
		/// </summary>
		/// <returns></returns>
		public override int DeleteByInObjectID()
		{
            if (Record == null) return 0;
            if (Record.Rows == null) return 0;
            if (Record.Rows.Count <= 0) return 0;
			int res=0;
			
			// Only the first row's TableName value is used as the key to delete.
			res=DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToString(Record.Rows[0]["TableName"]));
			return res;
		}

		/// <summary>
		/// 批量删除Session中的某数据集表数据
		/// </summary>
		/// <param name="deleteBill"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
            if (deleteBill == null) return 0;
			int res=0;
			foreach(object id in deleteBill )
			{
				// Each entry is converted to a string by QConvert, and the per-key results are
				// added to give the returned total.
				res+=DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToString(id));
			}
			return res;
		}
		/// <summary>
		/// 批量删除Session中的某数据集表数据
		/// </summary>
		/// <param name="inObjectIDValues">主键数组</param>
		/// <returns>成功删除数据条数</returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
            if (inObjectIDValues == null) return 0;
			int res=0;
			foreach(object id in inObjectIDValues)
			{
				// Here each key goes to the integer overload of the base delete instead of the
				// string one.
				res+=DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(id));
			}
			return res;
		}

		#endregion 
	}
}
