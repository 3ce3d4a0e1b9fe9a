/*
 * Pairs a processing header with its detail object. Bill operations go to the header and row
 * operations go to the detail, with the two linked both ways through LowerLever and HigherUp in
 * the constructor. Its list queries pass the current company ID as well as the user ID, and the
 * dataset overload also takes a cross-company ID. A few methods bypass both objects and run SQL or
 * a stored procedure directly through a DALFactory data access object: fetching the next work
 * operation, marking one detail row as deleted by SysNo, and reading a detail row's header ID.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using System.Collections;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// 业务单据处理对象
	/// </summary>
	public class SC_ProcessingManager
	{
		public SC_Processing SC_Processing
		{
			get { return _SC_Processing; }
		}
		public SC_ProcessingDtl SC_ProcessingDtl
		{
			get{return _SC_ProcessingDtl;}
		}
		/// <summary>
		/// Header and detail objects are created once per manager and shared by every instance
		/// method.
		/// </summary>
		private SC_Processing _SC_Processing = null;
		private SC_ProcessingDtl _SC_ProcessingDtl = null;

		/// <summary>
		/// Both links are required: the header reaches the detail by the key "SC_ProcessingDtl",
		/// and the detail reaches the header by "SC_Processing".
		/// </summary>
		public SC_ProcessingManager()
		{
			_SC_Processing = new SC_Processing();
			_SC_ProcessingDtl = new SC_ProcessingDtl();

			// 设置联系关系
			this.SC_Processing.LowerLever.Add("SC_ProcessingDtl", this.SC_ProcessingDtl);
			this.SC_ProcessingDtl.HigherUp.Add("SC_Processing", this.SC_Processing);
		}

		/// <summary>
		/// 按指定物料载入单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号</param>
		/// <param name="dsSource">映射的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
            this.SC_Processing.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		/// <summary>
		/// 删除指定物料单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号</param>
		public void DeleteBill(int inObjectIDValue)
		{
            // The count from the header is not returned to the caller.
            this.SC_Processing.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除系列物料标准单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号列表</param>
		public void DeleteBill(int[] inObjectIDValue)
		{

            _SC_Processing.DeleteByInObjectID(inObjectIDValue);

		}

		/// <summary>
		/// 删除当前物料单据
		/// </summary>
		/// <returns>受影响行数</returns>
		public bool DeleteCurrentBill()
		{
            // Works on the header's current bill; returns true only when the count is above zero.
            return this.SC_Processing.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 删除指定物料标准单据
		/// </summary>
		/// <param name="deleteBills">要删除的单据列表，保存要删除单据的物料编号</param>
		/// <returns>受影响行数</returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// The static form builds its own unlinked header, so it shares no state with any
			// manager.
			SC_Processing sc_processing = new SC_Processing();
            int iRes = sc_processing.DeleteByInObjectID(deleteBills);

			return iRes > 0;
		}

		/// <summary>
		/// 创建一个新的标准单据
		/// </summary>
		/// <param name="dsSC_Processing">映射的数据集</param>
		/// <returns>成功失败</returns>
		public bool NewBill(DataSet dsSC_Processing)
		{
			return _SC_Processing.NewBill(dsSC_Processing);
		}

		/// <summary>
		/// 复制一个新的标准单据。
		/// </summary>
		/// <param name="dsSC_Processing">映射的数据集</param>
		/// <returns>成功失败</returns>
		public bool CopyBill(DataSet dsSC_Processing)
		{
			return _SC_Processing.CopyBill(dsSC_Processing);
		}

		/// <summary>
		/// 对当前的物料标准单据进行存储操作。存储与单据对应的所有的数据对象。
		/// </summary>
		/// <returns>成功失败</returns>
		public bool SaveBill()
		{
            // A header save count above zero counts as success.
            return this.SC_Processing.SaveBill() > 0;
		}





		/// <summary>
		/// 获取附加了物料单据信息的动态数据集
		/// </summary>
		/// <param name="addedCon">查询附加条件pubProcessing.InWorkOperationIDValue ='value'</param>
		/// <returns>数据集</returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
            // The current user's ID is passed ahead of the caller's extra condition.
            return this.SC_Processing.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}



		/// <summary>
		/// 新增一项物料标准明细
		/// </summary>
		/// <param name="drAdd">新增的物料明细</param>
		/// <returns>成功失败</returns>
		public bool AddSC_ProcessingDtl(DataRow drAdd)
		{
			// Each detail wrapper returns true only when the detail object's count is positive.
			return _SC_ProcessingDtl.Add(drAdd) > 0;
		}

		/// <summary>
		/// 修改一项指定的物料标准明细
		/// </summary>
		/// <param name="drModify">要修改的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool ModifySC_ProcessingDtl(DataRow drModify)
		{
			return _SC_ProcessingDtl.Modify(drModify) > 0;
		}

		/// <summary>
		/// 删除指定的物料标准明细
		/// </summary>
		/// <param name="drDelete">要删除的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool DeleteSC_ProcessingDtl(DataRow[] drDelete)
		{
			return _SC_ProcessingDtl.Delete(drDelete) > 0;
		}

        /// <summary>
        /// Passes the company ID, then the user ID, then the condition and an empty final argument
        /// to pro_SC_Processing.
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_SC_Processing", UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }
        /// <summary>
        /// Fills dsList's first table in place by its name, so dsList needs at least one table;
        /// inCrossCompanyID goes where the other overload passes an empty string.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_SC_Processing", dsList, dsList.Tables[0].TableName, UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }
        /// <summary>
        /// Forwards the arguments to the header unchanged; no result comes back.
        /// </summary>
        public void UpdateMPSQuantity(decimal quantity, int inMPSID, bool ratity)
        {
            this._SC_Processing.UpdateMPSQuantity(quantity, inMPSID, ratity);
        }
        /// <summary>
        /// Runs proc_SC_GetNextInWorkOperationID for one detail SysNo. If a row comes back whose
        /// first cell is 12, the method returns 12; if no row comes back, it returns 0.
        /// </summary>
        public int GetNextInWorkOperationID(int sysNo_ProcessingDtl)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            DataTable dt = da.GetDataTableByProc("proc_SC_GetNextInWorkOperationID", sysNo_ProcessingDtl);
            int nextID = 0;
            if (dt.Rows.Count > 0)
            {
                // Only the first cell of the first row is read, even if the procedure returns
                // more.
                nextID = QConvert.ToInt32(dt.Rows[0][0]);
            }
            return nextID;
        }

        /// <summary>
        /// 根据加工单中某一单据的序号删除该单据
        /// </summary>
        public int DeleteSC_ProcessingDtl(int sysNo)
        {
            // Bypasses the detail object and works straight on the table by SysNo, returning the
            // data layer's integer result, whereas the DataRow[] overload returns a bool.
            IDataAccess da = DALFactory.GetDataAccess();
            // The integer SysNo is formatted into the SQL text; the update sets Dr=1 on that row
            // instead of removing it.
            string sqlSC_ProcessingDtl = string.Format("Update SC_ProcessingDtl set Dr=1 Where SysNo={0}", sysNo);
            return da.ExecuteSql(sqlSC_ProcessingDtl);
        }
        /// <summary>
        /// Forwards the filter to the header and returns its table unchanged.
        /// </summary>
        public DataTable GetSC_ProcessingNoFinish(string filter)
        {
            return this._SC_Processing.GetSC_ProcessingNoFinish(filter);
        }
        /// <summary>
        /// Reads the header ID of one detail row by its SysNo with a direct query and converts the
        /// single returned value with QConvert.ToInt32.
        /// </summary>
        public int GetSC_ProcessingInProcessingIDBySysNo(int sysNo)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            string sqlInProcessingID = string.Format("Select InProcessingID from SC_ProcessingDtl Where SysNo={0}", sysNo);
            return QConvert.ToInt32(da.GetObject(sqlInProcessingID));
        }
	}
}
