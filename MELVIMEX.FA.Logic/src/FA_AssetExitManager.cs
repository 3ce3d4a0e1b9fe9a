/*
 * Manages asset exit bills through a single FA_AssetExit object with no detail object attached, so
 * the constructor makes no links and there are no detail methods. Instance methods pass loading,
 * creating, saving, deleting and listing to that object and turn its row counts into true when
 * they are positive. The static methods build their own data access or FA_AssetExit object. Its
 * list procedure takes the user ID, the condition and an empty string, with no company ID.
 */
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// FA_AssetExitManager
    /// </summary>
    public class FA_AssetExitManager
    {
        #region 成员属性

        /// <summary>
        /// FA_AssetExit
        /// </summary>
        public FA_AssetExit FA_AssetExit
        {
            get { return _FA_AssetExit; }
        }

        /// <summary>
        /// FA_AssetExit
        /// </summary>
        private FA_AssetExit _FA_AssetExit = null;
        #endregion

        #region 构造函数
        public FA_AssetExitManager()
        {
            // This one object is shared by every instance method, so a bill loaded or created here
            // is the one SaveBill and DeleteCurrentBill act on.
            _FA_AssetExit = new FA_AssetExit();
        }
        #endregion

        #region 成员方法
        #region  数据加载
        /// <summary>
        /// 按照指定内码值加载数据FA_AssetExit
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _FA_AssetExit.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        #endregion

        #region  单据删除
        /// <summary>
        /// 删除指定内码的单据
        /// </summary>

        public void DeleteBill(int inObjectIDValue)
        {
            // The affected count is dropped, so callers get no result from this overload.
            _FA_AssetExit.DeleteByInObjectID(inObjectIDValue);
            
        }

        /// <summary>
        /// 删除单据指定内码值删除
        /// </summary>
        public void DeleteBill(int[] inObjectIDValues)
        {
            _FA_AssetExit.DeleteByInObjectID(inObjectIDValues);
        }

        /// <summary>
        /// 删除当前在内存中的单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True only when the exit object reports more than zero affected rows for the bill it
            // holds.
            return _FA_AssetExit.DeleteByInObjectID() > 0;
        }


        /// <summary>
        /// 删除单据指定内码值删除
        /// </summary>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // This static overload works on a fresh FA_AssetExit object, apart from any manager
            // instance.
            FA_AssetExit FA_AssetExit = new FA_AssetExit();

            int i = FA_AssetExit.DeleteByInObjectID(deleteBills);

            return i > 0;
        }
        #endregion

        #region 数据添加
        /// <summary>
        /// 为单据添加一条新的记录
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetExit)
        {
            return _FA_AssetExit.NewBill(dsFA_AssetExit);
        }
        #endregion

        #region 数据保存
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            return _FA_AssetExit.SaveBill() > 0;
        }
        #endregion

        /// <summary>
        /// 按照指定条件加载列表信息。
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // addedCon goes through unchanged, together with the current user's UserInfo.InUserID.
            return _FA_AssetExit.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
           // Three positional parameters: user, condition and an empty string.
           return DA.GetDataTableByProc("pro_FA_AssetExit", new object[] { 
                    UserInfo.InUserID, condition,""});
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="dsList">强类型数据集</param>
        public static void LoadData(string condition,DataSet dsList)
        {
            IDataAccess DA = DALFactory.GetDataAccess();
            // dsList must not be null and must have at least one table, because its first table's
            // name picks where the rows land.
            DA.LoadDataTableByProc("pro_FA_AssetExit", dsList, dsList.Tables[0].TableName, 
                new object[] {UserInfo.InUserID, condition,"" });
        }

        /// <summary>
        /// 获取全部的单据 
        /// </summary>
        public DataTable GetAllBill()
        {
            // Returns whatever the exit object's GetAllBill yields, with no user or condition
            // filter added at this level.
            return _FA_AssetExit.GetAllBill();
        }

        #endregion
    }
}
