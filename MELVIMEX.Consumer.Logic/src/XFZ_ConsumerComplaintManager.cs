/*
 * Handles a consumer complaint together with its picture entity, which the constructor creates and
 * links to each other. Every instance method delegates to the complaint entity, so loading,
 * deleting, creating, saving and the consumer-check calls all act on that one shared object. The
 * static members build their own entity or data-access helper instead. They call
 * pro_XFZ_ConsumerComplaint with the current UserInfo company and user IDs.
 */
using System.Collections;
using System.Data;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.Consumer.Logic
{
    public class XFZ_ConsumerComplaintManager
    {
        #region 实体属性
        /// <summary>
        /// 获取XFZ_ConsumerComplaint实体对象
        /// </summary>
        public XFZ_ConsumerComplaint XFZ_ConsumerComplaint
        {
            get
            {
                return this._XFZ_ConsumerComplaint;
            }
        }

        /// <summary>
        /// 获取XFZ_ConsumerComplaintPic实体对象
        /// </summary>
        public XFZ_ConsumerComplaintPic XFZ_ConsumerComplaintPic
        {
            get
            {
                return this._XFZ_ConsumerComplaintPic;

            }
        }
        #endregion

        #region 内部字段
        /// <summary>
        /// Both fields are set once in the constructor and stay linked for the manager's lifetime.
        /// </summary>
        private XFZ_ConsumerComplaint _XFZ_ConsumerComplaint = null;	// XFZ_ConsumerComplaint
        private XFZ_ConsumerComplaintPic _XFZ_ConsumerComplaintPic = null;	// XFZ_ConsumerComplaintPic
        #endregion

        #region 构造函数
        public XFZ_ConsumerComplaintManager()
        {
            _XFZ_ConsumerComplaint = new XFZ_ConsumerComplaint();
            this._XFZ_ConsumerComplaintPic = new XFZ_ConsumerComplaintPic();
            // The link runs both ways, and both objects must exist before either add. The
            // complaint holds the picture entity under the LowerLever key
            // "XFZ_ConsumerComplaintPic", and the picture entity holds the complaint under the
            // HigherUp key "XFZ_ConsumerComplaint".
            _XFZ_ConsumerComplaint.LowerLever.Add("XFZ_ConsumerComplaintPic", this._XFZ_ConsumerComplaintPic);
            this._XFZ_ConsumerComplaintPic.HigherUp.Add("XFZ_ConsumerComplaint", _XFZ_ConsumerComplaint);
        }
        #endregion

        #region 构造SOB
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _XFZ_ConsumerComplaint.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);

        }
        #endregion

        #region 删除SOB
        /// <summary>
        /// 删除SOB
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            _XFZ_ConsumerComplaint.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _XFZ_ConsumerComplaint.DeleteByInObjectID(inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            // True only when the entity's count is above zero, so 0 yields false.
            return (_XFZ_ConsumerComplaint.DeleteByInObjectID() > 0);
        }

        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Builds a standalone complaint entity without the picture link the constructor sets
            // up, so no manager instance or prior load is needed.
            XFZ_ConsumerComplaint complaint = new XFZ_ConsumerComplaint();
            int result = complaint.DeleteByInObjectID(deleteBills);
            return (result > 0);
        }
        #endregion

        #region 保存SOB
        public bool NewBill(DataSet dsXFZ_ConsumerComplaint)
        {

            return _XFZ_ConsumerComplaint.NewBill(dsXFZ_ConsumerComplaint);
        }

        public bool SaveBill()
        {
            // A save count of 0 is reported as false.
            return (_XFZ_ConsumerComplaint.SaveBill() > 0);
        }
        #endregion

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _XFZ_ConsumerComplaint.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        /// <summary>
        /// 根据条件加载数据, 不包含模拟表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>结果集DataTable</returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dalHelper = DALFactory.GetDataAccess();
            // The fourth argument is an empty string, where the other overload passes the
            // cross-company ID.
            return dalHelper.GetDataTableByProc(
                "pro_XFZ_ConsumerComplaint",
                new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }
        /// <summary>
        /// 根据条件加载数据 
        /// </summary>
        /// <param name="condition">条件</param>
        /// <param name="dsList">返回值, 指定的DataSet必须存在以Select表名命名的Table</param>
        /// <param name="inCrossCompanyID">外部送入跨企业的企业ID</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // Returns without doing anything when no DataSet is given.
            if (dsList == null)
            {
                return;
            }
            IDataAccess dalHelper = DALFactory.GetDataAccess();
            // The table to fill is named after dsList's first table, so the DataSet needs at least
            // one table.
            dalHelper.LoadDataTableByProc("pro_XFZ_ConsumerComplaint", dsList, dsList.Tables[0].TableName,
                                          new object[] {UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID});

            return;
        }

        /// <summary>
        /// 获取消费者处理结果中需要消费者确认的投诉记录
        /// </summary>
        public DataTable GetNeedConsumerCheck()
        {
            return _XFZ_ConsumerComplaint.GetNeedConsumerCheck();
        }

        public int UpdateXFZ_ConsumerComplaintState(int inConsumerCheckID, bool ratify)
        {
            // Passes the check ID and ratify flag through unchanged. The entity's integer result
            // is returned as is, not turned into a bool like the save and delete results.
            return _XFZ_ConsumerComplaint.UpdateXFZ_ConsumerComplaintState(inConsumerCheckID, ratify);
        }

    }

}
