/*
 * Wraps one Base_FactoryCompany header object and one Base_FactoryCompanyDtl detail object, links
 * the two in the constructor, and passes load, new, save and delete calls through to them. The
 * instance methods act on the bill held in these objects, so LoadBill or NewBill has to run before
 * SaveBill or DeleteCurrentBill has a record to work on. Detail rows are added, changed or removed
 * through the detail object. The static methods create their own data access or header object and
 * do not touch the instance state.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
 
namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// 单据管理
	/// </summary>
	public class Base_FactoryCompanyManager
	{
		public Base_FactoryCompany Base_FactoryCompany
		{
			get{ return _Base_FactoryCompany;}
		}						
		private Base_FactoryCompany _Base_FactoryCompany = null;

        public Base_FactoryCompanyDtl Base_FactoryCompanyDtl
        {
            get { return _Base_FactoryCompanyDtl; }
        }
        private Base_FactoryCompanyDtl _Base_FactoryCompanyDtl = null;

		public Base_FactoryCompanyManager()
		{
			_Base_FactoryCompany = new Base_FactoryCompany();            
        					
			_Base_FactoryCompanyDtl = new Base_FactoryCompanyDtl();
           	// The header and the detail are linked both ways under these exact keys, so each side
           	// can reach the other by name.
           	_Base_FactoryCompany.LowerLever.Add("Base_FactoryCompanyDtl", _Base_FactoryCompanyDtl);
			_Base_FactoryCompanyDtl.HigherUp.Add("Base_FactoryCompany", _Base_FactoryCompany);			
		}

		/// <summary>
		/// 按照单据主表ID值，取得单据信息。
		/// </summary>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_Base_FactoryCompany.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		
		/// <summary>
		/// 按照单据主表ID值，删除单据
		/// </summary>
		public void DeleteBill(int inObjectIDValue)
		{
			_Base_FactoryCompany.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 多个ID数组
		/// </summary>
		public void DeleteBill(int[] inObjectIDValue)
		{
			_Base_FactoryCompany.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除当前对象缓冲区的单据
		/// </summary>
		public bool DeleteCurrentBill()
		{
			// Turns the affected-row count into a flag: any positive count gives true, and zero or
			// less gives false.
			return _Base_FactoryCompany.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 删除列表中的单据
		/// </summary>
		/// <param name="deleteBills">ID值数组列表</param>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// A fresh header object is used instead of the instance one, so this works without a
			// manager and leaves any loaded bill untouched.
			Base_FactoryCompany Base_FactoryCompany = new Base_FactoryCompany();
			int rtn = Base_FactoryCompany.DeleteByInObjectID(deleteBills);
			return rtn > 0;
		}
		
		/// <summary>
		/// 新单据处理
		/// </summary>
		public bool NewBill(DataSet dsBase_FactoryCompany)
		{ 
			return _Base_FactoryCompany.NewBill(dsBase_FactoryCompany);		
		}
	
		/// <summary>
		/// 保存
		/// </summary>
		public bool SaveBill()
		{
			return _Base_FactoryCompany.SaveBill() > 0;
		}
		/// <summary>
		/// 列表查询
		/// </summary>
		/// <param name="addedCon">附加查询条件</param>
		public DataTable LoadDataScalarSet( string addedCon)
		{ 
			// The current user's ID is passed along with the extra condition, so the list returned
			// depends on who is logged in.
			return _Base_FactoryCompany.LoadDataScalarSet(UserInfo.InUserID,  addedCon);		
		}
		public bool AddBase_FactoryCompanyDtl(DataRow drAdd)
		{ 
			return _Base_FactoryCompanyDtl.Add(drAdd) > 0;		
		}
		public bool ModifyBase_FactoryCompanyDtl(DataRow drModify)
		{ 
			return _Base_FactoryCompanyDtl.Modify(drModify) > 0;		
		}		
		public bool DeleteBase_FactoryCompanyDtl(DataRow[] drDelete)
		{ 
			return _Base_FactoryCompanyDtl.Delete(drDelete) > 0;		
		}

		public static DataTable LoadData(string condition)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// The procedure arguments are positional: company ID, user ID, the condition, then an
			// empty string as the fourth value.
			return da.GetDataTableByProc("pro_Base_FactoryCompany",new object[]{UserInfo.InCompanyID, UserInfo.InUserID, condition, ""});		
		}		
		public static void  LoadData(string condition, DataSet dsList, int inCrossCompanyID)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Fills the first table of dsList, looked up by its name, so dsList needs at least one
			// table. Here the fourth argument is the cross-company ID instead of the empty string
			// used by the other overload.
			da.LoadDataTableByProc("pro_Base_FactoryCompany",dsList,dsList.Tables[0].TableName, new object[]{UserInfo.InCompanyID, UserInfo.InUserID,  condition, inCrossCompanyID});	
		}

        /// <summary>
        /// 修改批发行系统同步状态为已同步
        /// </summary>
        /// <param name="inFactoryCompanyID">批发行ID</param>
        /// <returns>大于0表示成功</returns>
        public static int UpdateBase_FactoryCompanySystemInterfaceStatus(int inFactoryCompanyID)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Sets the upload status text and clears OldID on the row with this ID, and returns
            // the count that ExecuteSql gives back.
            string sql = string.Format("update Base_FactoryCompany set UploadStatus='已同步',OldID='' where InFactoryCompanyID={0}", inFactoryCompanyID);
            return da.ExecuteSql(sql);
        }	
	}
}
