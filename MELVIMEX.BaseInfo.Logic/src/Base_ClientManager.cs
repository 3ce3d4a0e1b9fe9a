/*
 * Manages trading-partner data as a Base_Client header object plus a Base_ClientDtl contact-detail
 * object. The constructor links the two both ways, keyed by table name. Instance methods mostly
 * forward to these two objects and turn affected-row counts into bool with a > 0 test. Balance and
 * payable lookups are passed straight to the header object. Static members and a few instance
 * queries skip the held objects and call DALFactory directly with stored procedures or SQL text,
 * passing UserInfo's current user and company IDs where the call needs them.
 */
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_ClientManager
	{
        /// <summary>
        /// 往来单位主表
        /// </summary>
        public Base_Client Base_Client
        {
            get { return _Base_Client; }
        }
        /// <summary>
        /// 往来单位子表
        /// </summary>
        public Base_ClientDtl Base_ClientDtl
        {
            get { return _Base_ClientDtl; }
        }
        private Base_Client _Base_Client = null;
        private Base_ClientDtl _Base_ClientDtl = null;

        /// <summary>
        /// 构造函数
        /// </summary>
		public Base_ClientManager()
		{
            _Base_Client = new Base_Client();
            _Base_ClientDtl = new Base_ClientDtl();

            // Each link is keyed by the other object's TABLENAME constant, so each side can find
            // its partner by table name. The two Add calls form one pair, and dropping either one
            // leaves the link one-sided.
            _Base_Client.LowerLever.Add(Base_ClientDtl.TABLENAME, _Base_ClientDtl);
            _Base_ClientDtl.HigherUp.Add(Base_Client.TABLENAME, _Base_Client);
		}

        /// <summary>
        /// 装载往来单位
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Client.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 根据自增长ID删除往来单位
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Client.DeleteByInObjectID(inObjectIDValue);
        }
		
        /// <summary>
        /// 根据自增长ID批处理删除往来单位
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_Client.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前往来单位
        /// </summary>
        /// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// Takes no ID and acts on whatever the header object currently holds. True means at
			// least one row was affected.
			return _Base_Client.DeleteByInObjectID() > 0;
		}

        /// <summary>
        /// 批处理删除往来单位
        /// </summary>
        /// <param name="deleteBills"></param>
        /// <returns></returns>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Because this method is static, it uses a fresh Base_Client that is not tied to this
            // manager's loaded data or its detail link.
            Base_Client ov = new Base_Client();
            int i = ov.DeleteByInObjectID(deleteBills);
            return i > 0;
        }

        /// <summary>
        /// 新建往来单位
        /// </summary>
        /// <param name="dsBase_Client"></param>
        /// <returns></returns>
        public bool NewBill(DataSet dsBase_Client)
        {
            return _Base_Client.NewBill(dsBase_Client);
        }
        /// <summary>
        /// 保存往来单位
        /// </summary>
        /// <returns>返回结果为true或false</returns>
        public bool SaveBill()
        {
            // Any positive affected-row count gives true, and 0 gives false.
            return _Base_Client.SaveBill()>0;
        }

        /// <summary>
        /// 根据指定条件取往来单位数据
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns></returns>
		public DataTable LoadDataScalarSet(string addedCon)
        {
			// UserInfo.InUserID is passed along with addedCon, so the result depends on the
			// current user as well as the condition.
			return _Base_Client.LoadDataScalarSet(UserInfo.InUserID,addedCon);
        }

        #region 往来单位子表操作
        /// <summary>
        /// 添加往来单位子表记录
        /// </summary>
        /// <param name="drAdd"></param>
        /// <returns></returns>
		public bool AddBase_ClientDtl(DataRow drAdd)
        {
            return _Base_ClientDtl.Add(drAdd) > 0;
        }
        /// <summary>
        /// 修改往来单位子表记录
        /// </summary>
        /// <param name="drModify"></param>
        /// <returns></returns>
        public bool ModifyBase_ClientDtl(DataRow drModify)
        {
            return _Base_ClientDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除往来单位子表记录
        /// </summary>
        /// <param name="drDelete"></param>
        /// <returns></returns>
        public bool DeleteBase_ClientDtl(DataRow[] drDelete)
        {
            return _Base_ClientDtl.Delete(drDelete) > 0;
        }
        #endregion
		
        /// <summary>
        /// 取得往来单位查询数据
        /// </summary>
        /// <returns></returns>
        public static  DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
			// The procedure receives three arguments: the user ID, the condition text and an empty
			// string.
			return dataAccess.GetDataTableByProc("pro_Base_Client",
				new object[]{ UserInfo.InUserID, condition,"" });
        }

        /// <summary>
        /// 取得往来单位查询数据
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList"></param>
        /// <param name="inCrossCompanyID"></param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // This overload passes four arguments, with the company ID first and the cross-company
            // ID last. It fills the table named like dsList's first table, so dsList must contain
            // at least one table.
            dataAccess.LoadDataTableByProc("pro_Base_Client",dsList ,dsList.Tables[0].TableName,
                new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }
        /// <summary>
        /// 根据当前单据修改余额
        /// </summary>
        /// <param name="inClientID">往来单位ID</param>
        /// <param name="paymentMoney">金额</param>
        /// <param name="isRatify">是否审核</param>
        /// <returns>>0成功</returns>
        public int UpdateBalance(int inClientID, decimal paymentMoney, bool isRatify)
        {
            return _Base_Client.UpdateBalance(inClientID, paymentMoney, isRatify);
        }

        /// <summary>
        /// 取得余额
        /// </summary>
        /// <param name="inClientID"></param>
        /// <returns></returns>
        public decimal GetBalance(int inClientID)
        {
            return _Base_Client.GetBalance(inClientID);
        }
        /// <summary>
        /// 根据当前单据修改应付金额
        /// </summary>
        /// <param name="inClientID">往来单位ID</param>
        /// <param name="paymentMoney">金额</param>
        /// <param name="isRatify">是否审核</param>
        /// <returns>>0成功</returns>
        public int UpdateNeedPayMoney(int inClientID, decimal paymentMoney, bool isRatify)
        {
            return _Base_Client.UpdateNeedPayMoney(inClientID, paymentMoney, isRatify);
        }

        /// <summary>
        /// 取得应付金额
        /// </summary>
        /// <param name="inClientID"></param>
        /// <returns></returns>
        public decimal GetNeedPayMoney(int inClientID)
        {
            return _Base_Client.GetNeedPayMoney(inClientID);
        }

        /// <summary>
        /// 是否记录预付款
        /// </summary>
        /// <param name="inClientID"></param>
        /// <returns></returns>
        public bool GetIsUseAdvPay(int inClientID)
        {
            return _Base_Client.GetIsUseAdvPay(inClientID);
        }

        /// <summary>
        /// 取得属性值
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="inClientID"></param>
        /// <returns></returns>
		public object GetObject(string columnName, int inClientID)
        {
            return _Base_Client.GetObject(columnName, inClientID);
        }
        
        /// <summary>
        /// 根据往来单位编号取得往来单位名称
        /// </summary>
        /// <returns></returns>
        public object GetClientName(string ClientID)
        {
            return _Base_Client.GetClientName(ClientID);
        }

         public DataTable LoadDataExport(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
             // The four arguments carry UserInfo.InCompanyID twice, once first and once last, and
             // the user ID and condition in between.
             DataTable dt = dataAccess.GetDataTableByProc("[pro_Base_ClientExport]",
                 new object[]{UserInfo.InCompanyID, UserInfo.InUserID, condition, UserInfo.InCompanyID});
             return dt;
            
        }

        /// <summary>
        /// 查询销售往来单位ID
        /// </summary>
        /// <returns></returns>
        public int GetSaleInClientID()
        {
            return _Base_Client.GetSaleInClientID();
        }

        /// <summary>
        /// 更新往来单位的系统接口状态
        /// </summary>
        /// <param name="inClientID"></param>
        /// <returns></returns>
        public static int UpdateBase_ClientSystemInterfaceStatus(int inClientID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // inClientID is an int, so only digits are formatted into the SQL text. The row gets a
            // fixed UploadStatus text and an empty OldID, and the method returns ExecuteSql's
            // result.
            string strSql = string.Format(@"update Base_Client set UploadStatus='已同步',OldID='' where InClientID={0}", inClientID);
            return dataAccess.ExecuteSql(strSql);
        }

        /// <summary>
        /// 根据往来单位InClientID取得联系人资料
        /// </summary>
        /// <param name="inClientID"></param>
        /// <returns></returns>
        public DataTable GetClientConactorByInClientID(int inClientID)
        {
            // Starts from Base_ClientDtl and joins the header, giving one row per contact with
            // every Base_Client column attached. A client that has no contacts yields an empty
            // table.
            string strSql = string.Format(@"Select Base_Client.*, 
  Base_ClientDtl.SysNo,Base_ClientDtl.Contacter,Base_ClientDtl.Fax,Base_ClientDtl.Phone,Base_ClientDtl.Mobile,Base_ClientDtl.SAddress 
 from  Base_ClientDtl LEFT JOIN Base_Client ON Base_ClientDtl.InClientID=Base_Client.InClientID Where Base_Client.InClientID={0}",
    inClientID);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableBySQL(strSql);
        }


        /// <summary>
        /// 根据往来单位ID查询往来单位名称
        /// </summary>
        /// <param name="inClientID"></param>
        /// <returns></returns>
        public string GetClientNameByInClientID(int inClientID)
        {
            // The int ID is put straight into the SQL text, and the single ClientName value that
            // comes back is turned into a string.
            string strSql = string.Format("select ClientName from Base_Client where InClientID={0}", inClientID);
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetObject(strSql).ToString();
        }

        public DataTable getJudgeClientNameIsExists(int InClientID,string ClientName)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Both the ID and the name go to the procedure, and its result table is returned
            // unchanged.
            return dataAccess.GetDataTableByProc("[Proc_JudgeClientNameIsExists]", new object[]{InClientID,ClientName});
        }

	}
}
