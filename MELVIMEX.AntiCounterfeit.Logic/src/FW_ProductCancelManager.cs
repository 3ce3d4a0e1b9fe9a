/*
 * Gives screens one entry point for product-cancellation bills by holding a single
 * FW_ProductCancel and forwarding each call to it. Because the instance methods share that object,
 * NewBill followed by SaveBill, or LoadBill followed by DeleteCurrentBill, act on the same Record.
 * The static members work apart from it: DeleteBill over an ArrayList uses a throwaway
 * FW_ProductCancel and LoadData gets its data access from DALFactory, so neither touches an
 * instance's loaded bill.
 */
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.AntiCounterfeit.Logic
{
	public class FW_ProductCancelManager
	{
        #region 属性

        /// <summary>
        /// 产品注销数据。
        /// </summary>
		public FW_ProductCancel FW_ProductCancel
		{
			get
			{
				return _FW_ProductCancel;
			}
		}
        private FW_ProductCancel _FW_ProductCancel = null;
        #endregion

        #region 自动生成

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FW_ProductCancelManager()
		{
			// Created once here and never replaced, so the FW_ProductCancel property always
			// returns this same object.
			_FW_ProductCancel = new FW_ProductCancel();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _FW_ProductCancel.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            // The count from the single-ID delete is discarded, so callers of this overload get no
            // row count back.
            _FW_ProductCancel.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValue)
        {
            _FW_ProductCancel.DeleteByInObjectID(inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            // True only if the bill currently in Record was marked; with nothing loaded or no rows
            // it returns false.
            return _FW_ProductCancel.DeleteByInObjectID() > 0;
        }
 
        public static bool DeleteBill(ArrayList deleteBills)
        {
            FW_ProductCancel cancel = new MELVIMEX.AntiCounterfeit.Logic.FW_ProductCancel();
            int result = cancel.DeleteByInObjectID(deleteBills);
            return result > 0;
        }

        public bool NewBill(DataSet dsFW_ProductCancel)
        {
            return _FW_ProductCancel.NewBill(dsFW_ProductCancel);
        }

        public bool SaveBill()
        {
            // True when Save reported more than zero rows; a failed save still throws out of
            // SaveBill.
            return _FW_ProductCancel.SaveBill() > 0;
        }

		public DataTable LoadDataScalarSet(string addedCon)
		{
			// The current user's ID is passed along with the extra condition to the base's
			// LoadDataScalarSet.
			return _FW_ProductCancel.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
		}

        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // pro_FW_ProductCancel receives the current user's ID, the condition and an empty
            // third argument.
            return da.GetDataTableByProc("pro_FW_ProductCancel", UserInfo.InUserID, condition, "");
        }

        public static void LoadData(string condition, DataSet dsList)
        {
            if (dsList == null)
            {
                return;
            }
            IDataAccess da = DALFactory.GetDataAccess();
            // Rows are loaded into the set's first table under that table's own name, so dsList
            // needs at least one table.
            da.LoadDataTableByProc("pro_FW_ProductCancel", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
        #endregion
        /// <summary>
        /// 条码注销
        /// </summary>
        public string BarCodeStepCancle(int inGoodsID, string startBar, string endBar, string cancleRemark, int doBillUser, out int RecordCount, out string err)
        {
            return _FW_ProductCancel.BarCodeStepCancle(inGoodsID, startBar, endBar, cancleRemark, doBillUser, out RecordCount, out err);
        }

        public DataTable GetApllyCancel(string filter)
        { 
            return _FW_ProductCancel.GetApllyCancel(filter);        
        }
        /// <summary>
        /// 批量条码注销
        /// </summary>
        /// <param name="inCancelID">任务单编号</param>
        /// <param name="recordCount">条码个数</param>
        public int GetProductCancelCount(int inCancelID, out int recordCount)
        {
            return _FW_ProductCancel.GetProductCancelCount(inCancelID, out recordCount);
        }
        /// <summary>
        /// 分批条码注销
        /// </summary>
        /// <param name="cancelType">单据类别，1：任务单，2：普通注销单</param>
        /// <param name="inApplyBarCodeID">任务单编号</param>
        /// <param name="inGoodsID">商品编号</param>
        /// <param name="cancelRemark">注销原因</param>
        /// <param name="offCount">注销数量</param>
        public int InsertCancleDetail(string cancelType, int inApplyBarCodeID, int inGoodsID, string cancelRemark, int offCount)
        {
            return _FW_ProductCancel.InsertCancleDetail(cancelType, inApplyBarCodeID, inGoodsID, cancelRemark, offCount);
        }
        /// <summary>
        /// 查询明细
        /// </summary>
        public DataTable GetProductCancelList(string filter)
        {
            return _FW_ProductCancel.GetProductCancelList(filter);
        }
    }
}
