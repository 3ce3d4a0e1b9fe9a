/*
 * Keeps the custom-column settings of tables such as Base_Goods and FA_AssetInfo, where each row
 * holds a display Description and an IniDescription. Single-row work (load, new, save and delete
 * by SysNo) runs through DataObjectBase using the relation set in the constructor. Record holds
 * the table currently in use, and deleting only sets Dr to 1. The remaining methods read or update
 * columns with SQL strings, first passing text arguments through EscapeSqlText. The restore
 * methods copy IniDescription back into Description for every row of one table.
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
    /// 自定义列初始化表
    /// </summary>
    public class Base_CustomDefColumnSet :DataObjectBase
    {
        
        public const string TABLENAME = "Base_CustomDefColumnSet";

        public const string PRIMARYKEY = "SysNo";
        public const string INObjectID = "SysNo";
        public const string ObjectID   = "TableName";

        public const string SELECT_BY_INBillID = @"select * from Base_CustomDefColumnSet where SysNo = @SysNo";

        /// <summary>
        /// A soft delete: the row stays in the table with Dr set to 1.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update Base_CustomDefColumnSet  set Dr=1   where SysNo = @SysNo";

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
        public bool NewBill(DataSet dsBase_CustomDefColumnSet)
        {


            // Every table in the DataSet is emptied, not only this one, so any rows held there
            // before are lost.
            foreach (DataTable voTable in dsBase_CustomDefColumnSet.Tables)
            {
                voTable.Rows.Clear();
            }

            DataRow voNew = dsBase_CustomDefColumnSet.Tables[TABLENAME].NewRow();
            // SysNo is a new value from Sys_BillInIDValueManager. ObjectID is "TableName", so the
            // next line writes the code that Sys_BillIDRuleManager generates from that SysNo into
            // the TableName column.
            voNew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            voNew[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, voNew["SysNo"]);
            voNew["DoBillUser"] = UserInfo.InUserID;
            // The date is stored as text in SysParameter.DateFormat.
            voNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsBase_CustomDefColumnSet.Tables[TABLENAME].Rows.Add(voNew);
            // SaveBill and the parameterless DeleteByInObjectID both read Record, so it must point
            // at this table before either is called.
            this.Record = dsBase_CustomDefColumnSet.Tables[TABLENAME];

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
				// AcceptChanges runs only after Commit, so row states are reset only once the
				// database has kept the changes. On any exception the in-memory changes are
				// rejected and the transaction is rolled back before the exception is rethrown.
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
        /// <summary>
        /// 取得商品自定义价格类型列
        /// </summary>
        /// <returns></returns>
        public DataTable LoadGoodsCustomDefColumnPriceData()
        {
            // Filters on a fixed ColumnType text and returns only SysNo and description.
            string sql = "select SysNo,description from dbo.Base_CustomDefColumnSet where ColumnType ='价格'";
            return this.DataAccess.GetDataTableBySQL(sql);
        }

        public object GetDescription(string iniDescription)
        {
            // Quotes in iniDescription are doubled first, and the Description found is returned as
            // an object without conversion.
            string sql = string.Format("select Description from Base_CustomDefColumnSet where IniDescription='{0}'",EscapeSqlText(iniDescription));
            return this.DataAccess.GetObject(sql);
        }

        /// <summary>
        /// 取得商品自定义列
        /// </summary>
        /// <returns></returns>
        public DataTable LoadGoodsCustomDefColumnSetData()
        {
            string sql = "select * from dbo.Base_CustomDefColumnSet where TableName ='Base_Goods'";
            return this.DataAccess.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// 取得固定资产自定义列
        /// </summary>
        /// <returns></returns>
        public DataTable LoadFA_AssetInfoCustomDefColumnSetData()
        {
            string sql = "select * from dbo.Base_CustomDefColumnSet where TableName ='FA_AssetInfo'";
            return this.DataAccess.GetDataTableBySQL(sql);
        }

        public DataTable LoadBillCustomDefColumnSetData(string tableName)
        {
            // tableName is escaped and then wrapped in quotes to form the filter.
            string sql = "select * from dbo.Base_CustomDefColumnSet where (TableName ='" + EscapeSqlText(tableName) + "')";
            return this.DataAccess.GetDataTableBySQL(sql);
        }


        /// <summary>
        /// 保存商品自定义价格类型
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public void SaveGoodsCustomDefColumnSetData(string columnName, string value)
        {
            // Example: value "Cost's" and columnName "Price1" produce Description='Cost''s' ...
            // ColumnName='Price1'.
            string sql = string.Format("update Base_CustomDefColumnSet set Description='{0}' where TableName='Base_Goods' and ColumnName='{1}'", EscapeSqlText(value), EscapeSqlText(columnName));
            this.DataAccess.ExecuteSql(sql);
        }
        /// <summary>
        /// 保存固定资产自定义列
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public void SaveFA_AssetInfoCustomDefColumnSetData(string columnName, string value)
        {
            string sql = string.Format("update Base_CustomDefColumnSet set Description='{0}' where TableName='FA_AssetInfo' and ColumnName='{1}'", EscapeSqlText(value), EscapeSqlText(columnName));
            this.DataAccess.ExecuteSql(sql);
        }
       
        /// <summary>
        /// 还原默认值
        /// </summary>
        public void SaveGoodsDefColumnValueData()
        {
            // Resets all Base_Goods rows at once by copying IniDescription into Description.
            string sql = "update Base_CustomDefColumnSet set Description=IniDescription where TableName='Base_Goods'";
            this.DataAccess.ExecuteSql(sql);
        }
        /// <summary>
        /// 还原默认值
        /// </summary>
        public void SaveFA_AssetInfoDefColumnValueData()
        {
            string sql = "update Base_CustomDefColumnSet set Description=IniDescription where TableName='FA_AssetInfo'";
            this.DataAccess.ExecuteSql(sql);
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            // Doubling each quote keeps it inside one SQL string literal, so "O'Neil" becomes
            // "O''Neil". Null is returned as null.
            return text == null ? null : text.Replace("'", "''");
        }
        
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_CustomDefColumnSet()
        {
            #region 设置关联
            DataObjectRelation relation = new DataObjectRelation();
            relation.TableName = Base_CustomDefColumnSet.TABLENAME;
            // ObjectID is "TableName", so BillID names the TableName column.
            relation.BillID = Base_CustomDefColumnSet.ObjectID;
            relation.RelParam = "SysNo";
            relation.PrimaryKey = "SysNo";
	
            relation.LoadData_By_RelSql = Base_CustomDefColumnSet.SELECT_BY_INBillID;
            relation.Delete_By_RelSql = Base_CustomDefColumnSet.DELETE_BY_INBillID;

            DORelation = relation;
            #endregion
        }
        #endregion 构造函数

        #region TopBase虚方法重写
        
        #region DataObjectBase 重载Dataset
		/// <summary>
		/// 用于加载单据
		/// </summary>
		/// <param name="inObjectValue">参数值</param>
		/// <param name="dsSource">作为数据返回的DataSet</param>
		/// <returns></returns>
		public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
		{
            string loadDataSql = SELECT_BY_INBillID;
			string[] tableNames = { TABLENAME};
			base.LoadDataByInObjectIDSql(loadDataSql,inObjectValue,tableNames,dsSource);
			this.Record = dsSource.Tables[TABLENAME];
			// Marking the freshly loaded rows unchanged means only edits made after loading show
			// up in their row states.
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
            // With no rows the method returns 0 and makes no database call. Record itself is
            // assumed to be non-null here.
            if (Record.Rows.Count <= 0)
		    {
                return 0;
		    }
			// Only the first row's SysNo is used.
			iReturn = base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["SysNo"]));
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
            // A null list returns 0. Each entry goes through QConvert.ToInt32 and the counts are
            // added, so two IDs that each affect one row return 2.
            if (deleteBill == null) return iReturn;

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

            // There is no null check here, so a null array throws at the foreach. Each int is
            // boxed and then converted back with QConvert.ToInt32.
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
