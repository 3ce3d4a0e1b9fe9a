/*
 * Manages stock-out bills as three linked objects: the bill header, its detail rows, and the
 * barcodes under each detail. The constructor chains them header to detail to barcode through
 * LowerLever, and back up through HigherUp. Most methods pass straight through to one of those
 * objects; a row count becomes a bool where a method returns bool. Other methods skip the objects
 * and call the data access layer from DALFactory directly, running stored procedures or formatted
 * SQL keyed by the bill's InStorageOutBillID. The current company and user IDs come from UserInfo
 * and scope the list queries.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// CK_StorageOutBillManager 的摘要说明。
	/// </summary>
	public class CK_StorageOutBillManager
	{
		public CK_StorageOutBill CK_StorageOutBill{
			get { return this._CK_StorageOutBill ; }
		}
		public CK_StorageOutBillDtl CK_StorageOutBillDtl{
			get { return this._CK_StorageOutBillDtl ; }
		}
		public CK_StorageOutBillBarCode CK_StorageOutBillBarCode{
			get { return this._CK_StorageOutBillBarCode ; }
		}
		private CK_StorageOutBill _CK_StorageOutBill = null ;
		private CK_StorageOutBillDtl _CK_StorageOutBillDtl = null ;
		private CK_StorageOutBillBarCode _CK_StorageOutBillBarCode = null ;
		/// <summary>
		/// All three objects are created together so the links set below always point at this
		/// manager's own instances.
		/// </summary>
		public CK_StorageOutBillManager()
		{
			this._CK_StorageOutBill = new CK_StorageOutBill();
			this._CK_StorageOutBillDtl = new CK_StorageOutBillDtl();
			this._CK_StorageOutBillBarCode = new CK_StorageOutBillBarCode();
			this._CK_StorageOutBill.LowerLever.Add("CK_StorageOutBillDtl",this._CK_StorageOutBillDtl);
			this._CK_StorageOutBillDtl.HigherUp.Add("CK_StorageOutBill",this._CK_StorageOutBill);
			// The detail object holds both links: its parent header under HigherUp and its barcode
			// child under LowerLever.
			this._CK_StorageOutBillDtl.LowerLever.Add("CK_StorageOutBillBarCode",this._CK_StorageOutBillBarCode);
			this._CK_StorageOutBillBarCode.HigherUp.Add("CK_StorageOutBillDtl",this._CK_StorageOutBillDtl);
		}
		#region Bill基本操作
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			this._CK_StorageOutBill.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		public void DeleteBill(int inObjectIDValue)
		{
			this._CK_StorageOutBill.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除单据集合
		/// </summary>
		/// <param name="inObjectIDValue">要删除的单据ID的数组</param>

		public void DeleteBill(int[] inObjectIDValue)
		{
			// Like the single-ID overload, the delete count is dropped, so callers cannot tell how
			// many bills went.
			_CK_StorageOutBill.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除当前单号
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// Deletes the bill the header object currently holds; false when nothing was reported
			// deleted.
			return this._CK_StorageOutBill.DeleteByInObjectID() > 0;
		}
		/// <summary>
		/// 批量删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// A separate header object serves the static batch delete, with none of the detail or
			// barcode links the constructor sets up.
			CK_StorageOutBill csob = new CK_StorageOutBill();
			int rc = csob.DeleteByInObjectID(deleteBills);
			return (rc>0);
		}


		public bool NewBill(DataSet dsCK_StorageOutBill)
		{
			return this._CK_StorageOutBill.NewBill(dsCK_StorageOutBill);
		}
		public bool CopyBill(DataSet dsCK_StorageOutBill)
		{
			return this._CK_StorageOutBill.CopyBill(dsCK_StorageOutBill);
		}
		public bool SaveBill()
		{
			return this._CK_StorageOutBill.SaveBill() > 0;
		}

		
		public DataTable LoadDataScalarSet(string addedCon)
		{
			return this._CK_StorageOutBill.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}

		/// <summary>
		/// Passes through to the header object's own check of whether the bill was changed by
		/// another user.
		/// </summary>
		public bool IsMulitUserUpdated()
		{
			return this._CK_StorageOutBill.IsMulitUserUpdated();
		}

		#endregion

		#region 对单据的子声明进行操作


		#region  单据明细_CK_StorageOutBillDtl
		public bool AddCK_StorageOutBillDtl(DataRow drAdd)
		{
			return this._CK_StorageOutBillDtl.Add(drAdd) > 0;
		}
		public bool ModifyCK_StorageOutBillDtl(DataRow drModify)
		{
			return this._CK_StorageOutBillDtl.Modify(drModify) > 0;
		}
		public bool DeleteCK_StorageOutBillDtl(DataRow [] drDelete)
		{
			return this._CK_StorageOutBillDtl.Delete(drDelete) > 0;
		}

		#endregion

		#region  单据条码_CK_StorageOutBillBarCode
		public bool AddCK_StorageOutBillBarCode(DataRow drAdd)
		{
			// Barcode rows go to the barcode object, the lowest level of the chain; true only for
			// a positive count.
			return this._CK_StorageOutBillBarCode.Add(drAdd) > 0;
		}
		public bool ModifyCK_StorageOutBillBarCode(DataRow drModify)
		{
			return this._CK_StorageOutBillBarCode.Modify(drModify) > 0;
		}
		public bool DeleteCK_StorageOutBillBarCode(DataRow [] drDelete)
		{
			return this._CK_StorageOutBillBarCode.Delete(drDelete) > 0;
		}
		#endregion

		#endregion

		
		public static DataTable LoadData(string condition)
		{
			// The fourth argument is an empty string here; the DataSet overload passes the
			// cross-company ID instead.
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_CK_StorageOutBill", new object[] {UserInfo.InCompanyID, UserInfo.InUserID, condition, ""});
		}

		public static void LoadData(string condition,DataSet dsList,int inCrossCompanyID)
		{
			// Returns quietly on null; otherwise dsList must hold at least one table, whose name
			// tells the loader which table to fill.
			if (dsList==null) return;
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_CK_StorageOutBill", dsList, dsList.Tables[0].TableName,new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID});
		}
		/// <summary>
		/// 明细添加成功后根据单据删除明细和条码
		/// </summary>
		/// <param name="sysNo"></param>
		/// <param name="inGoodsID"></param>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public int DeleteStorageBillDtlAndBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
		{
			// Returns the header object's count as is, with no conversion to bool.
			return this._CK_StorageOutBill.DeleteStorageBillDtlAndBarCode(sysNo,inGoodsID,inObjectIDValue);
		}
		/// <summary>
		/// 明细添加成功后根据单据删除条码
		/// </summary>
		/// <param name="sysNo"></param>
		/// <param name="inGoodsID"></param>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public int DeleteStorageBillBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
		{
			// This overload narrows the barcode delete by goods ID; the two-argument one below
			// takes only sysNo and the bill ID.
			return this._CK_StorageOutBill.DeleteStorageBillBarCode(sysNo,inGoodsID,inObjectIDValue);
		}
		/// <summary>
		/// 明细添加成功后根据单据删除条码
		/// </summary>
		/// <param name="sysNo"></param>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public int DeleteStorageBillBarCode(int sysNo, int inObjectIDValue)
		{
			return this._CK_StorageOutBill.DeleteStorageBillBarCode(sysNo,inObjectIDValue);
		}
		/// <summary>
		/// 获取某个列的值
		/// </summary>
		/// <param name="columnName">列名</param>
		/// <param name="sysNo">修改时物理编码</param>
		/// <returns></returns>
		public object GetObjectValue(string columnName, int sysNo)
		{
			// Reads one column for one detail row through the detail object; the column name is
			// passed through unchanged.
			return this._CK_StorageOutBillDtl.GetObjectValue(columnName,sysNo);
		}
		/// <summary>
		/// 更新单据明中完成数
		/// </summary>
		/// <param name="dtCK_StorageOutBillDtl">出库单明细表</param>
		/// <param name="isRatify">是否审核</param>
		/// <param name="relinBillIDName">入库调整单主体中引用出门单的列名（可为null，直接删除引用列));</param>
		/// <returns></returns>
		public int UpdateFinishQuantity(DataTable dtCK_StorageOutBillDtl,bool isRatify,string relinBillIDName)
		{
			// The relinBillIDName argument may be null, as the parameter note says; that case is
			// left to the detail object.
			return _CK_StorageOutBillDtl.UpdateFinishQuantity(dtCK_StorageOutBillDtl,isRatify,relinBillIDName);
		}

		/// <summary>
		/// 更新货品库存
		/// </summary>
		/// <param name="inStorageOutBillID">出库单单号</param>
		/// <param name="isRatify">是否审核</param>
		public void UpdateGoodsStock(int inStorageOutBillID, bool isRatify)
		{
             // Stock is updated from the stored bill ID, unlike the loss manager's version, which
             // takes a detail table and a warehouse.
             _CK_StorageOutBill.UpdateGoodsStock(inStorageOutBillID, isRatify);
		}

		/// 条码入库更新状态
		/// <param name="inStorageOutBillID">出库单单号</param>
		/// <param name="inBillTypeID">单据类型</param>
		/// <param name="isRatify">是否审核</param>

		public void UpdateCode_OperationInStorage(int inStorageOutBillID,int inBillTypeID,bool isRatify)
		{
			// The same procedure runs in both branches; only the third argument differs, 1 when
			// ratified and 0 when not. The returned table is dropped, so the call matters only for
			// what the procedure does.
			if(isRatify)
			{
				DALFactory.GetDataAccess().GetDataTableByProc("proc_CK_StorageOutBillBarCode",new object[]{inStorageOutBillID,inBillTypeID,1});
			}
			else
			{
				DALFactory.GetDataAccess().GetDataTableByProc("proc_CK_StorageOutBillBarCode",new object[]{inStorageOutBillID,inBillTypeID,0});
			}
		}


		/// <summary>
		/// 获取需要生成库单运单的受理单
		/// </summary>
		/// <returns>需要生成运单的受理单</returns>
		public DataTable GetNeedAcitveSaleOutBill()
		{
			return _CK_StorageOutBill.GetNeedAcitveSaleOutBill();
		}

		public DataTable GetStorageBillDtlInfo(int sysNo)
		{
			return _CK_StorageOutBillDtl.GetStorageBillDtlInfo(sysNo);
		}

		public DataTable GetStorageBillInfo(int inStorageOutBillID)
		{
			return _CK_StorageOutBill.GetStorageBillInfo(inStorageOutBillID);
		}

		public DataTable GetStorageBillDtl(int inStorageOutBillID)
		{
			return _CK_StorageOutBillDtl.GetStorageBillDtl(inStorageOutBillID);
		}

		/// <summary>
		/// 出库单据统计
		/// </summary>
		/// <param name="filter"></param>
		/// <returns></returns>
		public DataTable GetCK_StorageOutBillStatistics(string filter)
		{
			// The filter string goes to the procedure as its only argument.
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_CK_StorageOutBillStatistics",new object[]{filter});
		}
		/// <summary>
		/// 根据条码编号获取生码的商品信息
		/// </summary>
		/// <param name="viewName"></param>
		/// <param name="barCodeValue"></param>
		/// <returns></returns>
		public DataTable GetCodeInfoByBarCode(string viewName, string barCodeValue)
		{
			return _CK_StorageOutBill.GetCodeInfoByBarCode(viewName, barCodeValue);
		}

		public DataTable GetReBarCodeValue(string barCodeValue)
		{
			return _CK_StorageOutBill.GetReBarCodeValue(barCodeValue);
		}

		public DataTable GetInfoBySysNo(int sysNo)
		{
			return _CK_StorageOutBillDtl.GetInfoBySysNo(sysNo);
		}
		public DataTable GetStorageDirectOutBill(int inStorageOutBillID)
		{
			// Returns every header column for the bill; the int ID is formatted as digits inside
			// quotes.
			string sql = string.Format("select * from CK_StorageOutBill where InStorageOutBillID='{0}'",inStorageOutBillID);
			return DALFactory.GetDataAccess().GetDataTableBySQL(sql);
		}

		public DataTable GetStorageDirectOutBillDtl(int inStorageOutBillID)
		{
			// The inner join drops detail rows with no matching goods row, while the left join
			// keeps rows with no unit, leaving UnitName null. The goods view's unit is renamed
			// BaseUnitName so it does not clash with the row's own UnitName.
			string sql = string.Format("select CK_StorageOutBillDtl.*,GoodsID,BarCode,GoodsName,ShortName,Model,Spec,V_Base_Unit.UnitName, V_Base_Goods_Info.UnitName as BaseUnitName,GoodsTypeName,PassDays, "+
				"MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,"+
				"UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,GoodsCustomAName,GoodsCustomBName,V_Base_Goods_Info.LowerSalePrice,WareHouseName,IsStorageFIFO,CostMethod "+
				" FROM CK_StorageOutBillDtl INNER JOIN V_Base_Goods_Info ON CK_StorageOutBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID "+
				"LEFT JOIN V_Base_Unit ON CK_StorageOutBillDtl.InUnitID=V_Base_Unit.InUnitID "+
				" where InStorageOutBillID='{0}'",inStorageOutBillID);
			return DALFactory.GetDataAccess().GetDataTableBySQL(sql);

		}
		/// <summary>
		/// 更新关联单号
		/// </summary>
		/// <param name="inStorageOutBillID"></param>
		/// <returns></returns>
		public int UpdateReBillInfo(int inStorageOutBillID,int sysNo,int inBillID, string billID, string tableName,  int inGoodsID, decimal quantity)
		{
			// All linking values, including table name and quantity, go to the detail object,
			// which returns its count.
			return _CK_StorageOutBillDtl.UpdateReBillInfo(inStorageOutBillID, sysNo, inBillID, billID, tableName, inGoodsID, quantity);
		}

		/// <summary>
		/// 获取单据的条码信息
		/// </summary>
		/// <param name="inStorageOutBillID"></param>
		/// <param name="ds"></param>
		public void GetCK_StorageOutBillBarCode(int inStorageOutBillID, DataSet ds)
		{
            // Fills the caller's DataSet with the bill's barcodes; which table receives them is
            // decided by the header object.
            _CK_StorageOutBill.GetCK_StorageOutBillBarCode(inStorageOutBillID, ds);
		}

		/// <summary>
		/// 查询数量是否超出关联单据
		/// </summary>
		/// <param name="inStorageOutBillID"></param>
		/// <returns></returns>
		public DataTable GetReBillInfo(int inStorageOutBillID)
		{
			return _CK_StorageOutBillDtl.GetReBillInfo(inStorageOutBillID);
		}

		public int UpdateRelBillID(int inStorageOutBillID, string RelBillID, decimal totalVirtualQuantity)
		{
			// Goes through the public property, which returns the same header instance as the
			// private field.
			return this.CK_StorageOutBill.UpdateRelBillID(inStorageOutBillID, RelBillID, totalVirtualQuantity);
		}

		public int SelectRatifyState(string relBillID)
		{
			return _CK_StorageOutBill.SelectRatifyState(relBillID);
		}

		public int SelectInCompanyID(int inBillID)
		{
			return _CK_StorageOutBill.SelectInCompanyID(inBillID);
		}
		/// <summary>
		/// 单据核销金额
		/// </summary>
		/// <param name="inStorageOutBillID"></param>
		/// <returns></returns>
		public decimal GetStorageOutBillChargeOffMoney(int inStorageOutBillID)
		{
			// The open amount is the total minus paid minus charged off, with nulls read as 0; for
			// example, a total of 100, 30 paid and a null charge-off give 100 - 30 - 0 = 70.
			string sql=string.Format("select  isnull(TotalMainMoney,0)-isnull(BillPaySumMoney,0)-isnull(ChargeOffMoney,0) FROM CK_StorageOutBill where InStorageOutBillID='{0}'",inStorageOutBillID);
			object obj=DALFactory.GetDataAccess().GetObject(sql);
			return QConvert.ToDecimal(obj);
		}
		/// <summary>
		/// 审核单据时判断出库数量和已出库数量之间的关系
		/// </summary>
		/// <param name="inStorageOutBillID">单据ID</param>
		/// <param name="functionID">功能单ID</param>
		/// <returns></returns>
		public DataTable WhenBillRatiySaveJudgeOutQty(int inStorageOutBillID,string functionID)
		{
			// Returns the procedure's result table unchanged; the caller must read from it whether
			// the outbound quantities are acceptable.
			return DALFactory.GetDataAccess().GetDataTableByProc("proc_WhenBillRatiySaveJudgeOutQty",new object[]{inStorageOutBillID,functionID});
		}
		/// <summary>
		/// 生码入库按进货批次查询是否有出库信息
		/// </summary>
		/// <param name="purchaseBatch">进货批次</param>
		/// <returns></returns>
		public DataTable StorageOutBillByPurchaseBatch(string purchaseBatch)
		{
			return _CK_StorageOutBillDtl.StorageOutBillByPurchaseBatch(purchaseBatch);
		}
		/// <summary>
		/// 删除出库单明细
		/// </summary>
		/// <param name="sysNo"></param>
		/// <returns></returns>
		public DataTable DeleteCK_StorageOutDtl(int sysNo)
		{
			// Deletes a single detail row by sysNo through a stored procedure, not through the
			// detail object, and returns whatever table the procedure yields.
			return	DALFactory.GetDataAccess().GetDataTableByProc("proc_CK_StorageOutBillDtl_Delete",new object[]{sysNo});
		}
		/// <summary>
		/// 审核出库单据时库存不足可出现的结果集
		/// </summary>
		/// <param name="InStorageOutBillID">单据ID</param>
		/// <returns></returns>
		public DataTable RatifyBill_StorageOutBill_JudgeStockQty(int InStorageOutBillID)
		{
			// The table is the procedure's report on stock shortfall for the bill; this method
			// does not interpret it.
			return DALFactory.GetDataAccess().GetDataTableByProc("proc_RatifyBill_StorageOutBill_JudgeStockQty",new object[]{InStorageOutBillID});
		}
		/// <summary>
		/// 根据商品编号，往来单位编号，仓库编号，进货批次编号获取库存数量
		/// </summary>
		/// <param name="inGoodsID">商品编号</param>
		/// <param name="inCompanyID">往来单位编号</param>
		/// <param name="inWareHouseID">仓库编号</param>
		/// <param name="purchaseBatch">进货批次编号</param>
		/// <returns></returns>
		public decimal GetStockQtyByGoodsCompanyWareHousePurchaseBatch(int inGoodsID,int inCompanyID,int inWareHouseID,string purchaseBatch)
		{
			// Each single quote in the batch is doubled before it goes inside the quoted SQL
			// literal; a null batch stays null and is formatted as nothing between the quotes.
			string batch = purchaseBatch == null ? null : purchaseBatch.Replace("'", "''");
			object obj = DALFactory.GetDataAccess().GetObject(string.Format("select dbo.GetStockQtyByGoodsCompanyWareHousePurchaseBatch({0},{1},{2},'{3}')",inGoodsID,inCompanyID,inWareHouseID,batch));
			// The scalar from the SQL function is converted to decimal with QConvert.
			return QConvert.ToDecimal(obj);
		}
	}
}
