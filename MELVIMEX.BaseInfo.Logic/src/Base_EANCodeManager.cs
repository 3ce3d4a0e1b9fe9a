/*
 * Manages EAN code records through one Base_EANCode entity kept for the life of the manager, so a
 * bill loaded or created with it is the one later saved. It also queries the Base_EANCode table
 * directly for its distinct countries and for the codes of one country. The static loaders run the
 * pro_Base_EANCode procedure with the current user's ID.
 */
using System;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_EANCodeManager
	{

        public Base_EANCode Base_EANCode
        {
            get { return _Base_EANCode; }
        }
        private Base_EANCode _Base_EANCode = null;
               
        public Base_EANCodeManager()
		{
            _Base_EANCode = new Base_EANCode();
        }

        /// <summary>
        /// 获取全部的单据数据
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Base_EANCode.GetAllBill();
        }

        /// <summary>
        /// 装载单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        /// <param name="dsSource">接受拆分的单据数据的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_EANCode.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_EANCode.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 新建单据数据
        /// </summary>
        /// <param name="dsBase_EANCode">新建的单据数据</param>
        public bool NewBill(DataSet dsBase_EANCode)
        {
            return _Base_EANCode.NewBill(dsBase_EANCode);
        }

        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <returns>保存的记录数</returns>
        public bool SaveBill()
        {			
            int result=_Base_EANCode.SaveBill();
            // Converts the saved-record count into a flag: any count above zero is true.
            return result > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_EANCode.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID,addedCon);
        }
        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Arguments go as user ID, condition and an empty string.
            return accessDA.GetDataTableByProc("pro_Base_EANCode", new object[] { UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // dsList's first table must exist; its name picks where the procedure's rows are
            // loaded.
            accessDA.LoadDataTableByProc("pro_Base_EANCode", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
        }

        public DataTable GetEANCodeCountry()
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // DISTINCT gives one row per country even when several codes share that country.
            return accessDA.GetDataTableBySQL("select distinct Country from Base_EANCode");
        }
        public DataTable GetEANCode(string country)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // A null country becomes an empty string, and each single quote is doubled so the
            // value stays inside the SQL string literal; for example Côte d'Ivoire is sent as Côte
            // d''Ivoire.
            return accessDA.GetDataTableBySQL(string.Format("select EANCode from Base_EANCode where Country='{0}'", (country ?? "").Replace("'", "''")));

        }
	}
}
