/*
 * Front end for asset quit documents. The constructor creates one header object and one detail
 * object and links them both ways under their table names, and every instance method forwards to
 * one of these two. Callers create or load a bill into a DataSet, edit detail rows through the
 * Add, Modify and Delete wrappers, then call SaveBill. Integer counts from the underlying objects
 * become bools that are true when above zero. The static members need no instance: they serve list
 * queries through a stored procedure and bulk soft deletes.
 */
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Collections;
using System.Data;
namespace MELVIMEX.FA.Logic
{
	/// <summary>
    /// FA_AssetQuitManager 的摘要说明
	/// </summary>
	public class FA_AssetQuitManager
	{
		#region 公共方法
		#region 获取 FA_AssetQuit 对象实例
		/// <summary>
		/// 获取 FA_AssetQuit 对象实例
		/// </summary>
		public FA_AssetQuit FA_AssetQuit 
		{
			get{return _FA_AssetQuit;}
		}
		#endregion
		#region 获取 FA_AssetQuitDtl 对象实例
		/// <summary>
		/// 获取 FA_AssetQuitDtl 对象实例
		/// </summary>
		public FA_AssetQuitDtl FA_AssetQuitDtl 
		{
			get{return _FA_AssetQuitDtl;}
		}
		#endregion
		#endregion
		#region 私有变量定义-表对象变量
		/// <summary>
		/// FA_AssetQuit
		/// </summary>
		private FA_AssetQuit _FA_AssetQuit = null;
		/// <summary>
		/// FA_AssetQuitDtl
		/// </summary>
		private FA_AssetQuitDtl _FA_AssetQuitDtl = null;
		#endregion	
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public FA_AssetQuitManager()	
		{
			_FA_AssetQuit = new FA_AssetQuit();
			_FA_AssetQuitDtl = new FA_AssetQuitDtl();
			// The links are keyed by table name, the same key that header classes such as
			// FA_AssetUse use in LowerLever to find their detail object.
			_FA_AssetQuit.LowerLever.Add(FA_AssetQuitDtl.TABLENAME, _FA_AssetQuitDtl);
			_FA_AssetQuitDtl.HigherUp.Add(FA_AssetQuit.TABLENAME, _FA_AssetQuit);
		}
		#endregion
		#region 公共方法
		/// <summary>
		/// 加载整个单据
		/// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
        /// <param name="dsSource">单据引用</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
            _FA_AssetQuit.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
        /// <summary>
        /// 根据单据的内码删除一张单据
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _FA_AssetQuit.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 根据单据的内码删除多张单据
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _FA_AssetQuit.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns>受影响行</returns>
        public bool DeleteCurrentBill()
        {
            // Acts on the bill currently held by the header object, and is true only when the
            // delete reports more than zero rows.
            return _FA_AssetQuit.DeleteByInObjectID()>0;
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <returns>受影响行</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses a fresh header object, so bulk deletion needs neither an instance nor a loaded
            // bill.
            FA_AssetQuit dao = new FA_AssetQuit();
            int nd = dao.DeleteByInObjectID(deleteBills);
            return nd > 0;
        }
        /// <summary>
        /// 生成一张新单据
        /// </summary>
        public bool NewBill(DataSet dsFA_AssetQuit)
        {
            // The DataSet passed in is cleared and refilled with a single new header row.
            return _FA_AssetQuit.NewBill(dsFA_AssetQuit);
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            return _FA_AssetQuit.SaveBill()>0;
        }
        /// <summary>
        /// 根据条件查找记录
        /// </summary>
        /// <param name="addedCon">查询条件</param>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            if (addedCon=="") addedCon = "";
            // List queries are scoped to the logged-in user's ID, which is passed along with the
            // condition.
            return _FA_AssetQuit.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
		/// <summary>
		/// 添加新的描述单明细档行
		/// </summary>
		/// <param name="drAdd">描述单明细档</param>	
		public bool AddFA_AssetQuitDtl(DataRow drAdd)
		{
			// Each detail wrapper returns true when the detail object reports a positive count.
			return _FA_AssetQuitDtl.Add(drAdd)>0;
		}
		/// <summary>
		/// 修改旧的明细档行
		/// </summary>
		/// <param name="drModify">明细行</param>	
		public bool ModifyFA_AssetQuitDtl(DataRow drModify)
		{
			return _FA_AssetQuitDtl.Modify(drModify)>0;
		}
		/// <summary>
		/// 删除旧的描述单明细档行
		/// </summary>
		/// <param name="drDelete">明细行</param>
		public bool DeleteFA_AssetQuitDtl(DataRow[] drDelete)
		{
			return _FA_AssetQuitDtl.Delete(drDelete)>0;
		}
		#endregion		
		#region 静态方法
        public static DataTable LoadData(string condition)
            {
                IDataAccess objSql = DataBaseAccess.DALFactory.GetDataAccess();
                // Calls stored procedure pro_FA_AssetQuit with the user ID, the condition and an
                // empty third argument, and returns the resulting table.
                return objSql.GetDataTableByProc("pro_FA_AssetQuit", UserInfo.InUserID, condition, "");
            }
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
            {
                if (dsList == null) return;
                IDataAccess objSql = DataBaseAccess.DALFactory.GetDataAccess();
                // Fills the first table of dsList in place, so dsList must hold at least one
                // table. A null set returns quietly. The call passes company, user, condition and
                // the cross-company ID.
                objSql.LoadDataTableByProc("pro_FA_AssetQuit", dsList, dsList.Tables[0].TableName, UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
            }
		#endregion
	}
}
