// 源文件名:SC_ScrapManager.cs

using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using System.Collections;
using System.Data;

namespace MELVIMEX.PMS.Logic
{
    /// <summary>
    /// 报废单--拼装类
    /// </summary>
    public class SC_ScrapManager
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        public SC_Scrap SC_Scrap
        {
            get { return _SC_Scrap; }
        }

        public SC_ScrapDtl SC_ScrapDtl
        {
            get { return _SC_ScrapDtl; }
        }

        /// <summary>
        /// 对象集合
        /// </summary>
        private SC_Scrap _SC_Scrap = null;
        private SC_ScrapDtl _SC_ScrapDtl = null;

        public SC_ScrapManager()
        {
            // Creates the header and detail objects that all instance methods use, then links them
            // both ways by table name so that header operations can reach the detail object.
            _SC_Scrap = new SC_Scrap();
            _SC_ScrapDtl = new SC_ScrapDtl();
            _SC_Scrap.LowerLever.Add("SC_ScrapDtl", _SC_ScrapDtl);
            _SC_ScrapDtl.HigherUp.Add("SC_Scrap", _SC_Scrap);
        }

        /// <summary>
        /// 装载单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource">没有表结构也可以（没有表名也可以），表名均由内部设定，注意与窗体传入的set区分开来，否则会出现数据两行情况</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // The load goes into the given DataSet; as noted above, keep it apart from the form's
            // own set to avoid doubled rows.
            _SC_Scrap.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
        /// <summary>
        /// 根据单头ID删除单个单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            // Both ID-based overloads ignore the delete count; only DeleteCurrentBill and the
            // static overload turn it into a result.
            _SC_Scrap.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据单头ID删除数组单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _SC_Scrap.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // Returns true when the reported delete count is above zero, e.g. 2 gives true and 0
            // gives false.
            return _SC_Scrap.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 静态方法，删除单据
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A new SC_Scrap is built just for this call, so the delete runs without a manager
            // instance and does not disturb the bill held by any manager.
            SC_Scrap sc_scrap = new SC_Scrap();
            int result = sc_scrap.DeleteByInObjectID(deleteBills);
            return result > 0;
        }

        #region SC_Scrap
        /// <summary>
        /// 新增一个单据到set
        /// </summary>
        /// <param name="dsSC_Scrap"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsSC_Scrap)
        {
            return _SC_Scrap.NewBill(dsSC_Scrap);
        }

        /// <summary>
        /// 复制一个单据到set
        /// </summary>
        /// <param name="dsSC_Scrap"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsSC_Scrap)
        {
            return _SC_Scrap.CopyBill(dsSC_Scrap);
        }

        /// <summary>
        /// 保存报废单
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            // A save reporting 0 rows becomes false, and any positive count becomes true.
            return _SC_Scrap.SaveBill() > 0;
        }
        #endregion

        #region 报废单标量查询
        /// <summary>
        /// 报废单表量查询
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Adds the current user's ID from UserInfo in front of the caller's condition for the
            // lookup query.
            return _SC_Scrap.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region SC_ScrapDtl
        /// <summary>
        /// 增加报废单明细行
        /// </summary>
        /// <param name="drAdd"></param>
        /// <returns></returns>
        public bool AddSC_ScrapDtl(DataRow drAdd)
        {
            // Detail add, modify and delete each report success only when the detail object
            // returns a count above zero.
            return _SC_ScrapDtl.Add(drAdd) > 0;
        }
        /// <summary>
        /// 修改报废单明细行
        /// </summary>
        /// <param name="drModify"></param>
        /// <returns></returns>
        public bool ModifySC_ScrapDtl(DataRow drModify)
        {
            return _SC_ScrapDtl.Modify(drModify) > 0;
        }
        /// <summary>
        /// 删除报废单明细行
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        public bool DeleteSC_ScrapDtl(DataRow[] drDelete)
        {
            return _SC_ScrapDtl.Delete(drDelete) > 0;
        }
        #endregion

        #region 静态方法

        /// <summary>
        /// 获取数据集合
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Runs pro_SC_Scrap with company ID, user ID, the condition and an empty fourth
            // argument, returning a new table.
            return da.GetDataTableByProc("pro_SC_Scrap", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 根据条件装载数据到set
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList"></param>
        /// <param name="inCrossCompanyID"></param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // There is no null check here, unlike the same method in SC_ManArrangeManager; dsList
            // must be non-null and hold at least one table, whose name receives the rows.
            IDataAccess da = DALFactory.GetDataAccess();
            // The fourth procedure argument here is the cross-company ID rather than an empty
            // string.
            da.LoadDataTableByProc("pro_SC_Scrap", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }
        #endregion
    }
}
