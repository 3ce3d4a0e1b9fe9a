/*
 * Groups one MRP header object with its purchase, manufacture and warning detail objects.
 * Bill-level operations go to the header and row-level operations go to the matching detail
 * object. The constructor creates all four objects and links them both ways: each detail goes into
 * the header's LowerLever map, and the header goes into each detail's HigherUp map. Instance
 * methods all act on that one shared set. The static DeleteBill and LoadData overloads need no
 * instance; they either build a fresh header or call the data access layer directly with the
 * current user's ID.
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
	public class SC_MRPManager
	{
		/// <summary>
		/// Header object created in the constructor; the three detail objects are registered under
		/// it through its LowerLever map.
		/// </summary>
		public SC_MRP SC_MRP
		{
			get { return _SC_MRP; }
		}
		public SC_MRPPurchase SC_MRPPurchase
		{
			get{return _SC_MRPPurchase;}
		}
		public SC_MRPManufacture SC_MRPManufacture
		{
			get{return _SC_MRPManufacture;}
		}
		public SC_MRPWarning SC_MRPWarning
		{
			get{return _SC_MRPWarning;}
		}
		// 物料需求计划单
		private SC_MRP _SC_MRP = null;
		// 采购需求表
		private SC_MRPPurchase _SC_MRPPurchase = null;
		/// <summary>
		/// Manufacture and warning detail objects, each created once in the constructor and linked
		/// to the header in both directions.
		/// </summary>
		private SC_MRPManufacture _SC_MRPManufacture = null;
		private SC_MRPWarning _SC_MRPWarning = null;

		/// <summary>
		/// Links are added in both directions. On the header, each detail is keyed by its type name
		/// in LowerLever; on each detail, the header is keyed "SC_MRP" in HigherUp. A second
		/// manager gets its own separately linked set.
		/// </summary>
		public SC_MRPManager()
		{
			_SC_MRP = new SC_MRP();
			_SC_MRPPurchase = new SC_MRPPurchase();
			_SC_MRPManufacture = new SC_MRPManufacture();
			_SC_MRPWarning = new SC_MRPWarning();

			// 设置联系关系
			this.SC_MRP.LowerLever.Add("SC_MRPPurchase", this.SC_MRPPurchase);
			this.SC_MRPPurchase.HigherUp.Add("SC_MRP", this.SC_MRP);
			this.SC_MRP.LowerLever.Add("SC_MRPManufacture", this.SC_MRPManufacture);
			this.SC_MRPManufacture.HigherUp.Add("SC_MRP", this.SC_MRP);
			this.SC_MRP.LowerLever.Add("SC_MRPWarning", this.SC_MRPWarning);
			this.SC_MRPWarning.HigherUp.Add("SC_MRP", this.SC_MRP);
		}

		/// <summary>
		/// 按指定物料载入单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号</param>
		/// <param name="dsSource">映射的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
            // Only the header's load method is called, with the caller's dataset; no detail object
            // is called directly here.
            this.SC_MRP.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		/// <summary>
		/// 删除指定物料单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号</param>
		public void DeleteBill(int inObjectIDValue)
		{
            // The count returned by the header is dropped, so callers of this overload get no
            // success flag; DeleteCurrentBill and the static overload do report one.
            this.SC_MRP.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除系列物料标准单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号列表</param>
		public void DeleteBill(int[] inObjectIDValue)
		{

            // Passes the whole array to the header in one call; the result is again dropped.
            _SC_MRP.DeleteByInObjectID(inObjectIDValue);

		}

		/// <summary>
		/// 删除当前物料单据
		/// </summary>
		/// <returns>受影响行数</returns>
		public bool DeleteCurrentBill()
		{
            // The parameterless overload acts on the bill the header currently holds; a count of 0
            // gives false and any positive count gives true.
            return this.SC_MRP.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 删除指定物料标准单据
		/// </summary>
		/// <param name="deleteBills">要删除的单据列表，保存要删除单据的物料编号</param>
		/// <returns>受影响行数</returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// Static form: a fresh, unlinked header is built for this call, so it needs no loaded
			// bill and shares nothing with any manager. If three bills are deleted and the call
			// returns 3, then 3 > 0 gives true; a return of 0 gives false.
			SC_MRP sc_mrp = new SC_MRP();
            int iRes = sc_mrp.DeleteByInObjectID(deleteBills);

			return iRes > 0;
		}

		/// <summary>
		/// 创建一个新的标准单据
		/// </summary>
		/// <param name="dsSC_MRP">映射的数据集</param>
		/// <returns>成功失败</returns>
		public bool NewBill(DataSet dsSC_MRP)
		{
			// The header's own bool result is passed through unchanged, whereas SaveBill converts
			// an integer count.
			return _SC_MRP.NewBill(dsSC_MRP);
		}

		/// <summary>
		/// 对当前的物料标准单据进行存储操作。存储与单据对应的所有的数据对象。
		/// </summary>
		/// <returns>成功失败</returns>
		public bool SaveBill()
		{
            // Only the header's SaveBill is called; its integer result becomes true when above
            // zero, so a save reporting 0 reads as failure.
            return this.SC_MRP.SaveBill() > 0;
		}


		/// <summary>
		/// 获取附加了物料单据信息的动态数据集
		/// </summary>
		/// <param name="addedCon">查询附加条件pubMRP.InWorkOperationIDValue ='value'</param>
		/// <returns>数据集</returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
            // The current user's ID from UserInfo is always passed ahead of the caller's extra
            // condition, so the result depends on who is logged in.
            return this.SC_MRP.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}



		/// <summary>
		/// 新增一项物料标准明细
		/// </summary>
		/// <param name="drAdd">新增的物料明细</param>
		/// <returns>成功失败</returns>
		public bool AddSC_MRPPurchase(DataRow drAdd)
		{
			// Each detail wrapper returns true only when the detail object reports a count above
			// zero, and acts on the detail object linked to the header rather than a new one.
			return _SC_MRPPurchase.Add(drAdd) > 0;
		}

		/// <summary>
		/// 修改一项指定的物料标准明细
		/// </summary>
		/// <param name="drModify">要修改的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool ModifySC_MRPPurchase(DataRow drModify)
		{
			return _SC_MRPPurchase.Modify(drModify) > 0;
		}

		/// <summary>
		/// 删除指定的物料标准明细
		/// </summary>
		/// <param name="drDelete">要删除的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool DeleteSC_MRPPurchase(DataRow[] drDelete)
		{
			// Takes an array, so several purchase rows can be removed in one call.
			return _SC_MRPPurchase.Delete(drDelete) > 0;
		}


		/// <summary>
		/// 新增一项物料标准明细
		/// </summary>
		/// <param name="drAdd">新增的物料明细</param>
		/// <returns>成功失败</returns>
		public bool AddSC_MRPManufacture(DataRow drAdd)
		{
			// Manufacture rows follow the same add, modify and delete pattern as purchase rows.
			return _SC_MRPManufacture.Add(drAdd) > 0;
		}

		/// <summary>
		/// 修改一项指定的物料标准明细
		/// </summary>
		/// <param name="drModify">要修改的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool ModifySC_MRPManufacture(DataRow drModify)
		{
			return _SC_MRPManufacture.Modify(drModify) > 0;
		}

		/// <summary>
		/// 删除指定的物料标准明细
		/// </summary>
		/// <param name="drDelete">要删除的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool DeleteSC_MRPManufacture(DataRow[] drDelete)
		{
			return _SC_MRPManufacture.Delete(drDelete) > 0;
		}

		/// <summary>
		/// 新增一项物料标准明细
		/// </summary>
		/// <param name="drAdd">新增的物料明细</param>
		/// <returns>成功失败</returns>
		public bool AddSC_MRPWarning(DataRow drAdd)
		{
			// Warning rows follow the same pattern, again through the single linked detail object.
			return _SC_MRPWarning.Add(drAdd) > 0;
		}

		/// <summary>
		/// 修改一项指定的物料标准明细
		/// </summary>
		/// <param name="drModify">要修改的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool ModifySC_MRPWarning(DataRow drModify)
		{
			return _SC_MRPWarning.Modify(drModify) > 0;
		}

		/// <summary>
		/// 删除指定的物料标准明细
		/// </summary>
		/// <param name="drDelete">要删除的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool DeleteSC_MRPWarning(DataRow[] drDelete)
		{
			return _SC_MRPWarning.Delete(drDelete) > 0;
		}

        /// <summary>
        /// Static list query that calls the stored procedure pro_SC_MRP with the current user's ID,
        /// the caller's condition and an empty final argument, and returns the resulting table.
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_SC_MRP", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// Fills dsList's first table in place, using that table's name; dsList must be non-null
        /// and hold at least one table, because Tables[0] is read before the call.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_SC_MRP", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
	}
}
