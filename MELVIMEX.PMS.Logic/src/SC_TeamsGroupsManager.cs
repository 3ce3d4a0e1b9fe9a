/*
 * Pairs a teams-groups header with its detail object, linked both ways in the constructor. Bill
 * operations go to the header, while row operations and group lookups go to the detail. Instance
 * methods share that one linked pair; the static DeleteBill and LoadData overloads need no
 * manager. The list queries call pro_SC_TeamsGroups with the current company ID and user ID ahead
 * of the caller's condition.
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
	public class SC_TeamsGroupsManager
	{
		public SC_TeamsGroups SC_TeamsGroups
		{
			get{return _SC_TeamsGroups;}
		}
		public SC_TeamsGroupsDtl SC_TeamsGroupsDtl
		{
			get{return _SC_TeamsGroupsDtl;}
		}
		/// <summary>
		/// Created once in the constructor and shared by all instance methods.
		/// </summary>
		private SC_TeamsGroups _SC_TeamsGroups = null;
		private SC_TeamsGroupsDtl _SC_TeamsGroupsDtl = null;

		/// <summary>
		/// The header reaches the detail by "SC_TeamsGroupsDtl" in LowerLever, and the detail
		/// reaches the header by "SC_TeamsGroups" in HigherUp.
		/// </summary>
		public SC_TeamsGroupsManager()
		{
			_SC_TeamsGroups = new SC_TeamsGroups();
			_SC_TeamsGroupsDtl = new SC_TeamsGroupsDtl();

			// 设置联系关系
			this.SC_TeamsGroups.LowerLever.Add("SC_TeamsGroupsDtl", this.SC_TeamsGroupsDtl);
			this.SC_TeamsGroupsDtl.HigherUp.Add("SC_TeamsGroups", this.SC_TeamsGroups);
		}

		/// <summary>
		/// 按指定物料载入单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号</param>
		/// <param name="dsSource">映射的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
            this.SC_TeamsGroups.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		/// <summary>
		/// 删除指定物料单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号</param>
		public void DeleteBill(int inObjectIDValue)
		{
            // The header's count is dropped, so this overload reports nothing.
            this.SC_TeamsGroups.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除系列物料标准单据
		/// </summary>
		/// <param name="inObjectIDValue">物料编号列表</param>
		public void DeleteBill(int[] inObjectIDValue)
		{

            _SC_TeamsGroups.DeleteByInObjectID(inObjectIDValue);

		}

		/// <summary>
		/// 删除当前物料单据
		/// </summary>
		/// <returns>受影响行数</returns>
		public bool DeleteCurrentBill()
		{
            // Acts on the header's current bill; returns true only for a count above zero.
            return this.SC_TeamsGroups.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 删除指定物料标准单据
		/// </summary>
		/// <param name="deleteBills">要删除的单据列表，保存要删除单据的物料编号</param>
		/// <returns>受影响行数</returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// Builds a fresh, unlinked header, so no loaded bill or manager is needed.
			SC_TeamsGroups sc_teamsgroups = new SC_TeamsGroups();
            int iRes = sc_teamsgroups.DeleteByInObjectID(deleteBills);

			return iRes > 0;
		}

		/// <summary>
		/// 创建一个新的标准单据
		/// </summary>
		/// <param name="dsSC_TeamsGroups">映射的数据集</param>
		/// <returns>成功失败</returns>
		public bool NewBill(DataSet dsSC_TeamsGroups)
		{
			return _SC_TeamsGroups.NewBill(dsSC_TeamsGroups);
		}

		/// <summary>
		/// 复制一个新的标准单据。
		/// </summary>
		/// <param name="dsSC_TeamsGroups">映射的数据集</param>
		/// <returns>成功失败</returns>
		public bool CopyBill(DataSet dsSC_TeamsGroups)
		{
			return _SC_TeamsGroups.CopyBill(dsSC_TeamsGroups);
		}

		/// <summary>
		/// 对当前的物料标准单据进行存储操作。存储与单据对应的所有的数据对象。
		/// </summary>
		/// <returns>成功失败</returns>
		public bool SaveBill()
		{
            // A header save count above zero counts as success.
            return this.SC_TeamsGroups.SaveBill() > 0;
		}





		/// <summary>
		/// 获取附加了物料单据信息的动态数据集
		/// </summary>
		/// <param name="addedCon">查询附加条件pubTeamsGroups.InWorkOperationIDValue ='value'</param>
		/// <returns>数据集</returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
            // The current user's ID is passed ahead of the caller's extra condition.
            return this.SC_TeamsGroups.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}



		/// <summary>
		/// 新增一项物料标准明细
		/// </summary>
		/// <param name="drAdd">新增的物料明细</param>
		/// <returns>成功失败</returns>
		public bool AddSC_TeamsGroupsDtl(DataRow drAdd)
		{
			// Detail wrappers act on the linked detail object and return true only for a positive
			// count.
			return _SC_TeamsGroupsDtl.Add(drAdd) > 0;
		}

		/// <summary>
		/// 修改一项指定的物料标准明细
		/// </summary>
		/// <param name="drModify">要修改的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool ModifySC_TeamsGroupsDtl(DataRow drModify)
		{
			return _SC_TeamsGroupsDtl.Modify(drModify) > 0;
		}

		/// <summary>
		/// 删除指定的物料标准明细
		/// </summary>
		/// <param name="drDelete">要删除的物料标准明细</param>
		/// <returns>成功失败</returns>
		public bool DeleteSC_TeamsGroupsDtl(DataRow[] drDelete)
		{
			return _SC_TeamsGroupsDtl.Delete(drDelete) > 0;
		}

		/// <summary>
		/// Passes the company ID, user ID, condition and an empty final argument to
		/// pro_SC_TeamsGroups.
		/// </summary>
		public static DataTable LoadData(string condition)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			return da.GetDataTableByProc("pro_SC_TeamsGroups", UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
		}

		public static void LoadData(string condition, DataSet dsList)
		{
			// A null dsList returns quietly with nothing filled, which the caller cannot tell
			// apart from a fill; a non-null dsList still needs at least one table for Tables[0].
			if(dsList==null)
			{
				return;
			}

			IDataAccess da = DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_SC_TeamsGroups", dsList, dsList.Tables[0].TableName, UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }
        /// <summary>
        /// Unfiltered header query, delegated to the header object.
        /// </summary>
        public DataTable GetAllBill()
        {
            return this._SC_TeamsGroups.GetAllBill();
        }
        /// <summary>
        /// Passes the filter string to the detail object and returns its table unchanged.
        /// </summary>
        public DataTable GetTeamsGroup(string filter)
        {
            return this._SC_TeamsGroupsDtl.GetTeamsGroup(filter);
        }
	}
}
