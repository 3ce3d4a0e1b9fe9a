/*
 * Wraps one CK_SaleSignBack bill object, created in the constructor, and forwards load, new, copy,
 * save and delete calls to it. Integer results of save and delete are turned into success flags.
 * The static members work without that instance. DeleteBill(ArrayList) builds its own bill object.
 * Both LoadData overloads fetch list data through a new data access from DALFactory, always
 * limited to the current company and user in UserInfo.
 */
using System.Data;
using System.Collections;
using MELVIMEX;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 销售签收单据管理器
    /// </summary>
    public class CK_SaleSignBackManager
    {
        /// <summary>
        /// 销售签收单据
        /// </summary>
        public CK_SaleSignBack CK_SaleSignBack
        {
            get
            {
                return this._CK_SaleSignBack;
            }
        }
                

        /// <summary>
        /// 销售签收单据
        /// </summary>
        private CK_SaleSignBack _CK_SaleSignBack = null;
        


        /// <summary>
        /// 生成销售签收单据管理器
        /// </summary>
        public CK_SaleSignBackManager()
        {
            // Created once per manager, and every instance method works on this same object, so a
            // bill loaded through LoadBill is the one that SaveBill or DeleteCurrentBill later
            // acts on.
            _CK_SaleSignBack = new CK_SaleSignBack();
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="inObjectIDValue">销售签收单据ID</param>
        /// <param name="dsSource">数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loads the bill with this ID into the caller's data set through the wrapped object.
            _CK_SaleSignBack.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="inObjectIDValue">销售签收单据ID</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _CK_SaleSignBack.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除多个销售签收单据
        /// </summary>
        /// <param name="inObjectIDValue">含有销售签收单据ID的数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CK_SaleSignBack.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前销售签收单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Any positive count from the delete means success, and zero or a negative count gives
            // false.
            return (_CK_SaleSignBack.DeleteByInObjectID() > 0);
        }


        /// <summary>
        /// 删除多个销售签收单据
        /// </summary>
        /// <param name="deleteBills">销售签收单据列表</param>
        /// <returns>成功：true 不成功：false</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A new bill object is used because this static method has no manager instance to
            // reach.
            CK_SaleSignBack CK_SaleSignBack = new CK_SaleSignBack();
            int iResult = CK_SaleSignBack.DeleteByInObjectID(deleteBills);
            return (iResult > 0);

        }

        /// <summary>
        /// 创建新数据
        /// </summary>
        /// <param name="dsCK_SaleSignBack">数据集</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool NewBill(DataSet dsCK_SaleSignBack)
        {
            return this._CK_SaleSignBack.NewBill(dsCK_SaleSignBack);
        }      

        /// <summary>
        /// 复制当前数据
        /// </summary>
        /// <param name="dsCK_SaleSignBack">数据集</param>
        /// <returns>成功：true 不成功：false</returns>
        public bool CopyBill(DataSet dsCK_SaleSignBack)
        {
            return this._CK_SaleSignBack.CopyBill(dsCK_SaleSignBack);
        }

        /// <summary>
        /// 保存当前数据
        /// </summary>
        /// <returns>成功：true 不成功：false</returns>
        public bool SaveBill()
        {
            // Only a positive result from SaveBill counts as a successful save.
            return (_CK_SaleSignBack.SaveBill() > 0);
        }

        /// <summary>
        /// 装载一个单据
        /// </summary>
        /// <param name="addedCon">查询SQL语句条件</param>
        /// <returns></returns>
        public System.Data.DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user ID from UserInfo is passed along with the caller's extra condition.
            return _CK_SaleSignBack.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        
        public static DataTable LoadData(string condition)
        {

            IDataAccess m_AccessData;
            m_AccessData = DALFactory.GetDataAccess();
            // The fourth procedure argument is an empty string here. The overload below puts the
            // cross-company value in that same position.
            return m_AccessData.GetDataTableByProc("pro_CK_SaleSignBack", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });


        }
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null data set returns without loading anything.
            if (dsList == null) { return; }
           

            IDataAccess m_AccessData;
            m_AccessData = DALFactory.GetDataAccess();
            // Takes the first table's name as the table to fill, so the data set must already
            // contain at least one table.
            string strTableName = dsList.Tables[0].TableName;



            // Fills the named table in place through the procedure instead of returning a new
            // table.
            m_AccessData.LoadDataTableByProc("pro_CK_SaleSignBack", dsList, strTableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
            
        }
    }
}
