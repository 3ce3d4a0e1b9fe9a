/*
 * Manages user right headers in Sys_UserRight with their detail rows in Sys_UserRightDtl, and
 * builds session state at login. Loading reads a header and its non-deleted details in one batch,
 * pointing Record at the header and LowerLever["Sys_UserRightDtl"].Record at the details. SaveBill
 * saves both in one transaction, first copying the header key into detail rows that lack it. The
 * delete overloads flag details and header with Dr=1. SysUserInfo fills the static UserInfo and
 * SysParameter fields, and GetShowFunctionID depends on the SysParameter.UserRightFunction table
 * it loads.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.SystemSet.Logic
{
    public class Sys_UserRight : DataObjectBase
    {
        public const string TABLENAME = "Sys_UserRight";
        public const string PRIMARYKEY = "InUserRightID";
        public const string INObjectID = "InUserRightID";
        public const string ObjectID = "UserRightID";
        public const string SELECT_BY_INBillID="select * from Sys_UserRight where InUserRightID = @InUserRightID";
        /// <summary>
        /// Sets Dr=1, sets UploadStatus to '删除后同步' and clears OldID, but does not touch detail
        /// rows; the DeleteByInObjectID overloads below use a batch that also flags the details.
        /// </summary>
        public const string DELETE_BY_INBillID="update Sys_UserRight  set Dr=1,UploadStatus='删除后同步',OldID='' where InUserRightID = @InUserRightID";
        #region Other Methods Created By Code Visual
		
		public DataTable GetAllBill() 
		{
			return this.GetDataObjects();
		}
		
		public Boolean NewBill(DataSet dsSys_UserRight)
		{
			if(dsSys_UserRight == null) return false;
			foreach(DataTable table in dsSys_UserRight.Tables)
			{
				table.Rows.Clear();
			}								
			// Every table, including any detail table, was cleared above; only one header row is
			// added, with no key and no detail rows.
			DataRow drNew = dsSys_UserRight.Tables[TABLENAME].NewRow();
            drNew["DoBillUser"] = UserInfo.InUserID;
            drNew["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			dsSys_UserRight.Tables[TABLENAME].Rows.Add(drNew);
			Record = dsSys_UserRight.Tables[TABLENAME];
			return true;
		}
		
		public virtual int SaveBill()
		{
			int val = 0;
			// With no Record, 0 is returned and no transaction is opened.
			if(Record == null) return 0;
			if(Record.Rows == null) return 0;
			try
			{
				BeginTransaction();
				val = Save();									
                // When the detail object's Record was never set, for example after NewBill, which
                // sets only the header Record, it is taken from the DataSet's Sys_UserRightDtl
                // table.
                if (LowerLever["Sys_UserRightDtl"].Record == null)
                    LowerLever["Sys_UserRightDtl"].Record = Record.DataSet.Tables["Sys_UserRightDtl"];
				/////////has child dataset,if exists ,add it
				if( LowerLever["Sys_UserRightDtl"].Record.GetChanges( DataRowState.Added )!=null )
				{
					// Runs only when at least one detail row was added. Detail rows whose
					// InUserRightID is null, empty or "0" get the key held by the first header row
					// after Save(), e.g. a new detail with 0 under header 57 becomes 57. Deleted
					// rows are skipped because reading their current values throws.
					foreach(DataRow dr in LowerLever["Sys_UserRightDtl"].Record.Rows)
					{
						if (dr.RowState == DataRowState.Deleted) continue;
						if(dr["InUserRightID"]==System.DBNull.Value || 
                            QConvert.ToString(dr["InUserRightID"]).Equals("") || QConvert.ToString(dr["InUserRightID"]).Equals("0"))
						{
							dr["InUserRightID"] = Record.Rows[0]["InUserRightID"];
						}
					}
				}
				// Details are saved through the inherited Save(DataTable) in the same transaction,
				// so a failure here also rolls back the header.
				Save(LowerLever["Sys_UserRightDtl"].Record);
				Commit();
				Record.DataSet.AcceptChanges();
				return val;
			}
			catch(Exception ex)
			{
				Record.DataSet.RejectChanges();
				Rollback();
				throw ex;
			}
		}
        /// <summary>修改用户密码
        /// 
        /// </summary>
		public int ModifyUserPassword(string password,int inUserID)
		{
			// Updates every row of the user that is not flagged deleted (isnull(Dr,0)<>1),
			// doubling any quotes; a null password is formatted as an empty value.
			// SelectHisPassword and SysUserInfo decrypt the stored value, so the caller must pass
			// already encrypted text. Returns the affected row count.
			return DataAccess.ExecuteSql(string.Format("update Sys_UserRight Set Password='{0}' where InUserID='{1}'  and isnull(Dr,0)<>1",password == null ? null : password.Replace("'", "''"),inUserID));
		}
		/// <summary>修改用户 审核权限
		/// 
		/// </summary>
		public int UpdateUserRatifyRightAndAdminRight(int inUserID,int isRatifyRight,int isAdminRight)
		{
			// The three ints are formatted straight into the statement, and rows flagged Dr=1 are
			// left as they are.
			return DataAccess.ExecuteSql(string.Format("update Sys_UserRight Set IsRatifyRight={0},IsAdminRight={1} where InUserID={2} and isnull(Dr,0)<>1",isRatifyRight,isAdminRight,inUserID));
		}
		/// <summary>查询用户历史密码
		/// 
		/// </summary>
		public string SelectHisPassword(int inUserID)
		{
			// No value or a database null returns an empty string. A stored value that decrypts to
			// an empty string returns "空密码" instead, so the two cases stay distinct.
			object obj = DataAccess.GetObject(string.Format("Select Password from Sys_UserRight Where InUserID='{0}'  and isnull(Dr,0)<>1",inUserID));
			if(obj == null || obj == DBNull.Value) return "";
			string passWord = EncryptDecrypt.Decrypt(obj.ToString());
			if(passWord.Length <= 0) 
				return "空密码";
			return passWord; 
		}
        /// <summary>用户登录后，将用户信息保存到系统中
        /// 
        /// </summary>
        public Boolean SysUserInfo(string userID)
        {
            #region 加载base_dept
            // The whole Base_Dept table is loaded once, so the sub-department tree is walked in
            // memory with DataTable.Select rather than one query per level.
            DataTable srcDept = DataAccess.GetDataTableBySQL("select * from Base_Dept");
            #endregion

            // Proc_LoginUser is called with the user id; an empty result returns false and leaves
            // UserInfo untouched.
            DataTable dt = DataAccess.GetDataTableByProc("Proc_LoginUser", new string[]{ userID});
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                UserInfo.InUserID = QConvert.ToInt32(dr["InUserID"].ToString());
                UserInfo.UserID = dr["UserID"].ToString();
                UserInfo.UserName = dr["UserName"].ToString();
                UserInfo.Password = EncryptDecrypt.Decrypt(dr["Password"].ToString());
                UserInfo.InDeptID = QConvert.ToInt32(dr["InDeptID"].ToString());
                UserInfo.DeptID = dr["DeptID"].ToString();
                UserInfo.DeptName = dr["DeptName"].ToString();
                UserInfo.InJobID = QConvert.ToInt32(dr["InJobID"].ToString());
                UserInfo.JobID = dr["JobID"].ToString();
                UserInfo.JobName = dr["JobName"].ToString();
                // An empty UserLevel defaults to 1; otherwise Convert.ToInt32 is applied to the
                // raw value.
                UserInfo.UserLevel = Convert.ToInt32((dr["UserLevel"].ToString().Equals("") ? 1 : dr["UserLevel"]));
                UserInfo.IsRatifyRight = QConvert.ToBoolean(dr["IsRatifyRight"]);
                UserInfo.IsAdminRight = QConvert.ToBoolean(dr["IsAdminRight"]);
                UserInfo.InCompanyID = QConvert.ToInt32(dr["InCompanyID"].ToString());
                UserInfo.CompanyID = QConvert.ToString(dr["CompanyID"].ToString());
                UserInfo.CompanyName = QConvert.ToString(dr["CompanyName"].ToString());
                #region 获取用户登录时的下级部门及下级人员
                // A user without a department (InDeptID NULL) counts as department 0 (the filter and the IN list need a number).
                DataRow[] drs = srcDept.Select("ParentDeptID ="+QConvert.ToInt32(dr["InDeptID"]));
                // The list starts with the user's own department, so it always holds at least one
                // id. Example: department 5 has child 7, and 7 has child 9. GetOwnerUser appends
                // descendants before their parent, giving "5,9,7," before the trailing comma is
                // trimmed.
                String lowerLevelDept=QConvert.ToInt32(dr["InDeptID"]) + ",";//历史原因，保留最后一个……
                if (drs.Length > 0)
                {
                    GetOwnerUser(drs,srcDept,ref lowerLevelDept);
                }
                if (lowerLevelDept.Length > 0)
                {
                    // The trailing comma is removed so the list fits inside IN (...).
                    if (lowerLevelDept.EndsWith(","))
                        lowerLevelDept = lowerLevelDept.Substring(0, lowerLevelDept.Length - 1);
                    // Collects only users in these departments whose UserLevel is strictly below
                    // the current user's; a level 3 user gets users at levels 1 and 2.
                    DataTable dtUser = DataAccess.GetDataTableBySQL(string.Format("select UserID from {0} where InDeptID in ({1}) and UserLevel < {2}","Base_User",lowerLevelDept,UserInfo.UserLevel));//获取安部门所属的用书
                    String users = "";
                    if (dtUser.Rows.Count > 0)
                    {
                        foreach (DataRow row in dtUser.Rows)
                        {
                            // Each UserID is quoted, giving 'u1','u2' after trimming, ready for an
                            // SQL IN list; when no user matches, the string stays empty.
                            users = users + "'" + row["UserID"].ToString() + "',";
                        }
                    }
                    if(users.EndsWith(","))
                        users = users.Substring(0, users.Length - 1);
                    UserInfo.LowerLeverUserStr = users;
                }
                UserInfo.LowerLevelDeptStr = lowerLevelDept;
                #endregion

                //获取系统类型权限
                SysParameter.SysRightFunction = DataAccess.GetDataTableBySQL(string.Format("select * from Right_FT_Function Where draterex{0} = 1 and IsFunction=1 order by Sequence ", SysParameter.SID));
                    // Both procedures take the user's internal id set above and SysParameter.SID,
                    // which, like the draterex column suffix on the line before, must be set
                    // before login. GetShowFunctionID later filters UserRightFunction by
                    // FunctionID.
                    SysParameter.UserMenuRight = DataAccess.GetDataTableByProc("Proc_LoginSys_UserMenuRight", new object[] { UserInfo.InUserID, SysParameter.SID });
                    SysParameter.UserRightFunction = DataAccess.GetDataTableByProc("Proc_LoginSys_UserRight", new object[] { UserInfo.InUserID, SysParameter.SID });
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>递归查询子节点对应的下级节点
        /// 
        /// </summary>
        public void GetOwnerUser(DataRow[] drChild, DataTable dtSource,ref String childDept)
        {
            // Works depth-first: each department's descendants are appended before the department
            // itself, and every id is followed by a comma. childDept is passed by ref, so all
            // levels append to the one string.
            foreach (DataRow row in drChild)
            {
                DataRow[] drs = dtSource.Select("ParentDeptID =" + row["InDeptID"].ToString());
                if (drs.Length > 0)
                {
                    GetOwnerUser(drs, dtSource,ref childDept);
                }
                childDept = childDept + row["InDeptID"].ToString() + ",";
            }
        }
		
		
        /// <summary>判断用户是否存在审核设置 0是不存在 1是存在
        /// 
        /// </summary>
        public int IsExistRatifySet(int inUserID)
        {
            // The value is the raw count of matching rows not flagged deleted, so it can exceed 1;
            // callers should test for a value greater than 0.
            string sqlCmd = string.Format("select count(*) from  Sys_RatifySetDtl where RatifyUser={0} and isNull(Dr,0)<>1 ",inUserID);
            Object result = DataAccess.GetObject(sqlCmd);
            return QConvert.ToInt32(result);
        }

        /// <summary>菜单栏要显示的最高级菜单 FunctionID值
        /// </summary>
        public string GetShowFunctionID()
        {
            // SysUserInfo must have run first, because this reads UserInfo.InUserID and
            // SysParameter.UserRightFunction.
            DataTable dtFunction = DataAccess.GetDataTableByProc("Proc_LoginSys_ShowRight", new object[] { UserInfo.InUserID, SysParameter.SID });
            if (dtFunction.Rows.Count > 0)
            {
                string functionID = "条码管理";//默认一个配置错误，要有个显示菜单也可用
                //如果功能是条码，则需要显示条码管理菜单
                DataRow[] drs = dtFunction.Select(string.Format("FunctionID='{0}'", "Code"));
                if (drs != null && drs.Length > 0)
                    return "条码管理";

                // Returns the Description of the first row other than '资料管理' whose FunctionID
                // appears in UserRightFunction; if none matches, the loop ends holding the last
                // row's Description.
                foreach (DataRow row in dtFunction.Rows)
                {
                    functionID = row["Description"].ToString();
                    if (functionID == "资料管理")//跳过资料管理菜单
                        continue;

                    DataRow[] drUserRight = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", row["FunctionID"].ToString()));
                    if (drUserRight != null && drUserRight.Length > 0)
                        break;
                }
                return functionID;
            }
            else
            {
                // With no rows, the label depends only on SysParameter.SID: '3000C' gives '仓库管理',
                // and any other value gives '条码管理'.
                if (SysParameter.SID == "3000C")
                    return "仓库管理";
                else
                    return "条码管理";
            }
        }

        #endregion
        public Sys_UserRight()
		{			
            DataObjectRelation dr = new DataObjectRelation();
			dr.TableName = TABLENAME;
			dr.BillID = ObjectID;
			dr.RelParam= INObjectID;   
			dr.PrimaryKey= PRIMARYKEY; 
			dr.LoadData_By_RelSql= SELECT_BY_INBillID;
			dr.Delete_By_RelSql=DELETE_BY_INBillID;
			base.DORelation = dr;
		}
		
		#region public Method
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            if (dsSource == null)
                return;
            // Two SELECTs go as one batch: the header by key, then its details joined on
            // InUserRightID where Dr is 0 or null. The table-name array lists the tables in the
            // same order as the statements.
            string comSql = "select * from " + TABLENAME + " where " + INObjectID + " = @" + INObjectID
                        +" select Sys_UserRightDtl.* from Sys_UserRightDtl "+
                        " inner join "+Sys_UserRight.TABLENAME+" on Sys_UserRightDtl.InUserRightID = "+Sys_UserRight.TABLENAME+"." + INObjectID + " where " +
						Sys_UserRight.TABLENAME+"." + INObjectID + " = @" + INObjectID + " and (Sys_UserRightDtl.Dr=0 or Sys_UserRightDtl.Dr is null) ";
            base.LoadDataByInObjectIDSql(comSql,inObjectIDValue, new string[] { TABLENAME,"Sys_UserRightDtl"}, dsSource);
            // Both Record fields are set before AcceptChanges, so SaveBill later finds the detail
            // table already attached.
            Record = dsSource.Tables[TABLENAME];
            /////////add child --begin///////////////////
            LowerLever["Sys_UserRightDtl"].Record = dsSource.Tables["Sys_UserRightDtl"];
            /////////add child --end///////////////////
            dsSource.AcceptChanges();
            
        }

        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            // The batch first flags every detail of the header with Dr=1, then flags the header,
            // sets '删除后同步' and clears OldID; both statements share @InUserRightID.
            int affectedRecords = 0;
            ////////add single--begin//////////////
            base.DeleteByInObjectID("update Sys_UserRightDtl  set Dr=1   from Sys_UserRightDtl "+
						" inner join Sys_UserRight on Sys_UserRightDtl.InUserRightID = Sys_UserRight.InUserRightID where " +
						" Sys_UserRight.InUserRightID = @InUserRightID "
						+" update Sys_UserRight  set Dr=1,UploadStatus='删除后同步',OldID='' where InUserRightID = @InUserRightID",inObjectIDValue);			
			return affectedRecords;
			////////add single--end//////////////
        }

		public override int DeleteByInObjectID()
		{
			// Returns 0 when nothing is loaded; otherwise the first header row's key is passed to
			// the two-statement batch.
			if(Record == null) return 0;
            if (Record.Rows == null) return 0;
            if (!(Record.Rows.Count > 0)) return 0;
			int affectedRecords = 0;

            ////////add single--begin//////////////
            affectedRecords = DeleteByInObjectID("update Sys_UserRightDtl  set Dr=1   from Sys_UserRightDtl "+
						" inner join Sys_UserRight on Sys_UserRightDtl.InUserRightID = Sys_UserRight.InUserRightID where " +
						" Sys_UserRight.InUserRightID = @InUserRightID "
						+" update Sys_UserRight  set Dr=1,UploadStatus='删除后同步',OldID='' where InUserRightID = @InUserRightID",QConvert.ToInt32(Record.Rows[0]["InUserRightID"])); 
			/////////add single--end//////////////
			return affectedRecords;
			
		}
		
		public int DeleteByInObjectID( ArrayList deleteBill )
		{
			// A null list returns 0; each element goes through QConvert.ToInt32 and gets the same
			// detail-and-header batch, with the results summed.
			if(deleteBill == null) return 0;
			int affectedRecords = 0;
			foreach(object obj in deleteBill)
			{
                ////////add single--begin//////////////
                affectedRecords += DeleteByInObjectID("update Sys_UserRightDtl  set Dr=1   from Sys_UserRightDtl "+
						" inner join Sys_UserRight on Sys_UserRightDtl.InUserRightID = Sys_UserRight.InUserRightID where " +
						" Sys_UserRight.InUserRightID = @InUserRightID "
						+" update Sys_UserRight  set Dr=1,UploadStatus='删除后同步',OldID='' where InUserRightID = @InUserRightID",QConvert.ToInt32(obj));
				/////////add single--end//////////////
			}
			return affectedRecords;
		}
		
		public int DeleteByInObjectID( int [] inObjectIDValues )
		{
			// A null array returns 0; each id runs its own batch, so a duplicate id is flagged
			// twice.
			if(inObjectIDValues == null) return 0;
			int affectedRecords = 0;
			foreach(int inObjectID in inObjectIDValues)
			{
				////////add single--begin//////////////
                affectedRecords += DeleteByInObjectID("update Sys_UserRightDtl  set Dr=1   from Sys_UserRightDtl "+
						" inner join Sys_UserRight on Sys_UserRightDtl.InUserRightID = Sys_UserRight.InUserRightID where " +
						" Sys_UserRight.InUserRightID = @InUserRightID "
						+" update Sys_UserRight  set Dr=1,UploadStatus='删除后同步',OldID='' where InUserRightID = @InUserRightID",QConvert.ToInt32(inObjectID));			
				////////add single--end//////////////
			}
			return affectedRecords;
			
		}
        
		#endregion
		
    }
}
