/*
 * Bundles a sales order header object and its detail object, so callers can load, create, copy,
 * save and delete an order and edit its detail rows through one instance. The constructor links
 * the two objects both ways under fixed keys. Nearly all instance methods forward to one of the
 * two objects, and where a bool is returned the forwarded count becomes true only when it is above
 * 0. The static methods do not use these instances: list loading, the plan statistics query and
 * DeleteBill(ArrayList) each get their own data access or order object.
 */
using System.Data;
using System.Collections;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.XS.Logic
{
	/// <summary>
	/// XS_SalesOrderManager 的摘要说明。
	/// </summary>
	public class XS_SalesOrderManager
	{	
		/// <summary>
		/// Returns the header object created by the constructor; GetSaleNoDelivery reaches it
		/// through this property.
		/// </summary>
		public XS_SalesOrder XS_SalesOrder
		{
			get
			{
				return this._XS_SalesOrder ;
			}
		}
		/// <summary>
		/// Returns the detail object, which the constructor links to the header.
		/// </summary>
		public XS_SalesOrderDtl XS_SalesOrderDtl
		{
			get
			{
				return this._XS_SalesOrderDtl;
			}
		}
		/// <summary>
		/// Both objects are created once per manager and are not replaced afterwards.
		/// </summary>
		private XS_SalesOrder _XS_SalesOrder = null;
		private XS_SalesOrderDtl _XS_SalesOrderDtl = null;
		
		/// <summary>
		/// 初始化XS_SalesOrderManager类的一个新实例。
		/// </summary>
		public XS_SalesOrderManager()
		{
			// The header finds its details under the key XS_SalesOrderDtl, and the details find
			// their header under XS_SalesOrder. Both links are set before any other call can run.
			this._XS_SalesOrder = new XS_SalesOrder();
            this._XS_SalesOrderDtl = new XS_SalesOrderDtl();
            this._XS_SalesOrder.LowerLever.Add("XS_SalesOrderDtl",this._XS_SalesOrderDtl);
            this._XS_SalesOrderDtl.HigherUp.Add("XS_SalesOrder",this._XS_SalesOrder);
		}

		/// <summary>
		/// 装载单据内容
		/// </summary>
		/// <param name="inObjectIDValue">单据编号值</param>
		/// <param name="dsSource">数据集</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
            // Forwards to the header object, which fills dsSource.
            this._XS_SalesOrder.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		/// <summary>
		/// 删除本单据
		/// </summary>
		/// <param name="inObjectIDValue">单据编号值</param>
		public void DeleteBill(int inObjectIDValue)
		{
			// The count from the header object is dropped, so the caller gets no result.
			this._XS_SalesOrder.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除多个单据
		/// </summary>
		/// <param name="inObjectIDValue">inObjectIDValue单据编号值名称</param>
		public void DeleteBill(int[] inObjectIDValue)
		{
			// The whole array is forwarded in one call, and its count is dropped as well.
			this._XS_SalesOrder.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除当前单据
		/// </summary>
		/// <returns>是否成功删除当前单据</returns>
		public bool DeleteCurrentBill()
		{
			// Returns true when the header object reports more than 0 rows affected.
			return (this._XS_SalesOrder.DeleteByInObjectID() > 0);
		}

		/// <summary>
		/// 删除选定的多个资料
		/// </summary>
		/// <param name="deleteBills">将要删除的多个单据</param>
		/// <returns>删除是否成功</returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// Because this method is static, it uses a fresh order object without the detail link
			// the constructor sets up.
			XS_SalesOrder xs_SalesOrder=new XS_SalesOrder();
			int ret =  xs_SalesOrder.DeleteByInObjectID(deleteBills) ;
			return (ret>0);
		}

		/// <summary>
		/// 新建本单据内容
		/// </summary>
		/// <param name="dsXS_SalesOrder">入库单据数据集</param>
		/// <returns>是或否</returns>
		public bool NewBill(DataSet dsXS_SalesOrder)
		{
			return this._XS_SalesOrder.NewBill(dsXS_SalesOrder);
		}

		/// <summary>
		/// 复制本单据内容
		/// </summary>
		/// <param name="dsXS_SalesOrder">入库单据数据集</param>
		/// <returns>是或否</returns>
		public bool CopyBill(DataSet dsXS_SalesOrder)
		{
			return this._XS_SalesOrder.CopyBill(dsXS_SalesOrder);
		}

		/// <summary>
		/// 保存本单据和单据明细
		/// </summary>
		/// <returns>整型</returns>
		public bool SaveBill()
		{
			// Returns true only when the header save reports a count above 0.
			return (this._XS_SalesOrder.SaveBill() > 0); 
		}

		/// <summary>
		/// 计算单据的总金额、总数量...
		/// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
		{
			//计算并设置单据的总金额、总数量的相关数据			
			return this._XS_SalesOrder.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}
		
		/// <summary>
		/// 判定单据是否被他人所编辑
		/// </summary>
		/// <returns>是或否</returns>
		public bool IsMulitUserUpdated()
		{
			// The result comes straight from the header object's check.
			return this._XS_SalesOrder.IsMulitUserUpdated();
		}

        /// <summary>
        /// 增加销售计划单单据的明细
        /// </summary>
        /// <param name="drAdd">增加数据行</param>
        /// <returns>是否成功增加</returns>
        public bool AddXS_SalesOrderDtl(DataRow drAdd)
        {
            // Each detail edit returns true only for a count above 0.
            return (this._XS_SalesOrderDtl.Add(drAdd) > 0);
        }

        /// <summary>
        /// 修改销售计划单单据的明细
        /// </summary>
        /// <param name="drModify">修改数据行</param>
        /// <returns>是否成功修改</returns>
        public bool ModifyXS_SalesOrderDtl(DataRow drModify)
        {
            return (this._XS_SalesOrderDtl.Modify(drModify) > 0);
        }

        /// <summary>
        /// 删除销售计划单单据的明细
        /// </summary>
        /// <param name="drDelete">删除数据行</param>
        /// <returns>是否成功删除</returns>
        public bool DeleteXS_SalesOrderDtl(DataRow[] drDelete)
        {
            return (this._XS_SalesOrderDtl.Delete(drDelete) > 0);
        }
		
		/// <summary>
		/// 获取销售计划单信息列表
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>返回销售计划单信息列表</returns>
		public static DataTable LoadData(string condition)
		{			
			// Passes four procedure arguments: the user's company, the user, the condition, and an
			// empty string in the last slot, which the other overload fills with a cross-company
			// ID.
			IDataAccess fac = DALFactory.GetDataAccess();
			return fac.GetDataTableByProc("pro_XS_SalesOrder",
				new object[] {UserInfo.InCompanyID,UserInfo.InUserID,condition,""});
		}

		/// <summary>
		/// 获取销售计划单信息列表
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <param name="dsList">要接收的数据集名称</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
		{
			//如果数据集对象为Null，则返回。

			if(dsList == null)
				return;
			
			IDataAccess fac = DALFactory.GetDataAccess();
            // Results go into dsList under the name of its first table, so dsList must already
            // hold at least one table.
            fac.LoadDataTableByProc("pro_XS_SalesOrder", dsList, dsList.Tables[0].TableName,
                new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID });
		}

        /// <summary>
        /// 输入单号取未完结的销售计划单
        /// </summary>
        /// <param name="inSalesOrderID">销售计划单编号</param>
        /// <returns>销售计划单</returns>
        public DataTable GetNoFinish_XS_SalesOrder(int inSalesOrderID)
        {
            IDataAccess fac = DALFactory.GetDataAccess();
            // Returns the listed header columns for the given ID; the query has no other
            // condition.
            return fac.GetDataTableBySQL(string.Format("select InClientID,CliContacter,CliPhone,CliMobile,InDeptID,SalesMan,InPOClearID,POClearTime,ContractNO,SendTime,InTransportID,SalesBatch,SendPlace,Remark,inContactorID,inFreightID,CliFax,InPaymentID,InDeliveryTermsID,inPaymentMethodID,TotalDisCount,MUserDefString,MUserDefString1,MUserDefString2,MUserDefDateTime,MUserDefKey,MUserDefNumeric,MUserDefNumeric1   from XS_SalesOrder where InSalesOrderID={0} ", inSalesOrderID));
        }

        /// <summary>
        /// 输入单号取未完结的销售计划单明细
        /// </summary>
        /// <param name="inSalesOrderID">销售计划单编号</param>
        /// <param name="inClientID">客户名称编号</param>
        /// <returns>未完结的销售计划单明细</returns>
        public DataTable GetNoFinish_XS_SalesOrderDtl(int inSalesOrderID, int inClientID)
        {
            IDataAccess fac = DALFactory.GetDataAccess();
            // The stored procedure receives the order ID and the client ID.
            return fac.GetDataTableByProc("proc_XS_SalesOrderDtl_NoFinish", new object[] { inSalesOrderID, inClientID });
        }

        /// <summary>
        /// 输入单号取销售计划单明细
        /// </summary>
        /// <param name="inSalesOrderID">销售计划单ID</param>
        /// <returns>销售计划单明细</returns>
        public DataTable GetXS_SalesOrderDtl(int inSalesOrderID)
        {
            IDataAccess fac = DALFactory.GetDataAccess();
            return fac.GetDataTableByProc("proc_XS_SalesOrderDtl", new object[] { inSalesOrderID});
        }

        /// <summary>
        /// 获得销售计划单单据
        /// </summary>
        /// <param name="inSaleOrderID">销售计划单单据编号</param>
        /// <returns>销售计划单单据</returns>
        public DataTable GetXS_SaleOrder(int inSaleOrderID)
        {
            return this._XS_SalesOrder.GetXS_SaleOrder(inSaleOrderID);
        }


        /// <summary>
        /// 根据销售计划单ID获取销售计划单记录
        /// </summary>
        /// <param name="sysNo">销售计划单ID</param>
        /// <returns>销售计划单记录</returns>
        public DataTable GetSaleOrderDtl(int sysNo)
        {
            return this._XS_SalesOrderDtl.GetSaleOrderDtl(sysNo);
        }

        /// <summary>
        /// 获取销售计划单头信息
        /// </summary>
        /// <param name="saleOrderID">销售计划单编号</param>
        /// <returns>销售计划单头信息</returns>
        public DataTable GetSaleOrderInfo(string saleOrderID)
        {
            return this._XS_SalesOrder.GetSaleOrderInfo(saleOrderID);
        }

        /// <summary>
        /// 判断销售计划单是否被引用,删除时检查
        /// </summary>
        /// <param name="inSalesOrderID">销售单据编号</param>
        /// <returns>是否被引用</returns>
        public bool XS_SalesOrderIsUsed(int inSalesOrderID)
        {
            IDataAccess fac = DALFactory.GetDataAccess();
            // Asks the data access whether column RelInBillID of XS_SalesBillDtl holds this order
            // ID.
            return fac.IsExistColumnValue("RelInBillID", "XS_SalesBillDtl", inSalesOrderID);
        }

        /// <summary>
        /// 各业务更新完工数量,供其他模块调用
        /// 如果出入库服务器和单据计算服务器在同一个据库，使用事务处理
        /// </summary>
        /// <param name="dtXS_SalesOrderDtl">销售计划单明细数据源</param>
        /// <remarks>出货单的表名,InRelBillID与InRelBillIDName不一样</remarks>
        public int UpdateFinishQuantity(DataTable dtXS_SalesOrderDtl,bool isRatify,string relinBillIDName)
        {
            // Forwards the table, the approval flag and the relation column name to the detail
            // object unchanged.
            return this._XS_SalesOrderDtl.UpdateFinishQuantity(dtXS_SalesOrderDtl, isRatify, relinBillIDName);
        }

        /// <summary>
        /// 调用计划执行统计存储过程
        /// </summary>
        /// <param name="salesOrderID">计划单号</param>
        /// <returns>结果DataTable</returns>
        public static DataTable XS_SalesPlanProcess(string salesOrderID,int inGoodsID)
        {
            IDataAccess fac = DALFactory.GetDataAccess();
            // The plan statistics procedure takes the order number and the goods ID.
            return fac.GetDataTableByProc("proc_XS_SalesPlanProcess", new object[] { salesOrderID,inGoodsID });
        }


        /// <summary>
        /// 获取未完成的计划单明细（业务提示）
        /// </summary>
        /// <param name="filter">计划单过滤条件</param>
        /// <returns>未完成的计划单明细</returns>
        public DataTable GetSaleNoDelivery(string filter)
        {
            // Goes through the property, which returns the same header object as the field.
            return this.XS_SalesOrder.GetSaleNoDelivery(filter);
        }
	}
}
