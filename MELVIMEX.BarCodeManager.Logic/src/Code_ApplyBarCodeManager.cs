/*
 * Manages barcode application bills through three linked objects: the bill header, a level tier
 * and the detail lines. The constructor builds them and links them as header, then level, then
 * detail, with each link recorded in both directions. Instance methods mostly forward to the
 * header object, and one forwards to the level object. The static methods either build their own
 * header object or call stored procedures directly through the data access factory. List queries
 * pass the current user's company and user IDs from UserInfo along with the caller's condition
 * text.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BarCodeManager.Logic
{
	/// <summary>
	/// Code_ApplyBarCodeManager 申请条码单管理
	/// </summary>
	public class Code_ApplyBarCodeManager
	{
		/// <summary>
		/// Code_ApplyBarCode属性
		/// </summary>
		public Code_ApplyBarCode Code_ApplyBarCode { get { return _Code_ApplyBarCode; } }
        /// <summary>
		/// Code_ApplyBarCodeDtl属性
		/// </summary>
        public Code_ApplyBarCodeDtl Code_ApplyBarCodeDtl { get { return _Code_ApplyBarCodeDtl; } }
        /// <summary>
        /// Code_ApplyBarCodeLevel属性
        /// </summary>
        public Code_ApplyBarCodeLevel Code_ApplyBarCodeLevel { get { return _Code_ApplyBarCodeLevel; } }
		// 申请条码单
		private Code_ApplyBarCode _Code_ApplyBarCode = null;
        // 申请条码单明细
        private Code_ApplyBarCodeDtl _Code_ApplyBarCodeDtl = null;
        /// <summary>
        /// Middle tier between the bill header and its detail lines; the constructor links it to
        /// both.
        /// </summary>
        private Code_ApplyBarCodeLevel _Code_ApplyBarCodeLevel = null;

		/// <summary>
		/// Code_ApplyBarCodeManager
		/// </summary>
		public Code_ApplyBarCodeManager()
		{
            // All three tiers are created here, so the properties above never return null for an
            // instance built through this constructor.
            this._Code_ApplyBarCode = new Code_ApplyBarCode();
            this._Code_ApplyBarCodeDtl = new Code_ApplyBarCodeDtl();
            this._Code_ApplyBarCodeLevel = new Code_ApplyBarCodeLevel();

            // Each parent lists its child under LowerLever, and the child lists its parent under
            // HigherUp. Both are keyed by a literal name string, so renaming a class leaves these
            // keys unchanged.
            this._Code_ApplyBarCode.LowerLever.Add("Code_ApplyBarCodeLevel", this._Code_ApplyBarCodeLevel);
            this._Code_ApplyBarCodeLevel.HigherUp.Add("Code_ApplyBarCode", this._Code_ApplyBarCode);

            // The same two-way link is made between the level and detail tiers, which completes
            // the chain header -> level -> detail.
            this._Code_ApplyBarCodeLevel.LowerLever.Add("Code_ApplyBarCodeDtl", this._Code_ApplyBarCodeDtl);
            this._Code_ApplyBarCodeDtl.HigherUp.Add("Code_ApplyBarCodeLevel", this._Code_ApplyBarCodeLevel);
		}

        /// <summary>
        /// Fills dsSource with the bill whose header ID is inObjectIDValue, using the header object
        /// of this manager's linked hierarchy.
        /// </summary>
        public void LoadBill(Int32 inObjectIDValue, DataSet dsSource)
        {
            this._Code_ApplyBarCode.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

		/// <summary>
		/// DeleteBill
		/// </summary>
		/// <param name="inObjectIDValue">Key</param>
		public void DeleteBill(Int32 inObjectIDValue)
		{
			// Deletes by the given header ID on this manager's header object.
			this._Code_ApplyBarCode.DeleteByInObjectID(inObjectIDValue);
		}

        /// <summary>
        /// Array overload: the whole array of header IDs is handed to the header object in one
        /// call.
        /// </summary>
        public void DeleteBill(Int32[] inObjectIDValue)
        {
            this._Code_ApplyBarCode.DeleteByInObjectID(inObjectIDValue);
        }

		/// <summary>
		/// DeleteCurrentBill
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// Takes no ID, so the header object decides which rows count as current. The result is
			// true only when it reports a positive count, so a delete that touches nothing returns
			// false.
			return ( this._Code_ApplyBarCode.DeleteByInObjectID() > 0 );
		}

		/// <summary>
		/// DeleteBill
		/// </summary>
		/// <param name="deleteBills">ArrayList</param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
            // The static path creates a standalone header object. It gets none of the level or
            // detail links that the constructor sets up.
            Code_ApplyBarCode code_ApplyBarCode = new Code_ApplyBarCode();
			int result = code_ApplyBarCode.DeleteByInObjectID(deleteBills);
			// True only when at least one row is reported deleted; an empty list is expected to
			// yield zero and therefore false.
			return ( result > 0 );
		}

		/// <summary>
		/// NewBill
		/// </summary>
		/// <param name="dsCode_ApplyBarCode">DataSet</param>
		/// <returns>bool</returns>
		public bool NewBill(DataSet dsCode_ApplyBarCode)
		{
			return this._Code_ApplyBarCode.NewBill(dsCode_ApplyBarCode);
		}
		
		/// <summary>
		/// Converts the header's save count to a flag: any result of zero or less gives false.
		/// </summary>
		public bool SaveBill()
		{
			return ( this._Code_ApplyBarCode.SaveBill() > 0 );
		}

        /// <summary>
        /// LoadDataScalarSet
        /// </summary>
        /// <returns></returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The logged-in user's ID is added here, so the result depends on who is signed in as
            // well as on addedCon.
            return this._Code_ApplyBarCode.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// LoadData
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            // Static query that bypasses the bill objects and calls the list procedure directly.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The arguments are company ID, user ID, condition and an empty string in the fourth
            // slot, where the overload below passes a cross-company ID.
            return dataAccess.GetDataTableByProc("pro_Code_ApplyBarCode", new Object[]{UserInfo.InCompanyID, UserInfo.InUserID, condition, ""});
        }

        /// <summary>
        /// LoadData
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList">DataSet</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Fills the existing first table of dsList by its own name rather than returning a new
            // table. dsList must therefore contain at least one table, or Tables[0] throws.
            dataAccess.LoadDataTableByProc("pro_Code_ApplyBarCode", dsList, dsList.Tables[0].TableName, new Object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }

        /// <summary>
        /// IsCreateBarCode
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public bool IsCreateBarCode(int inGoodsID)
        {
            // Forwards the goods ID to the header object, which decides whether barcodes may be
            // created for that goods item.
            return this._Code_ApplyBarCode.IsCreateBarCode(inGoodsID);
        }

        /// <summary>
        /// getTableInfo
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable getTableInfo(int inApplyBarCodeID)
        {
            // This is the only method routed to the level tier rather than the header.
            return this._Code_ApplyBarCodeLevel.getTableInfo(inApplyBarCodeID);
        }

        /// <summary>
        /// IsExistColumnValue
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="columnValue"></param>
        /// <returns></returns>
        public bool IsExistColumnValue(string columnName, string columnValue)
        {
            return this._Code_ApplyBarCode.IsExistColumnValue(columnName, columnValue);
        }

        /// <summary>
        /// GetGoodsID
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public string GetGoodsID(int inApplyBarCodeID)
        {
            // Returns the goods ID as a string, exactly as the header object yields it.
            return this._Code_ApplyBarCode.GetGoodsID(inApplyBarCodeID);
        }

        /// <summary>
        /// GetApplyInfo
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable GetApplyInfo(int inApplyBarCodeID)
        {
            return this._Code_ApplyBarCode.GetApplyInfo(inApplyBarCodeID);
        }

        /// <summary>
        /// GetInApplyBarCodeID
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public int GetInApplyBarCodeID(string barCodeValue)
        {
            // Reverse lookup from a barcode value to its application ID; GetBarCodeValue below
            // goes the other way.
            return this._Code_ApplyBarCode.GetInApplyBarCodeID(barCodeValue);
        }

        /// <summary>
        /// GetBarCodeValue
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public string GetBarCodeValue(int inApplyBarCodeID)
        {
            return this._Code_ApplyBarCode.GetBarCodeValue(inApplyBarCodeID);
        }

        /// <summary>
        /// GetGoodsInfo
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public DataTable GetGoodsInfo(string barCodeValue)
        {
            return this._Code_ApplyBarCode.GetGoodsInfo(barCodeValue);
        }

        /// <summary>
        /// GetBarCodeEndowToExcel
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable GetBarCodeEndowToExcel(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The caller's condition is the procedure's only argument; no user or company ID is
            // added here.
            return dataAccess.GetDataTableByProc("proc_GetBarCodeEndowToExcel", new Object[] { condition});
        }

        /// <summary>
        /// 获得某隔规则的最大可生成条码数量
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <param name="inDefRuleID"></param>
        /// <returns></returns>
        public decimal GetRuleCanCreateMaxBarCode(int inGoodsID, int inDefRuleID, int rate)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Asks the procedure for the largest serial count available for this goods item, rule
            // and rate.
            DataTable dtMaxSerialNumber = dataAccess.GetDataTableByProc("Proc_Code_MaxSerialNumber", new Object[] { inGoodsID, inDefRuleID ,rate});
            // A null result or an empty table is read as no limit and returns decimal.MaxValue.
            // For example, an empty result makes a check such as "requested 10000 <= max" pass,
            // while a first cell of 500 makes the method return 500.
            if (dtMaxSerialNumber == null || dtMaxSerialNumber.Rows.Count <= 0)
                return decimal.MaxValue;
            else
                return QConvert.ToDecimal(dtMaxSerialNumber.Rows[0][0]);
        }

        /// <summary>
        /// 得到号码和条码的关系table
        /// </summary>
        /// <param name="applyIDStr"></param>
        /// <returns></returns>
        public DataTable GetBarCodeValueQuantity(string applyIDStr)
        {
            // applyIDStr is passed as text, so the header object handles any splitting of several
            // IDs.
            return this._Code_ApplyBarCode.GetBarCodeValueQuantity(applyIDStr);
        }

        /// <summary>
        /// 更新号生成状态
        /// </summary>
        /// <param name="createCodeUser"></param>
        /// <param name="inApplyBarCodeID"></param>
        public int UpdateCode_ApplyBarCode(int createCodeUser, int inApplyBarCodeID)
        {
            // Returns the header object's count unchanged, with no conversion to a flag as
            // SaveBill does.
            return this._Code_ApplyBarCode.UpdateCode_ApplyBarCode(createCodeUser, inApplyBarCodeID);
        }

        /// <summary>
        /// UpdateCode_ApplyBarCodeCancelCount
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <param name="cancelCount"></param>
        /// <returns></returns>
        public int UpdateCode_ApplyBarCodeCancelCount(int inApplyBarCodeID, int cancelCount)
        {
            // Passes the cancel count through for the given application and returns the header
            // object's integer result unchanged.
            return this._Code_ApplyBarCode.UpdateCode_ApplyBarCodeCancelCount(inApplyBarCodeID, cancelCount);
        }

        /// <summary>
        /// UpdateCode_ApplyBarCodeActiveCount
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <param name="activeCount"></param>
        /// <returns></returns>
        public int UpdateCode_ApplyBarCodeActiveCount(int inApplyBarCodeID, int activeCount)
        {
            // Same pattern as the cancel-count update, applied to the active count.
            return this._Code_ApplyBarCode.UpdateCode_ApplyBarCodeActiveCount(inApplyBarCodeID, activeCount);
        }

        /// <summary>
        /// GetApplyBarCodeList
        /// </summary>
        /// <param name="conn"></param>
        public DataTable GetApplyBarCodeList(string conn)
        { 
            // The string named conn is passed on as-is to the header's list query.
            return this._Code_ApplyBarCode.GetApplyBarCodeList(conn);
        }

        /// <summary>
        /// DeleteOverBarCode
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public int DeleteOverBarCode(string conn)
        {
            // Goes through the public property rather than the field, but both refer to the same
            // header object created in the constructor.
            return this.Code_ApplyBarCode.DeleteOverBarCode(conn);
        }
    }
}
