/*
 * Manages rows of Base_Scanner through DataObjectBase. The constructor registers the table, keys
 * and statements, and a load or NewBill binds the shared Record table that SaveBill and the
 * parameterless delete work on. NewBill assigns a fresh inner ID but sets the ScannerID business
 * code to an empty string. Two lookups read the table directly: one returns every distinct
 * OEMModel/DBType pair, the other returns the DBType for one model.
 */
using System;
using System.Data;
using System.Collections;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic 
{
	/* 文件名：Base_Scanner
	 * 文件功能描述：仪器类
	 */ 
	
	public class Base_Scanner : DataObjectBase
	{
        public Base_Scanner()
        {
            // RelParam InScannerID is the same name as the @InScannerID parameter in the select
            // and soft-delete statements, so these must be renamed together.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = Base_Scanner.ObjectID;
            doRelation.RelParam = Base_Scanner.INObjectID;
            doRelation.PrimaryKey = Base_Scanner.PRIMARYKEY;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            base.DORelation = doRelation;
        }

        #region 数据对象联系属性构造函数

        /// <summary>
        /// 加载数据对象
        /// </summary>
        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            // dsSource must not be null, because its Tables collection is read right after the
            // base fill.
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME }, dsSource);
            base.Record = dsSource.Tables[TABLENAME];
            // Loaded rows are accepted, so only later edits count as changes.
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="inObjectValue">数据对象编辑键值</param>
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int rowsAffected = 0;

            // This overload passes the base count straight back.
            rowsAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);

            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int rowsAffected = 0;

            // Record must already be bound by a load or NewBill; only the first row's InScannerID
            // is soft-deleted.
            if (base.Record.Rows.Count <= 0) return 0;

            rowsAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0][Base_Scanner.INObjectID]));

            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="deleteBill">数据对象编辑键值</param>
        public int DeleteByInObjectID( ArrayList deleteBill )
        {
            int rowsAffected = 0;

            // A null list returns 0; otherwise each ID is deleted in turn.
            if( deleteBill == null ) return rowsAffected;

            foreach( object inObjectValue in deleteBill )
            {
                rowsAffected += base.DeleteByInObjectID( DELETE_BY_INBillID, QConvert.ToInt32( inObjectValue ) );
            }

            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="inObjectValues">数据对象编辑键值</param>
        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int rowsAffected = 0;

            // inObjectValues must not be null; each int is boxed, converted back and deleted on
            // its own, and the counts are summed.
            foreach( object inObjectValue in inObjectValues )
            {
                rowsAffected += base.DeleteByInObjectID( DELETE_BY_INBillID, QConvert.ToInt32( inObjectValue ) );
            }

            return rowsAffected;
        }
        #endregion 

        #region  数据对象快捷业务逻辑处理

        /// <summary>
        /// 获得所有数据对象主体
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return GetDataObjects();
        }

        /// <summary>
        /// 新建数据对象
        /// </summary>
        /// <param name="dsBase_Scanner"></param>
        /// <returns></returns>
		public bool NewBill( DataSet dsBase_Scanner )
		{
			//清除数据集中的所有数据
			foreach (DataTable dataTable in dsBase_Scanner.Tables)
			{
				// dsBase_Scanner must not be null; every table in it is emptied, not only
				// Base_Scanner.
				dataTable.Rows.Clear();
			}

			DataRow dataRow = dsBase_Scanner.Tables[TABLENAME].NewRow();

			// The inner ID is drawn from Sys_BillInIDValueManager, while ScannerID is set to an
			// empty string rather than a generated code.
			dataRow[Base_Scanner.INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dataRow[Base_Scanner.ObjectID] = ""; 
			dataRow["DoBillUser"] = UserInfo.InUserID;
			dataRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

			dsBase_Scanner.Tables[TABLENAME].Rows.Add(dataRow);

			// Binding Record here is what SaveBill later writes.
			base.Record = dsBase_Scanner.Tables[TABLENAME];

			return true;
        }

        /// <summary>
        /// 保存数据对象
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
		{
			int rowsAffected = 0;

			try
			{
				// Record must be bound before saving, because Record.DataSet is read both after
				// the save and in the catch block.
				base.BeginTransaction();
				
				rowsAffected = base.Save();

				base.Commit();

                // Changes are accepted only after Commit succeeds.
                base.Record.DataSet.AcceptChanges();
                return rowsAffected;
			}
			catch (Exception ex)
			{
                // Added rows are dropped and edited rows reverted before the rollback, and then
                // the exception is rethrown.
                base.Record.DataSet.RejectChanges();
				base.Rollback();
                throw ex;
			}
        }

        #endregion

        #region 数据对象存取方式， 根据传入的id 读取相应的数据， 并填入到适当的集合中（重写） 
        public System.Data.DataTable GetBase_Scanner()
        {

            // Returns each distinct OEMModel/DBType pair in the whole table; Dr is not checked, so
            // soft-deleted rows contribute too.
            string sqlSelect = string.Format("Select distinct OEMModel,DBType from Base_Scanner");
            return base.DataAccess.GetDataTableBySQL(sqlSelect);
        }
        #endregion
        #region 根据传入Model集合 取回对应项集合
        public string GetBase_ScannerDBType(string oEMModel)
        {
            // A null model becomes an empty string, and each single quote is doubled so the value
            // stays inside the quoted literal; a model A'1 is sent as A''1.
            string sqlSelect = string.Format("Select distinct DBType from Base_Scanner Where  OEMModel='{0}'", (oEMModel ?? string.Empty).Replace("'", "''"));
            object obj = base.DataAccess.GetObject(sqlSelect);
            // The scalar result is turned into a string by QConvert.ToString.
            return QConvert.ToString(obj);
        }
        #endregion
        #region 数据对象常量
        /// <summary>
		/// 数据对象表名
		/// </summary>
		public const string TABLENAME = "Base_Scanner";
		/// <summary>
		/// 数据对象逻辑主键名
		/// </summary>
		public const string PRIMARYKEY = "InScannerID";

		/// <summary>
		/// 数据对象数据库内部内码键
		/// </summary>
		public const string INObjectID = "InScannerID";

		/// <summary>
		/// 数据对象数据库业务键
		/// </summary>
		public const string ObjectID = "ScannerID";
        #endregion

        #region 数据对象根据id读取数据及删除的方法
        /// <summary>
        /// 查询数据对象语句
        /// </summary>
		public const string SELECT_BY_INBillID = 
			"select * from Base_Scanner where InScannerID = @InScannerID";

        /// <summary>
        /// 删除数据对象语句
        /// </summary>
		public const string DELETE_BY_INBillID = 
			"update Base_Scanner  set Dr=1   where InScannerID = @InScannerID";
        #endregion
    }
}
