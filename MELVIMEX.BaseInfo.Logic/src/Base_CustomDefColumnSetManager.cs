/*
 * Manages custom-defined column settings through one Base_CustomDefColumnSet entity that keeps
 * state between calls, so loading or creating a bill and later saving or deleting it must go
 * through the same manager instance. Besides the usual bill operations, it reads and writes the
 * display names of custom columns for goods, fixed-asset records and bill tables, and saves the
 * column values for goods and assets. Most methods pass their arguments to the entity unchanged,
 * and the bool results come from checking that a returned count is above zero. The static loaders
 * call the pro_Base_CustomDefColumnSet procedure directly with the current user's ID.
 */
using System.Collections;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_CustomDefColumnSetManager
	{

        public Base_CustomDefColumnSet Base_CustomDefColumnSet
        {
            get { return _Base_CustomDefColumnSet; }
        }
        /// <summary>
        /// Made once per manager; every instance method, including the custom-column loads and
        /// saves, runs against this object.
        /// </summary>
        private Base_CustomDefColumnSet _Base_CustomDefColumnSet = null;

        public Base_CustomDefColumnSetManager()
		{
            _Base_CustomDefColumnSet = new Base_CustomDefColumnSet();
        }

        /// <summary>
        /// 获取全部的单据数据
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Base_CustomDefColumnSet.GetAllBill();
        }

        /// <summary>
        /// 装载单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        /// <param name="dsSource">接受拆分的单据数据的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_CustomDefColumnSet.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_CustomDefColumnSet.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValues">单据主值</param>
        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_CustomDefColumnSet.DeleteByInObjectID(inObjectIDValues);
        }
        /// <summary>
        /// 删除当前单据数据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True only for a positive delete count from the entity's current record.
            return _Base_CustomDefColumnSet.DeleteByInObjectID() > 0;
        }
        /// <summary>
        /// 批量删除单据数据（成功标志）
        /// </summary>
        /// <param name="deleteBills">单据</param>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Builds its own entity, so the batch neither depends on nor changes any manager's
            // loaded record; the summed count must exceed zero for true.
            Base_CustomDefColumnSet base_CustomDefColumnSet = new Base_CustomDefColumnSet();
            int iResult = base_CustomDefColumnSet.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }
        /// <summary>
        /// 新建单据数据
        /// </summary>
        /// <param name="dsBase_CustomDefColumnSet">新建的单据数据</param>
        public bool NewBill(DataSet dsBase_CustomDefColumnSet)
        {
            // Returns the entity's flag for whether a new bill was set up in the given DataSet.
            return _Base_CustomDefColumnSet.NewBill(dsBase_CustomDefColumnSet);
        }

        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <returns>保存的记录数</returns>
        public bool SaveBill()
        {			
            int result=_Base_CustomDefColumnSet.SaveBill();
            return result > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Fills in the logged-in user's ID from UserInfo; the caller supplies only the added
            // condition.
            return _Base_CustomDefColumnSet.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID,addedCon);
        }
        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Procedure arguments are the user ID, the condition and an empty string, in that
            // order.
            return accessDA.GetDataTableByProc("pro_Base_CustomDefColumnSet", new object[] { UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // The rows load into the table named after dsList's first table, so the DataSet must
            // already contain at least one table.
            accessDA.LoadDataTableByProc("pro_Base_CustomDefColumnSet", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
        }

        public int Save(DataTable dtSource)
        {
            // Returns the entity's count as is, unlike SaveBill, which reduces its count to a
            // flag.
            return _Base_CustomDefColumnSet.Save(dtSource);
        }
        public DataTable LoadGoodsCustomDefColumnPriceData()
        {
            return _Base_CustomDefColumnSet.LoadGoodsCustomDefColumnPriceData();
        }

        /// <summary>
        /// 装载商品自定义项名
        /// </summary>
        /// <returns>装载的商品自定义项名数据</returns>
        public DataTable LoadGoodsCustomDefColumnSetData()
        {
            IDataAccess access = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return _Base_CustomDefColumnSet.LoadGoodsCustomDefColumnSetData(); ;
        }

        /// <summary>
        /// 装载资产自定义项名
        /// </summary>
        /// <returns>装载的资产自定义项名数据</returns>
        public DataTable LoadFA_AssetInfoCustomDefColumnSetData()
        {
            IDataAccess access = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return _Base_CustomDefColumnSet.LoadFA_AssetInfoCustomDefColumnSetData(); ;
        }

        /// <summary>
        /// 装载单据自定义项名
        /// </summary>
        /// <returns>装载的单据自定义项名数据</returns>
        public DataTable LoadBillCustomDefColumnSetData(string tableName)
        {
            IDataAccess access = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // The table name selects which bill's custom-column names are read; it is handed to
            // the entity unchanged.
            return _Base_CustomDefColumnSet.LoadBillCustomDefColumnSetData(tableName); ;
        }
        /// <summary>
        /// 保存商品自定义项名
        /// </summary>
        /// <param name="columnName">单据类型</param>
        /// <param name="value">自定义项名</param>
        public void SaveGoodsCustomDefColumnSetData(string columnName, string value)
        {
            IDataAccess access = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // columnName picks the custom column and value is the display name stored for it; the
            // asset variant below takes the same pair.
            _Base_CustomDefColumnSet.SaveGoodsCustomDefColumnSetData(columnName, value);
        }

        /// <summary>
        /// 保存资产档案自定义项名
        /// </summary>
        /// <param name="columnName">单据类型</param>
        /// <param name="value">自定义项名</param>
        public void SaveFA_AssetInfoCustomDefColumnSetData(string columnName, string value)
        {
            IDataAccess access = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            _Base_CustomDefColumnSet.SaveFA_AssetInfoCustomDefColumnSetData(columnName, value);
        }

        /// <summary>
        /// 保存商品自定义项的内容
        /// </summary>
        public void SaveGoodsDefColumnValueData()
        {
            IDataAccess access = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Takes no arguments, so what gets written is decided entirely inside the entity.
            _Base_CustomDefColumnSet.SaveGoodsDefColumnValueData();
        }

        /// <summary>
        /// 保存资产档案自定义项的内容
        /// </summary>
        public void SaveFA_AssetInfoDefColumnValueData()
        {
            IDataAccess access = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            _Base_CustomDefColumnSet.SaveFA_AssetInfoDefColumnValueData();
        }

        public object GetDescription(string iniDescription)
        {
            // Passes the description text through and returns the entity's result typed as object,
            // so callers must cast it.
            return _Base_CustomDefColumnSet.GetDescription(iniDescription);
        }
	}
}
