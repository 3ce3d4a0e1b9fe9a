// 源文件名:SC_ManArrangeManager.cs


using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using System.Collections;
using System.Data;

namespace MELVIMEX.PMS.Logic
{
    /// <summary>
    /// 生产计划汇总表
    /// </summary>
    public class SC_ManArrangeManager
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        public SC_ManArrange SC_ManArrange
        {
            get { return _SC_ManArrange; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public SC_ManArrangeDtl SC_ManArrangeDtl
        {
            get { return _SC_ManArrangeDtl; }
        }

        /// <summary>
        /// 对象集合
        /// </summary>
        private SC_ManArrange _SC_ManArrange = null;

        private SC_ManArrangeDtl _SC_ManArrangeDtl = null;

        /// <summary>
        /// Every instance method forwards to one of the two objects built here, so a manager always
        /// works on this one header/detail pair.
        /// </summary>
        public SC_ManArrangeManager()
        {
            _SC_ManArrange = new SC_ManArrange();
            _SC_ManArrangeDtl = new SC_ManArrangeDtl();
            // Links the pair both ways, registering the detail under the header's LowerLever and
            // the header under the detail's HigherUp, each keyed by the table name; both objects
            // must exist before either link is added.
            _SC_ManArrange.LowerLever.Add("SC_ManArrangeDtl", _SC_ManArrangeDtl);
            _SC_ManArrangeDtl.HigherUp.Add("SC_ManArrange", _SC_ManArrange);
        }

        /// <summary>
        /// 装载单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource">没有表结构也可以（没有表名也可以），表名均由内部设定，注意与窗体传入的set区分开来，否则会出现数据两行情况</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loads by the header ID into the caller's DataSet; per the note above, pass a DataSet
            // separate from the form's own set, or rows can appear twice.
            _SC_ManArrange.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
        /// <summary>
        /// 根据单头ID删除单个单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The int and int[] overloads discard the delete count, while DeleteCurrentBill and
            // the static overload report it as a boolean.
            _SC_ManArrange.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据单头ID删除数组单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _SC_ManArrange.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // True only when at least one row was reported deleted, e.g. a count of 0 gives false
            // and 3 gives true.
            return _SC_ManArrange.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 静态方法，删除单据
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses a fresh SC_ManArrange, so no manager instance is needed and the bill loaded in
            // any manager is left as it is.
            SC_ManArrange sc_ManArrange = new SC_ManArrange();
            int result = sc_ManArrange.DeleteByInObjectID(deleteBills);
            return result > 0;
        }

        #region SC_ManArrange
        /// <summary>
        /// 新增一个单据到set
        /// </summary>
        /// <param name="dsSC_ManArrange"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsSC_ManArrange)
        {
            // NewBill and CopyBill return the header object's own boolean unchanged.
            return _SC_ManArrange.NewBill(dsSC_ManArrange);
        }

        /// <summary>
        /// 复制一个单据到set
        /// </summary>
        /// <param name="dsSC_ManArrange"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsSC_ManArrange)
        {
            return _SC_ManArrange.CopyBill(dsSC_ManArrange);
        }

        /// <summary>
        /// 保存生产计划汇总表
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            // The save count is reduced to a boolean, so a save that affected no rows reads as
            // failure.
            return _SC_ManArrange.SaveBill() > 0;
        }
        #endregion

        #region 生产计划汇总表标量查询
        /// <summary>
        /// 生产计划汇总表表量查询
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Scopes the lookup query to the logged-in user by passing UserInfo.InUserID ahead of
            // the caller's extra condition.
            return _SC_ManArrange.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region SC_ManArrangeDtl
        /// <summary>
        /// 增加生产计划汇总表明细行
        /// </summary>
        /// <param name="drAdd"></param>
        /// <returns></returns>
        public bool AddSC_ManArrangeDtl(DataRow drAdd)
        {
            // Detail edits go through the detail object that the constructor linked to the header,
            // so they apply to the currently held bill; each count is turned into a boolean the
            // same way as SaveBill.
            return _SC_ManArrangeDtl.Add(drAdd) > 0;
        }
        /// <summary>
        /// 修改生产计划汇总表明细行
        /// </summary>
        /// <param name="drModify"></param>
        /// <returns></returns>
        public bool ModifySC_ManArrangeDtl(DataRow drModify)
        {
            return _SC_ManArrangeDtl.Modify(drModify) > 0;
        }
        /// <summary>
        /// 删除生产计划汇总表明细行
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        public bool DeleteSC_ManArrangeDtl(DataRow[] drDelete)
        {
            return _SC_ManArrangeDtl.Delete(drDelete) > 0;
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
            // Calls pro_SC_ManArrange with company ID, user ID, condition and an empty string; for
            // condition "x" the procedure receives (InCompanyID, InUserID, "x", "").
            IDataAccess da = DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_SC_ManArrange", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 根据条件装载数据到set
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList"></param>
        /// <param name="inCrossCompanyID"></param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null set is ignored without querying; a non-null set must already hold at least
            // one table, since its first table's name is the target.
            if (dsList == null)
            {
                return;
            }
            IDataAccess da = DALFactory.GetDataAccess();
            // Same procedure as the overload above, but the fourth argument is the cross-company
            // ID instead of an empty string, and the result fills dsList's first table.
            da.LoadDataTableByProc("pro_SC_ManArrange", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
            return;
        }
        
        #endregion

        /// <summary>
        /// 根据计划单号 获取所有的计划数据（新添加的未保存的数据，从界面传过来）
        /// </summary>
        /// <param name="flowCardNo"></param>
        /// <returns></returns>
        public DataTable GetAllManArrange(string flowCardNo)
        {
            // Looks plans up by flow card number; per the summary, plans added but not yet saved
            // come from the form.
            return _SC_ManArrange.GetAllManArrange(flowCardNo);
        }

        public DataTable GetManArrangerDtlInfo(int inManArrangerID)
        {
            // Reads detail information for one plan ID through the detail object rather than the
            // header.
            return _SC_ManArrangeDtl.GetManArrangerDtlInfo(inManArrangerID);
        }
    }
}
