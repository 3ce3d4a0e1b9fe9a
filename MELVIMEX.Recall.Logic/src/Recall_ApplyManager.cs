/*
 * Wraps a recall application header object and its detail object, linked to each other in the
 * constructor, and exposes bill operations (load, create, save, delete) and detail-row operations
 * by handing each call to one of them. Instance methods work on that linked pair, so a bill
 * loaded, edited and saved through one manager stays in the same objects. Static methods need no
 * instance: one builds a fresh header object, and the others call the stored procedure
 * pro_Recall_Apply through the data-access factory, using the current user's IDs from UserInfo.
 * Several methods turn a returned count into a bool.
 */
using System.Data;

using System.Collections;

using MELVIMEX.SystemSet.Logic;



using MELVIMEX.ListData;



using MELVIMEX.SolveZa;



using MELVIMEX.DataBaseAccess;



namespace MELVIMEX.Recall.Logic
{
    /// <summary>
    /// 召回申请单处理类。
    /// </summary>
    public class Recall_ApplyManager
    {
        public Recall_ApplyManager()
        {
            _Recall_Apply = new Recall_Apply();
            _Recall_ApplyDtl = new Recall_ApplyDtl();
            // Registers the detail object under the key "Recall_ApplyDtl" in the header's
            // lower-level collection, so the header can reach its detail rows.
            _Recall_Apply.LowerLever.Add("Recall_ApplyDtl", _Recall_ApplyDtl);
            // Registers the header in the detail's higher-up collection under "Recall_Apply", so
            // the link runs both ways; both lines must run before any bill or detail call.
            _Recall_ApplyDtl.HigherUp.Add("Recall_Apply", _Recall_Apply);
        }

        private Recall_Apply _Recall_Apply = null;
        private Recall_ApplyDtl _Recall_ApplyDtl = null;

        /// <summary>
        /// 召回申请单对象
        /// </summary>
        public Recall_Apply Recall_Apply
        {
            get
            {
                return _Recall_Apply;
            }

        }
        /// <summary>
        /// 明细对象
        /// </summary>
        public Recall_ApplyDtl Recall_ApplyDtl
        {
            get
            {
                return _Recall_ApplyDtl;
            }

        }

        #region 单据操作

        #region 加载和装载单据数据

        /// <summary>
        /// 获取单据数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Loads the bill with this ID into dsSource through the header object; the detail
            // object is reached only through the link set up in the constructor.
            _Recall_Apply.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        #endregion

        #region 删除单据

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Recall_Apply.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Recall_Apply.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // The header returns a count, and the method reports true only when it is above zero,
            // so a count of 0 gives false.
            return _Recall_Apply.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除多张单据
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses a new header object with no detail link, so the manager's own header and detail
            // objects are left as they are.
            Recall_Apply objRecall_Apply = new Recall_Apply();
            int count = objRecall_Apply.DeleteByInObjectID(deleteBills);

            // True when at least one bill was deleted; if nothing matched, the count is 0 and the
            // result is false.
            return count > 0;
        }

        #endregion

        #region 新增加一张单据

        /// <summary>
        ///  启动一张新的单据
        /// </summary>
        /// <param name="dsRecall_Apply"></param>
        public bool NewBill(DataSet dsRecall_Apply)
        {
            return _Recall_Apply.NewBill(dsRecall_Apply);
        }

        #endregion

        #region 保存单据

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            // Saving succeeds only if the header reports more than zero rows written.
            return _Recall_Apply.SaveBill() > 0;
        }

        #endregion

        #endregion

        #region 加载和装载数据

        /// <summary>
        /// 加载单据数据。
        /// </summary>
        /// <param name="addedCon">查询条件</param>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID goes with addedCon, so the returned rows are filtered for that
            // user.
            return _Recall_Apply.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        #endregion

        #region 操作明细表数据

        #region 给当前单据添加明细

        /// <summary>
        /// 给当前单据添加明细
        /// </summary>
        /// <param name="drAdd"></param>
        public bool AddRecall_ApplyDtl(DataRow drAdd)
        {
            // Add, Modify and Delete on the detail object each return a count, and each wrapper
            // maps it to true only when it is above zero.
            return _Recall_ApplyDtl.Add(drAdd) > 0;
        }

        #endregion

        #region 给当前单据修改明细

        /// <summary>
        /// 给当前单据修改明细
        /// </summary>
        /// <param name="drModify"></param>
        public bool ModifyRecall_ApplyDtl(DataRow drModify)
        {
            return _Recall_ApplyDtl.Modify(drModify) > 0;
        }

        #endregion

        #region 给当前单据删除明细

        /// <summary>
        /// 给当前单据删除明细
        /// </summary>
        /// <param name="drDelete"></param>
        public bool DeleteRecall_ApplyDtl(DataRow[] drDelete)
        {
            return _Recall_ApplyDtl.Delete(drDelete) > 0;
        }

        #endregion

        #endregion

        #region 召回申请单查询

        /// <summary>
        /// 获取召回申请单数据
        /// </summary>
        /// <param name="condition"></param>
        public static DataTable LoadData(string condition)
        {

            IDataAccess accessObj = DALFactory.GetDataAccess();

            // The procedure gets three values here: user ID, condition and an empty string. The
            // other LoadData overload passes four values in a different order.
            return accessObj.GetDataTableByProc("pro_Recall_Apply",
                                             new object[] { UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// Recall_Apply
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList"></param>
        /// <param name="inCrossCompanyID"></param>
        public static void LoadData(string condition, DataSet dsList,int inCrossCompanyID)
        {
            // A null DataSet makes the call return without loading; otherwise Tables[0] must
            // exist, because its name picks the target table.
            if (dsList == null)
                return;

            IDataAccess accessObj = DALFactory.GetDataAccess();

            // Fills the first table of dsList, passing company ID, user ID, condition and the
            // cross-company ID in that order.
            accessObj.LoadDataTableByProc("pro_Recall_Apply", dsList, dsList.Tables[0].TableName,
                                        new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID });
            }


        #endregion

        /// <summary>
        /// 获取召回申请单明细信息
        /// </summary>
        /// <param name="inApplyID"></param>
        public DataTable GetReCall_ApplyDtlInfo(int inApplyID)
        {
            // Hands the request straight to the detail object, which fetches the detail data for
            // the given application ID.
            return _Recall_ApplyDtl.GetReCall_ApplyDtlInfo(inApplyID);
        }

    }
}
