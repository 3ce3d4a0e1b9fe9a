/*
 * Gives callers one entry point to a sales bill: the constructor builds a header object and a
 * detail object and links them to each other, and the two objects stay paired for the manager's
 * lifetime. Loading, creating, copying, saving and deleting whole bills go to the header object.
 * Adding, changing and removing single detail rows go to the detail object. List and progress
 * queries call stored procedures directly through the data-access factory, passing the current
 * company and user from UserInfo where needed. Methods returning bool report success as an
 * affected-row count above zero.
 */
using System.Data;
using System.Collections;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.XS.Logic
{
    /// <summary>
    /// 关于销售模块数据关系的简单说明 (76	104)
    /// 
    /// 除了返回单这个单据，目前所有的销售单据的设计思路是一致的，
    /// 在进行销售操作时，如销售订货单、销售出库单等，单据保存在XS_SalesBill（销售票表体）、XS_SalesBillDtl（销售票表身），其区别仅仅在于单据类别的不同。
    /// 
    /// 自动制作操作时，如销售出库单->返回单，返回单就是一个新的销售单据了，
    /// 它与出库单没有任何关系，可出库单已经修改的完成数量不会发生变化，
    /// 因为返回单的数据明细表（XS_SalesBillDtl）中的InRelinBillID等于0。
    /// 
    /// 参照操作时，如从销售出库单参照生成返回单与从销售出库单记录的InBillTypeID生
    /// 成返回单，对那么单据都不会形成影响，因为生成返回单据后，已经将InRelOutBillID的值更新
    /// 到明细表XS_SalesBillDtl中去。
    /// 
    /// 
    /// 关于库存单据与销售单据的冲销关系的说明(增加完成数量,76	106)
    /// 
    /// ①少参照多(参照单据将已经参照的数量累加)
    /// 如发票产生时为100，参照出库单后，回写出库单已经参照的数量并累加到每笔数量的参照数量上
    /// (出库单中已经记录了产生此单据的类别，可以避免关系冲突，如:某销售单据同时产生了出库单和发票时)
    /// 如出库单原来为100，再次参照发票单，则为200，
    /// 
    /// 有特殊要求的是:
    /// 每笔数量已经执行完，但还有未执行完成的数量，但每笔数量的完成数量与总的参照数量已经一致，
    /// 如出库单还剩90没完成，但发票对应出库单的参照已经等于100了，则不允许再生成、参照出库单
    /// 
    /// ②多参照少(大于参照单据数量的部分无效，如发票已经产生时为101个；则出库单上只记录是100)
    /// 
    /// ③参照以后修改数量
    /// (出库单完成数量已经被参照单记录的完成数量，如出库单与其下级单据的完成数量不一致，则不允许修改数量)
    /// 
    /// </summary>
    public class XS_SalesBillManager
    {

        #region Property

        /// <summary>
        /// The header object created in the constructor; there is no setter, so callers cannot swap
        /// it and break its link to the detail object.
        /// </summary>
        public XS_SalesBill XS_SalesBill
        {
            get
            {
                return _XS_SalesBill;
            }
        }


        /// <summary>
        /// The detail object created in the constructor, already linked to XS_SalesBill.
        /// </summary>
        public XS_SalesBillDtl XS_SalesBillDtl
        {
            get
            {
                return _XS_SalesBillDtl;
            }
        }

        #endregion


        /// <summary>
        /// Both fields are set in the constructor and are not null afterward; every instance method
        /// relies on that.
        /// </summary>
        private XS_SalesBill _XS_SalesBill = null;
        private XS_SalesBillDtl _XS_SalesBillDtl = null;


        /// <summary>
        /// 销售账单管理类的构造函数
        /// </summary>
        public XS_SalesBillManager()
        {
            _XS_SalesBill = new XS_SalesBill();
            _XS_SalesBillDtl = new XS_SalesBillDtl();

            // Registers the detail under the key "XS_SalesBillDtl" in the header's LowerLever and,
            // on the next line, the header under "XS_SalesBill" in the detail's HigherUp, so each
            // object can reach the other.
            _XS_SalesBill.LowerLever.Add("XS_SalesBillDtl", _XS_SalesBillDtl);
            _XS_SalesBillDtl.HigherUp.Add("XS_SalesBill", _XS_SalesBill);
        }


        /// <summary>
        /// 加载一张销售单
        /// </summary>
        /// <param name="inObjectIDValue">销售票ID</param> 
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // The header object loads the bill with this ID into dsSource.
            _XS_SalesBill.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }


        /// <summary>
        /// 删除销售单
        /// </summary>
        /// <param name="inObjectIDValue">销售票单位编号</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // Deletion by ID is done entirely by the header object; the manager adds no checks.
            _XS_SalesBill.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
		/// 删除多张销售单
		/// </summary>
		/// <param name="inObjectIDValue">销售票单位编号</param>
		public void DeleteBill(int[] inObjectIDValue)
		{
			// The array overload passes all IDs in a single call.
			_XS_SalesBill.DeleteByInObjectID(inObjectIDValue);
        }
        
        /// <summary>
        /// 删除已经加载的销售单
        /// </summary>
        /// <returns>成功则返回true</returns>
        public bool DeleteCurrentBill()
        {
            // Deletes the bill already held by the header object; a count of 0 means nothing was
            // deleted and gives false.
            return _XS_SalesBill.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除多张单据
        /// 
        /// 使用批量删除时时
        /// 1、删除成功后，所有的单据将会失去存储作用
        /// （因为有可能有些单据已经进行了审核，而当前调用者不具有反审单据的权限）
        /// 2、确保单据已经删除之后，才重新处理界面　
        /// </summary>
        /// <param name="deleteBills">ArrayList 列表</param>
        /// <returns>成功则返回true</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A static method cannot use the instance pair, so it creates a standalone header
            // object; the linking done in the constructor is not repeated here.
            XS_SalesBill entity = new XS_SalesBill();

            int result = entity.DeleteByInObjectID(deleteBills);

            // True when at least one row was affected, even if not every bill in deleteBills was
            // deleted.
            return result > 0;
        } 

        /// <summary>
        /// 新增销售单
        /// </summary>
        /// <param name="dsXS_SalesBill">销售票数据集</param>
        /// <returns>成功则返回true</returns>
        public bool NewBill(DataSet dsXS_SalesBill)
        {
            // The dataset is handed to the header object unchanged, and its result is returned as
            // is.
            return _XS_SalesBill.NewBill(dsXS_SalesBill);
        }

        /// <summary>
        /// 销售单复制
        /// </summary>
        /// <param name="dsXS_SalesBill">销售票数据集</param>
        /// <returns>成功则返回true</returns>
        public bool CopyBill(DataSet dsXS_SalesBill)
        {
            return _XS_SalesBill.CopyBill(dsXS_SalesBill);
        } 

        /// <summary>
        /// 保存帐单(包括主成分，明细)
        /// </summary>
        /// <returns>成功则返回true</returns>
        public bool SaveBill()
        {
            // The header's save returns a count; any value above zero is treated as success.
            return _XS_SalesBill.SaveBill() > 0;
        }
         
        /// <summary>
        /// 通过条件直接获取结果集
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <returns>DataTable</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID is sent together with addedCon.
            return _XS_SalesBill.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 多用户正在修改和删除
        /// </summary>
        /// <returns>成功则返回true</returns>
        public bool IsMulitUserUpdated()
        {
            return _XS_SalesBill.IsMulitUserUpdated();
        }

        /// <summary>
        /// 为销售帐单新增一行销售单明细
        /// </summary>
        /// <param name="drAdd">销售帐单明细行</param>
        /// <returns>成功则返回true</returns>
        public bool AddXS_SalesBillDtl(DataRow drAdd)
        {
            // Row changes go to the detail object, not the header; a count above zero means the
            // row was accepted.
            return _XS_SalesBillDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改销售帐单的一行销售单明细
        /// </summary>
        /// <param name="drModify">销售帐单明细行</param>
        /// <returns>成功则返回true</returns>
        public bool ModifyXS_SalesBillDtl(DataRow drModify)
        {
            return _XS_SalesBillDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除销售单明细
        /// </summary>
        /// <param name="drDelete">销售帐单明细行</param>
        public bool DeleteXS_SalesBillDtl(DataRow[] drDelete)
        {
            // All given rows are sent in one call; true means at least one row was affected.
            return _XS_SalesBillDtl.Delete(drDelete) > 0;
        } 

        #region 销售单列表

        /// <summary>
        /// 按条件获取销售单列表
        /// </summary>
        /// <param name="condition">筛选条件</param>
        /// <returns>DataTable</returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The procedure gets four arguments in order: company, user, condition and an empty
            // string in the slot where the other overload passes a cross-company ID.
            return dataAccess.GetDataTableByProc("pro_XS_SalesBill", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 按条件将销售单列表加载到数据集的第一个表中
        /// </summary>
        /// <param name="condition">筛选条件</param>
        /// <param name="dsList">目标数据集</param>
        /// <param name="inCrossCompanyID">往来单位ID</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null dataset returns without loading. A non-null one needs at least one table,
            // because Tables[0] below throws on an empty collection.
            if (dsList == null)
                return;

            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Rows are loaded into the dataset's first table, found by its name, with
            // inCrossCompanyID as the fourth argument.
            dataAccess.LoadDataTableByProc("pro_XS_SalesBill", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }

        #endregion

        #region 获取XS_SalesBill中的某些值

        /// <summary>
        ///  获取XS_SalesBill中销售单totalFinishStorageUINT为0的InSalesBillID以及该销售单对应的出库单
        ///  等于0，则说明这张单下的所有商品都已经生成完了出库单，反之，则这些商品还没有生成完出库单。
        /// </summary>
        /// <param name="inSalesBillID">销售单编号</param>
        /// <param name="inBillTypeID">单据类别</param>
        /// <param name="useNoFinish">是否只取未完成的明细</param>
        /// <returns>DataTable</returns>
        public  DataTable GetNoFinishXS_SalesBillDtl(int inSalesBillID, int inBillTypeID, bool useNoFinish)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // useNoFinish is passed as a bool; which rows count as unfinished is decided inside
            // the procedure.
            return dataAccess.GetDataTableByProc("proc_XS_SalesBillDtl_NoFinish", new object[] { inSalesBillID, inBillTypeID, useNoFinish});
        }
        /// <summary>
        /// 根据销售单的编号获取这张销售单的主表内容
        /// </summary>
        /// <param name="inSalesBillID"></param>
        /// <returns></returns>
        public DataTable GetSalesBillObject(int inSalesBillID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The ID is an int, so it is formatted straight into the text; this returns every
            // column of the matching header rows.
            string sql = string.Format("select * from XS_SalesBill where InSalesBillID = {0}", inSalesBillID);
            return dataAccess.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// 根据销售单的编号获取这张销售单的明细表内容
        /// </summary>
        /// <param name="inSalesBillID"></param>
        /// <returns></returns>
        public DataTable GetSalesBillDtl(int inSalesBillID)
        {
            // Detail rows are read through the detail object rather than by SQL here.
            return _XS_SalesBillDtl.GetSalesBillDtl(inSalesBillID);
        }
        #endregion

        #region 获取销售出库单中的生成销售返回单时需要显示的数据

        /// <summary>
        /// 获取一张销售出库单的单据数据
        /// </summary>
        /// <param name="InstorageOutBillID">出库单单据编号</param>
        /// <returns>DataTable</returns>
        public DataTable GetStorageOutBill(int InstorageOutBillID)
        {
            // Loads the outbound bill through the header object, while its details come from the
            // detail object in the next method.
            return _XS_SalesBill.GetStorageOutBill(InstorageOutBillID);
        }
        /// <summary>
        /// 根据出库单的划帐单据编号获取这张出库单的明细表的相关数据。
        /// </summary>
        /// <param name="sysNo">出库单的划帐单据编号</param>
        /// <returns>DataTable</returns>
        public DataTable GetStorageOutBillInfoDtl(int sysNo)
        {
            return _XS_SalesBillDtl.GetStorageOutBillInfoDtl(sysNo);
        }

        /// <summary>
        /// 根据出库单号，和用户想要获取的数据的列名获取相关值。
        /// </summary>
        /// <param name="columnName">数据库表中字段名</param>
        /// <param name="sysNo">出库单系统编号</param>
        /// <returns>object</returns>
        public object GetObjectValue(string columnName, int sysNo)
        {
            // columnName and sysNo are passed unchanged to the detail object, which returns the
            // value as object; callers must cast it.
            return _XS_SalesBillDtl.GetObjectValue(columnName, sysNo);
        }
        
		/// <summary>
		/// 获取商品的供应商信息
		/// </summary>
		/// <param name="inGoodsID">商品ＩＤ</param>
		/// <param name="inSupplierID">本次供应商ＩＤ</param>
		/// <returns>DataTable</returns> 
        public DataTable GetSupplierInfo(int inGoodsID, int inSupplierID)
        {
            return _XS_SalesBillDtl.GetSupplierInfo(inGoodsID, inSupplierID);
        }

        /// <summary>
        /// 获取销售出库单上已确认的需要马上回写生产批号的生产批号id和生产批号
        /// </summary>
        /// <param name="salesBillID">出库单的编号</param>
        /// <returns>DataTable</returns>
        public DataTable GetManuBatchNo(string salesBillID)
        {
            return _XS_SalesBillDtl.GetManuBatchNo(salesBillID); 
        }
        public DataTable GetClientInfo(string saleRelBillID)
        {
            return _XS_SalesBill.GetClientInfo(saleRelBillID); 
        }

        #endregion

        #region 销售票相关

        public decimal GetChargeOffMoneyByBillID(int InSalesBillID)
        {
            return _XS_SalesBill.GetChargeOffMoneyByBillID(InSalesBillID); 
        }
        #endregion 

        /// <summary>
        /// 更新销售订货单的完成数量
        /// </summary>
        /// <param name="dtXS_SalesBillDtl">保存了relinBillIDName列的明细表</param>
        /// <param name="relinBillIDName">与单据明细当前列引用的上级单据编号列，如InRelOutBillID</param>
        public int UpdateFinishQuantity(DataTable dtXS_SalesBillDtl, bool isRatify, string relinBillIDName)
        { 
            // All three arguments are forwarded unchanged; the returned int comes straight from
            // the detail object.
            return _XS_SalesBillDtl.UpdateFinishQuantity(dtXS_SalesBillDtl, isRatify, relinBillIDName);
        } 

        #region 销售订货单记录销售执行进度明细

        /// <summary>
        /// 显示订单表头和审核人，制单人名称source 注，单据编号列是InSalesOrderBillID
        /// </summary>
        /// <param name="salesOrderID"></param>
        /// <param name="inBillTypeID"></param>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public static DataTable XS_SalesOrderProcess(string salesOrderID, int inBillTypeID, int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // salesOrderID is passed as a string, unlike the int IDs used by most other methods.
            return dataAccess.GetDataTableByProc("proc_XS_SalesOrderProcess", new object[] { salesOrderID, inBillTypeID, inGoodsID });
        }

        /// <summary>
        /// 显示订单对应的出库单source
        /// </summary>
        /// <param name="salesOrderID"></param>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public static DataTable XS_SalesOrderOutStorageProcess(string salesOrderID, int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Same string order ID and goods ID as the method above, sent to a different
            // procedure.
            return dataAccess.GetDataTableByProc("proc_XS_SalesOrderOutStorageProcess", new object[] { salesOrderID, inGoodsID });
        }

        /// <summary>
        /// 订单-订货-出库-销售-返回-销售-发票source
        /// </summary>
        /// <param name="salesBillID"></param>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public static DataTable XS_SalesBillOutProcess(string salesBillID, int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_XS_SalesBillOutProcess", new object[] { salesBillID, inGoodsID }); 
        }

        /// <summary>
        /// 显示返回单对应的出库单
        /// </summary>
        /// <param name="salesBillID"></param>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public static DataTable XS_SalesBillInProcess(string salesBillID, int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            return dataAccess.GetDataTableByProc("proc_XS_SalesBillInProcess", new object[] { salesBillID, inGoodsID }); 
        }
        /// <summary>
        /// 获取销量配比 如果无源头则返回空的DataTable
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public DataTable GetShipMent(int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The current company ID is added after the goods ID.
            return dataAccess.GetDataTableByProc("proc_GetProSaleDegree", new object[] { inGoodsID, UserInfo.InCompanyID }); 
        }
        #endregion

        #region 修改后

        public DataTable getAllSaleOutDtl(int inSaleBillID, string filter)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The filter string goes to the procedure as its second argument.
            return dataAccess.GetDataTableByProc("proc_XS_SalesBillDtlWithInSaleBillID", new object[] { inSaleBillID, filter }); 
        }

        public int GetInPoClearIDByInSalesBillID(int inSalesBillID)
        {
            return _XS_SalesBill.GetInPoClearIDByInSalesBillID(inSalesBillID); 
        }
        #region 计划发货
        public DataTable GetCK_PlanOut(string filter)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Only the filter is sent; no user or company ID is added.
            return dataAccess.GetDataTableByProc("proc_CK_PlanOut", new object[] { filter}); 
        }
        public DataTable GetSaleBillNoDelivery(string filter)
        {
            return _XS_SalesBill.GetSaleBillNoDelivery(filter); 
        }
        /// <summary>
        /// 是否已经生成出库单，如果已生成返回true 
        /// </summary>
        /// <param name="SalesBillID"></param>
        /// <returns></returns>
        public bool isCreateSaleOut(string SalesBillID)
        {
            // The header object decides whether an outbound bill already exists for this ID.
            return _XS_SalesBill.isCreateSaleOut(SalesBillID);
        }
        #endregion
        #endregion
    }
}
