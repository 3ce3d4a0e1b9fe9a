/*
 * Gives callers one entry point for stock-in bills. The constructor builds a header object, a
 * detail object and a barcode object, and links them into a bill, detail and barcode chain. Most
 * methods forward to one of those three. Loading, saving, copying and whole-bill deletes go to the
 * header, while row add, modify and delete go to the detail or barcode object. A few methods run
 * stored procedures or SQL directly through a DataAccess from DALFactory. The same header instance
 * receives LoadBill, NewBill, SaveBill, DeleteCurrentBill and IsMulitUserUpdated, so these share
 * whatever state it holds between calls.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// CK_StorageInBill的业务逻辑类
    /// </summary>
    public class CK_StorageInBillManager
    {
        /// <summary>
        /// BLL对象
        /// </summary>
        public CK_StorageInBill CK_StorageInBill
        {
            get { return _CK_StorageInBill; }
        }

        /// <summary>
        /// BLL对象
        /// </summary>
        public CK_StorageInBillDtl CK_StorageInBillDtl
        {
            get { return _CK_StorageInBillDtl; }
        }

        /// <summary>
        /// BLL对象
        /// </summary>
        public CK_StorageInBillBarCode CK_StorageInBillBarCode
        {
            get { return _CK_StorageInBillBarCode; }
        }

        /// <summary>
        /// 对象
        /// </summary>
        private CK_StorageInBill _CK_StorageInBill = null;
        /// <summary>
        /// 对象
        /// </summary>
        private CK_StorageInBillDtl _CK_StorageInBillDtl = null;
        /// <summary>
        /// 对象
        /// </summary>
        private CK_StorageInBillBarCode _CK_StorageInBillBarCode = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_StorageInBillManager()
        {
            // Each manager creates its own three objects. The public properties have no setters,
            // so these instances cannot be replaced after construction.
            _CK_StorageInBill = new CK_StorageInBill();
            _CK_StorageInBillDtl = new CK_StorageInBillDtl();
            _CK_StorageInBillBarCode = new CK_StorageInBillBarCode();
            //关联上下级关系
            _CK_StorageInBill.LowerLever.Add("CK_StorageInBillDtl", _CK_StorageInBillDtl);
            // Links run both ways along the chain. The header lists the detail as its lower level,
            // the detail lists the header above and the barcode below, and the barcode lists the
            // detail above. Each link is keyed by the other object's table name.
            _CK_StorageInBillDtl.HigherUp.Add("CK_StorageInBill", _CK_StorageInBill);
            _CK_StorageInBillDtl.LowerLever.Add("CK_StorageInBillBarCode", _CK_StorageInBillBarCode);
            _CK_StorageInBillBarCode.HigherUp.Add("CK_StorageInBillDtl", _CK_StorageInBillDtl);
        }
        /// <summary>
        /// 载入到DataSet，并保存用于多用户并发性检查
        /// </summary>
        /// <param name="inObjectIDValue">外键ID</param>
        /// <param name="dsSource">用于存储载入数据的DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Call this on the same manager before IsMulitUserUpdated, since that check runs on
            // this same header object.
            _CK_StorageInBill.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 根据内部单据号删除单据
        /// </summary>
        /// <param name="inObjectIDValue">内部主键</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // Deletes by the given internal bill id rather than by whatever bill this manager has
            // loaded.
            _CK_StorageInBill.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据内部单据号批量删除单据记录
        /// </summary>
        /// <param name="inObjectIDValue">内部主键数组</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            // Array overload that passes all ids to the header in a single call.
            _CK_StorageInBill.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据 ，对象需已经被填充过
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // The header call takes no id, so it acts on the bill already held by this manager. An
            // affected count of 0 returns false.
            return _CK_StorageInBill.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Static, so it uses a new CK_StorageInBill created here with no detail or barcode
            // links. It needs no manager instance. Any positive count returns true.
            CK_StorageInBill ck_StorageInBill = new CK_StorageInBill();
            int result = ck_StorageInBill.DeleteByInObjectID(deleteBills);
            return result > 0;
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsCK_StorageInBill">新建的</param>
        public bool NewBill(DataSet dsCK_StorageInBill)
        {
            // Returns the header's result directly, with no count conversion.
            return _CK_StorageInBill.NewBill(dsCK_StorageInBill);
        }

        /// <summary>
        /// 拷贝单据
        /// </summary>
        /// <param name="dsCK_StorageInBill"></param>
        /// <returns></returns>
        public bool CopyBill(DataSet dsCK_StorageInBill)
        {
            return _CK_StorageInBill.CopyBill(dsCK_StorageInBill);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // SaveBill returns a count. Any positive value means success, and 0 or less gives
            // false.
            return _CK_StorageInBill.SaveBill() > 0;
        }

        /// <summary>
        /// 查询单据，得到字段Scalar的值，合并成字符串，并以“$”拆分多个单据，返回指定关联对象的单据Scalar值，一般用于显示单据，如入库通知单，发薪，等
        /// </summary>
        ///<param name="addedCon">关联的对象的单据条件，“”表示暂时没有过滤条件</param>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's id comes from UserInfo at call time, so results follow whoever is
            // logged in.
            return _CK_StorageInBill.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 是否被并发修改
        /// </summary> 
        public bool IsMulitUserUpdated()
        {
            return _CK_StorageInBill.IsMulitUserUpdated();
        }

        /// <summary>
        /// 新增行方法
        /// </summary>
        /// <param name="drAdd">新增行，实际是CK_StorageInBillDtl的新增行</param>
        /// <returns></returns>
        public bool AddCK_StorageInBillDtl(DataRow drAdd)
        {
            // The > 0 turns the affected count into success. For example, one inserted row gives
            // 1, which returns true.
            return _CK_StorageInBillDtl.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改行方法
        /// </summary>
        /// <param name="drModify">修改行，实际是CK_StorageInBillDtl的修改行</param>
        /// <returns></returns>
        public bool ModifyCK_StorageInBillDtl(DataRow drModify)
        {
            return _CK_StorageInBillDtl.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除行方法
        /// </summary>
        /// <param name="drDelete">删除行，实际是CK_StorageInBillDtl的删除行。请确保删除的行是已经保存甚至也更新过的行，未保存的行是没有sysNo的，无法指定删除，即参数drDelete</param>
        /// <returns></returns>
        public bool DeleteCK_StorageInBillDtl(DataRow[] drDelete)
        {
            // Rows that were never saved have no SysNo, so they cannot be matched for deletion.
            return _CK_StorageInBillDtl.Delete(drDelete) > 0;
        }


        /// <summary>
        /// 新增行方法
        /// </summary>
        /// <param name="drAdd">新增行，实际是CK_StorageInBillBarCode的新增行</param>
        /// <returns></returns>
        public bool AddCK_StorageInBillBarCode(DataRow drAdd)
        {
            // Same count-to-bool pattern as the detail methods, applied to barcode rows.
            return _CK_StorageInBillBarCode.Add(drAdd) > 0;
        }

        /// <summary>
        /// 修改行方法
        /// </summary>
        /// <param name="drModify">修改行，实际是CK_StorageInBillBarCode的修改行</param>
        /// <returns></returns>
        public bool ModifyCK_StorageInBillBarCode(DataRow drModify)
        {
            return _CK_StorageInBillBarCode.Modify(drModify) > 0;
        }

        /// <summary>
        /// 删除行方法
        /// </summary>
        /// <param name="drDelete">删除行，实际是CK_StorageInBillBarCode的删除行。请确保删除的行是已经保存甚至也更新过的行，未保存的行是没有sysNo的，无法指定删除，即参数drDelete</param>
        /// <returns></returns>
        public bool DeleteCK_StorageInBillBarCode(DataRow[] drDelete)
        {
            // Like the detail delete, this only reaches barcode rows that already carry a saved
            // SysNo.
            return _CK_StorageInBillBarCode.Delete(drDelete) > 0;
        }

        /// <summary>
        /// 提供业务的通用方法……
        /// </summary>
        /// <param name="condition">查询条件，idbQueryLogin/idbQuery</param>
        /// <returns></returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The procedure receives the company id, user id and condition, plus an empty string
            // as its fourth argument. The DataSet overload sends inCrossCompanyID in that position
            // instead.
            return dataAccess.GetDataTableByProc(
                 "pro_CK_StorageInBill",
                 new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, ""
                  });
        }


        /// <summary>
        /// 载入一个DataNav
        /// </summary>
        /// <param name="condition">sql语句where条件，此为纯sql where语句</param>
        /// <param name="dsList">用于存储数据的DataSet</param>
        /// <param name="inCrossCompanyID">调用单据的登录公司ID（需要换成非负），或跳单所属公司ID</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet returns quietly without touching the database.
            if (dsList == null)
            {
                //什么都不做
            }
            else
            {
                IDataAccess dataAccess = DALFactory.GetDataAccess();
                // Loads into the DataSet's first table, addressed by its name, so dsList must
                // already hold at least one table.
                dataAccess.LoadDataTableByProc(
                     "pro_CK_StorageInBill",
                     dsList,
                     dsList.Tables[0].TableName,
                     new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID
                  });
            }

        }

        /// <summary>
        /// 删除单据条码
        /// </summary>
        /// <param name="sysNo">单据中对应的内部单号</param>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inObjectIDValue">入库单内部单号</param>
        public int DeleteStorageBillBarCode(int sysNo, int inGoodsID, int inObjectIDValue)
        {
            return _CK_StorageInBill.DeleteStorageBillBarCode(sysNo, inGoodsID, inObjectIDValue);
        }
        /// <summary>
        /// Overload without a goods id. It forwards sysNo and the bill id to the two-argument
        /// header method.
        /// </summary>
        public int DeleteStorageBillBarCode(int sysNo, int inObjectIDValue)
        {
            return _CK_StorageInBill.DeleteStorageBillBarCode(sysNo, inObjectIDValue);
        }

        /// <summary>
        /// 得到查询表的列对象
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public object GetObjectValue(string columnName, int sysNo)
        {
            return _CK_StorageInBillDtl.GetObjectValue(columnName, sysNo);
        }

        /// <summary>
        /// 更新完成数量
        /// </summary>
        /// <param name="dtCK_StorageInBillDtl"></param>
        /// <param name="isRatify">true为更新，false为取消应收款</param>
        /// <param name="relinBillIDName">找到订单的关联内部单号的列名</param>
        /// <returns></returns>
        public int UpdateFinishQuantity(DataTable dtCK_StorageInBillDtl, bool isRatify, string relinBillIDName)
        {
            // Forwards the table, the direction flag and the column name unchanged to the detail
            // object.
            return _CK_StorageInBillDtl.UpdateFinishQuantity(dtCK_StorageInBillDtl, isRatify, relinBillIDName);
        }

        /// <summary>
        /// 当损益入库单审核时更新商品的库存
        /// </summary>
        /// <param name="inStorageInBillID">入库单内部单号</param>
        public void UpdateGoodsStock(int inStorageInBillID, bool isRatify)
        {
            // isRatify is passed straight through. The header method decides whether stock goes up
            // or down.
            _CK_StorageInBill.UpdateGoodsStock(inStorageInBillID, isRatify);
        }

        /// <summary>
        /// 生成或取消入库单上条码的现存量（审核和取消审核，无线下单据）
        /// </summary>
        /// <param name="inStorageInBillID">内部单号</param>
        /// <param name="inBillTypeID">业务单据类型内码</param>
        /// <param name="isRatify">true为生成，false为取消</param>
        public void UpdateCode_OperationInStorage(int inStorageInBillID, int inBillTypeID, bool isRatify)
        {
            IDataAccess helpDA = DALFactory.GetDataAccess();
            // The procedure is called only for its side effects, and the returned table is
            // discarded. isRatify selects the last argument: true sends 1 and false sends 0.
            if (isRatify)
            {
                helpDA.GetDataTableByProc(
                   "proc_CK_StorageInBillBarCode",
                   new object[] { inStorageInBillID, inBillTypeID, 1 });
            }
            else
            {
                helpDA.GetDataTableByProc(
                   "proc_CK_StorageInBillBarCode",
                   new object[] { inStorageInBillID, inBillTypeID, 0 });
            }
        }

        /// <summary>
        /// 根据出入库单内部单号得到出入库单据信息
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public DataTable GetStorageBillDtlInfo(int sysNo)
        {
            return _CK_StorageInBillDtl.GetStorageBillDtlInfo(sysNo);
        }

        /// <summary>
        /// 根据出入库单内部单号得到出入库单据信息
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        public DataTable GetStorageBillInfo(int inStorageInBillID)
        {
            return _CK_StorageInBill.GetStorageBillInfo(inStorageInBillID);
        }

        /// <summary>
        /// 得到入库单据的明细
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        public DataTable GetStorageBillDtl(int inStorageInBillID)
        {
            return _CK_StorageInBillDtl.GetStorageBillDtl(inStorageInBillID);
        }

        /// <summary>
        /// 得到入库单据的明细
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        public DataTable GetStorageBillDtlForPackingInStorageMonitor(int inStorageInBillID)
        {
            return _CK_StorageInBillDtl.GetStorageBillDtlForPackingInStorageMonitor(inStorageInBillID);
        }

        /// <summary>
        /// 得到入库单据的明细
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        public DataTable GetBarCodeForPackingInStorageMonitor(int inStorageInBillID)
        {
            return _CK_StorageInBillDtl.GetBarCodeForPackingInStorageMonitor(inStorageInBillID);
        }

        /// <summary>
        /// 入库单统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetCK_StorageInBillStatistics(string filter)
        {
            IDataAccess helpDA = DALFactory.GetDataAccess();
            // The filter string is the procedure's only argument. It carries no user or company
            // id, unlike LoadData.
            return helpDA.GetDataTableByProc(
               "pro_CK_StorageInBillStatistics",
               new object[] { filter });
        }

        /// <summary>
        /// 得到条码对应的入库单、工序、商品
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public DataTable GetBarCodeStorageInfo(string barCodeValue)
        {
            return _CK_StorageInBill.GetBarCodeStorageInfo(barCodeValue);
        }

        /// <summary>
        /// 得到条码的原始条码
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        public DataTable GetReBarCodeValue(string barCodeValue)
        {
            return _CK_StorageInBill.GetReBarCodeValue(barCodeValue);
        }

        /// <summary>
        /// 得到某商品是否有入库单
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public int isStorageIn(int inGoodsID)
        {
            return _CK_StorageInBill.isStorageIn(inGoodsID);
        }

        /// <summary>
        /// 根据申请码查询所有的未入库的申请条码
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        public DataTable GetBarCodeByApplyCodeID(int inApplyBarCodeID)
        {
            return _CK_StorageInBill.GetBarCodeByApplyCodeID(inApplyBarCodeID);
        }

        /// <summary>
        /// 根据入库单子表的sysNo得到明细信息
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public DataTable GetStorageDtlInfo(int sysNo)
        {
            return _CK_StorageInBillDtl.GetStorageDtlInfo(sysNo);
        }

        /// <summary>
        /// 条码预打印时查询使用
        /// </summary>
        /// <param name="inStorageInBillID">入库单内部单号</param>
        /// <returns></returns>
        public DataTable GetCK_StorageInBillBarCode(int inStorageInBillID)
        {
            return _CK_StorageInBill.GetCK_StorageInBillBarCode(inStorageInBillID);
        }
        /// <summary>
        /// 条码预打印时查询使用
        /// </summary>
        /// <param name="inStorageInBillID">入库单内部单号</param>
        /// <returns></returns>
        public void GetCK_StorageInBillBarCode(int inStorageInBillID, DataSet ds)
        {
            _CK_StorageInBill.GetCK_StorageInBillBarCode(inStorageInBillID, ds);
        }
        /// <summary>
        /// 根据入库单内部单号得到入库单据
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        public DataTable GetStorageDirectInBill(int inStorageInBillID)
        {
            IDataAccess helpDA = DALFactory.GetDataAccess();
            // The id is an int, so the quoted literal is plain digits in text form. For example,
            // 42 becomes InStorageInBillID='42'.
            string sql = string.Format("select * from CK_StorageInBill where InStorageInBillID='{0}'", inStorageInBillID);
            return helpDA.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// 根据入库单内部单号得到入库单据的子表信息
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        public DataTable GetStorageDirectInBillDtl(int inStorageInBillID)
        {
            IDataAccess helpDA = DALFactory.GetDataAccess();
            // isNull(Dr,0)<>1 treats a null Dr as 0, so only rows flagged 1 are left out. The
            // inner join drops lines whose goods are missing from V_Base_Goods_Info. The left join
            // keeps lines without a unit, with UnitName null. The goods view's own unit is
            // returned separately as BaseUnitName.
            string sql = string.Format(@"select CK_StorageInBillDtl.*,GoodsID,BarCode,GoodsName,ShortName,Model,Spec,V_Base_Unit.UnitName, V_Base_Goods_Info.UnitName as BaseUnitName,GoodsTypeName,PassDays,
    MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,
    UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12,GoodsCustomAName,GoodsCustomBName,V_Base_Goods_Info.LowerSalePrice,WareHouseName,IsStorageFIFO,CostMethod " +
             "FROM CK_StorageInBillDtl INNER JOIN V_Base_Goods_Info ON CK_StorageInBillDtl.InGoodsID = V_Base_Goods_Info.InGoodsID LEFT JOIN V_Base_Unit ON CK_StorageInBillDtl.InUnitID=V_Base_Unit.InUnitID " +
             " where InStorageInBillID='{0}' and isNull(CK_StorageInBillDtl.Dr,0)<>1", inStorageInBillID);
            return helpDA.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 更新入库单的关联单据ID
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <param name="sysNo"></param>
        /// <param name="inBillID"></param>
        /// <param name="billID"></param>
        /// <param name="tableName"></param>
        /// <param name="inGoodsID"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public int UpdateReBillInfo(int inStorageInBillID, int sysNo, int inBillID, string billID, string tableName, int inGoodsID, Decimal quantity)
        {
            return _CK_StorageInBillDtl.UpdateReBillInfo(inStorageInBillID, sysNo, inBillID, billID, tableName, inGoodsID, quantity);
        }

        /// <summary>
        /// 得到入库单中第一条相应商品的入库单的sysNo
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <param name="inWareHouseID"></param>
        /// <returns></returns>
        public int GetFirstSysNo(int inGoodsID, int inWareHouseID)
        {
            return _CK_StorageInBillDtl.GetFirstSysNo(inGoodsID, inWareHouseID);
        }

        /// <summary>
        /// 调整单价和数量
        /// </summary>
        /// <param name="sysNo"></param>
        /// <param name="updateQuantity"></param>
        /// <param name="updatePrice"></param>
        public void AdjustPriceAndQuantity(int sysNo, decimal updateQuantity, decimal updatePrice)
        {
            // The property returns _CK_StorageInBill, so this reaches the same header object as
            // the other methods.
            this.CK_StorageInBill.AdjustPriceAndQuantity(sysNo, updateQuantity, updatePrice);
        }
        /// <summary>
        /// 根据入库单内部单号，得到相关联的单据信息
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        public DataTable GetReBillInfo(int inStorageInBillID)
        {
            return _CK_StorageInBillDtl.GetReBillInfo(inStorageInBillID);
        }

        /// <summary>
        /// 更新入库单的关联单据ID
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <param name="RelBillID"></param>
        /// <param name="totalVirtualQuantity"></param>
        public int UpdateRelBillID(int inStorageInBillID, string RelBillID, decimal totalVirtualQuantity)
        {
            return _CK_StorageInBill.UpdateRelBillID(inStorageInBillID, RelBillID, totalVirtualQuantity);
        }

        /// <summary>
        /// 更新入库单子表的出库数量
        /// </summary>
        public int UpdateOutQuantity(int sysNo, decimal outQuantity)
        {
            return _CK_StorageInBillDtl.UpdateOutQuantity(sysNo, outQuantity);
        }


        /// <summary>
        /// 得到单据的公司，方便确定费用分摊归属
        /// </summary>
        /// <param name="inBillID"></param>
        /// <returns></returns>
        public int SelectInCompanyID(int inBillID)
        {
            return _CK_StorageInBill.SelectInCompanyID(inBillID);
        }

        /// <summary>
        /// 根据入库单获得相应供应商的余额
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        public Decimal GetStorageInBillChargeOffMoney(int inStorageInBillID)
        {
            IDataAccess helpDA = DALFactory.GetDataAccess();
            // Nulls count as 0 in the subtraction. For example, TotalMainMoney 1000,
            // BillPaySumMoney 300 and a null ChargeOffMoney give 700.
            string sql = string.Format("select  isnull(TotalMainMoney,0)-isnull(BillPaySumMoney,0)-isnull(ChargeOffMoney,0) FROM CK_StorageInBill where InStorageInBillID='{0}'", inStorageInBillID);
            Object result = helpDA.GetObject(sql);
            return QConvert.ToDecimal(result);
        }

        /// <summary>
        /// 查询入库单明细虚拟入库数量和成本金额
        /// </summary>
        /// <param name="InStorageInBillID">入库单内码</param>
        public Decimal GetVirtualPaymentMoney(int InStorageInBillID)
        {
            return _CK_StorageInBill.GetVirtualPaymentMoney(InStorageInBillID);
        }

        /// <summary>
        /// Overload keyed by purchase batch text instead of a detail SysNo. It forwards to the
        /// detail object.
        /// </summary>
        public DataTable GetStorageBillDtlInfo(string purchaseBatch)
        {
            return _CK_StorageInBillDtl.GetStorageBillDtlInfo(purchaseBatch);
        }

        /// <summary>
        /// Forwards the purchase batch unchanged to the detail object.
        /// </summary>
        public DataTable CK_StorageInBillFactoryCompany(string purchaseBatch)
        {
            return _CK_StorageInBillDtl.CK_StorageInBillFactoryCompany(purchaseBatch);
        }

        /// <summary>
        /// 删除CK_StorageInBillDtl中SysNo的行
        /// </summary>
        /// <param name="sysNo">CK_StorageInBillDtl表对应的入库单子表内码</param>
        /// <returns>存储过程返回的数据表</returns>
        public DataTable DeleteCK_StorageInDtl(int sysNo)
        {
            IDataAccess helpDA = DALFactory.GetDataAccess();
            // Deletion is done entirely by the procedure, and whatever table it returns is passed
            // back to the caller.
            return helpDA.GetDataTableByProc("proc_CK_StorageInBillDtl_Delete", new object[] { sysNo });
        }
        /// <summary>
        /// 判断是否已有供应商已选择了该批次号
        /// </summary>
        /// <param name="inSupplierID">供应商内码</param>
        /// <param name="PurchaseBatch">采购批次号</param>
        public int ExistsSamePurchaseBatch(int inSupplierID, string PurchaseBatch)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Counts detail rows with this batch on bills whose InCompanyID differs from
            // inSupplierID. Single quotes are doubled, so O'K is sent as O''K. A null batch
            // formats as an empty string and so matches rows whose PurchaseBatch is ''.
            string sql =
                string.Format(@" select count(*) from dbo.CK_StorageInBillDtl inner join CK_StorageInBill on CK_StorageInBill.InStorageInBillID=CK_StorageInBillDtl.InStorageInBillID "
                  + " where CK_StorageInBill.InCompanyID<>{0} and PurchaseBatch='{1}' ", inSupplierID, PurchaseBatch == null ? null : PurchaseBatch.Replace("'", "''"));
            object result = dataAccess.GetObject(sql);
            // A null scalar counts as 0 matches.
            if (result == null) return 0;
            return QConvert.ToInt32(result);

        }
    }
}
