/*
 * Holds one promotion plan header object and its detail object, and offers bill-level operations
 * on them. The constructor links the two both ways through LowerLever and HigherUp, keyed by table
 * name, so the header can reach its details. Most instance methods delegate to the header or
 * detail object and turn the returned int count into a bool, true only when it is above zero. The
 * static members need no instance: one deletes through a fresh header object, and the LoadData
 * overloads run the stored procedure pro_XS_PromotionSet for the current user.
 */
using System.Data;

using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.XS.Logic
{
    ///<summary>
    /// 是商品的促销计划
    ///</summary>
    public class XS_PromotionSetManager
    {
        #region "属性"

        /// <summary>
        /// 促销计划类
        /// </summary>
        public XS_PromotionSet XS_PromotionSet
        {
            get { return _XS_PromotionSet; }
        }

        /// <summary>
        /// 促销计划类
        /// </summary>
        public XS_PromotionSetDtl XS_PromotionSetDtl
        {
            get { return _XS_PromotionSetDtl; }
        }

        #endregion

        #region "变量"

        /// <summary>
        /// 促销计划类
        /// </summary>
        private XS_PromotionSet _XS_PromotionSet = null;

        /// <summary>
        /// 促销计划类
        /// </summary>
        private XS_PromotionSetDtl _XS_PromotionSetDtl = null;

        #endregion

        #region "构造方法"

        public XS_PromotionSetManager()
        {
            _XS_PromotionSet = new XS_PromotionSet();
            _XS_PromotionSetDtl = new XS_PromotionSetDtl();
            // These two registrations are what tie the detail object to this manager's header.
            // They are made once, at construction, before any load, save or delete call.
            _XS_PromotionSet.LowerLever.Add(XS_PromotionSetDtl.TABLENAME, _XS_PromotionSetDtl);
            _XS_PromotionSetDtl.HigherUp.Add(XS_PromotionSet.TABLENAME, _XS_PromotionSet);
        }

        #endregion

        #region "Load"

        /// <summary>
        /// 读取指定PromotionSetID的单据，并维护单据
        /// </summary>
        /// <param name="inObjectIDValue">内部单据ID</param>
        /// <param name="dsSource">读取指定XS_PromotionSetID的单据</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loading goes through the header object only; the detail object is reached from it
            // via the LowerLever entry added in the constructor.
            _XS_PromotionSet.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除某张单据
        /// </summary>
        /// <param name="inObjectIDValue">内部单据ID值</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _XS_PromotionSet.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除一组单据
        /// </summary>
        /// <param name="inObjectIDValue">内部单据ID值组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _XS_PromotionSet.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns>true成功</returns>
        public bool DeleteCurrentBill()
        {
            // A count of zero or less from the header becomes false.
            return _XS_PromotionSet.DeleteByInObjectID() > 0 ? true : false;
        }

        /// <summary>
        /// 删除一组单据
        /// </summary>
        /// <param name="deleteBills">列表</param>
        /// <returns>成功为true</returns>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A new, unlinked header object is used here, so this static overload neither needs
            // nor touches any manager's loaded bill.
            XS_PromotionSet xS_PromotionSet = new XS_PromotionSet();
            int ri = xS_PromotionSet.DeleteByInObjectID(deleteBills);
            return ri > 0 ? true : false;
        }

        /// <summary>
        /// 新建促销计划
        /// </summary>
        /// <param name="dsXS_PromotionSet">欲加载的数据集</param>
        /// <returns>成功为true</returns>
        public bool NewBill(DataSet dsXS_PromotionSet)
        {
            return _XS_PromotionSet.NewBill(dsXS_PromotionSet);
        }

        /// <summary>
        /// 拷贝新建促销计划
        /// </summary>
        /// <param name="dsXS_PromotionSet">欲加载的数据集</param>
        /// <returns>成功为true</returns>
        public bool CopyBill(DataSet dsXS_PromotionSet)
        {
            return _XS_PromotionSet.CopyBill(dsXS_PromotionSet);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>保存是否成功，true成功</returns>
        public bool SaveBill()
        {
            return _XS_PromotionSet.SaveBill() > 0 ? true : false;
        }

        /// <summary>
        /// 加载XS_PromotionSet个性化scalar设置
        /// </summary>
        /// <param name="addedCon">附加的条件</param>
        /// <returns>促销计划结果表</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID from UserInfo is passed with the extra condition, so the
            // result depends on who is logged in.
            return _XS_PromotionSet.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        #endregion

        #region "XS_PromotionSetDtl"

        /// <summary>
        /// 加一个促销计划详细
        /// </summary>
        /// <param name="drAdd">要加的促销计划详细</param>
        /// <returns>成功为true</returns>
        public bool AddXS_PromotionSetDtl(DataRow drAdd)
        {
            return _XS_PromotionSetDtl.Add(drAdd) > 0 ? true : false;
        }

        /// <summary>
        /// 修改一个促销计划详细
        /// </summary>
        /// <param name="drModify">修改促销计划详细</param>
        /// <returns>成功为true</returns>
        public bool ModifyXS_PromotionSetDtl(DataRow drModify)
        {
            return _XS_PromotionSetDtl.Modify(drModify) > 0 ? true : false;
        }

        /// <summary>
        /// 删除促销计划详细，调用时必须指定dr的RowState=DataRowState.Deleted
        /// </summary>
        /// <param name="drDelete">被删除的促销计划详细必须指定dr的RowState=DataRowState.Deleted</param>
        /// <returns>成功为true</returns>
        public bool DeleteXS_PromotionSetDtl(DataRow[] drDelete)
        {
            return _XS_PromotionSetDtl.Delete(drDelete) > 0 ? true : false;
        }

        #endregion

        #region "其他方法"

        /// <summary>
        /// 返回表，用来加载下拉列表框
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            // Arguments reach the procedure in the order user ID, condition, then an empty string.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_XS_PromotionSet", UserInfo.InUserID,condition,"");
        }

        /// <summary>
        /// 返回数据集
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null data set returns without loading. Otherwise the data set must hold at least
            // one table, because its first table's name is used as the fill target.
            if (dsList == null)
            {
                return;
            }
            // Unlike the overload above, this one passes the company ID ahead of the user ID.
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_XS_PromotionSet", dsList, dsList.Tables[0].TableName, UserInfo.InCompanyID, UserInfo.InUserID, condition,"");
        }

        #endregion
    }
}
