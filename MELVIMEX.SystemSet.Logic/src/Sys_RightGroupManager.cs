/*
 * Coordinates a right group header with its two kinds of detail rows, Sys_RightGroupDtl and
 * Sys_RightGroupDtl1, for loading, creating, saving and deleting groups. The constructor links the
 * three objects, after which bill-level calls go to the header object and row-level add, modify
 * and delete calls go to the matching detail object. Static helpers list groups through a stored
 * procedure, and the cross-company methods read and write Sys_RightGroupDtlCrossCompany directly
 * by parent SysNo and company ID.
 */
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.SystemSet.Logic
{
	public class Sys_RightGroupManager
	{
		public Sys_RightGroup Sys_RightGroup
		{
			get{return _Sys_RightGroup;}
		}
    
		public Sys_RightGroupDtl Sys_RightGroupDtl
		{
			get{return _Sys_RightGroupDtl;}
		}
    
    public Sys_RightGroupDtl1 Sys_RightGroupDtl1
    {
      get{return _Sys_RightGroupDtl1;}
    }
    
		private Sys_RightGroup _Sys_RightGroup=null;
		private Sys_RightGroupDtl _Sys_RightGroupDtl=null;
		private Sys_RightGroupDtl1 _Sys_RightGroupDtl1=null;

		public Sys_RightGroupManager()
		{
			_Sys_RightGroup = new Sys_RightGroup();
			_Sys_RightGroupDtl = new Sys_RightGroupDtl();
			_Sys_RightGroupDtl1 = new Sys_RightGroupDtl1();

			// Each detail object is registered under its TABLENAME in the header's LowerLever, and
			// the header under its TABLENAME in each detail's HigherUp, so each side holds a
			// reference to the other.
			this._Sys_RightGroup.LowerLever.Add(Sys_RightGroupDtl.TABLENAME,_Sys_RightGroupDtl);
      _Sys_RightGroupDtl.HigherUp.Add(Sys_RightGroup.TABLENAME,_Sys_RightGroup);
			this._Sys_RightGroup.LowerLever.Add(Sys_RightGroupDtl1.TABLENAME,_Sys_RightGroupDtl1);
			_Sys_RightGroupDtl1.HigherUp.Add(Sys_RightGroup.TABLENAME,_Sys_RightGroup);
		}

    #region 公共
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			this._Sys_RightGroup.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		
		public void DeleteBill(int  inObjectIDValue) 
		{
			this._Sys_RightGroup.DeleteByInObjectID(inObjectIDValue);
		}
    
		public void DeleteBill(int[]  inObjectIDValue) 
		{
			_Sys_RightGroup.DeleteByInObjectID(inObjectIDValue);
		}
    
		public bool DeleteCurrentBill() 
		{
			return this._Sys_RightGroup.DeleteByInObjectID()>0;
		}

		/// <summary>
		/// Works on a new header object, leaving this manager's loaded data as it is; true when any
		/// row is affected.
		/// </summary>
		public static bool DeleteBill(ArrayList deleteBills) 
		{
			Sys_RightGroup sys_RightGroup = new Sys_RightGroup();
			int a = sys_RightGroup.DeleteByInObjectID(deleteBills);
			return a>0;
		}
		
		public bool NewBill(DataSet dsSys_RightGroup) 
		{
			return this._Sys_RightGroup.NewBill(dsSys_RightGroup);
		}

		public bool SaveBill()
		{
			return this._Sys_RightGroup.SaveBill()>0;
		}

		public DataTable LoadDataScalarSet(string addedCon) 
		{
			return this._Sys_RightGroup.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		public bool AddSys_RightGroupDtl(DataRow drAdd)
		{
			// Each row-level method returns true only when the detail object reports more than
			// zero affected rows.
			return this._Sys_RightGroupDtl.Add(drAdd)>0;
		}
		public bool ModifySys_RightGroupDtl(DataRow drModify) 
		{
			return this._Sys_RightGroupDtl.Modify(drModify)>0;
		}
    
		public bool DeleteSys_RightGroupDtl(DataRow[] drDelete)
		{
			return this._Sys_RightGroupDtl.Delete(drDelete)>0;
		}
    
		public bool AddSys_RightGroupDtl1(DataRow drAdd)
		{
			return this._Sys_RightGroupDtl1.Add(drAdd)>0;
		}
		public bool ModifySys_RightGroupDtl1(DataRow drModify) 
		{
			return this._Sys_RightGroupDtl1.Modify(drModify)>0;
		}
    
		public bool DeleteSys_RightGroupDtl1(DataRow[] drDelete)
		{
			return this._Sys_RightGroupDtl1.Delete(drDelete)>0;
		}
    #endregion

		public static DataTable LoadData(string condition) 
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Passes the current user's ID, the filter condition and an empty third argument to
			// the procedure.
			return da.GetDataTableByProc("pro_Sys_RightGroup", new object[] { UserInfo.InUserID, condition ,""});
		}

		public static void LoadData(string condition,DataSet dsList) 
		{
        if (dsList == null) return;
			IDataAccess da = DALFactory.GetDataAccess();
			da.LoadDataTableByProc("pro_Sys_RightGroup",dsList,dsList.Tables[0].TableName,new object[]{ UserInfo.InUserID,condition ,""});
		}

    /// <summary>
    /// 得到用户的权限
    /// </summary>
    /// <param name="inUserID">用户ID</param>
    /// <param name="functionID">功能ID</param>
    /// <returns>用户的权限</returns>
		public DataTable GetSys_RightGroupDtl1(int inUserID,string functionID)
		{
			return this._Sys_RightGroupDtl1.GetSys_RightGroupDtl1(inUserID,functionID);
		}

    /// <summary>
    /// 得到用户的权限，功能同GetSys_RightGroupDtl1
    /// </summary>
    /// <param name="inUserID">用户ID</param>
    /// <param name="functionID">功能ID</param>
    /// <returns>用户的权限</returns>
		public DataTable IsCanSee(int inUserID,string functionID)
		{
			// Makes exactly the same call as GetSys_RightGroupDtl1, so both return the same table
			// for the same user and function.
			return this._Sys_RightGroupDtl1.GetSys_RightGroupDtl1(inUserID,functionID);
		}

    #region 权限组权限跨公司授权
	  public DataTable GetSys_RightGroupDtlCrossCompany(int sysNo)
	  {
		  IDataAccess da = DALFactory.GetDataAccess();
		  // Lists the companies attached to one detail row, keyed by that row's SysNo as
		  // ParentSysNo.
		  return da.GetDataTableBySQL(string.Format("select * FROM  Sys_RightGroupDtlCrossCompany where ParentSysNo={0}",sysNo));
    }

	  public int InsertSys_RightGroupDtlCrossCompany(int sysNo,int inCompanyID)
	  {
		  IDataAccess da = DALFactory.GetDataAccess();
		  // A pair already present returns 0 without inserting, which keeps each ParentSysNo and
		  // InCompanyID pair unique from this path.
		  string sql = string.Format("select count(*) from Sys_RightGroupDtlCrossCompany Where ParentSysNo={0} and InCompanyID={1}",sysNo,inCompanyID);
		  object o = da.GetObject(sql);
		  if(QConvert.ToInt32(o)>0)
			  return 0;
		  else
			  return da.ExecuteSql(string.Format("Insert Into Sys_RightGroupDtlCrossCompany Values({0},{1})",sysNo,inCompanyID));
    }

	  public DataTable DeleteSys_RightGroupDtlCrossCompany(int sysNo,int inCompanyID)
	  {
		  IDataAccess da = DALFactory.GetDataAccess();
		  // Removes the link between one detail row and one company.
		  return da.GetDataTableBySQL(string.Format("Delete Sys_RightGroupDtlCrossCompany Where ParentSysNo={0} and InCompanyID={1}",sysNo,inCompanyID));
    }


	  public DataTable GetSys_RightGroupDtlCrossCompany(string functionID)
	  {
		  IDataAccess da = DALFactory.GetDataAccess();
		  // This overload asks the procedure by function ID and current user instead of by one
		  // detail row.
		  return da.GetDataTableByProc("pro_GetSys_RightGroupDtlCrossCompany",new object[]{functionID,UserInfo.InUserID});
	  }
    #endregion
	}
}
