/*
 * Pairs a process-line header object with its detail object. Bill operations go to the header,
 * while row operations and several detail queries go to the detail. The constructor links the two
 * both ways through LowerLever and HigherUp. The static DeleteBill and LoadData overloads need no
 * manager; LoadData calls pro_SC_ProcessLine with the current user's ID. The GetProcessLineDtl
 * variants differ only in which keys and quantity they pass to the detail object.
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
	public class SC_ProcessLineManager
	{
		/// <summary>
		/// Exposes the header object linked in the constructor, so callers can reach it directly as
		/// well as through the wrapper methods.
		/// </summary>
		public SC_ProcessLine SC_ProcessLine
		{
			get { return _SC_ProcessLine; }
		}
		public SC_ProcessLineDtl SC_ProcessLineDtl
		{
			get{return _SC_ProcessLineDtl;}
		}
		// 工艺路线
		private SC_ProcessLine _SC_ProcessLine = null;
		// 工艺路线明细
		private SC_ProcessLineDtl _SC_ProcessLineDtl = null;

		/// <summary>
		/// The detail is registered under "SC_ProcessLineDtl" in the header's LowerLever map, and
		/// the header under "SC_ProcessLine" in the detail's HigherUp map; both links exist before
		/// any other method can run.
		/// </summary>
		public SC_ProcessLineManager()
		{
			_SC_ProcessLine = new SC_ProcessLine();
			_SC_ProcessLineDtl = new SC_ProcessLineDtl();

			// 设置联系关系
			this.SC_ProcessLine.LowerLever.Add("SC_ProcessLineDtl", this.SC_ProcessLineDtl);
			this.SC_ProcessLineDtl.HigherUp.Add("SC_ProcessLine", this.SC_ProcessLine);
		}

		/// <summary>
		/// 按指定物料载入单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号</param>
		/// <param name="dsSource">映射的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
            // Only the header is loaded directly, into the caller's dataset.
            this.SC_ProcessLine.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		/// <summary>
		/// 删除指定物料单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号</param>
		public void DeleteBill(int inObjectIDValue)
		{
            // The header's returned count is dropped; callers who need a success flag use
            // DeleteCurrentBill or the static DeleteBill.
            this.SC_ProcessLine.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除系列物料标准单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号列表</param>
		public void DeleteBill(int[] inObjectIDValue)
		{

            _SC_ProcessLine.DeleteByInObjectID(inObjectIDValue);

		}

		/// <summary>
		/// 删除当前物料单据
		/// </summary>
		/// <returns>受影响行数</returns>
		public bool DeleteCurrentBill()
		{
            // Acts on the bill the header currently holds and returns true only for a count above
            // zero.
            return this.SC_ProcessLine.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 删除指定物料标准单据
		/// </summary>
		/// <param name="deleteBills">要删除的单据列表，保存要删除单据的物料编号</param>
		/// <returns>受影响行数</returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// Builds a new, unlinked header, so this static form needs no manager instance or
			// loaded bill.
			SC_ProcessLine sc_processline = new SC_ProcessLine();
            int iRes = sc_processline.DeleteByInObjectID(deleteBills);

			return iRes > 0;
		}

		/// <summary>
		/// 创建一个新的标准单据
		/// </summary>
		/// <param name="dsSC_ProcessLine">映射的数据集</param>
		/// <returns>成功失败</returns>
		public bool NewBill(DataSet dsSC_ProcessLine)
		{
			return _SC_ProcessLine.NewBill(dsSC_ProcessLine);
		}

		/// <summary>
		/// 复制一个新的标准单据。
		/// </summary>
		/// <param name="dsSC_ProcessLine">映射的数据集</param>
		/// <returns>成功失败</returns>
		public bool CopyBill(DataSet dsSC_ProcessLine)
		{
			// Passes the header's bool result straight back, as NewBill does.
			return _SC_ProcessLine.CopyBill(dsSC_ProcessLine);
		}

		/// <summary>
		/// 对当前的物料标准单据进行存储操作。存储与单据对应的所有的数据对象。
		/// </summary>
		/// <returns>成功失败</returns>
		public bool SaveBill()
		{
            // The header's integer save result becomes true only when it is above zero.
            return this.SC_ProcessLine.SaveBill() > 0;
		}





		/// <summary>
		/// 获取附加了物料单据信息的动态数据集
		/// </summary>
		/// <param name="addedCon">查询附加条件pubProcessLine.InWorkOperationIDValue ='value'</param>
		/// <returns>数据集</returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
            // The current user's ID is passed ahead of the caller's extra condition.
            return this.SC_ProcessLine.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}



		/// <summary>
		/// 新增一项物料标准明细
		/// </summary>
		/// <param name="drAdd">新增的物料明细</param>
		/// <returns>成功失败</returns>
		public bool AddSC_ProcessLineDtl(DataRow drAdd)
		{
			// Detail add, modify and delete all act on the single detail object linked in the
			// constructor and report true only for a positive count.
			return _SC_ProcessLineDtl.Add(drAdd) > 0;
		}

		/// <summary>
		/// 修改一项指定的物料标准明细
		/// </summary>
		/// <param name="drModify">要修改的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool ModifySC_ProcessLineDtl(DataRow drModify)
		{
			return _SC_ProcessLineDtl.Modify(drModify) > 0;
		}

		/// <summary>
		/// 删除指定的物料标准明细
		/// </summary>
		/// <param name="drDelete">要删除的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool DeleteSC_ProcessLineDtl(DataRow[] drDelete)
		{
			return _SC_ProcessLineDtl.Delete(drDelete) > 0;
		}

        /// <summary>
        /// Static query calling pro_SC_ProcessLine with the user ID, the condition and an empty
        /// last argument; unlike the Processing and TeamsGroups managers, it passes no company ID.
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();

            return da.GetDataTableByProc("pro_SC_ProcessLine", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// dsList must be non-null with at least one table, since Tables[0].TableName is read to
        /// name the table being filled.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess da = DALFactory.GetDataAccess();

            da.LoadDataTableByProc("pro_SC_ProcessLine", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// Unfiltered header query, delegated to the header object.
        /// </summary>
        public DataTable GetAllBill()
        {
            return this._SC_ProcessLine.GetAllBill();
        }

        /// <summary>
        /// The detail-query variants take different inputs: a process line ID here; then process
        /// line, goods ID, BOM version and quantity; then BOM ID, system number and quantity; then
        /// goods ID and quantity.
        /// </summary>
        public DataTable GetProcessLineDtl(int inProcessLineID)
        {
            return this._SC_ProcessLineDtl.GetProcessLineDtl(inProcessLineID);
        }
        public DataTable GetProcessLineDtl2(int inProcessLineID, int inGoodsID, string BOMVersions, decimal qty)
        {
            return this._SC_ProcessLineDtl.GetProcessLineDtl2(inProcessLineID, inGoodsID, BOMVersions, qty);
        }
        public DataTable GetProcessLineDtl3(int inBOMID, int SysNo, decimal qty)
        {
            return this._SC_ProcessLineDtl.GetProcessLineDtl3(inBOMID, SysNo, qty);
        }
        public DataTable GetProcessLineDtl4(int inGoodsID, decimal qty)
        {
            return this._SC_ProcessLineDtl.GetProcessLineDtl4(inGoodsID, qty);
        }
        /// <summary>
        /// Passes goods, work operation and quantity to the detail object and returns its table
        /// unchanged.
        /// </summary>
        public DataTable GetProcessNeedMaterials(int inGoodsID, int inWorkOperationID, decimal qty)
        {
            return this._SC_ProcessLineDtl.GetProcessNeedMaterials(inGoodsID, inWorkOperationID, qty);
        }
        /// <summary>
        /// 根据系统号删除一条工艺路线
        /// </summary>
        public int DeleteOneProcessLineDtl(int sysNo)
        {
            // Returns the detail object's integer result as is, rather than converting it to bool
            // like the other delete wrappers.
            return this._SC_ProcessLineDtl.DeleteOneProcessLineDtl(sysNo);
        }
    }
}
