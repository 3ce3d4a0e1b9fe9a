/*
 * Gives one entry point for FA_AssetNature records. An instance owns a single FA_AssetNature
 * object and forwards load, new, save, delete and list calls to it. The static LoadData overloads
 * query pro_FA_AssetNature directly through DALFactory. Unlike the asset manager, no child object
 * is linked, so only the nature record itself is handled.
 */
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// 笔译：单据管理类
    /// 翻译时间：12/1/2008 12:10:21 AM
    /// </summary>
    public class FA_AssetNatureManager
    {
        #region 属性

        /// <summary>
        /// 固定资产类别
        /// </summary>
        public FA_AssetNature FA_AssetNature
        {
            // Returns the object built in the constructor, the same one that every bill method
            // forwards to.
            get { return _FA_AssetNature; }
        }

        #endregion

        #region  成员变量

        private FA_AssetNature _FA_AssetNature = null;

        #endregion

        #region  构造函数

        public FA_AssetNatureManager()
        {
            // Created once here and never replaced, so loads, saves and deletes through this
            // manager share it.
            _FA_AssetNature = new FA_AssetNature();

        }

        #endregion

        #region 公开成员

        /// <summary>
        /// 加载单据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _FA_AssetNature.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _FA_AssetNature.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int[] inObjectIDValues)
        {
            _FA_AssetNature.DeleteByInObjectID(inObjectIDValues);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True only when deleting the held record reports at least one affected row.
            return (_FA_AssetNature.DeleteByInObjectID() > 0);
        }

        /// <summary>
        /// 删除的单据集合
        /// </summary>
        /// <param name="deleteBills">要删除的单据集合。单据字段集合类型：Base_SystemLayoutBase </param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Works on a new FA_AssetNature, so no manager instance or loaded record is needed.
            FA_AssetNature FA_AssetNature = new FA_AssetNature();
            int rowAffects = FA_AssetNature.DeleteByInObjectID(deleteBills);
            return (rowAffects > 0);
        }


        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetNature)
        {
            return _FA_AssetNature.NewBill(dsFA_AssetNature);                
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // Zero affected rows becomes false.
            return (_FA_AssetNature.SaveBill() > 0);
        }		

        /// <summary>
        /// 收据POS登入界面加载列名
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Supplies the current user ID from UserInfo, so the caller gives only the extra
            // condition.
            return _FA_AssetNature.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 获取固定规资产列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // This procedure takes the user ID, the condition and a third string argument, with no
            // company ID, which is a different argument list from pro_FA_AssetInfo.
            return dao.GetDataTableByProc("pro_FA_AssetNature",
                SolveZa.UserInfo.InUserID, condition,"");
        }

        /// <summary>
        /// 获取固定规资产列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess dao = DALFactory.GetDataAccess();
            // Fills dsList's first table in place, using its TableName; the DataSet needs at least
            // one table, or Tables[0] throws.
            dao.LoadDataTableByProc("pro_FA_AssetNature", dsList, dsList.Tables[0].TableName,
                SolveZa.UserInfo.InUserID, condition, "");
        }


        #region 列表处理
        /// <summary>
        /// 获取全部数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {           
            return _FA_AssetNature.GetAllBill();
        }
        #endregion

        #endregion
    }
}
