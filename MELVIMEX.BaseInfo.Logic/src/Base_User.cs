/*
 * Maps employee records in Base_User onto a DataSet table through DataObjectBase and adds lookups
 * for users, departments, companies and admin rights. The constructor registers the table, key and
 * SQL. LoadDataByInObjectIDSql or NewBill bind Record, which SaveBill and the parameterless delete
 * then use; deletes are soft and set Dr=1 plus an upload marker. The photo methods bypass the
 * DataSet and run their own parameterized command on a new connection to the business database,
 * while the lookups run formatted SQL directly.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    ///  Base_User 的摘要说明
    /// </summary>
    public class Base_User : DataObjectBase
    {
        public const string TABLENAME = "Base_User";
        public const string PRIMARYKEY = "InUserID";
        public const string INObjectID = "InUserID";
        public const string ObjectID = "UserID";
        public const string SELECT_BY_INBillID = @"select * from Base_User where InUserID = @InUserID";
        public const string DELETE_BY_INBillID = @"update Base_User  set Dr=1,UploadStatus='删除后同步',OldID='' where InUserID = @InUserID";

        #region 查找票据

        /// <summary>
        /// 取得所有票据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        #endregion

        #region 处理查询的关系数据
        /// <summary>
        /// 装入DataSet中的原始关系记录的数据,要求数据集ds中至少有TABLENAME表
        /// 主要是为了方便扩充字表的数据
        /// </summary>
        /// <param name="inObjectValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            // Loads the single user row and marks it Unchanged so that only later edits are saved.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectValue, new string[] { Base_User.TABLENAME }, dsSource);
            Record = dsSource.Tables[Base_User.TABLENAME];
            dsSource.AcceptChanges();
        }


        /// <summary>
        ///删除数据关系记录
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectValue)
        {
            int j = 0;
            //根据表关系删除数据
            DeleteByInObjectID(DELETE_BY_INBillID, inObjectValue);
            return j;
        }

        /// <summary>
        ///删除数据关系记录
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int i = 0;
            // Requires Record bound by a load or by NewBill; an empty table returns 0, and only
            // the first row is deleted.
            if (Record.Rows.Count <= 0)
                return 0;
            i += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0]["InUserID"]));
            return i;
        }

        /// <summary>
        /// 删除ArrayList中的数据
        /// </summary>
        /// <param name="deleteBill">需要删除的数据</param>
        /// <returns>返回删除的行数</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int returnValue = 0;
            // A null list returns 0; entries pass through QConvert.ToInt32 and the per-ID results
            // are summed, e.g. three IDs each returning 1 give 3.
            if (deleteBill == null)
                return returnValue;
            foreach (object o in deleteBill)
            {
                returnValue += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return returnValue;
        }
        /// <summary>
        ///根据对象识别码数组，删除数据
        /// </summary>
        /// <param name="inObjectValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectValues)
        {
            int iReturn = 0;
            // The array must be non-null; each ID is soft-deleted separately.
            foreach (object o in inObjectValues)
            {
                iReturn += this.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(o));
            }
            return iReturn;
        }

        #endregion


        #region 編輯票據

        public bool NewBill(DataSet dsBase_User)
        {
            //清除所有的表内容
            foreach (DataTable dt in dsBase_User.Tables)
            {
                // Rows.Clear drops rows rather than marking them Deleted, which leaves only the
                // new Added user row.
                dt.Rows.Clear();
            }
            //新增行
            DataRow drHeader = dsBase_User.Tables[Base_User.TABLENAME].NewRow();


            //内码票据类型取值
            drHeader["InUserID"] = Sys_BillInIDValueManager.GetBillInIDValue(Base_User.TABLENAME);

            //成品票据类型取值
            drHeader[Base_User.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(Base_User.TABLENAME, drHeader["InUserID"]);

            // Company and entry user come from the session, and entry and hire dates are today in
            // SysParameter.DateFormat. Birthday and leave date are set to the DateTime extremes
            // 0001-01-01 and 9999-12-31. The later InCompanyID line overwrites the first with an
            // int value.
            drHeader["InCompanyID"] = UserInfo.InCompanyID;
            drHeader["DoBillUser"] = UserInfo.InUserID;
            drHeader["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drHeader["InDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drHeader["Birthday"] = System.DateTime.MinValue.ToString("yyyy-MM-dd");
            drHeader["OutDate"] = System.DateTime.MaxValue.ToString("yyyy-MM-dd");
            drHeader["InCompanyID"] = QConvert.ToInt32(UserInfo.InCompanyID);

            //新增头表
            dsBase_User.Tables[Base_User.TABLENAME].Rows.Add(drHeader);

            //赋值对应的关系数据
            Record = dsBase_User.Tables[Base_User.TABLENAME];
            // Record points at the user table, so SaveBill and the parameterless delete act on the
            // new row.
            return true;
        }


        /// <summary>
        /// 保存当前记录
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int x = 0;
            try
            {
                // Save runs inside the transaction, and AcceptChanges follows only a successful
                // Commit.
                BeginTransaction();        //控制事务之范围
                x = Save();
                Commit();						//提交
                Record.DataSet.AcceptChanges();
                return x;
            }
            catch (Exception ex)
            {
                // On failure pending edits are discarded, the transaction is rolled back and the
                // exception is rethrown.
                Record.DataSet.RejectChanges();
                Rollback();						//回滚
                throw ex;
            }
        }

        #endregion


        #region 判断该用户是否为管理员 0 不是 1 是

        public int isAdmin(int inUserID)
        {
            // Counts the user's Sys_UserRight rows with IsAdminRight=1. A null result gives 0;
            // otherwise the count itself is returned, so any positive value means at least one
            // admin right.
            string str = string.Format(" select count(*) from Sys_UserRight Where InUserID={0} and IsAdminRight=1", inUserID);
            object o = DataAccess.GetObject(str);
            if (o == null)
            {
                return 0;
            }
            else
            {
                return QConvert.ToInt32(o);
            }
        }

        #endregion

        /// <summary>
        /// 根据部门ID，获取内码数据表
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserByInDeptID(string inDeptID)
        {
            // Keeps only digits and the characters comma, parentheses, space, apostrophe and
            // hyphen, so the argument is expected as a complete IN list. For example "(3,7)"
            // passes unchanged while "(3;7)" becomes "(37)"; a null argument leaves the list
            // empty.
            StringBuilder safeDeptID = new StringBuilder();
            if (inDeptID != null)
                foreach (char c in inDeptID)
                    if ((c >= '0' && c <= '9') || ",() '-".IndexOf(c) >= 0)
                        safeDeptID.Append(c);
            string strSql = string.Format(@"select InUserID from v_Base_User where indeptID in {0}", safeDeptID);
            return DataAccess.GetDataTableBySQL(strSql);
        }

        /// <summary>
        /// 获取该用户所在部门的信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserDeptInfo(int inUserID)
        {
            // Reads the full Base_Dept rows for the department recorded on the user, or no rows if
            // the user is unknown.
            string strSql = string.Format(@"select * from Base_Dept where indeptID in (select InDeptID from Base_User Where InUserID={0})", inUserID);
            return DataAccess.GetDataTableBySQL(strSql);
        }

        /// <summary>
        /// 获取所有员工名称
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBillUserName()
        {
            // Rows whose Dr is null count as not deleted, because isnull maps them to 0.
            string strSql = string.Format(@"select inUserID,userName from Base_User Where isnull(Dr,0)<>1");
            return DataAccess.GetDataTableBySQL(strSql);
        }

        /// <summary>
        /// 根据用户ID获取用户部门ID信息
        /// </summary>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        public string GetUserDeptByInUserID(int inUserID)
        {
            string strSql = string.Format(@"select inDeptID from v_Base_User where InUserID={0}", inUserID);
            // Returns the department ID as text, or an empty string when no row matches.
            object obj= DataAccess.GetObject(strSql);
            if (obj != null)
                return obj.ToString();
            else
                return "";
           
        }

        /// <summary>
        /// 根据用户ID获取用公司名称信息
        /// </summary>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        public string GetCompanyNameByInUserID(int inUserID)
        {
            string strSql = string.Format(@"select CompanyName from v_Base_User where InUserID={0}", inUserID);
            // Same pattern as the department lookup: an empty string when the user has no row in
            // v_Base_User.
            object obj = DataAccess.GetObject(strSql);
            if (obj != null)
                return obj.ToString();
            else
                return "";
		}
		/// <summary>
		/// 为员工上传头像
		/// </summary>
		/// <param name="inUserID"></param>
		/// <param name="images"></param>
		/// <returns></returns>
        public int UpdateUserImage(int inUserID, byte[] images)
        {
            try
            {
                // Any exception is caught, including a null image array failing at images.Length;
                // Rollback then runs and 0 is returned instead of rethrowing.
                BeginTransaction();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("update Base_User set Photo=@Photo where inUserID=@inUserID ");
                System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DALFactory.BusinessDatabase);
                cmd.Connection = connection;
                // The Image parameter's size is the array length, so the whole byte array is sent.
                cmd.Parameters.Add("Photo", System.Data.SqlDbType.Image, images.Length);
                cmd.Parameters["Photo"].Value = images;
                cmd.Parameters.Add("inUserID", System.Data.SqlDbType.Int, 4);
                cmd.Parameters["inUserID"].Value = inUserID;
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                // Returns the affected row count, which is 0 when no user has that ID.
                int n = cmd.ExecuteNonQuery();
                if (connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                Commit();
                return n;
            }
            catch (Exception)
            {
                Rollback();
                return 0;
            }
        }
		/// <summary>
		/// 为员工删除头像
		/// </summary>
		/// <param name="inUserID"></param>
		/// <returns></returns>
        public int DeleteUserImage(int inUserID)
        {
            try
            {
                BeginTransaction();
                // Sets the photo to NULL; as with the upload, any exception rolls back and returns
                // 0.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("update Base_User set Photo=Null where inUserID=@inUserID ");
                System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(DALFactory.BusinessDatabase);
                cmd.Connection = connection;
                cmd.Parameters.Add("inUserID", System.Data.SqlDbType.Int, 4);
                cmd.Parameters["inUserID"].Value = inUserID;
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                int n = cmd.ExecuteNonQuery();
                if (connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                Commit();
                return n;
            }
            catch (Exception)
            {
                Rollback();
                return 0;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_User()
        {
            // Registers the table, key column and the load and soft-delete SQL with the base class
            // for its generic load and save.
            DataObjectRelation obj = new DataObjectRelation();
            obj.TableName = Base_User.TABLENAME;
            obj.BillID = Base_User.ObjectID;
            obj.RelParam = Base_User.INObjectID;
            obj.PrimaryKey = Base_User.INObjectID;
            obj.LoadData_By_RelSql = SELECT_BY_INBillID;
            obj.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = obj;
        }

    }
}
