/*
 * Manages rows of Base_WareHouse, including the parent-child links held in ParentWareHouseID, the
 * company default warehouse and the warehouse a user is in charge of. NewBill and CopyBill each
 * clear the table and add one row with a fresh inner ID and a generated WareHouseID, binding it to
 * the shared Record. SaveBill writes Record in a transaction. The delete statement sets Dr=1,
 * writes a fixed UploadStatus value and clears OldID. GetAllInWareHouseID walks the children
 * recursively through GetAllChild and builds a comma-separated ID list in the caller's
 * StringBuilder.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic 
{
	/* 文件名：Base_WareHouse
	 * 文件功能描述：仓库类
	 */ 
	
	public class Base_WareHouse : DataObjectBase
	{
        public Base_WareHouse()
        {
            // RelParam InWareHouseID matches the @InWareHouseID parameter of both SQL constants,
            // so renaming the column means changing the constants and these assignments together.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME;
            doRelation.BillID = Base_WareHouse.ObjectID;
            doRelation.RelParam = Base_WareHouse.INObjectID;
            doRelation.PrimaryKey = Base_WareHouse.PRIMARYKEY;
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
            // dsSource must not be null, since its Tables collection is read right after the base
            // fill; the loaded rows are then bound and accepted.
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { TABLENAME }, dsSource);
            base.Record = dsSource.Tables[TABLENAME];
            dsSource.AcceptChanges();
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="inObjectValue">数据对象编辑键值</param>
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int rowsAffected = 0;

            base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);

            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        public override int DeleteByInObjectID()
        {
            int rowsAffected = 0;

            // Record must already be bound; only the first row's InWareHouseID is soft-deleted, by
            // its literal column name.
            if (base.Record.Rows.Count <= 0) return 0;

            rowsAffected = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(base.Record.Rows[0]["InWareHouseID"]));

            return rowsAffected;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="deleteBill">数据对象编辑键值</param>
        public int DeleteByInObjectID( ArrayList deleteBill )
        {
            int rowsAffected = 0;

            // A null list returns 0; otherwise every ID is deleted in turn and the counts are
            // summed.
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

            // inObjectValues must not be null; each int is boxed, converted back and deleted
            // separately, and the counts are added.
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
        /// <param name="dsBase_WareHouse"></param>
        /// <returns></returns>
		public bool NewBill( DataSet dsBase_WareHouse )
		{
			//清除数据集中的所有数据
			foreach (DataTable dataTable in dsBase_WareHouse.Tables)
			{
				// dsBase_WareHouse must not be null; every table in it is emptied, not only
				// Base_WareHouse.
				dataTable.Rows.Clear();
			}

			DataRow dataRow = dsBase_WareHouse.Tables[TABLENAME].NewRow();

			// The inner ID is set first, because the next line passes it to the business-code rule
			// that builds WareHouseID.
			dataRow["InWareHouseID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dataRow[Base_WareHouse.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dataRow["InWareHouseID"]); 
			dataRow["DoBillUser"] = UserInfo.InUserID;
            // MaxQuantity and the three flags start at 0, so a new warehouse is not the company
            // default until IsDefault is changed.
            dataRow["MaxQuantity"] = 0;
		    dataRow["ISCanSeeOtherCom"] = 0;
		    dataRow["SaveRejects"] = 0;
		    dataRow["IsDefault"] = 0;
			dataRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            // A new warehouse is assigned to the current user's company.
            dataRow["InCompanyID"] = QConvert.ToInt32(UserInfo.InCompanyID);
			dsBase_WareHouse.Tables[TABLENAME].Rows.Add(dataRow);
            
			// Binding Record lets SaveBill write this single new row.
			base.Record = dsBase_WareHouse.Tables[TABLENAME];

			return true;
        }

        /// <summary>
        /// 新建（拷贝）数据对象
        /// </summary>
        /// <param name="dsBase_WareHouse"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsBase_WareHouse)
        {
            // A null DataSet returns false and nothing is changed.
            if (dsBase_WareHouse == null)
            {
                return false;
            }
            //拷贝基数据
            DataSet dsTemp = dsBase_WareHouse.Copy();
            //清除数据集中的所有数据
            dsBase_WareHouse.Tables[TABLENAME].Clear();

            // The copy in dsTemp is taken before clearing, because the source values are read from
            // it after the live table is emptied. Row 0 of the copy is read, so the table must
            // have held at least one row. Unlike NewBill, only the Base_WareHouse table is cleared
            // here.
            DataRow dataRow = dsBase_WareHouse.Tables[TABLENAME].NewRow();
            //拷贝单号信息
            foreach (DataColumn dataColum in dsBase_WareHouse.Tables[TABLENAME].Columns)
            {
                // Every column is copied from the first source row, and the key, creator, date and
                // IsDefault columns are then overwritten. All other fields are carried
                // over as they are.
                dataRow[dataColum.ColumnName] = dsTemp.Tables[TABLENAME].Rows[0][dataColum.ColumnName];
            }

            // Fresh keys replace the copied ones. For example, copying warehouse 7, which is the
            // default, gives a row with a new inner ID, a new code, the current user and date, and
            // IsDefault 0, with every other column taken from warehouse 7.
            dataRow["InWareHouseID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            dataRow[Base_WareHouse.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME, dataRow["InWareHouseID"]);
            dataRow["DoBillUser"] = UserInfo.InUserID;
            dataRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            dataRow["IsDefault"] = 0;
            dsBase_WareHouse.Tables[TABLENAME].Rows.Add(dataRow);

            base.Record = dsBase_WareHouse.Tables[TABLENAME];

            // The temporary copy is disposed once its values have been moved into the new row.
            dsTemp.Dispose();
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
				// Record must be bound before saving, because Record.DataSet is read after the
				// save and in the catch block.
				base.BeginTransaction();
				
				rowsAffected = base.Save();

				base.Commit();

                // Row states are accepted only after Commit.
                base.Record.DataSet.AcceptChanges();
                return rowsAffected;
			}
			catch (Exception ex)
			{
                // Edited rows are reverted and Added rows removed, then the transaction is rolled
                // back and the exception rethrown.
                base.Record.DataSet.RejectChanges();
				base.Rollback();
                throw ex;
			}
        }

        #endregion

        #region 数据对象存取方式， 根据传入的id 读取相应的数据， 并填入到适当的集合中（重写）
        /// <summary>
        /// 获得该仓库下的所有子仓库
        /// </summary>
        /// <param name="inWareHouseID"></param>
        /// <returns></returns>
        public DataTable GetAllChild(int inWareHouseID)
        {

            // Returns only the direct children, meaning rows whose ParentWareHouseID equals the
            // given ID; grandchildren need further calls.
            string sqlSelect = string.Format("select  inWareHouseID from Base_WareHouse where ParentWareHouseID={0}", inWareHouseID);
            return base.DataAccess.GetDataTableBySQL(sqlSelect);
        }
        /// <summary>
        /// 获取所有子仓库ID
        /// </summary>
        /// <param name="sbInWareHouseID"></param>
        /// <param name="inWareHouseID"></param>
        /// <returns></returns>
        public StringBuilder GetAllInWareHouseID(StringBuilder sbInWareHouseID, int inWareHouseID)
        {
            // An ID of 0 adds nothing and returns the builder as it was passed in.
            if (inWareHouseID == 0)
                return sbInWareHouseID;
            DataTable dataTable = GetAllChild(inWareHouseID);
            // Every ID is followed by a comma, so the finished list ends with one. With 5 having
            // children 7 and 8, and 8 having child 9, the result is "5,7,8,9,".
            sbInWareHouseID.Append(inWareHouseID + ",");//如果不是已最子级;
            foreach (DataRow dataRow in dataTable.Rows)
            {
                DataTable cTemp = GetAllChild(QConvert.ToInt32(dataRow["inWareHouseID"]));
                // A child without children is appended directly; otherwise the recursive call
                // appends the child and then its own subtree.
                if (cTemp.Rows.Count == 0)
                    sbInWareHouseID.Append(dataRow["inWareHouseID"].ToString() + ",");
                else
                    GetAllInWareHouseID(sbInWareHouseID, QConvert.ToInt32(dataRow["inWareHouseID"]));
            }
            // The same StringBuilder that came in is returned, so callers can keep appending to it
            // across calls.
            return sbInWareHouseID;
        }
        /// <summary>
        /// 判断是否有子仓库
        /// 大于0有，等于0没有，
        /// </summary>
        /// <returns></returns>
        public int isExistChildWareHouseID(int inWareHouseID)
        {
            // Counts only direct children; a result above 0 means the warehouse has at least one
            // child row.
            string sqlSelect = string.Format("SELECT count(*) FROM Base_WareHouse WHERE ParentWareHouseID={0}",
                inWareHouseID);
            return QConvert.ToInt32(base.DataAccess.GetObject(sqlSelect));
        }
        /// <summary>
        /// 获得公司的默认仓库
        /// </summary>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        public DataTable GetDefaultWareHouseName(int inCompanyID)
        {
            // The company ID is compared as a quoted literal. Only rows with isDefault=1 qualify
            // and at most one is returned, so the table is empty when the company has no default.
            string sqlSelect = string.Format("select top 1 inWareHouseID,WareHouseName from Base_WareHouse where inCompanyID='{0}' and isDefault=1", inCompanyID);
            return base.DataAccess.GetDataTableBySQL(sqlSelect);
        }
        /// <summary>
        /// 获得用户负责的仓库内码
        /// </summary>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        public int GetInWareHouseID(int inUserID)
        {
            // The company comes from UserInfo, not from a parameter; the query matches the first
            // warehouse in that company whose Charger equals the given user ID.
            string sqlSelect = string.Format("select top 1 inWareHouseID from Base_WareHouse where inCompanyID='{0}' and Charger={1}", UserInfo.InCompanyID, inUserID);
            object obj = base.DataAccess.GetObject(sqlSelect);
            return QConvert.ToInt32(obj);
        }
        /// <summary>
        /// 获得仓库名称
        /// </summary>
        /// <param name="InWareHouseID"></param>
        /// <returns></returns>
        public string GetWareHouseName(int InWareHouseID)
        {
            // Looks the warehouse up by its inner ID and reads the WareHouseName column.
            string sqlSelect = string.Format("select WareHouseName from Base_WareHouse where InWareHouseID={0}", InWareHouseID);
            object obj = base.DataAccess.GetObject(sqlSelect);
            // With no matching row the scalar is null, and an empty name is returned.
            return obj == null ? string.Empty : obj.ToString();
        }
        #endregion

        #region 数据对象常量
        /// <summary>
		/// 数据对象表名
		/// </summary>
		public const string TABLENAME = "Base_WareHouse";
		/// <summary>
		/// 数据对象逻辑主键名
		/// </summary>
		public const string PRIMARYKEY = "InWareHouseID";

		/// <summary>
		/// 数据对象数据库内部内码键
		/// </summary>
		public const string INObjectID = "InWareHouseID";

		/// <summary>
		/// 数据对象数据库业务键
		/// </summary>
		public const string ObjectID = "WareHouseID";
        #endregion

        #region 数据对象根据id读取数据及删除的方法
        /// <summary>
        /// 查询数据对象语句
        /// </summary>
		public const string SELECT_BY_INBillID = 
			"select * from Base_WareHouse where InWareHouseID = @InWareHouseID";

        /// <summary>
        /// 删除数据对象语句
        /// </summary>
        public const string DELETE_BY_INBillID =
            "update Base_WareHouse  set Dr=1,UploadStatus='删除后同步',OldID='' where InWareHouseID = @InWareHouseID";
        #endregion
    }
}
