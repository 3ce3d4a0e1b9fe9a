/*
 * Manages Code_OperationOutStorage, which holds one row per barcode that has left storage. Each
 * row is keyed by BarCodeValue and carries its batch InApplyBarCodeID, its goods, its outbound
 * detail InSaleOutStoID, a state, and activation or cancel IDs. The bill members load, create,
 * save and delete rows through the relation set up in the constructor, and SaveBill wraps the base
 * Save in a transaction. The query members join these rows to batches, goods, outbound bills and
 * clients to look up information by barcode, batch or sales bill. The update members set state 1
 * with an activation ID or state 2 with a cancel ID, and GetCancelCount counts a batch's rows in
 * state 1.
 */
namespace  MELVIMEX.BarCodeManager.Logic
{
    using System;
    using MELVIMEX.ListData;	
    using MELVIMEX.SolveZa;
    using MELVIMEX.SystemSet.Logic;
    using System.Data;
    using System.Xml.XPath;
    using System.Collections;
    using System.Resources;
    using System.Windows.Forms;
    using MELVIMEX.DataBaseAccess;
    /// <summary>
    /// Code_OperationOutStorage(出库管理)
    /// （保存已经出库的码表）
    /// </summary>
    public class Code_OperationOutStorage :DataObjectBase
    {
        /// <summary>
        /// Code_OperationOutStorage 的表名
        /// </summary>
        public const string TABLENAME ="Code_OperationOutStorage"; 
        /// <summary>
        /// Code_OperationOutStorage 的主键名
        /// </summary>
        public const string PRIMARYKEY ="BarCodeValue";
        /// <summary>
        /// 字段名：InObjectID
        /// </summary>
        public const string INObjectID="BarCodeValue";
        /// <summary>
        /// 字段BarCodeValue
        /// </summary>
        public const string ObjectID="BarCodeValue";
        /// <summary>
        /// 根据单据ID取得单据主表数据的语句
        /// </summary>
        public const string SELECT_BY_INBillID="select * from Code_OperationOutStorage where BarCodeValue = @BarCodeValue";
        /// <summary>
        /// 根据单据ID删除单据主表数据的语句
        /// </summary>
        public const string DELETE_BY_INBillID = "delete from Code_OperationOutStorage where BarCodeValue = @BarCodeValue";	
        /// <summary>
        /// 构造函数
        /// </summary>
        public Code_OperationOutStorage()
        {
            // There is no foreign key here, and the delete statement removes rows outright instead
            // of setting a Dr flag.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = TABLENAME; 
            doRelation.BillID = ObjectID;
            doRelation.RelParam = INObjectID;
            doRelation.PrimaryKey = PRIMARYKEY;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            base.DORelation = doRelation;
        }

        #region 基本方法return
        /// <summary>
        /// (覆盖)装载单据
        /// </summary>
        /// <param name="inObjectIDValue">单据ID的值</param>
        /// <param name="dsSource">装载单据的DataSet</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue,DataSet dsSource)
        {
            // A null DataSet is ignored without error and Record is left unchanged.
            if(dsSource==null)
            {
                return;
            }

            //装入单据
            base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue, new String[]{TABLENAME},dsSource);
            // Record points at the loaded table, which later SaveBill and DeleteByInObjectID()
            // calls use. AcceptChanges marks the loaded rows Unchanged so they do not count as
            // added or modified.
            base.Record=dsSource.Tables[TABLENAME];
            dsSource.AcceptChanges();

        }
        /// <summary>
        ///  (覆盖)删除单据
        /// </summary>
        /// <param name="inObjectIDValue">需要删除的单据ID的值</param>
        /// <returns>删除的行数</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int iResult=0;
            // Deletes by the given value and returns the base's row count.
            iResult=base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);			
            return iResult;
        }
        /// <summary>
        /// 删除当前的单据(在NewBill之后调用)
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            // Each guard returns 0 when no bill has been created or loaded, so calling this before
            // NewBill or LoadDataByInObjectIDSql deletes nothing.
            if(base.Record==null)
            {
                return 0;
            }
            if(base.Record.Rows==null)
            {
                return 0;
            }
            if(base.Record.Rows.Count<=0)
            {
                return 0;
            }	
            int iResult=0;
            // Only the first row's BarCodeValue is used, converted with QConvert.ToInt32.
            iResult=base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(base.Record.Rows[0]["BarCodeValue"]));

            return iResult;
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBill">需要删除的单据ID列表</param>
        /// <returns>删除的数量</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            // A null list gives 0. Each element is converted with QConvert.ToInt32 and the counts
            // are summed: for example, three IDs deleting one row each give 3.
            if(deleteBill==null)
            {
                return 0;
            }
            int iResult=0;
            foreach(Object saleBillID in deleteBill)
            {	
                iResult+=base.DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(saleBillID));
            }
            return iResult;
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValues">需要删除的单据ID列表</param>
        /// <returns>删除的数量</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            // A null array gives 0. Otherwise the counts are summed as in the ArrayList overload,
            // with no conversion.
            if(inObjectIDValues==null)
            {
                return 0;
            }
            int iResult=0;
            foreach(int saleBillID in inObjectIDValues)
            {
                iResult+=base.DeleteByInObjectID(DELETE_BY_INBillID,saleBillID);
            }
            return iResult;
        }
        /// <summary>
        /// (覆盖)获取所有的单据
        /// </summary>
        /// <returns>单据表</returns>
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }	
        /// <summary>
        /// (覆盖)新建一个单据
        /// </summary>
        /// <param name="dsCode_OperationOutStorage">用于存放单据的DataSet</param>
        /// <returns>是否新建成功</returns>
        public bool NewBill(DataSet dsCode_OperationOutStorage)
        {
            DataRow drNewRow;
            #region 创建存放单据的记录集自身的表格
            // A null DataSet returns false before anything is cleared.
            if(dsCode_OperationOutStorage==null)
            {
                return false;
            }
            //清空原有行
            foreach(DataTable dtbTables in dsCode_OperationOutStorage.Tables)
            {
                // Every table in the DataSet is emptied, not only TABLENAME, so the caller's other
                // tables lose their rows as well.
                dtbTables.Rows.Clear();
            }
            #endregion

            #region 增加属于表自身的一行
            // The DataSet must contain a table named TABLENAME. Otherwise the name indexer returns
            // null and NewRow throws.
            drNewRow=dsCode_OperationOutStorage.Tables[TABLENAME].NewRow();

            // The key takes two steps: an internal value is fetched first, then
            // Sys_BillIDRuleManager turns it into the bill ID under this table's rule and
            // overwrites it.
            drNewRow["BarCodeValue"]=Sys_BillInIDValueManager.GetBillInIDValue(Code_OperationOutStorage.TABLENAME);
            drNewRow["BarCodeValue"]=Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drNewRow["BarCodeValue"]);
            // Records the current user and the current time, formatted with
            // SysParameter.DateFormat.
            drNewRow["DoBillUser"]=UserInfo.InUserID;
            drNewRow["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);

            dsCode_OperationOutStorage.Tables[TABLENAME].Rows.Add(drNewRow);				
            #endregion
            // Record now points at the new table, which SaveBill and DeleteByInObjectID() use.
            base.Record=dsCode_OperationOutStorage.Tables[TABLENAME];
            return true;
        }	
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns>影响的行数</returns>
        public virtual int SaveBill()
        {
            int iResult=0;			

            //检查是否为空
            if(base.Record==null)
            {
                return 0;
            }
            if(base.Record.Rows==null)
            {
                return 0;
            }		
            // With no Record or no rows collection, 0 is returned before any transaction starts.
            // Commit comes before AcceptChanges, so the DataSet keeps its pending changes until
            // the database has them.
            try
            {	
                base.BeginTransaction();
                iResult = base.Save();
                base.Commit();			
                base.Record.DataSet.AcceptChanges();
                return iResult;
            }
            catch(Exception e)
            {
                // RejectChanges also drops the caller's unsaved edits and returns every table in
                // the DataSet to its last accepted state. The transaction is then rolled back and
                // the exception rethrown.
                base.Record.DataSet.RejectChanges();
                base.Rollback();
                throw(e);
            }			
        }	

        /// <summary>
        /// 判断入库批次是否已经出库
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public int GetCancelCount(int inApplyBarCodeID)
        {
            // Counts the batch's rows in state 1. A null result from GetObject becomes 0.
            string sqlCmd = string.Format("select count(inApplyBarCodeID) from Code_OperationOutStorage where "
                + " inApplyBarCodeID={0} and state=1", inApplyBarCodeID);
            object obj = base.DataAccess.GetObject(sqlCmd);
            if (obj == null)
                return 0;
            return QConvert.ToInt32(obj);
        }

        /// <summary>
        /// 根据条码值查询出库信息
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="selectColumn"></param>
        /// <returns></returns>
        public int GetObjectValue(string barCodeValue, string selectColumn)
        {
            // selectColumn is placed in the select list as written. In barCodeValue, null becomes
            // an empty string and single quotes are doubled. The value is converted with
            // QConvert.ToInt32, and no row gives 0.
            string sqlCmd = string.Format("select {0} from Code_OperationOutStorage where barCodeValue='{1}'", selectColumn, (barCodeValue ?? "").Replace("'", "''"));
            Object obj = base.DataAccess.GetObject(sqlCmd);
            if (obj == null)
                return 0;
            return QConvert.ToInt32(obj);
        }

        /// <summary>
        /// 根据条码值查询商品ID
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public int GetInGoodsID(string barCodeValue)
        {
            // Goes from the outbound row to its batch and returns the batch's goods ID, or 0 when
            // nothing matches.
            string sqlCmd = string.Format("SELECT     Code_ApplyBarCode.InGoodsID FROM         Code_OperationOutStorage INNER JOIN "
                 + "  Code_ApplyBarCode ON Code_OperationOutStorage.InApplyBarCodeID = Code_ApplyBarCode.InApplyBarCodeID "
                 + " where barCodeValue='{0}'",barCodeValue.Replace("'", "''"));
            Object obj = base.DataAccess.GetObject(sqlCmd);
            if (obj == null)
                return 0;
            return QConvert.ToInt32(obj);
        }
        /// <summary>
        /// 根据条码获取相应的商品信息
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public DataTable GetGoodsInfo(string barCodeValue)
        {
            // The left joins keep a row for a known barcode even when its goods, unit or type is
            // missing, with nulls in those columns. The goods ID here comes from the outbound row
            // itself, not from the batch as in GetInGoodsID.
            string sqlCmd = string.Format("SELECT  Base_Goods.GoodsID, Base_Goods.GoodsName, Base_Goods.Spec,Base_Goods.Model, Base_Goods.PassDays, "
                 +" Base_Unit.UnitName, Base_GoodsType.GoodsTypeName FROM         Code_OperationOutStorage left JOIN Base_Goods ON "
                 + " Code_OperationOutStorage.InGoodsID = Base_Goods.InGoodsID left JOIN Base_Unit ON Base_Goods.InUnitID = Base_Unit.InUnitID left JOIN "
                 + " Base_GoodsType ON Base_Goods.InGoodsTypeID = Base_GoodsType.InGoodsTypeID "
                 + " where barCodeValue='{0}'", barCodeValue.Replace("'", "''"));
            return base.DataAccess.GetDataTableBySQL(sqlCmd);

        }

        /// <summary>
        /// 用销售单号返回条码
        /// </summary>
        /// <param name="conditionColumn"></param>
        /// <param name="SalesBillID"></param>
        /// <returns></returns>
        public DataTable GetBarCodeList(string conditionColumn,string SalesBillID)
        {  
            // conditionColumn names the column compared with the quoted SalesBillID. Null
            // SalesBillID becomes an empty string.
            string sqlCmd = string.Format("SELECT CK_StorageOutBill.StorageOutBillID,Base_Goods.GoodsName, v_Base_Client.ClientName, Code_OperationOutStorage.BarCodeValue FROM  Code_OperationOutStorage INNER JOIN "
                  + " CK_StorageOutBillDtl ON Code_OperationOutStorage.InSaleOutStoID = CK_StorageOutBillDtl.SysNo INNER JOIN Base_Goods ON Base_Goods.InGoodsID = CK_StorageOutBillDtl.InGoodsID left JOIN"
                  + " CK_StorageOutBill ON CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID INNER JOIN "
                  + " v_Base_Client ON CK_StorageOutBill.InCompanyID = v_Base_Client.InClientID  where {0}='{1}'",conditionColumn, (SalesBillID ?? "").Replace("'", "''"));
            return base.DataAccess.GetDataTableBySQL(sqlCmd);
        }

        /// <summary>
        /// 根据条码获取客户ID
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public object GetInClientID(string barCodeValue)
        {
            // Returns the outbound bill's InCompanyID under the name InClientID, as an object.
            string sqlCmd = string.Format("SELECT    InClientID=CK_StorageOutBill.InCompanyID" 
                + "  FROM         Code_OperationOutStorage INNER JOIN "
                + "CK_StorageOutBillDtl ON Code_OperationOutStorage.InSaleOutStoID = CK_StorageOutBillDtl.SysNo INNER JOIN "
                + "CK_StorageOutBill ON CK_StorageOutBillDtl.InStorageOutBillID = CK_StorageOutBill.InStorageOutBillID "
                + "  where Code_OperationOutStorage.BarCodeValue='{0}'", barCodeValue.Replace("'", "''"));
                 return base.DataAccess.GetObject(sqlCmd);
        }

        /// <summary>
        /// 获取所有条码值
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBarCodeValue()
        {
            string sqlCmd = "select BarCodeValue from Code_OperationOutStorage";
            return base.DataAccess.GetDataTableBySQL(sqlCmd);
        }

        /// <summary>
        ///  根据批次返回条码信息
        /// </summary>
        /// <param name="strApply"></param>
        /// <returns></returns>
        public DataTable GetBarCodeValueInfo(string strApply)
        {
            // strApply goes inside IN (...), so it must be a comma-separated list of batch IDs,
            // for example 12,15.
            string sqlCmd = string.Format("SELECT     Code_OperationOutStorage.BarCodeValue, v_Base_Goods.GoodsID, v_Base_Goods.GoodsName, v_Base_Goods.Spec," 
                                         +  "v_Base_Goods.Model, v_Base_GoodsType.GoodsTypeName FROM         Code_OperationOutStorage left JOIN Code_ApplyBarCode ON " 
                                         +  "Code_OperationOutStorage.InApplyBarCodeID = Code_ApplyBarCode.InApplyBarCodeID left JOIN v_Base_Goods ON "
                                         + "Code_ApplyBarCode.InGoodsID = v_Base_Goods.InGoodsID left JOIN v_Base_GoodsType ON v_Base_Goods.InGoodsTypeID = "
                                         + "v_Base_GoodsType.InGoodsTypeID  where  Code_ApplyBarCode.InApplyBarCodeID in ({0})", strApply);
            return base.DataAccess.GetDataTableBySQL(sqlCmd);
        }

        /// <summary>
        /// 根据批次返回作废条码信息
        /// </summary>
        /// <param name="strCanceID"></param>
        /// <returns></returns>
        public DataTable GetBarCodeValueCancel(string strCanceID)
        {
            // strCanceID is likewise a comma-separated list of cancel IDs. Only rows with a
            // matching FW_ProductCancel appear, each with its reason.
            string sqlCmd = string.Format("SELECT     Code_OperationOutStorage.BarCodeValue, FW_ProductCancel.CancelReason FROM "
                                         + "        Code_OperationOutStorage INNER JOIN FW_ProductCancel ON Code_OperationOutStorage.InCancelID = "
                                         + "FW_ProductCancel.InCancelID  where Code_OperationOutStorage.inCancelID in ({0})", strCanceID);
            return base.DataAccess.GetDataTableBySQL(sqlCmd);
        }

        /// <summary>
        /// 根据出库单返回条码信息
        /// </summary>
        /// <param name="strSysNo"></param>
        /// <param name="companyNo"></param>
        /// <returns></returns>
        public DataTable GetBarCodeValueActive(string strSysNo, string companyNo)
        {
            // Both strings are passed to the procedure in the order outbound SysNo, company.
            return base.DataAccess.GetDataTableByProc("proc_ExportBarCodeValue", new string[] { strSysNo, companyNo});
        }

        #endregion

        /// <summary>
        /// 根据条码值获取出库单号等信息
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public DataTable GetStorageBillID(string barCodeValue)
        {
             // Inner joins mean that a barcode with no outbound detail, bill or client returns no
             // rows.
             string sqlCmd = string.Format("select StorageOutBillID,InSaleOutStoID,ClientName,StorageBillTime from CK_StorageOutBill inner join CK_StorageOutBillDtl" 
                           +  " on CK_StorageOutBill.InStorageOutBillID=CK_StorageOutBillDtl.InStorageOutBillID "
                           + " inner join Base_Client on Base_Client.InClientID=CK_StorageOutBill.InCompanyID inner join Code_OperationOutStorage on InSaleOutStoID=CK_StorageOutBillDtl.SysNO where barCodeValue='{0}' ", (barCodeValue ?? "").Replace("'", "''"));
             return base.DataAccess.GetDataTableBySQL(sqlCmd);
        }

        /// <summary>
        /// 针对部分客户必须返回条码原件的时候，获取未返回的条码
        /// </summary>
        /// <param name="outSysNo"></param>
        /// <param name="storageOutBillID"></param>
        /// <returns></returns>
        public DataTable GetBarCodeValue(int outSysNo, string storageOutBillID)
        {
            // Lists the barcodes of one outbound detail that have no Base_Consumer row for the
            // given bill ID, under the column name 未返回条码.
            string sqlCmd = string.Format("select barCodeValue as '未返回条码' from Code_OperationOutStorage where InSaleOutStoID='{0}' and barCodeValue not in ( select barCodeValue from Base_Consumer where  StorageOutBillID='{1}') ", outSysNo, (storageOutBillID ?? "").Replace("'", "''"));
            return base.DataAccess.GetDataTableBySQL(sqlCmd);
        }

        /// <summary>
        /// 根据出库的SysNo更改条码活化状态
        /// </summary>
        /// <param name="inActiveID"></param>
        /// <param name="inSaleOutStoID"></param>
        /// <returns></returns>
        public int UpdateBarState(int inActiveID, int inSaleOutStoID)
        {
            // Sets state 1 and the activation ID on every barcode of one outbound detail. Returns
            // the count from Update.
            string sqlCmd = string.Format("update Code_OperationOutStorage  set state=1  , inActiveID={0} where inSaleOutStoID={1}", inActiveID, inSaleOutStoID);
            return base.DataAccess.Update(sqlCmd);
        }

        /// <summary>
        /// 更新条码状态表中的状态值  主要用于条码作废，修改当条码入库批次作废后条码也是作废的状态
        /// </summary>
        /// <param name="inCancelID"></param>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public int UpdateBarCancel(int inCancelID, int inApplyBarCodeID)
        {
            // State 2 is written to every barcode of the batch at once, together with the cancel
            // ID.
            string sqlCmd = string.Format("update Code_OperationOutStorage  set state=2 , inCancelID={0} where inApplyBarCodeID={1}", inCancelID, inApplyBarCodeID);
            return base.DataAccess.Update(sqlCmd);
        }

        /// <summary>
        /// 导入解码活化条码
        /// </summary>
        /// <param name="inActiveID"></param>
        /// <param name="barCodeList"></param>
        /// <returns></returns>
        public int UpdateBarActiveFile(int inActiveID, string barCodeList)
        {
            // barCodeList goes inside IN (...) as written, so each value must already be quoted,
            // for example '0001','0002'.
            string sqlCmd = string.Format("update Code_OperationOutStorage set state=1, inActiveID={0} where barCodeValue in ({1})", inActiveID, barCodeList);
            return base.DataAccess.Update(sqlCmd);
        }    
    }
}
