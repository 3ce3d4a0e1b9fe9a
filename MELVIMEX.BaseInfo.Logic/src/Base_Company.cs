/*
 * Keeps company master rows in the Base_Company table on top of DataObjectBase. The constructor
 * registers the table name, key columns and the load and delete SQL in DORelation for the base
 * class to use. NewBill or LoadDataByInObjectIDSql points Record at the DataSet's Base_Company
 * table. SaveBill and the parameterless delete read Record, so one of those two must run before
 * them. Deletes never remove rows; they set Dr to 1, and dtAllCompany lists only rows whose Dr is
 * not 1.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// 公司信息
    /// </summary>
    public class Base_Company : DataObjectBase
    {
		public const string TABLENAME = "Base_Company";
		public const string PRIMARYKEY = "InCompanyID";

		public const string INObjectID = "InCompanyID"; 
		public const string ObjectID = "CompanyID";

		/// <summary>
		/// 按流水号查询的SQL
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from Base_Company where InCompanyID = @InCompanyID" ;
		/// <summary>
		/// 按流水号删除的SQL
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_Company  set Dr=1   where InCompanyID = @InCompanyID" ;
		
		#region 对表Base_Company的单据级操作
		/// <summary>
		/// 获取全部单据
		/// </summary>
		/// <returns>全部单据</returns>
		public DataTable GetAllBill()
		{
			return GetDataObjects();
		}
		/// <summary>
		/// 新增单据事件处理
		/// </summary>
		/// <returns>单据是否新增成功</returns>
		public bool NewBill(DataSet dsBase_Company)
		{
				// Every table in the DataSet is emptied, not only Base_Company, so after the call
				// the DataSet holds just the new row.
				foreach(DataTable dt in dsBase_Company.Tables) 
				{
					dt.Rows.Clear();
				}
				DataRow newRow = dsBase_Company.Tables["Base_Company"].NewRow();
				// The internal ID is drawn first because the next line passes it to the bill
				// number rule.
				newRow["InCompanyID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
				newRow["CompanyID"]= Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,newRow["InCompanyID"]) ;
				newRow["DoBillUser"] = UserInfo.InUserID ; 
                // The date is stored as text in the format set by SysParameter.DateFormat.
                newRow["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
				dsBase_Company.Tables["Base_Company"].Rows.Add( newRow );
			Record = dsBase_Company.Tables["Base_Company"];
			return true;
		}
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>单据是否保存成功</returns>
		public virtual int SaveBill()
		{
			int iRowsAffected=0;
            
			// AcceptChanges runs only after Commit, so rows are marked unchanged only once the
			// database holds them. On failure, RejectChanges returns the DataSet to its last
			// accepted state before the rollback, and the exception is rethrown.
			try
			{
			    BeginTransaction();
				iRowsAffected = Save();

				Commit();
                Record.DataSet.AcceptChanges();
				return iRowsAffected;
			}
			catch(Exception oe)
			{
                Record.DataSet.RejectChanges();
				Rollback();
				throw oe;
			}
		}
		#endregion
		#region 对表Base_Company的单记录操作

        /// <summary>
        /// 得到全部公司
        /// </summary>
        /// <returns></returns>
        public DataTable dtAllCompany()
        {
            // The UNION adds a placeholder row with inCompanyID 0 and '--请选择--' to the company
            // list; with no ORDER BY, the row order is left to the database.
            string sql = " select 0 as inCompanyID,'--请选择--' as  CompanyName union select inCompanyID,CompanyName from Base_Company where isnull(Dr,0)<>1";
             return DataAccess.GetDataTableBySQL(sql);
        }
		/// <summary>
		/// 构造函数
		/// </summary>
		public Base_Company()
		{
			DataObjectRelation relation = new DataObjectRelation ();
			relation.TableName          = TABLENAME;
			relation.BillID             = ObjectID;
			relation.RelParam           = INObjectID;
			relation.PrimaryKey         = INObjectID;

            relation.LoadData_By_RelSql = SELECT_BY_INBillID ;
            relation.Delete_By_RelSql     = DELETE_BY_INBillID ;
			DORelation = relation;
		}
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
		    // AcceptChanges marks the loaded rows unchanged, so a later Save writes only edits
		    // made after loading.
		    LoadDataByInObjectIDSql(SELECT_BY_INBillID , inObjectValue,new string[]{TABLENAME},dsSource);
            Record = dsSource.Tables["Base_Company"];
			dsSource.AcceptChanges();
		}


		/// <summary>
		/// 按业务流水号线删除单据
		/// </summary>
		/// <param name="inObjectValue">业务流水号值</param>
		/// <returns>该SQL所影响的行数</returns>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int iRowsAffected = 0;
			base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
			return iRowsAffected;
		}
		/// <summary>
		/// 按业务流水号对象删除记录
		/// </summary>
		/// <returns>SQL所影响的行数</returns>
		public override int DeleteByInObjectID()
		{
			int iRowsAffected=0;
			// An empty Record returns 0; otherwise only the first row's InCompanyID is flagged.
			if(Record.Rows.Count==0){return 0;}
			
			// 删除主表的记录
			iRowsAffected=0;
			
			iRowsAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InCompanyID"]));
			return iRowsAffected;
		}

		/// <summary>
		/// 按列表删除对象
		/// </summary>
		/// <param name="deleteBill">删除列表</param>
		/// <returns>SQL所影响的行数</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			int iRowsAffected=0;

			// A null list returns 0; each element is converted with QConvert.ToInt32, and the
			// counts the base reports are summed.
			if(deleteBill == null){return iRowsAffected;}
			foreach(object obj in deleteBill) 
			{
				iRowsAffected+= base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(obj));
			}
			return iRowsAffected;
		}
		

		/// <summary>
		/// 按列表删除对象
		/// </summary>
		/// <param name="inObjectValues">删除列表</param>
		/// <returns>SQL所影响的行数</returns>
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int iRowsAffected=0;

			foreach(object obj in inObjectValues) 
			{
				iRowsAffected+= base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(obj));
			}
			return iRowsAffected;
		}
      #endregion
    }
}
