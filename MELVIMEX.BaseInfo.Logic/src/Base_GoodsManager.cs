/*
 * Gathers the goods master-data operations: a goods header bill with six linked detail objects,
 * plus direct database lookups for price, units, stock, warehouses, production-process tables and
 * status flags. The constructor creates the header and its six details and wires them both ways,
 * and the instance bill methods (load, new, copy, save, delete) all go through that header. Unit,
 * supplier-goods and photo lookups pass straight to the matching detail object. Most other methods
 * take a fresh data access from DALFactory, or a new SqlDataAccess, on each call and keep no state
 * between calls. Several of them read the current user or company from UserInfo.
 */
using System;
using MELVIMEX.SolveZa;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using System.Data.SqlClient;
using System.Collections;
using System.Globalization;
using System.Data.Common;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// 商品信息相关业务逻辑处理类
    /// </summary>
    public class Base_GoodsManager
    {
        #region 实例化数据层类
        /// <summary>
        /// Header object behind LoadBill, NewBill, CopyBill, SaveBill, DeleteCurrentBill and the
        /// instance DeleteBill overloads.
        /// </summary>
        private Base_Goods _Base_Goods = null;
        /// <summary>
        /// Supplier detail object; here only GetSomeGoodsInfo calls it directly.
        /// </summary>
        private Base_GoodsSupplier _Base_GoodsSupplier = null;
        /// <summary>
        /// Unit detail object that answers every unit and conversion-rate lookup in this class.
        /// </summary>
        private Base_GoodsUnit _Base_GoodsUnit = null;
        /// <summary>
        /// Picture detail object used by GetGoodsPhoto.
        /// </summary>
        private Base_GoodsPic _Base_GoodsPic = null;
        /// <summary>
        /// These warehouse, output-product and needed-material objects are linked to the header.
        /// The warehouse and process Get and Save methods further down bypass them and query those
        /// tables through data access directly.
        /// </summary>
        private Base_GoodsWareHouse _Base_GoodsWareHouse = null;
        private Base_GoodsProcessOutProduct _Base_GoodsProcessOutProduct = null;
        private Base_GoodsProcessNeedMaterials _Base_GoodsProcessNeedMaterials = null;

        public Base_Goods Base_Goods
        {
            get
            {
                return _Base_Goods;
            }
        }
        public Base_GoodsSupplier Base_GoodsSupplier
        {
            get
            {
                return _Base_GoodsSupplier;
            }
        }
        public Base_GoodsUnit Base_GoodsUnit
        {
            get
            {
                return _Base_GoodsUnit;
            }
        }
        public Base_GoodsPic Base_GoodsPic
        {
            get
            {
                return _Base_GoodsPic;
            }
        }
        public Base_GoodsWareHouse Base_GoodsWareHouse
        {
            get
            {
                return _Base_GoodsWareHouse;
            }
        }

        public Base_GoodsProcessOutProduct Base_GoodsProcessOutProduct
        {
            get
            {
                return _Base_GoodsProcessOutProduct;

            }
        }

        public Base_GoodsProcessNeedMaterials Base_GoodsProcessNeedMaterials
        {
            get
            {
                return _Base_GoodsProcessNeedMaterials;

            }
        }        
        #endregion

        public Base_GoodsManager()
        {
            _Base_Goods = new Base_Goods();
            _Base_GoodsSupplier = new Base_GoodsSupplier();
            _Base_GoodsUnit = new Base_GoodsUnit();
            _Base_GoodsPic = new Base_GoodsPic();
            _Base_GoodsWareHouse = new Base_GoodsWareHouse();
            _Base_GoodsProcessOutProduct = new Base_GoodsProcessOutProduct();
            _Base_GoodsProcessNeedMaterials = new Base_GoodsProcessNeedMaterials();

            // Each detail object is registered in the header's LowerLever collection under its own
            // class name, six entries in all.
            _Base_Goods.LowerLever.Add("Base_GoodsSupplier", _Base_GoodsSupplier);
            _Base_Goods.LowerLever.Add("Base_GoodsUnit", _Base_GoodsUnit);
            _Base_Goods.LowerLever.Add("Base_GoodsPic", _Base_GoodsPic);
            _Base_Goods.LowerLever.Add("Base_GoodsWareHouse", _Base_GoodsWareHouse);
            _Base_Goods.LowerLever.Add("Base_GoodsProcessOutProduct", _Base_GoodsProcessOutProduct);

            _Base_Goods.LowerLever.Add("Base_GoodsProcessNeedMaterials", _Base_GoodsProcessNeedMaterials);

            // Reverse links: each detail object gets the header under the key Base_Goods in its
            // HigherUp collection.
            _Base_GoodsSupplier.HigherUp.Add("Base_Goods", _Base_Goods);
            _Base_GoodsUnit.HigherUp.Add("Base_Goods", _Base_Goods);
            _Base_GoodsPic.HigherUp.Add("Base_Goods", _Base_Goods);
            _Base_GoodsWareHouse.HigherUp.Add("Base_Goods", _Base_Goods);
            _Base_GoodsProcessOutProduct.HigherUp.Add("Base_Goods", _Base_Goods);
            _Base_GoodsProcessNeedMaterials.HigherUp.Add("Base_Goods", _Base_Goods);
        }

        #region
        /// <summary>
        /// 加载商品信息业务单据数据集
        /// </summary>
        /// <param name="inObjectIDValue">商品信息业务单据内码</param>
        /// <param name="dsSource">加载的数据集对象</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {

            _Base_Goods.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除商品信息业务单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Goods.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除商品信息业务单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码集合</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_Goods.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns>成功与否</returns>
        public bool DeleteCurrentBill()
        {
            // Deletes whatever bill the header currently holds, with no ID argument; true only
            // when the returned count is above zero.
            return _Base_Goods.DeleteByInObjectID() > 0;
        }
        /// <summary>
        /// 删除多条单据
        /// </summary>
        /// <param name="deleteBills">单据主键</param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A new header instance is used, so this static overload works without a manager and
            // leaves any loaded bill alone.
            Base_Goods objDecut = new Base_Goods();

            int ret = objDecut.DeleteByInObjectID(deleteBills);
            return ret > 0;
        }
        /// <summary>
        /// 新增业务单据
        /// </summary>
        /// <param name="dsBase_Goods">商品信息数据集</param>
        /// <returns>成功与否</returns>
        public bool NewBill(DataSet dsBase_Goods)
        {
            return _Base_Goods.NewBill(dsBase_Goods);
        }
        /// <summary>
        /// 保存业务单据
        /// </summary>
        /// <returns>成功与否</returns>
        public bool SaveBill()
        {
            // A count above zero from SaveBill means success; zero or less gives false.
            return _Base_Goods.SaveBill() > 0;
        }

        /// <summary>
        /// 复制数据集
        /// </summary>
        public bool CopyBill(DataSet dsBase_Goods)
        {
            // The header copies into the given data set, and its bool result is passed through
            // unchanged.
            return _Base_Goods.CopyBill(dsBase_Goods);
        }
        /// <summary>
        /// 加载带有查询条件、排序方式和查询列的标量值
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <returns>数据集</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID from UserInfo goes in with the extra condition.
            return _Base_Goods.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <returns>数据对象</returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Arguments to pro_Base_Goods in order: current user ID, filter condition, and an
            // empty string, the same three the other LoadData methods pass as an array.
            return dataAccess.GetDataTableByProc("pro_Base_Goods", UserInfo.InUserID, condition, "");
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null data set is ignored, with no load and no exception.
            if (dsList == null)
            {
                return;
            }
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Rows go into the first table by name, so dsList must hold at least one table or
            // Tables[0] throws.
            dataAccess.LoadDataTableByProc("pro_Base_Goods", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
        #endregion


        /// <summary>
        /// 得到商品的销售价格
        /// </summary>
        /// <param name="InGoodsID"></param>
        /// <returns></returns>
        public decimal GetPriceByInGoodsID(int inGoodsID, int inClientID, out decimal salePrice)
        {
            // Calls proc_GetPriceByInGoodsID with the goods and client IDs. @salePrice is declared
            // Float and marked Output, and after the call it is turned into a decimal by
            // QConvert.ToDecimal. That same value is both written to salePrice and returned, so
            // callers can use either one.
            SqlDataAccess dataAccess = new SqlDataAccess();
            DbParameter[] param = new DbParameter[]
            {
                new SqlParameter("@inGoodsID",SqlDbType.Int,4),
                new SqlParameter("@inClientID",SqlDbType.Int,4),
                new SqlParameter("@salePrice",SqlDbType.Float,13),
            };
            param[0].Value = inGoodsID;
            param[1].Value = inClientID;
            param[2].Direction = ParameterDirection.Output;

            dataAccess.ExecuteProc("proc_GetPriceByInGoodsID", param);
            salePrice = QConvert.ToDecimal(param[2].Value);
            return salePrice;
        }

        /// <summary>
        /// Reads every row of V_Base_Goods_Info with no filter; the int overload and
        /// GetWareHouseInfo read the same view for a single goods ID.
        /// </summary>
        public DataTable GetBase_Goods()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            return da.GetDataTableBySQL(string.Format("Select * from V_Base_Goods_Info"));
        }

        /// <summary>
        /// 计价方式（平均法：1，先进先出：2， 后进先出：3，量本利：4）
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public string GetCostMethod(int inGoodsID)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Returns the raw costMethod column as text via QConvert.ToString; mapping it to the
            // methods listed in the summary is left to callers.
            string sql = string.Format("select costMethod from Base_Goods where inGoodsID={0}", inGoodsID);
            return QConvert.ToString(da.GetObject(sql));
        }

        public int IsExistInDefRuleID(int inDefRuleID)
        {
            // Counts the goods rows using the given rule ID. A null result from GetObject becomes
            // 0, so 0 means no goods use that rule.
            string sql = string.Format("select count(inDefRuleID) from Base_Goods where inDefRuleID={0}", inDefRuleID);
            IDataAccess da = DALFactory.GetDataAccess();
            object obj = da.GetObject(sql);
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return QConvert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 得到工序Id
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public int GetInWorkOperationID(int inGoodsID)
        {
            string sql = string.Format("select InWorkOperationID from Base_Goods where InGoodsID={0}", inGoodsID);
            IDataAccess da = DALFactory.GetDataAccess();
            // A null from GetObject is mapped to 0, so callers must read 0 as no operation.
            object obj = da.GetObject(sql);
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return QConvert.ToInt32(obj);
            }
        }


        /// <summary>
        /// 得到工艺路线Id
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public int GetInProcessLineID(int inGoodsID)
        {
            string sql = string.Format("select InProcessLineID from Base_Goods where InGoodsID={0}", inGoodsID);
            IDataAccess da = DALFactory.GetDataAccess();
            // Same null-to-0 rule as GetInWorkOperationID.
            object obj = da.GetObject(sql);
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return QConvert.ToInt32(obj);
            }
        }
        public int GetBase_GoodsSerialNumber(int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The ID is appended straight into the SQL. There is no separate null branch here,
            // unlike the lookups above, so any null handling is QConvert.ToInt32's.
            object obj = dataAccess.GetObject("select serialNumber  from Base_Goods Where InGoodsID=" + inGoodsID);
            return QConvert.ToInt32(obj);
        }

        public int GetBase_GoodsInGoodsID(string goodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Single quotes in goodsID are doubled to keep it inside the SQL literal, and null is
            // treated as empty; AB'1 becomes 'AB''1'. Only rows whose Dr is 0 or NULL match.
            object obj = dataAccess.GetObject("select InGoodsID from Base_Goods Where GoodsID='" + (goodsID ?? "").Replace("'", "''") + "' and (Dr=0 or Dr IS NULL)");
            return QConvert.ToInt32(obj);
        }

        public DataTable GetSomeGoodsInfo(int inSupplierID)
        {
            // Delegates to the supplier detail object for the given supplier ID.
            return _Base_GoodsSupplier.GetSomeGoodsInfo(inSupplierID);
        }

        /// <summary>
        /// 根据商品ID返回当前商品的详细内容。
        /// </summary>
        /// <param name="inGoodsID">商品内码</param>
        /// <returns></returns>
        public DataTable GetBase_Goods(int inGoodsID)
        {
            IDataAccess da = DALFactory.GetDataAccess();

            // Same view as GetBase_Goods() but filtered to one goods ID formatted into the text.
            return da.GetDataTableBySQL(string.Format("select * from V_Base_Goods_Info  Where InGoodsID={0}", inGoodsID));
        }

        /// <summary>
        /// 根据商品barCode返回当前商品的详细内容。
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <returns></returns>
        public DataTable GetBase_GoodsByBarCode(string barCode)
        {
            IDataAccess da = DALFactory.GetDataAccess();

            // The barcode is the procedure's only argument.
            return da.GetDataTableByProc("proc_GetBase_GoodsByBarCode", barCode);
        }
        public DataTable GetBase_GoodsByGoodsID(string goodsID)
        {
            IDataAccess da = DALFactory.GetDataAccess();

            // Same quote doubling and null-to-empty handling as GetBase_GoodsInGoodsID.
            return da.GetDataTableBySQL(string.Format("select * from V_Base_Goods_Info  Where GoodsID='{0}'", (goodsID ?? "").Replace("'", "''")));

        }

        /// <summary>
        /// 返回商品所有的单位
        /// </summary>
        /// <returns></returns>
        public DataTable GetBase_GoodsUnit()
        {
            // This and the unit methods below pass straight through to the unit detail object and
            // return its result unchanged.
            return _Base_GoodsUnit.GetBase_GoodsUnit();
        }

        /// <summary>
        /// 获取单位换算比率。
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inUnitID">单位ID</param>
        /// <returns>单位换算比率</returns>
        public int GetRateByInUnitID(int inGoodsID, int inUnitID)
        {
            return _Base_GoodsUnit.GetRateByInUnitID(inGoodsID, inUnitID);
        }

        /// <summary>
        /// 根据商品ID返回GoodsUnit表中指定商品的信息
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public DataTable GetBase_GoodsUnitByInGoodsID(int inGoodsID)
        {
            return _Base_GoodsUnit.GetBase_GoodsUnitByInGoodsID(inGoodsID);
        }

        /// <summary>
        /// 删除GoodsUnit表中指定的记录
        /// </summary>
        /// <param name="sysNo"></param>
        /// <returns></returns>
        public int DeleteBase_GoodsUnit(int sysNo)
        {
            return _Base_GoodsUnit.DeleteBase_GoodsUnit(sysNo);
        }

        public DataTable GetBase_GoodsUnitExchangeRate(int inGoodsID)
        {
            return _Base_GoodsUnit.GetBase_GoodsUnitExchangeRate(inGoodsID);
        }

        /// <summary>
        /// 根据指定商品得到该商品的所有单位信息和单位换算比率
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public DataTable GetBase_GoodsUnitExchangeRateAndDefRule(int inGoodsID)
        {
            return _Base_GoodsUnit.GetBase_GoodsUnitExchangeRateAndDefRule(inGoodsID);
        }


        /// <summary>
        /// 得到商品单位信息
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public DataTable GetBase_GoodsUnit(int inGoodsID)
        {
            return _Base_GoodsUnit.GetBase_GoodsUnit(inGoodsID);
        }

        public DataTable GetBase_GoodsPrice(int inGoodsID, int inUnitID)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Proc_ProcGetGoodsPrice receives the goods ID and unit ID, in that order.
            return da.GetDataTableByProc("Proc_ProcGetGoodsPrice", inGoodsID, inUnitID);
        }


        /// <summary>
        /// 获取单位换算比率。
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="packIndex">单位ID</param>
        /// <returns>单位换算比率</returns>
        public decimal GetRate(int inGoodsID, int packIndex)
        {
            // GetRateByInUnitID returns int while this returns decimal; both come from the unit
            // object, keyed by unit ID and by pack index respectively.
            return _Base_GoodsUnit.GetRate(inGoodsID, packIndex);
        }

        /// <summary>
        /// 查询某商品是否在仓库中存在
        /// </summary>
        /// <param name="inGoodsID">商品Id</param>
        /// <returns>存在true，否则false</returns>
        public static bool IsExistWareHouse(int inGoodsID)
        {
            // Scoped by the logged-in company, since @inCompanyID comes from UserInfo.InCompanyID.
            // The Bit output @exist is read back through QConvert.ToBoolean.
            SqlDataAccess dataAccess = new SqlDataAccess();
            DbParameter[] param = new DbParameter[]
            {
                new SqlParameter("@inGoodsID",SqlDbType.Int,4),
                new SqlParameter("@inCompanyID",SqlDbType.Int,4),
                new SqlParameter("@exist",SqlDbType.Bit,4)              
            };
            param[0].Value = inGoodsID;
            param[1].Value = UserInfo.InCompanyID;
            param[2].Direction = ParameterDirection.Output;

            dataAccess.ExecuteProc("proc_GoodsIsExistWareHouse", param);
            return QConvert.ToBoolean(param[2].Value);
        }

        /// <summary>
        /// 查询某指定是否在企业内部采购单中使用
        /// </summary>
        /// <param name="inGoodsID">商品Id</param>
        /// <param name="exist"></param>
        /// <returns>存在true，否则false</returns>
        public bool IsExistPurchase(int inGoodsID, out bool exist)
        {
            // Unlike IsExistWareHouse, no company is passed. The result is written to exist and
            // also returned.
            SqlDataAccess dataAccess = new SqlDataAccess();
            DbParameter[] param = new DbParameter[]
            {
                new SqlParameter("@inGoodsID",SqlDbType.Int,4),
                new SqlParameter("@exist",SqlDbType.Bit,4)              
            };
            param[0].Value = inGoodsID;
            param[1].Direction = ParameterDirection.Output;

            dataAccess.ExecuteProc("proc_GoodsIsExistPurchase", param);
            exist = QConvert.ToBoolean(param[1].Value);
            return exist;
        }

        /// <summary>
        /// 查询该商品被哪些仓库使用
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <returns>仓库表</returns>
        public static DataTable GetBase_GoodsCompanyWareHouse(int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The procedure gets the goods ID and the current company ID.
            return dataAccess.GetDataTableByProc("proc_GetBase_GoodsCompanyWareHouse", inGoodsID, UserInfo.InCompanyID);
        }

        public static DataTable GetBase_GoodsCompanyWareHouseStock(int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Reads from the table-valued function GetBase_GoodsCompanyWareHouseStock, with the
            // goods ID and current company ID formatted in.
            return dataAccess.GetDataTableBySQL(string.Format("select * from GetBase_GoodsCompanyWareHouseStock({0},{1})",
                inGoodsID, UserInfo.InCompanyID));
        }

        public static decimal GetWareHouseStock(int inGoodsID, int inWareHouseID, string purchaseBatch, int inStorageOutBillID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();

            // Sums StockAmount from GetWareHouseCanOutQuantity with arguments in the order goods,
            // warehouse, batch, current company, out-bill ID. The batch is quoted with doubled
            // single quotes, and null becomes an empty string. A SQL SUM over no rows yields NULL,
            // which is handed to QConvert.ToDecimal.
            object obj = dataAccess.GetObject(string.Format("select sum(StockAmount) from GetWareHouseCanOutQuantity({0},{1},'{2}',{3},{4})",
               inGoodsID, inWareHouseID, (purchaseBatch ?? "").Replace("'", "''"), UserInfo.InCompanyID, inStorageOutBillID));
            return QConvert.ToDecimal(obj);
        }
        public static DataTable GetWareHouseStock(int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Totals stock per warehouse and company name for one goods item, limited to
            // warehouses of the current company. The joins through Base_WareHouse supply both
            // names.
            return dataAccess.GetDataTableBySQL(
                string.Format("select Base_Company.CompanyName,WareHouseName,sum(StockAmount) as StockAmount from CK_GoodsStock inner join Base_WareHouse on Base_WareHouse.InWareHouseID=CK_GoodsStock.InWareHouseID inner join Base_Company on Base_Company.inCompanyID=Base_WareHouse.InCompanyID  where inGoodsID={0} and Base_WareHouse.InCompanyID={1} GROUP BY WareHouseName,Base_Company.CompanyName", inGoodsID, UserInfo.InCompanyID)
            );
        }

        #region 单位转换函数
        /// <summary>
        /// 把当前单据商品的相应单位数量转换成商品基本单位数量
        /// </summary>
        /// <param name="inGoodsID">商品内码</param>
        /// <param name="inUnitID">当前单位内码</param>
        /// <param name="quantity">当前单位数量</param>
        /// <returns>返回商品基本单位数量</returns>
        public static decimal GetBillUnitQtyToGoodsBaseUnitQty(int inGoodsID, int inUnitID, decimal quantity)
        {
            // The conversion itself is done by the database scalar function; this method only
            // builds the call and converts the single result.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The decimal goes into the SQL text formatted with the invariant culture, so the
            // decimal mark is always a point.
            object obj = dataAccess.GetObject(string.Format(CultureInfo.InvariantCulture, "select dbo.GetBillUnitQtyToGoodsBaseUnitQty({0},{1},{2}) ",
                inGoodsID, inUnitID, quantity));
            return QConvert.ToDecimal(obj);
        }

        /// <summary>
        /// 把当前商品基本单位数量转换成单据单位数量
        /// </summary>
        /// <param name="inGoodsID">商品内码</param>
        /// <param name="inUnitID">当前单位内码</param>
        /// <param name="baseUnitQty">当前基本数量</param>
        /// <returns>返回当前单据商品单位数量</returns>
        public static decimal GetBillBaseUnitQtyTransferQuantity(int inGoodsID, int inUnitID, decimal baseUnitQty)
        {
            // Runs in the opposite direction to GetBillUnitQtyToGoodsBaseUnitQty, from the
            // base-unit quantity back to the bill's unit.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // baseUnitQty is formatted with the invariant culture, as in
            // GetBillUnitQtyToGoodsBaseUnitQty.
            object obj = dataAccess.GetObject(string.Format(CultureInfo.InvariantCulture, "select dbo.GetBillBaseUnitQtyTransferQuantity({0},{1},{2}) ",
                inGoodsID, inUnitID, baseUnitQty));
            return QConvert.ToDecimal(obj);
        }

        #endregion

        #region 图片信息
        /// <summary>
        /// 获取商品图片
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public object GetGoodsPhoto(int inGoodsID)
        {
            return _Base_GoodsPic.GetGoodsPhoto(inGoodsID);
        }

        #endregion

        #region 更新商品是否下载到PDA

        /// <summary>
        /// 更新商品是否下载到PDA
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="down">是否下载到PDA</param>
        /// <returns></returns>
        public static int UpdateBase_GoodsIsDownToPDA(int inGoodsID, int down)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // down is written as given, so any int value is stored. The return value is whatever
            // ExecuteSql returns.
            string strSql = string.Format(@" update Base_Goods set IsDownToPDA={0} Where InGoodsID={1}", down, inGoodsID);
            return dataAccess.ExecuteSql(strSql);
        }

        #endregion

        /// <summary>
        /// 根据商品ID返回仓库信息
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <returns></returns>
        public DataTable GetWareHouseInfo(int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Same query as GetBase_Goods(int).
            string strSql = string.Format(@"select * from V_Base_Goods_Info where inGoodsID={0}", inGoodsID);
            return dataAccess.GetDataTableBySQL(strSql);

        }

        #region 商品生产工序管理

        public void GetBase_GoodsProcessOutProductAndNeedMaterials(int inGoodsID, DataSet ds)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The goods ID is bound as a parameter named InGoodsID rather than formatted into the
            // text; both SELECT statements below use it.
            DbParameter sqlPara = new SqlParameter();
            sqlPara.ParameterName = "InGoodsID";
            sqlPara.Value = inGoodsID;

            // One batch with two SELECTs; the name array lists the output-product table, then the
            // needed-materials table, matching the statement order. Output products left-join
            // goods and work-operation names. Needed materials are inner-joined to an
            // output-product row through ParentSysNo, so a material whose parent row is missing is
            // not returned. Only rows with Dr 0 or NULL load.
            dataAccess.LoadDataSetBySQL("  select Base_GoodsProcessOutProduct.*,GoodsName,WorkOperationName   from Base_GoodsProcessOutProduct"
                + "        left join dbo.Base_Goods on Base_Goods.InGoodsID=Base_GoodsProcessOutProduct.OutInGoodsID"
                + "        left join dbo.SC_WorkOperation on SC_WorkOperation.InWorkOperationID=Base_GoodsProcessOutProduct.InWorkOperationID"
                + "    where  Base_GoodsProcessOutProduct.InGoodsID = @InGoodsID"
                + "        and (Base_GoodsProcessOutProduct.Dr=0 or Base_GoodsProcessOutProduct.Dr is null)"
                + "    select Base_GoodsProcessNeedMaterials.*,GoodsName,WorkOperationName   from Base_GoodsProcessNeedMaterials"
                + "        inner join Base_GoodsProcessOutProduct on  Base_GoodsProcessOutProduct.SysNO=Base_GoodsProcessNeedMaterials.ParentSysNo"
                + "       left join dbo.Base_Goods on Base_Goods.InGoodsID=Base_GoodsProcessNeedMaterials.NeedInGoodsID"
                + "        left join dbo.SC_WorkOperation on SC_WorkOperation.InWorkOperationID=Base_GoodsProcessNeedMaterials.InWorkOperationID"
                + "    where  Base_GoodsProcessNeedMaterials.InGoodsID = @InGoodsID"
                + "        and (Base_GoodsProcessNeedMaterials.Dr=0 or Base_GoodsProcessNeedMaterials.Dr is null)"
                + "  and (Base_GoodsProcessNeedMaterials.Dr=0 or Base_GoodsProcessNeedMaterials.Dr is null) ", new string[] { "Base_GoodsProcessOutProduct", "Base_GoodsProcessNeedMaterials" }, sqlPara, ds);

        }
        public int SaveBase_GoodsProcessOutProductAndNeedMaterials(DataSet ds)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Saves the whole data set in one Save call; it pairs with
            // GetBase_GoodsProcessOutProductAndNeedMaterials, which fills the two tables.
            return dataAccess.Save(ds);
        }
        #endregion

        #region 商品仓库管理
        public void GetBase_GoodsWareHouse(int inGoodsID, DataSet ds)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            DbParameter sqlPara = new SqlParameter();
            sqlPara.ParameterName = "InGoodsID";
            sqlPara.Value = inGoodsID;
            // The company ID is put into the text by replacing the @inCompanyID token, while
            // @InGoodsID stays a bound parameter; the case-sensitive Replace leaves the goods
            // token alone. Inner joins drop rows whose goods, warehouse or company record is
            // missing, and results are ordered by company.
            string str = ("  select Base_GoodsWareHouse.*,Base_Company.CompanyName,Base_WareHouse.WareHouseID ,Base_WareHouse.WareHouseName    from Base_GoodsWareHouse         inner join Base_Goods on Base_GoodsWareHouse.InGoodsID = Base_Goods.InGoodsID"
                + "        inner join Base_WareHouse on Base_GoodsWareHouse.InWareHouseID = Base_WareHouse.InWareHouseID"
                + "        inner join Base_Company on Base_GoodsWareHouse.InCompanyID = Base_Company.InCompanyID"
                + "    where  Base_Goods.InGoodsID = @InGoodsID"
                + "        and (Base_GoodsWareHouse.Dr=0 or Base_GoodsWareHouse.Dr is null)"
                + "       and  Base_GoodsWareHouse.InCompanyID=@inCompanyID  order by Base_GoodsWareHouse.InCompanyID asc").Replace("@inCompanyID", UserInfo.InCompanyID.ToString());
            dataAccess.LoadDataSetBySQL(str, new string[] { "Base_GoodsWareHouse" }, sqlPara, ds);
        }

        /// <summary>
        /// 保存商品仓库表
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public int SaveBase_GoodsWareHouse(DataSet ds)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Pairs with GetBase_GoodsWareHouse, which loads the Base_GoodsWareHouse table this
            // saves.
            return dataAccess.Save(ds);
        }
        #endregion

        /// <summary>
        /// 根据商品ID修改商品外围接口系统同步状态
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <returns></returns>
        public static int UpdateBase_GoodsSystemInterfaceStatus(int inGoodsID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Sets UploadStatus to a fixed status text and clears OldID for the given goods.
            string strSql = string.Format(@"update Base_Goods set UploadStatus='已同步',OldID='' where InGoodsID={0}", inGoodsID);
            return dataAccess.ExecuteSql(strSql);
        }
    }
}
