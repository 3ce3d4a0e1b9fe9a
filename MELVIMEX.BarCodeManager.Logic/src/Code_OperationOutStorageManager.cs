/*
 * Gives the UI one Code_OperationOutStorage instance, created in the constructor, and routes load,
 * new, save, delete and barcode queries to it. Because every instance method targets the same held
 * object, a bill loaded or created through the manager is the one its later save or delete calls
 * act on. The static DeleteBill and LoadData overloads create their own object or data-access
 * handle, so they never touch that held instance. Price and factory-company lookups bypass the
 * object and call stored procedures directly through DALFactory.
 */
namespace MELVIMEX.BarCodeManager.Logic
{
	using MELVIMEX.BarCodeManager.Logic;
	using MELVIMEX.ListData;
	using MELVIMEX.SystemSet.Logic;
	using System.Data;
	using System.Data.Common;
	using MELVIMEX.DataBaseAccess;
	using MELVIMEX.SolveZa;
	

	public class Code_OperationOutStorageManager
	{
		#region 属性选项
		
		#region 已新增对象

		/// <summary>
		/// Read-only access to the held instance; it is set once in the constructor and never
		/// replaced.
		/// </summary>
		public Code_OperationOutStorage Code_OperationOutStorage
		{
			get{return _Code_OperationOutStorage;}
		}	
		#endregion

		#endregion

		#region 私有方法定义
		private Code_OperationOutStorage _Code_OperationOutStorage = null;
		#endregion
		
		#region 初始化
		public Code_OperationOutStorageManager()
		{
			// Created eagerly so the instance methods below never see a null target.
			_Code_OperationOutStorage = new Code_OperationOutStorage();
			
		}
		
		#endregion
		
		#region 单据数据相关的方法

		/// <summary>
		/// 根据条件：出库单ID， 载入单据到当前对象
		/// </summary>
		/// <param name="inObjectIDValue">出库单ID</param>
		/// <param name="dsSource">单据载入数据对象</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			// Nothing is returned; the loaded rows are placed in the caller's dsSource through the
			// held instance.
			Code_OperationOutStorage.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}	
		
		/// <summary>
		/// 根据条件：出库单ID， 删除单据
		/// </summary>
		/// <param name="inObjectIDValue">出库单ID</param>
		public void DeleteBill(int inObjectIDValue)
		{
			// The affected-row count is discarded, so callers cannot tell whether anything was
			// deleted.
			Code_OperationOutStorage.DeleteByInObjectID(inObjectIDValue);
		}	
		
		/// <summary>
		/// 根据条件：出库单ID的数组， 删除单据
		/// </summary>
		/// <param name="inObjectIDValue">出库单ID</param>
		public void DeleteBill(int[] inObjectIDValue)
		{
			// Deletes every ID in the array through the held instance and also discards the summed
			// count.
			_Code_OperationOutStorage.DeleteByInObjectID(inObjectIDValue);
		}	
		
		
		/// <summary>
		/// 删除当前单据
		/// </summary>
		public bool DeleteCurrentBill()
		{
			// True only when the held instance reports at least one affected row.
			return (Code_OperationOutStorage.DeleteByInObjectID()>0);
		}

		/// <summary>
		/// 删除一批单据
		/// </summary>
		/// <param name="deleteBills">出库单ID的列表</param>
		/// <returns>是否成功</returns>
		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			// A throwaway instance is used because the method is static, so the manager's held
			// bill is untouched.
			Code_OperationOutStorage Code_OperationOutStorage = new Code_OperationOutStorage();
			int Count = Code_OperationOutStorage.DeleteByInObjectID(deleteBills);
			return (Count>0);
		}
		
		/// <summary>
		/// 为当前对象新增单据
		/// </summary>
		/// <param name="dsCode_OperationOutStorage">单据载入数据对象</param>
		public bool NewBill(DataSet dsCode_OperationOutStorage)
		{
			return _Code_OperationOutStorage.NewBill(dsCode_OperationOutStorage);
		}
		
		/// <summary>
		/// 将当前单据数据保存到数据库, 系统已经处理了关联单据的处理
		/// </summary>
		/// <returns>bool, 是否保存成功</returns>
		public bool SaveBill()
		{
			// Converts the saved-record count to success: 0 saved records gives false.
			return	_Code_OperationOutStorage.SaveBill()>0;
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
			// The current user's ID comes from UserInfo, so callers supply only the filter text.
			return Code_OperationOutStorage.LoadDataScalarSet(UserInfo.InUserID, addedCon);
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
			// The procedure takes the user ID, the condition and an empty string as its third
			// argument.
			return da.GetDataTableByProc("pro_Code_OperationOutStorage", new object[]{UserInfo.InUserID, condition, ""});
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
			// A null DataSet is ignored silently. Otherwise it must contain at least one table,
			// because the result loads into the table named by Tables[0].
			if (dsList==null)
			{
				return;
			}
			IDataAccess da=DALFactory.GetDataAccess();
			da.LoadDataTableByProc("pro_Code_OperationOutStorage", dsList, dsList.Tables[0].TableName, new object[]{UserInfo.InUserID, condition, ""});
		}
		#endregion
		#endregion
		#region 条码相关
		/// <summary>
		/// 通过生产型商品申请ID获取作废数量
		/// </summary>
		/// <param name="inApplyBarCodeID">生产型商品申请ID</param>
		/// <returns>数量</returns>
		public int GetCancelCount(int inApplyBarCodeID)
		{
			// This method and those below up to UpdateBarActiveFile forward their arguments
			// unchanged and return the held instance's result.
			return this._Code_OperationOutStorage.GetCancelCount(inApplyBarCodeID);
		}
		
		/// <summary>
		/// 生产型商品编码根据条形码查询当前状态
		/// </summary>
		/// <param name="barCodeValue">条形码</param>
		/// <param name="selectColumn">判断的字段</param>
		/// <returns>数量</returns>
		public int GetObjectValue(string barCodeValue,string selectColumn)
		{
			return this._Code_OperationOutStorage.GetObjectValue(barCodeValue,selectColumn);
		}

		/// <summary>
		/// 获得商品ID
		/// </summary>
		/// <param name="barCodeValue">条形码</param>
		/// <returns>商品ID</returns>
		public int GetInGoodsID(string barCodeValue)
		{
			return this._Code_OperationOutStorage.GetInGoodsID(barCodeValue);
		}

		/// <summary>
		/// 获得商品的例表
		/// </summary>
		/// <param name="barCodeValue">条形码</param>
		/// <returns>DataTable包含SysNo,BarCodeValue</returns>
		public DataTable GetGoodsInfo(string barCodeValue)
		{
			return this._Code_OperationOutStorage.GetGoodsInfo(barCodeValue);
		}
		
		/// <summary>
		/// 按条件返回生产型商品编码集合
		/// </summary>
		/// <param name="conditionColumn">条件字段</param>
		/// <param name="SalesBillID">销售编码</param>
		/// <returns>生码集合</returns>
		public DataTable GetBarCodeList(string conditionColumn,string SalesBillID)
		{
			return  this._Code_OperationOutStorage.GetBarCodeList(conditionColumn,SalesBillID);
		}
		/// <summary>
		/// 根据生产型商品编码返回往来单位ID
		/// </summary>
		/// <param name="barCodeValue">生产型商品编码</param>
		/// <returns>往来单位ID</returns>
		public object GetInClientID(string barCodeValue)
		{
			return _Code_OperationOutStorage.GetInClientID(barCodeValue);
		}
		/// <summary>
		/// 获得销售出库条码编码
		/// </summary>
		public DataTable GetBarCodeValueInfo(string strApply)
		{
			return _Code_OperationOutStorage.GetBarCodeValueInfo(strApply);
		}

		/// <summary>
		/// 获得作废条生产型商品条码编码
		/// </summary>
		public DataTable GetBarCodeValueCancel(string strCanceID)
		{
			return _Code_OperationOutStorage.GetBarCodeValueCancel(strCanceID);
		}
		
		/// <summary>
		/// 获得启用条码编码
		/// </summary>
		public DataTable GetBarCodeValueActive(string strSysNo,string companyNO)
		{
			return _Code_OperationOutStorage.GetBarCodeValueActive(strSysNo,companyNO);
		}


		/// <summary>
		/// 返回编码单据编号
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetStorageBillID(string barCodeValue)
		{
			return _Code_OperationOutStorage.GetStorageBillID(barCodeValue);
		}

		/// <summary>
		/// 返回编码单据编号
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetBarCodeValue(int outSysNo,string storageOutBillID)
		{
			return _Code_OperationOutStorage.GetBarCodeValue(outSysNo,storageOutBillID);
		}
	


		/// <summary>
		/// 更新二维码状态
		/// </summary>
		/// <returns>int</returns>
		public int UpdateBarState(int activeID,int inSaleOutStoID)
		{
			// Like the two update methods after it, this returns the held instance's integer
			// result as is.
			return _Code_OperationOutStorage.UpdateBarState(activeID,inSaleOutStoID);
		}

		/// <summary>
		/// 更新二维码状态
		/// </summary>
		/// <returns>int</returns>
		public int UpdateBarCancel(int inCancelID,int inApplyBarCodeID)
		{
			return _Code_OperationOutStorage.UpdateBarCancel(inCancelID,inApplyBarCodeID);
		}
		/// <summary>
		/// 更新二维码状态
		/// </summary>
		/// <returns>int</returns>
		public int UpdateBarActiveFile(int inActiveID,string barCodeList)
		{
			return _Code_OperationOutStorage.UpdateBarActiveFile(inActiveID,barCodeList);
		}

		/// <summary>
		/// 获取条码价格
		/// </summary>
		/// <returns>DataTable[0]为售价，DataTable[1]为批发价</returns>
		public DataTable GetCode_BarCodeBussiness(string barCodeValue,int inBillTypeID)
		{
            IDataAccess iData = DALFactory.GetDataAccess();
			// A new data-access handle is obtained per call. The procedure receives the barcode
			// and bill type in that order.
			return iData.GetDataTableByProc("proc_Code_BarCodeBussiness", new object[]{barCodeValue,inBillTypeID});
		}
        public DataTable CK_StorageInBillFactoryCompany(int SysNo)
        {
            IDataAccess iData = DALFactory.GetDataAccess();
            // Passes SysNo as the procedure's only argument and returns the resulting table
            // unchanged.
            return iData.GetDataTableByProc("proc_CK_StorageInBillFactoryCompany", new object[] { SysNo });
        }
		#endregion
	}
}
