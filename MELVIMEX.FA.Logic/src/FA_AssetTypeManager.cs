/*
 * Wraps a single FA_AssetType object and forwards load, delete, new, save and query calls to it,
 * with no detail level attached. Boolean results are true when the forwarded count is above 0. The
 * static methods either create their own FA_AssetType or call the pro_FA_AssetType procedure
 * directly.
 */
using System.Data;
using System.Collections;
using System.Text;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 业务关系管理类。
	/// </summary>
	public class FA_AssetTypeManager 
	{
        #region 字段


        private FA_AssetType _FA_AssetType = null;

        public FA_AssetType FA_AssetType
        {
            get { return _FA_AssetType; }
        }
        #endregion
	
		#region 构造方法和析构
        #region 构造方法

		public FA_AssetTypeManager()
            : base()
		{
		    _FA_AssetType = new FA_AssetType();
        }

		#endregion
        #endregion


        #region 标准方法

        public void LoadBill(int inObjectIDValue, DataSet dsSource){
			_FA_AssetType.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		public void DeleteBill(int inObjectIDValue){
			_FA_AssetType.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValues){
			_FA_AssetType.DeleteByInObjectID(inObjectIDValues);
		}

        public bool DeleteCurrentBill()
        {
            return _FA_AssetType.DeleteByInObjectID() > 0;
        }

		/// <summary>
		/// A separate FA_AssetType does the delete, so this manager's own instance and its Record
		/// are left untouched.
		/// </summary>
		public static bool DeleteBill(System.Collections.ArrayList deleteBills){
        FA_AssetType fat = new FA_AssetType();
        int nRet = fat.DeleteByInObjectID(deleteBills);
         return nRet > 0;
		}

		public bool NewBill(DataSet dsFA_AssetType){
			return _FA_AssetType.NewBill(dsFA_AssetType);
		}

        public bool SaveBill()
        {
            int nRet = _FA_AssetType.SaveBill();
            return nRet > 0;
        }
        #endregion


        #region  重载方法

        /// <summary>
        /// Puts the current user's id ahead of the caller's condition.
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _FA_AssetType.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {

            IDataAccess dao = DALFactory.GetDataAccess();

           return  dao.GetDataTableByProc("pro_FA_AssetType",new object[]{
                  UserInfo.InUserID,condition,""});
        }

        /// <summary>
        /// dsList and its first table must exist; the rows go into that first table, and the
        /// procedure receives the same three arguments as the other LoadData.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess dao = DALFactory.GetDataAccess();

            dao.LoadDataTableByProc("pro_FA_AssetType", dsList, dsList.Tables[0].TableName, new object[]{UserInfo.InUserID,condition,""});
        }

        public DataTable GetAllBill()
        {
            return _FA_AssetType.GetAllBill();
        }
        #endregion

        #region 特定方法

        /// <summary>
        /// Passes the builder and the type id straight to FA_AssetType.GetAllInAssetTypeID and
        /// returns its result.
        /// </summary>
        public StringBuilder GetAllInAssetTypeID(StringBuilder sbInAssetTypeID, int inAssetTypeID)
        {
            return FA_AssetType.GetAllInAssetTypeID(sbInAssetTypeID, inAssetTypeID);
        }
        #endregion

	}
}
