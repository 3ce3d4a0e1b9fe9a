/*
 * Wraps an other-charge bill and its detail lines behind one object. The constructor creates the
 * header and detail objects and links them both ways, and each instance method hands its work to
 * one of them, mostly turning a returned count into a bool. The static methods stand apart: the
 * batch delete builds its own header object, and the two LoadData overloads call the stored
 * procedure pro_CW_OtherCharge for list queries, scoped to the current user's company and user id.
 */
using System.Collections;
using System.Data;

using SolveZa = MELVIMEX.SolveZa;
using ListData = MELVIMEX.ListData;
using DataAccess = MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CW.Logic
{
    /// <summary>
    /// 其他收费单相关业务方法
    /// </summary>
	public class CW_OtherChargeManager
	{
        #region 成员变量定义

        /// <summary>
        /// 其他收费单
        /// </summary>
        public CW_OtherCharge CW_OtherCharge
        {
            get { return _CW_OtherCharge; }
        }
        /// <summary>
        /// 其他收费明细
        /// </summary>
        public CW_OtherChargeDtl CW_OtherChargeDtl
        {
            get { return _CW_OtherChargeDtl; }
        }
        private CW_OtherCharge _CW_OtherCharge = null;
        private CW_OtherChargeDtl _CW_OtherChargeDtl = null;

        #endregion

        #region 操作

        #region 构造方法

        public CW_OtherChargeManager()
        {
            //创建其他收费单
            _CW_OtherCharge=new CW_OtherCharge();

            //其他收费明细
            _CW_OtherChargeDtl =new CW_OtherChargeDtl();
            // The detail object is registered under LowerLever with key "CW_OtherChargeDtl" and
            // the header under the detail's HigherUp with key "CW_OtherCharge", so each side can
            // reach the other through the base collections.
            _CW_OtherCharge.LowerLever.Add("CW_OtherChargeDtl",_CW_OtherChargeDtl);
            //将CW_OtherCharge增加到CW_OtherChargeDtl的上层集合中
            _CW_OtherChargeDtl.HigherUp.Add("CW_OtherCharge",_CW_OtherCharge);
        }

        #endregion

        #region 单据方法
        /// <summary>
        /// 加载单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        /// <param name="dsSource">生成数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loading goes through the header object into the caller's DataSet; what the detail
            // table receives depends on that object.
            _CW_OtherCharge.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The count returned by the header object is thrown away, so callers cannot tell
            // whether anything was deleted.
            _CW_OtherCharge.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 批量删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码集</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_OtherCharge.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns>是否删除成功</returns>
        public bool DeleteCurrentBill()
        {
            // Returns true only when the header object reports more than zero rows deleted for its
            // current bill.
            return _CW_OtherCharge.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 批量删除单据
        /// </summary>
        /// <param name="deleteBills">单据内码集</param>
        /// <returns>是否删除成功</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Being static, this uses a fresh header object with no loaded bill, so only the ids
            // in the list matter; it returns true when the summed count is above zero.
            CW_OtherCharge bll = new CW_OtherCharge();
            int count = bll.DeleteByInObjectID(deleteBills);
            return count > 0;
        }

        #endregion

        #region 普通方法

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsCW_OtherCharge">单据数据集</param>
        /// <returns>新建是否成功</returns>
        public bool NewBill(DataSet dsCW_OtherCharge)
        {
            return _CW_OtherCharge.NewBill(dsCW_OtherCharge);
        }

        /// <summary>
        /// 保存当前单据
        /// </summary>
        /// <returns>是否成功</returns>
        public bool SaveBill()
        {
            // A save counts as successful only when the header object returns a positive value; 0
            // or a negative value becomes false.
            return _CW_OtherCharge.SaveBill() > 0;
        }

        /// <summary>
        /// 查询数据集
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <returns>数据集</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's id is passed along with the extra condition.
            return _CW_OtherCharge.LoadDataScalarSet(SolveZa.UserInfo.InUserID, addedCon);
        }

        #endregion


        #region 其他收费明细表操作
        /// <summary>
        /// 增加其他收费明细
        /// </summary>
        /// <param name="drAdd">增加的明细行</param>
        /// <returns></returns>
        public bool AddCW_OtherChargeDtl(DataRow drAdd)
        {
            // Each detail edit returns true only when the detail object reports a count above
            // zero.
            return _CW_OtherChargeDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改其他收费明细
        /// </summary>
        /// <param name="drModify">修改的明细行</param>
        /// <returns></returns>
        public bool ModifyCW_OtherChargeDtl(DataRow drModify)
        {
            return _CW_OtherChargeDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除其他收费明细
        /// </summary>
        /// <param name="drDelete">删除的明细行</param>
        /// <returns></returns>
        public bool DeleteCW_OtherChargeDtl(DataRow[] drDelete)
        {
            return _CW_OtherChargeDtl.Delete(drDelete) > 0;
        }


        #endregion

        #region 静态方法
        /// <summary>
        /// 加载数据集登记查询结果
        /// </summary>
        /// <param name="condition">检索条件</param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            DataAccess.IDataAccess da = DataAccess.DALFactory.GetDataAccess();
            // The procedure arguments are, in order, company id, user id, condition, and an empty
            // string in the fourth slot, which the other overload fills with the cross-company id.
            return da.GetDataTableByProc("pro_CW_OtherCharge", new object[] { SolveZa.UserInfo.InCompanyID, SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <param name="dsList">数据集</param>
        /// <param name="inCrossCompanyID">跨公司内码</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null dsList does nothing; otherwise results go into its first table, so dsList
            // must contain at least one table.
            if (dsList == null)
            {
                return;
            }
            DataAccess.IDataAccess da = DataAccess.DALFactory.GetDataAccess();
            // Results are loaded into the existing table instead of being returned as a new one.
            da.LoadDataTableByProc("pro_CW_OtherCharge", dsList, dsList.Tables[0].TableName, new object[] { SolveZa.UserInfo.InCompanyID, SolveZa.UserInfo.InUserID, condition, inCrossCompanyID });
        }

        #endregion

        #endregion
	}
}
