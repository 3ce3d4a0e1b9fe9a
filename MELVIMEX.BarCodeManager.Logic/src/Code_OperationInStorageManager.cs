/*
 * Wraps one Code_OperationInStorage instance, created in the constructor and exposed read-only, so
 * that the forms can load, create, save and delete barcode-in-storage rows through it. The bill
 * methods share that instance's Record, so LoadBill or NewBill must run before SaveBill or
 * DeleteCurrentBill. Most methods pass straight through to that object, and some turn its int
 * results into bools, where a count above 0 means success. The rest call the database directly
 * through a new DALFactory data access on each call, running stored procedures or table functions
 * by name with positional object arrays. SplitBarCode is the exception: it uses typed parameters
 * so that it can read an output value back.
 */
namespace MELVIMEX.BarCodeManager.Logic
{
	using System;
	using MELVIMEX.DataBaseAccess;
	using MELVIMEX.BarCodeManager.Logic;
	using MELVIMEX.ListData;
	using MELVIMEX.SystemSet.Logic;
	using System.Data;
	using System.Data.Common;
	using MELVIMEX.SolveZa;
	

	public class Code_OperationInStorageManager
	{
		#region 属性选项
		
		#region 已新增对象
		
		public Code_OperationInStorage Code_OperationInStorage
		{
			get{return _Code_OperationInStorage;}
		}
			
		#endregion
		#endregion

		#region 私有方法定义
		/// <summary>
		/// Created once per manager and never replaced, so every instance method works on the same
		/// Record.
		/// </summary>
		private Code_OperationInStorage _Code_OperationInStorage = null;
		#endregion
		
		#region 初始化
		public Code_OperationInStorageManager()
		{
			_Code_OperationInStorage = new Code_OperationInStorage();
		}
		#endregion
		
		#region 单据数据相关的方法

		/// <summary>
		/// 根据条件：单据类型，入库单ID， 载入单据到当前对象
		/// </summary>
		/// <param name="inObjectIDValue">入库单ID</param>
		/// <param name="dsSource">单据载入数据对象</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			Code_OperationInStorage.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}	
		
		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="inObjectIDValue">入库单ID</param>
		public void DeleteBill(int inObjectIDValue)
		{
			// The value returned by the delete is discarded, so the caller gets no result from
			// this call.
			Code_OperationInStorage.DeleteByInObjectID(inObjectIDValue);
		}	
		
		/// <summary>
		/// 删除一组单据
		/// </summary>
		/// <param name="inObjectIDValue">入库单ID</param>
		public void DeleteBill(int[] inObjectIDValue)
		{
			_Code_OperationInStorage.DeleteByInObjectID(inObjectIDValue);
		}	
		
		
		/// <summary>
		/// 删除当前单据
		/// </summary>
		public bool DeleteCurrentBill()
		{
			// True only when deleting the first row of the current Record reports more than 0.
			// With no loaded rows the result is false.
			return (Code_OperationInStorage.DeleteByInObjectID()>0);
		}

		/// <summary>
		/// 删除一批单据
		/// </summary>
		/// <param name="deleteBills">单据ID的列表</param>
		/// <returns>是否成功</returns>
		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			// Uses a new, separate object, so no manager's Record is involved. Each list item is
			// treated as a barcode value, and the result is true when the summed delete counts are
			// above 0.
			Code_OperationInStorage Code_OperationInStorage = new Code_OperationInStorage();
			int Count = Code_OperationInStorage.DeleteByInObjectID(deleteBills);
			return (Count>0);
		}
		
		/// <summary>
		/// 为当前对象新增单据
		/// </summary>
		/// <param name="dsCode_OperationInStorage">单据载入数据对象</param>
		public bool NewBill(DataSet dsCode_OperationInStorage)
		{
			return _Code_OperationInStorage.NewBill(dsCode_OperationInStorage);
		}
		
		/// <summary>
		/// 将当前单据数据保存到数据库
		/// </summary>
		/// <returns>bool, 是否保存成功</returns>
		public bool SaveBill()
		{
			// A failing save throws from the inner SaveBill instead of returning false. False
			// means there was no Record or Save reported 0.
			return	_Code_OperationInStorage.SaveBill()>0;
		} 
		#endregion
		
		#region 单据列表相关的方法

		
		/// <summary>
		/// 按数据过滤条件获取所有单据列表
		/// </summary>
		/// <param name="addedCon">表示数据过滤的条件</param>
		/// <returns>DataTable, 单据列表</returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// Passes the logged-in user's id together with the filter text.
			return Code_OperationInStorage.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}
		#endregion
		
		#region Application到BusinessCenter的公开接口
		#region 根据UserID和Condition返回单据附加缺省行datatable
		/// <summary>
		/// 根据UserID和Condition返回单据附加缺省行datatable。
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>符合条件的datatable</returns>
		public static DataTable LoadData(string condition)
		{
			IDataAccess da=DALFactory.GetDataAccess();
			// The procedure takes the user id, the condition and an empty third argument, in that
			// order.
			return da.GetDataTableByProc("pro_Code_OperationInStorage", new object[]{UserInfo.InUserID, condition, ""});
		}
		#endregion
		
		#region 将数据集添加满足条件的datatable
		/// <summary>
		/// 将数据集添加满足条件的datatable
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <param name="dsList">已存在列表数据集</param>
		public static void LoadData(string condition, DataSet dsList)
		{
			if (dsList==null)
			{
				return;
			}
			IDataAccess da=DALFactory.GetDataAccess();
			// A null data set is ignored. The result is loaded into the data set's first table by
			// that table's name, so dsList must already hold at least one table.
			da.LoadDataTableByProc("pro_Code_OperationInStorage", dsList, dsList.Tables[0].TableName, new object[]{UserInfo.InUserID, condition, ""});
		}
		#endregion
		#endregion

		#region 添加code_erroricode update  时earch主键重复时操作
		
		/// <summary>
		/// 返回code_erroricode所有信息
		/// </summary>
		/// <returns>返回code_erroricode所有信息</returns>
		public DataTable GetAllBarCodeValue()
		{
			return _Code_OperationInStorage.GetAllBarCodeValue();
		}

		/// <summary>
		/// 返回条码基本信息
		/// </summary>
		/// <returns>返回条码基本信息</returns>
		public DataTable GetBarCodeValues(string view,string barCodeValues)
		{
			return _Code_OperationInStorage.GetBarCodeValues(view,barCodeValues);
		}
		
		/// <summary>
		/// 更新条形码的可拆零件内装数量
		/// </summary>
		public int UpdateBarCodeStore(string relBarCodeValue, string barCodeValue, int inPackagingID)
		{
			return _Code_OperationInStorage.UpdateBarCodeStore(relBarCodeValue, barCodeValue, inPackagingID);
		}

		/// <summary>
		/// 更新条形码的可拆零件内装数量
		/// </summary>
		public int UpdateBarCodeStore(string relBarCodeValue, string barCodeValue)
		{
			return _Code_OperationInStorage.UpdateBarCodeStore(relBarCodeValue, barCodeValue);
		}
		/// <summary>
		/// 更新条形码栈板分几层
		/// </summary>
		public int UpdateBarCodeLayer(string barCodeValue, int layer)
		{
			return _Code_OperationInStorage.UpdateBarCodeLayer(barCodeValue, layer);
		}
		/// <summary>
		/// 获取条码商品信息
		/// </summary>
		/// <returns>DataTable[0]为批发价(当其为商品箱条码时)或(当其为商品栈板条码时)；
		/// DataTable[1]为零售价(为商品箱条码时)或(当其为商品栈板条码时)</returns>
		public DataTable GetCode_BarCodeBussiness(string barCodeValue,int inBillTypeID)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			// The procedure's parameters are positional: barcode first, then bill type id.
			return iData.GetDataTableByProc("proc_Code_BarCodeBussiness", new object[]{barCodeValue,inBillTypeID});
		}
		/// <summary>
		/// 获取指定单位对应存货所有未出的条码，小批量情况(可用ID索引，也可TOP)
		/// </summary>
		public DataTable GetStorageInfo_OnlyBarCode(string barCodeValue,int inCompanyID)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			// Quotes are doubled the same way EscapeSql does it, because the barcode sits inside a
			// quoted literal of the table-function call. inCompanyID is written as a bare number.
			string safeBarCodeValue = barCodeValue == null ? null : barCodeValue.Replace("'", "''");
			return iData.GetDataTableBySQL(String.Format("select * from GetBarCodeStorageInfo('{0}',{1})",safeBarCodeValue,inCompanyID));
		}

		/// <summary>
		/// 获取指定单位对应存货所有未出的条码，小批量情况(可用ID索引，也可TOP)
		/// </summary>
		public DataTable GetStorageNotOutInfo_OnlyBarCode(int inGoodsID,string purchaseBatch,int inCompanyID,int inStorageOutBillID)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			// Only purchaseBatch is quoted and escaped. The three ids are written into the
			// function call as bare integers.
			string safePurchaseBatch = purchaseBatch == null ? null : purchaseBatch.Replace("'", "''");
			return iData.GetDataTableBySQL(String.Format("select * from GetStorageNotOutInfo_OnlyBarCode({0},'{1}',{2},{3})",inGoodsID,safePurchaseBatch,inCompanyID,inStorageOutBillID));
		}


		/// <summary>
		///GetStorageNotOutInfo_GoodsBarCode
		/// </summary>
		public DataTable GetStorageNotOutInfo_GoodsBarCode(int inGoodsID,int inCompanyID,int inStorageOutBillID)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			// The three ids fill the function's arguments in this order: goods, company,
			// out-storage bill.
			return iData.GetDataTableBySQL(String.Format("select * from GetStorageNotOutInfo_GoodsBarCode('{0}',{1},{2})",inGoodsID,inCompanyID,inStorageOutBillID));
		}





		
		/// <summary>
		/// 合拆单时解决多种单位问题
		/// 根据条码按照业务类型ID判断是不是已经拆成单垛或这拆成码垛.是返回出库单号码.
		/// 条码溯源状态：1完成人库，2出库，3完成销售，5完成退货,6交库中
		/// </summary>
		/// <param name="barCodeValue">条码</param>
		/// <param name="inBillTypeID">1、代表销售单2代表是程序自动判断找发生过入库单的第一个</param>
		public string GetBarCodeHasCQBillID(string barCodeValue ,int inBillTypeID)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			DataTable dt=iData.GetDataTableByProc("Proc_GetBarCodeHasCQBillID", new object[]{barCodeValue,inBillTypeID});
			// Returns the first cell of the first row as text. It returns an empty string when
			// there is no table, no row, or a cell that is exactly ",".
			if(dt!=null&&dt.Rows.Count>0)
			{
				if(!dt.Rows[0][0].Equals(","))
				{
					return  QConvert.ToString(dt.Rows[0][0]);
				}
			} 
				return "";
		}


		/// <summary>
		/// 获得销售出库条码编码
		/// </summary>
		public DataTable GetBarCodeValueInfo(string strApply)
		{
			return _Code_OperationInStorage.GetBarCodeValueInfo(strApply);
		}
		/// <summary>
		/// 得到条码ID
		/// </summary>
		public bool GetStorageCountByInApplyID(int inApplyID)
		{
			// True means no row of this apply passed the warehouse condition.
			return _Code_OperationInStorage.GetStorageCountByInApplyID(inApplyID)	;
		}
		
		/// <summary>
		/// 根据内码删除二维码记录
		/// </summary>
		public int DeleteBarCodeValue(int inApplyBarCodeID)
		{
			return _Code_OperationInStorage.DeleteBarCodeValue(inApplyBarCodeID)	;
		}

		/// <summary>
		/// Deletes one barcode row and returns the converted ExecuteSql result.
		/// </summary>
		public int DelteSingleBarCodeValue(string barCodeValue)
		{
			return _Code_OperationInStorage.DelteSingleBarCodeValue(barCodeValue)	;
		}
		
		/// <summary>
		/// 根据条码返回仓库ID
		/// </summary>
		public int	GetBarcodeWarehouse(string barCodeValue)
		{
			return _Code_OperationInStorage.GetBarcodeWarehouse(barCodeValue);
		}


		public DataTable GetInBarCodeDtl(string conn)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			// conn is passed as the only argument of proc_GetInBarCodeDtl.
			return iData.GetDataTableByProc("proc_GetInBarCodeDtl", new object[]{conn});
		}


		/// <summary>
		/// 获得商品ID
		/// </summary>
		/// <param name="barCodeValue">条形码</param>
		/// <returns>商品ID</returns>
		public int GetInGoodsID(string barCodeValue)
		{
			return this._Code_OperationInStorage.GetInGoodsID(barCodeValue);
		}

		//获取栈板条码分栈板层数
		public int GetLayer(string barCodeValue)
		{
			return this._Code_OperationInStorage.GetLayer(barCodeValue);
		}
		//拆分条码
		public string SplitBarCode(string originalBarCode, string applyList, int doBillUser,out string retValue)
		{
			IDataAccess IData = DALFactory.GetDataAccess();
			// Gives the out parameter an empty default before the procedure runs.
			retValue = "";
			// The fourth parameter is the procedure's output string. Its value is read back by
			// index 3 below, so the order of this array must not change.
			DbParameter[] parameters = new DbParameter[]{
															IData.CreateParam("OriginalBarCode",originalBarCode,ParameterDirection.Input,DbType.String),
															IData.CreateParam("ApplyList",applyList,ParameterDirection.Input,DbType.String),
															IData.CreateParam("DoBillUser",doBillUser,ParameterDirection.Input,DbType.Int32),
															IData.CreateParam("retValue","",ParameterDirection.Output,DbType.String)
														};
			IData.ExecuteProcRetValue("proc_SplitBarCodeBatch",parameters);
			// The same text is both returned and passed back through retValue.
			retValue = QConvert.ToString(parameters[3].Value);
			return retValue;
		}

		/// <summary>
		/// 根据条码查询出库存量
		/// </summary>
		/// <param name="barCodeValue">条码编码</param>
		/// <returns>该条码对应的出库存量</returns>
		public object GetQuantity(string barCodeValue)
		{
			// Returns the raw object from the UNION over the in-storage and out-storage tables,
			// without conversion.
			return _Code_OperationInStorage.GetQuantity(barCodeValue);
		}
		/// <summary>
		/// 非条码商品转为条码商品的规则变更
		/// </summary>
		public DataTable InsertOldBarCodeToOperationInStorage(string barCodeValue, string relBarCodeValue, int inGoodsID)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			return iData.GetDataTableByProc("proc_Code_InsertOldBarCodeToOperationInStorage", new object[]{barCodeValue,relBarCodeValue,inGoodsID});
		}

		public void DeletePackaging(string codeInOut, string code)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			// The procedure name is bracketed as an SQL Server identifier, and codeInOut and code
			// are passed in that order.
			iData.ExecuteProc("[PDA_DeletePackaging]", new object[]{codeInOut, code});
		}

		public void SetBarCodeInGoodsID(string  BarCodeValue, int InGoodsID)
		{
			IDataAccess iData = DALFactory.GetDataAccess();
			// The barcode and goods id are passed positionally to the bracketed PDA procedure.
			iData.ExecuteProc("[PDA_ScanOnlyCode_SetBarCodeInGoodsID]", new object[]{BarCodeValue,InGoodsID});
		}

		/// <summary>
		/// 检查条码的类型，若是箱码则返回箱数，若是件码则返回1，若不是条码则返回0
		/// 根据条码查询箱数
		/// </summary>
		/// <param name="barCodeValue">条码编码</param>
		public object GetBarCodeCount(string barCodeValue)
		{
			// The result is the unconverted count of in-storage rows that hold this barcode.
			return _Code_OperationInStorage.GetBarCodeCount(barCodeValue);
		}
		#endregion
	}
}
