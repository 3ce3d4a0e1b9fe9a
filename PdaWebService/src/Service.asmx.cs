/*
 * Exposes a SOAP web service that handheld (PDA) clients call for login, goods lookup, warehouse
 * in/out, stock-take, transfer, assembly, production flow-card, anti-counterfeit code and
 * fixed-asset work, plus barcode label printing on the server. Almost every web method builds its
 * own OperateDB, calls one stored procedure or one SQL statement through its SqlDataAccess, names
 * the returned DataTable and hands it back, so no state is kept between calls. String arguments
 * that are spliced into SQL text pass through SqlText, and identifiers that cannot be quoted pass
 * through IsSqlName. RatifyBill is the one method that runs several statements inside an explicit
 * transaction and rolls back on failure. CK_StorageInBillPackagingCreatePrintBarCode chains
 * registration, box-code creation, label printing through PrintLabel, linking and a final scan
 * call in a fixed order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data;
using System.Data.Common;
using System.Configuration;
using System.Text.RegularExpressions;
using MELVIMEX.DataBaseAccess;
using MELVIMEX;
using System.Web.Services.Protocols;
using System.Xml;
using System.Collections;
using MELVIMEX.SolveZa;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing.Printing;
using System.IO;
using CustomControls;

namespace PdaWebService
{
    /// <summary>
    /// Service 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]//声明式解决body为空的问题
    public class Service : System.Web.Services.WebService
    {
        /// <summary>
        /// Looks up the caption of the current business database in the DataBaseAccount table of
        /// the database reached through the "XBMB" connection string, using the database name taken
        /// from the "字符串名称" connection string.
        /// </summary>
        [WebMethod(Description = "获取当前的帐套名称")]
        public string GetAccountName()
        {
            // Two connection strings are used: this one reaches the table that lists account
            // databases, while the one read below only supplies the name to look up.
            SqlDataAccess newSqlSA = new SqlDataAccess(ConfigurationManager.ConnectionStrings["XBMB"].ConnectionString);
            string connStr = ConfigurationManager.ConnectionStrings["字符串名称"].ConnectionString;
            // Takes everything after the last '=' and drops semicolons, so the database name must
            // be the final key=value pair; for example "...;Initial Catalog=Db1;" gives "Db1;" and
            // then "Db1".
            string dataBaseName = connStr.Substring(connStr.LastIndexOf('=') + 1).Replace(";", "");
            // The name comes from server configuration and is placed between single quotes without
            // passing through SqlText.
            string sql = string.Format("select DataBaseCaption from DataBaseAccount where DataBaseName='{0}'", dataBaseName);
            object objDataBaseCaption = newSqlSA.GetObject(sql);
            // A caption of zero length falls through to the fixed "unknown account database" text
            // instead of returning an empty string.
            if (objDataBaseCaption.ToString().Length > 0)
                return QConvert.ToString(objDataBaseCaption);
            else
                return "未知帐套数据库";
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. a'b
            // becomes a''b; a null input returns null rather than an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 判断是否为合法的表名或列名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static bool IsSqlName(string name)
        {
            // Accepts only a non-empty run of word characters (letters, digits, underscore), so
            // "CK_StorageOutBill" passes while "dbo.X" or anything with a space or quote fails;
            // RatifyBill relies on this for table and column names it must splice into SQL
            // unquoted.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^\w+$");
        }

        #region 用户功能
        /// <summary>
        /// 用户登录校验
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="passWord"></param>
        /// <returns></returns>
        [WebMethod(Description = "用户登录校验")]
        public DataTable Login(string userID, string passWord)
        {
            // Checks a user's credentials through PDA_LoginUser and returns whatever rows that
            // procedure yields.
            OperateDB OP = new OperateDB();
            // The procedure receives the encrypted text produced by EncryptCode, never the plain
            // password, so any comparison it makes is against the encrypted form.
            passWord = EncryptCode(passWord);

            DataTable dt = OP.SqlDataAccess.GetDataTableByProc(
                            "[PDA_LoginUser]", new object[] { userID, passWord });

            // ASMX cannot serialize a DataTable whose TableName is empty, which is why every
            // method that returns a DataTable sets a name before returning.
            dt.TableName = "LoginUser";

            return dt;
        }

        /// <summary>
        /// 用户权限
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "查询用户权限")]
        public DataTable GetUserRight(int inUserID, string sid)
        {
            // Returns the rights rows for a user from Proc_LoginSys_UserRight; sid is passed
            // through unchanged and is not checked here.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc(
                                "Proc_LoginSys_UserRight", new object[] { inUserID, sid });

            dt.TableName = "UserRight";
            return dt;
        }

        /// <summary>
        /// 加密密码
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string EncryptCode(string code)
        {
            // Thin wrapper over EncryptDecrypt.Encrypt; Login is the caller that turns the
            // password into the form the login procedure expects.
            return EncryptDecrypt.Encrypt(code);
        }

        /// <summary>
        /// 解密密码
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string DecryptCode(string code)
        {
            // Thin wrapper over EncryptDecrypt.Decrypt; Query_SecurityDecryptCode uses it to turn
            // an encrypted barcode back into the plain code before querying.
            return EncryptDecrypt.Decrypt(code);
        }

        #endregion

        #region 基础资料
        /// <summary>
        /// 获取基础资料信息
        /// </summary>
        /// <param name="tableName">mainTable</param>
        /// <param name="billID"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取基础资料信息")]
        public DataSet GetBaseInfo(string tableName, string billID,int inCompanyID)
        {
            // Fills a DataSet from PDA_GetBaseInfo whose first two result sets are named after
            // tableName, e.g. tableName "T" gives tables "T" and "TDtl"; the third procedure
            // argument is always an empty string.
            DataSet ds = new DataSet();
            OperateDB OP = new OperateDB();
            // The table-name array is matched to the procedure's result sets in order, so the
            // header set must come first and the detail set second.
            OP.SqlDataAccess.LoadDataTableByProc("PDA_GetBaseInfo", ds, new string[] { tableName, tableName + "Dtl" }, new object[] { tableName, billID, "",inCompanyID });
            return ds;
        }

        /// <summary>
        /// 查询货品信息
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="barcodeType"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询货品信息")]
        public DataTable CheckGoodsInfo(string barcode, string barcodeType, int inCompanyID)
        {
            // Looks up goods by barcode through PDA_Check_GoodsInfo; barcodeType and inCompanyID
            // are handed to the procedure, which decides how they filter.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_Check_GoodsInfo]", new object[] { barcode, barcodeType, inCompanyID });
            // Clients read the result under the name "GoodsInfo".
            dt.TableName = "GoodsInfo";
            return dt;
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// 获取新的单据系统编号和单据编号
        /// 编号规则重新制定
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取信息记录系统编号和单据编号")]
        public DataTable GetNewBillIDValue(string tableName, int inUserID)
        {
            // Asks proc_GetBillIDValue for the next system number and bill number for tableName;
            // the last two arguments are fixed at 0 and an empty string for every call.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("proc_GetBillIDValue", new object[] { tableName, inUserID, 0, "" });
            dt.TableName = "BillIDValue";
            return dt;
        }

        /// <summary>
        /// 获取单据审核状态
        /// 获取值,未审核为0,初期审核为1,中间审核为2,终极审核为3,反审核为6
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="inBillID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取单据审核状态")]
        public int PDA_GetBillRatifyState(string tableName, int inBillID)
        {
            // Starts at 0 so a missing or empty result reads as state 0, the same value used for
            // an unapproved bill.
            int returnValue = 0;
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_GetBillRatifyState]", new object[] { tableName, inBillID });
            returnValue = 0;
            // Only the first cell of the first row is read; per the summary the values are 0, 1,
            // 2, 3 or 6, and RatifyBill's rs argument uses the same 3 and 6.
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        #endregion

        #region 包装转换

        /// <summary>
        /// 获取根据包装关联的的单据信息
        /// </summary>
        /// <param name="packagingID"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据包装关联的的单据信息")]
        public DataTable GetPackagingByPackagingID(string packagingID, int inCompanyID)
        {
            // Finds a packaging header by its packaging number, limited to records whose
            // DoBillUser belongs to inCompanyID and that are not flagged deleted.
            OperateDB OP = new OperateDB();
            // isNull(Dr,0)<>1 treats a null Dr as not deleted, so only rows explicitly marked 1
            // are hidden; packagingID is escaped with SqlText while inCompanyID is an int and is
            // formatted directly.
            string sql = string.Format(CultureInfo.CurrentCulture, @"select InPackagingID,PackagingID,
                        StartDate,EndDate,PackagingLayer,
                        L12,L23,L34,L45,CQUser,Complete,DoBillUser,
                        DoBillDate,Remark                        
                         from Packaging Where PackagingID='{0}'AND Packaging.DoBillUser IN (SELECT InUserID FROM base_User WHERE InCompanyID={1}) and  isNull(Packaging.Dr,0)<>1", SqlText(packagingID), inCompanyID);
            DataTable dt = OP.SqlDataAccess.GetDataTableBySQL(sql);
            dt.TableName = "Packaging";
            return dt;
        }

        /// <summary>
        /// 建立包装关联主表记录信息
        /// </summary>
        /// <param name="inPackagingID"></param>
        /// <param name="packagingID"></param>
        /// <param name="startDate"></param>
        /// <param name="packagingLayer"></param>
        /// <param name="l12"></param>
        /// <param name="l23"></param>
        /// <param name="l34"></param>
        /// <param name="l45"></param>
        /// <param name="doBillUser"></param>
        /// <param name="inGoodsID"></param>
        [WebMethod(Description = "建立包装关联主表记录信息")]
        public void CreatePackaging(int inPackagingID, string packagingID, string startDate, string packagingLayer, int l12, int l23, int l34, int l45, int doBillUser, int inGoodsID)
        {
            // Creates the packaging header through PDA_Create_Packaging; the returned table is not
            // used, so the call matters only for its effect on the database.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_Packaging", new object[] { inPackagingID, packagingID, startDate, packagingLayer, l12, l23, l34, l45, doBillUser, inGoodsID });
        }

        /// <summary>
        /// 建立条码包装关联关系
        /// </summary>
        /// <param name="inPackagingID"></param>
        /// <param name="dtPackagingDtl"></param>
        [WebMethod(Description = "建立条码包装关联关系")]
        public void CQBarCodePackaging(int inPackagingID, DataTable dtPackagingDtl)
        {
            // Links barcodes to a packaging by sending each row of dtPackagingDtl to
            // PDA_PackagingBarCode; the table must carry BarCodeValue, RelBarCodeValue and Layer
            // columns.
            OperateDB OP = new OperateDB();
            foreach (DataRow dr in dtPackagingDtl.Rows)
            {
                // Each row is sent in its own call with no enclosing transaction, so rows handled
                // before a failing one stay applied and the exception reaches the client.
                OP.SqlDataAccess.GetDataTableByProc
                    ("PDA_PackagingBarCode", new object[] { inPackagingID, dr["BarCodeValue"].ToString(), dr["RelBarCodeValue"].ToString(), QConvert.ToInt32(dr["Layer"]), });
            }
        }

        /// <summary>
        /// 完工包装关联
        /// </summary>
        /// <param name="inPackagingID"></param>
        /// <returns></returns>
        [WebMethod(Description = "完工包装关联")]
        public int UpdateFinish(int inPackagingID)
        {
            // Marks a packaging as finished by setting Complete to 1 for that InPackagingID and
            // returns the int reported by ExecuteSql.
            OperateDB OP = new OperateDB();
            return OP.SqlDataAccess.ExecuteSql("update Packaging set Complete=1 Where InPackagingID=" + inPackagingID);
        }

        /// <summary>
        /// 查询一个条码信息
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询一个条码信息")]
        public DataTable GetBarCodeInfo(string barCodeValue)
        {
            // Returns every column of Code_OperationInStorage for one barcode; the value is
            // escaped with SqlText and the table is named "TableValues" like most list results.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableBySQL("Select * from Code_OperationInStorage Where BarCodeValue='" + SqlText(barCodeValue) + "'");
            dt.TableName = "TableValues";
            return dt;
        }

        #endregion

        #region 采购收货
        /// <summary>
        /// 获取采购订单的主表数据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取采购订单的主表数据")]
        public DataTable GetCG_PurchaseOrder(string billID, int dayStep, int inCompanyID)
        {
            // Lists purchase-order headers through PDA_CG_PurchaseOrder; billID, dayStep and
            // inCompanyID are passed through as the procedure's filters.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_CG_PurchaseOrder", new object[] { billID, dayStep, inCompanyID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 被采购收货入库开单调用，获取采购订单主表数据
        /// </summary>
        /// <param name="inPurchaseOrderID">采购订单</param>
        /// <param name="inUserID">创建人</param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据采购开单生成采购收货入库开单的单据信息")]
        public DataSet GetCK_StorageInBillByPurchaseOrderID(int inPurchaseOrderID, int inUserID)
        {
            // Builds a purchase receipt (storage-in) bill from a purchase order through
            // PDA_Create_CK_StorageInBillByPurchaseOrderID and returns header and detail as
            // CK_StorageInBill and CK_StorageInBillDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageInBillByPurchaseOrderID", ds,
                new string[] { "CK_StorageInBill", "CK_StorageInBillDtl" }, new object[] { inPurchaseOrderID, inUserID });
            return ds;
        }

        /// <summary>
        /// 获取收货通知单\采购退货通知单的主表数据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inBillTypeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取收货通知单/采购退货通知单的主表数据")]
        public DataTable GetCG_PurchaseBill(string billID, int dayStep, int inCompanyID,int inBillTypeID)
        {
            // Lists receiving-notice or purchase-return-notice headers; inBillTypeID is passed as
            // the fourth argument, and PDA_CG_PurchaseBill decides between the two kinds.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_CG_PurchaseBill", new object[] { billID, dayStep, inCompanyID, inBillTypeID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 根据采购箱单/采购退货箱单生成采购收货入库开单
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据采购开单生成采购收货入库开单的单据信息")]
        public DataSet GetCK_StorageInBillByPurchaseBillID(int inPurchaseBillID, int inUserID)
        {
            // Same shape as GetCK_StorageInBillByPurchaseOrderID but starts from a purchase bill,
            // calling PDA_Create_CK_StorageInBillByPurchaseBillID.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageInBillByPurchaseBillID", ds,
                new string[] { "CK_StorageInBill", "CK_StorageInBillDtl" }, new object[] { inPurchaseBillID, inUserID });
            return ds;
        }

        #endregion

        #region 入库

        /// <summary>
        /// 根据生产领料单生成对应的生产领料入库单
        /// </summary>
        /// <param name="inTakeMaterialsID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据生产退还开单生成生产领料入库开单的单据信息")]
        public DataSet GetCK_StorageInBillByTakeMaterialsID(int inTakeMaterialsID, int inUserID)
        {
            // Builds a storage-in bill from a production take-materials bill; the DataSet holds
            // the same two table names as the other storage-in builders, so clients can treat them
            // alike.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageInBillByTakeMaterialsID", ds,
                new string[] { "CK_StorageInBill", "CK_StorageInBillDtl" }, new object[] { inTakeMaterialsID, inUserID });
            return ds;
        }

        /// <summary>
        /// 根据日常退料生成对应的生产领料入库单
        /// </summary>
        /// <param name="inDailyReceiveID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据生产退还开单生成生产领料入库开单的单据信息")]
        public DataSet GetCK_StorageInBillByDailyReceiveID(int inDailyReceiveID, int inUserID)
        {
            // Builds a storage-in bill from a daily-receive bill through
            // PDA_Create_CK_StorageInBillByDailyReceiveID, returning header and detail tables.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageInBillByDailyReceiveID", ds,
                new string[] { "CK_StorageInBill", "CK_StorageInBillDtl" }, new object[] { inDailyReceiveID, inUserID });
            return ds;
        }


        /// <summary>
        /// 根据销售退货通知单生成对应的销售退货入库单
        /// </summary>
        /// <param name="inSalesBillID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据销售退货开单生成销售退货入库开单的单据信息")]
        public DataSet GetCK_StorageInBillBySalesBackBillID(int inSalesBillID, int inUserID)
        {
            // Builds a sales-return storage-in bill from a sales bill; inSalesBillID and inUserID
            // are the only inputs the procedure receives.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageInBillBySalesBackBillID", ds,
                new string[] { "CK_StorageInBill", "CK_StorageInBillDtl" }, new object[] { inSalesBillID, inUserID });
            return ds;
        }

        /// <summary>
        /// 获取其它入库/受托加工入库/资产入库单
        /// </summary>
        /// <param name="storageInBillID"></param>
        /// <param name="filter"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="dayStep"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取其它入库单")]
        public DataSet Get_CK_OtherStorageInBill(string storageInBillID, string filter, int inCompanyID, int dayStep)
        {
            // Loads other, consigned-processing or asset storage-in bills; filter and dayStep go
            // to PDA_Get_OtherStorageInBill unchanged and the result keeps the
            // CK_StorageInBill/CK_StorageInBillDtl names.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("[PDA_Get_OtherStorageInBill]"
                , ds, new string[] { "CK_StorageInBill", "CK_StorageInBillDtl" }
                , new object[] { storageInBillID, filter, inCompanyID, dayStep });
            return ds;
        }

        /// <summary>
        /// 直接入库开单
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        /// <param name="storageInBillID"></param>
        /// <param name="inBillTypeID"></param>
        /// <param name="mobile"></param>
        /// <param name="phone"></param>
        /// <param name="contacter"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inContactorID"></param>
        /// <param name="inFreightID"></param>
        /// <param name="remark"></param>
        /// <param name="inUserID"></param>
        /// <param name="fax"></param>
        /// <returns></returns>
        [WebMethod(Description = "直接入库开单创建单据")]
        public int Create_CK_StorageInBill(int inStorageInBillID, string storageInBillID, int inBillTypeID,
          string mobile, string phone, string contacter, int inCompanyID, int inContactorID, int inFreightID,
          string remark, int inUserID, string fax)
        {
            // Creates or saves a direct storage-in bill header through PDA_Create_CK_StorageInBill
            // with all contact and freight fields in the procedure's parameter order.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_CK_StorageInBill", new object[] { inStorageInBillID, storageInBillID, inBillTypeID, mobile, phone, contacter, inCompanyID, inContactorID, inFreightID, remark, inUserID, fax });
            // The result is the first cell of the first row, or 0 when the procedure returns no
            // table or no rows; the same rule is used by every Create_* method in this class.
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 通过条码生成行记录信息
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inStorageInBillID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA入库唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_StorageIn(string barCodeValue, int inStorageInBillID, int billType, int inWareHouseID, int canAddNewDtl, int proof, int inUserID, bool IsOldBarCode,int inGoodsID_Dtl,bool isGift)
        {
            // Records one scan of a unique barcode against a storage-in bill; all ten arguments go
            // to PDA_ScanOnlyCode_StorageIn in this exact order, which
            // CK_StorageInBillPackagingCreatePrintBarCode also follows.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_StorageIn", new object[] { barCodeValue, inStorageInBillID, billType, inWareHouseID, canAddNewDtl, proof, inUserID, IsOldBarCode, inGoodsID_Dtl ,isGift});
            // The result name is shared with PDA_ScanGoodsCode_StorageIn, so a client can read
            // both kinds of scan result the same way.
            dt.TableName = "PDA_ScanCode_StorageIn";

            return dt;
        }

        /// <summary>
        /// 取消扫描
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inStorageInBillID"></param>
        /// <param name="billType"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA取消入库唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_StorageInCancel(string barCodeValue, int inStorageInBillID, int billType)
        {
            // Reverses a unique-barcode scan on a storage-in bill; it needs the same bill ID and
            // bill type used when scanning.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_StorageInCancel", new object[] { barCodeValue, inStorageInBillID, billType});
            dt.TableName = "PDA_ScanCode_StorageInCancel";

            return dt;
        }
        /// <summary>
        /// 商品条码采集
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA入库商品条码采集")]
        public DataTable PDA_ScanGoodsCode_StorageIn(string barCodeValue, decimal qty, int inStorageInBillID, int billType, int inWareHouseID, int canAddNewDtl, int proof, int inUserID, bool isGift)
        {
            // Records a goods (non-unique) barcode with an explicit quantity instead of one unit
            // per scan; the result uses the same table name as the unique-code scan.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanGoodsCode_StorageIn", new object[] { barCodeValue, qty, inStorageInBillID, billType, inWareHouseID, canAddNewDtl, proof, inUserID, isGift});
            dt.TableName = "PDA_ScanCode_StorageIn";

            return dt;
        }
        #endregion

        #region 出库

        /// <summary>
        /// 获取销售订单的主表数据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取销售订单的主表数据")]
        public DataTable GetXS_SalesOrder(string billID, int dayStep, int inCompanyID)
        {
            // Lists sales-order headers through PDA_XS_SalesOrder with the same three filter
            // arguments as the purchase-order lookup.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_XS_SalesOrder", new object[] { billID, dayStep, inCompanyID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 根据销售订单通知单生成对应的销售出货出库单/样品出库单
        /// </summary>
        /// <param name="inSalesOrderID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据销售订单生成销售出货出库开单的单据信息")]
        public DataSet GetCK_StorageOutBillBySalesOrderID(int inSalesOrderID, int inUserID)
        {
            // Builds a sales shipment or sample storage-out bill from a sales order and returns it
            // as CK_StorageOutBill and CK_StorageOutBillDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageOutBillBySalesOrderID", ds,
                new string[] { "CK_StorageOutBill", "CK_StorageOutBillDtl" }, new object[] { inSalesOrderID, inUserID });
            return ds;
        }

        #region 领料出库

        /// <summary>
        /// 获取日常领料开单的主表数据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inBillTypeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取日常领料开单的主表数据")]
        public DataTable GetCK_DailyReceive(string billID, int dayStep, int inCompanyID,int inBillTypeID)
        {
            // Lists daily-receive headers; inBillTypeID is the fourth argument, as in the other
            // typed header lookups.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Get_CK_DailyReceive", new object[] { billID, dayStep, inCompanyID, inBillTypeID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 获取生产领料开单的主表数据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inBillTypeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取生产领料开单的主表数据")]
        public DataTable GetSC_TakeMaterials(string billID, int dayStep, int inCompanyID, int inBillTypeID)
        {
            // Lists production take-materials headers through PDA_SC_TakeMaterials with the same
            // four arguments as GetCK_DailyReceive.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_SC_TakeMaterials", new object[] { billID, dayStep, inCompanyID, inBillTypeID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 根据领料开单生成对应的领料出库单
        /// </summary>
        /// <param name="inDailyReceiveID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据生产领料开单生成生产领料出库开单的单据信息")]
        public DataSet GetCK_StorageOutBillByDailyReceiveID(int inDailyReceiveID, int inUserID)
        {
            // Builds a storage-out bill from a daily-receive bill; the two result sets are named
            // as the other storage-out builders name them.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageOutBillByDailyReceiveID", ds,
                new string[] { "CK_StorageOutBill", "CK_StorageOutBillDtl" }, new object[] { inDailyReceiveID, inUserID });
            return ds;
        }

        /// <summary>
        /// 根据领料开单生成对应的领料出库单
        /// </summary>
        /// <param name="inTakeMaterialsID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据生产领料开单生成生产领料出库开单的单据信息")]
        public DataSet GetCK_StorageOutBillByTakeMaterialsID(int inTakeMaterialsID, int inUserID)
        {
            // Builds a storage-out bill from a take-materials bill, the storage-out counterpart of
            // GetCK_StorageInBillByTakeMaterialsID.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageOutBillByTakeMaterialsID", ds,
                new string[] { "CK_StorageOutBill", "CK_StorageOutBillDtl" }, new object[] { inTakeMaterialsID, inUserID });
            return ds;
        }

        #endregion

        /// <summary>
        /// 获取销售开单的主表数据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inBillTypeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取销售开单的主表数据")]
        public DataTable GetXS_SalesBill(string billID, int dayStep, int inCompanyID, int inBillTypeID)
        {
            // Lists sales-bill headers through PDA_XS_SalesBill, filtered by bill number, dayStep,
            // company and bill type.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_XS_SalesBill", new object[] { billID, dayStep, inCompanyID, inBillTypeID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 根据销售开单通知单生成对应的销售出货出库单/样品出库单
        /// </summary>
        /// <param name="inSalesBillID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据销售开单生成销售出货出库开单的单据信息")]
        public DataSet GetCK_StorageOutBillBySalesBillID(int inSalesBillID, int inUserID)
        {
            // Builds a sales shipment or sample storage-out bill from a sales bill rather than a
            // sales order.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageOutBillBySalesBillID", ds,
                new string[] { "CK_StorageOutBill", "CK_StorageOutBillDtl" }, new object[] { inSalesBillID, inUserID });
            return ds;
        }

        /// <summary>
        /// 根据采购退货生成采购退货出库单
        /// </summary>
        /// <param name="inPurchaseBillID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取根据采购退货开单生成采购退货出库开单的单据信息")]
        public DataSet GetCK_StorageOutBillByPurchaseBackBillID(int inPurchaseBillID, int inUserID)
        {
            // Builds a purchase-return storage-out bill from a purchase bill through
            // PDA_Create_CK_StorageOutBillByPurchaseBackBillID.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_Create_CK_StorageOutBillByPurchaseBackBillID", ds,
                new string[] { "CK_StorageOutBill", "CK_StorageOutBillDtl" }, new object[] { inPurchaseBillID, inUserID });
            return ds;
        }

        /// <summary>
        /// 获取其它出库/受托加工出库/资产出库单
        /// </summary>
        /// <param name="storageOutBillID"></param>
        /// <param name="filter"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="dayStep"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取其它出库单")]
        public DataSet Get_CK_OtherStorageOutBill(string storageOutBillID, string filter, int inCompanyID, int dayStep)
        {
            // Loads other, consigned-processing or asset storage-out bills, mirroring
            // Get_CK_OtherStorageInBill with storage-out table names.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("[PDA_Get_OtherStorageOutBill]"
                , ds, new string[] { "CK_StorageOutBill", "CK_StorageOutBillDtl" }
                , new object[] { storageOutBillID, filter, inCompanyID, dayStep });
            return ds;
        }

        /// <summary>
        /// 直接出库开单
        /// </summary>
        /// <param name="inStorageOutBillID"></param>
        /// <param name="storageOutBillID"></param>
        /// <param name="inBillTypeID"></param>
        /// <param name="mobile"></param>
        /// <param name="phone"></param>
        /// <param name="contacter"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inContactorID"></param>
        /// <param name="inFreightID"></param>
        /// <param name="remark"></param>
        /// <param name="inUserID"></param>
        /// <param name="fax"></param>
        /// <returns></returns>
        [WebMethod(Description = "直接出库开单创建单据")]
        public int Create_CK_StorageOutBill(int inStorageOutBillID, string storageOutBillID, int inBillTypeID,
           string mobile, string phone, string contacter, int inCompanyID, int inContactorID, int inFreightID,
           string remark, int inUserID, string fax)
        {
            // Creates or saves a direct storage-out bill header; the argument list matches
            // Create_CK_StorageInBill field for field.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_CK_StorageOutBill", new object[] { inStorageOutBillID, storageOutBillID, inBillTypeID, mobile, phone, contacter, inCompanyID, inContactorID, inFreightID, remark, inUserID, fax });

            // Returns 0 when nothing comes back, otherwise the first cell converted by
            // QConvert.ToInt32.
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 通过条码直接生成明细记录
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inStorageOutBillID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA出库唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_StorageOut(string barCodeValue, int inStorageOutBillID, int billType, int canAddNewDtl, int proof, bool isTip,string selectPurchaseBatch,int inCompanyID,bool isGift)
        {
            // Records one unique-barcode scan against a storage-out bill; isTip,
            // selectPurchaseBatch and isGift go to the procedure as given.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_StorageOut", new object[] { barCodeValue, inStorageOutBillID, billType, canAddNewDtl, proof, isTip, selectPurchaseBatch,inCompanyID,isGift});
            // Named "StorageOut", unlike the storage-in scan which uses the procedure name as its
            // table name.
            dt.TableName = "StorageOut";

            return dt;
        }

        /// <summary>
        /// 取消扫描
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inStorageOutBillID"></param>
        /// <param name="billType"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA取消出库唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_StorageOutCancel(string barCodeValue, int inStorageOutBillID, int billType)
        {
            // Reverses a unique-barcode storage-out scan; it takes the same barcode, bill ID and
            // bill type as the scan call.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_StorageOutCancel", new object[] { barCodeValue, inStorageOutBillID, billType});
            dt.TableName = "StorageOutCancel";

            return dt;
        }
        /// <summary>
        /// 商品条码采集
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA出库商品条码采集")]
        public DataTable PDA_ScanGoodsCode_StorageOut(string barCodeValue, decimal qty, int inStorageOutBillID, int billType, int inWareHouseID, int canAddNewDtl, int proof, string selectPurchaseBatch,int inCompanyID, bool isGift)
        {
            // Records a goods barcode with a quantity against a storage-out bill, including the
            // warehouse and purchase batch the procedure needs to pick stock.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanGoodsCode_StorageOut", new object[] { barCodeValue, qty, inStorageOutBillID, billType, inWareHouseID, canAddNewDtl, proof, selectPurchaseBatch, inCompanyID, isGift});
            dt.TableName = "TableValues";

            return dt;
        }

        #endregion

        #region 盘点

        /// <summary>
        /// 获取库存盘点单/调价单据
        /// </summary>
        /// <param name="stockTakeID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取盘点单据")]
        public DataSet Get_CK_StockTakeBill(string stockTakeID, int dayStep, int inCompanyID)
        {
            // Loads stock-take or price-adjustment bills as a CK_StockTake header table and a
            // CK_StockTakeDtl detail table.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("[PDA_Get_CK_StockTakeBill]"
                , ds, new string[] { "CK_StockTake", "CK_StockTakeDtl" }
                , new object[] { stockTakeID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 创建/调价单
        /// </summary>
        /// <param name="inStockTakeID"></param>
        /// <param name="stockTakeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "创建盘点单据")]
        public int Create_CK_StockTakeBill(int inStockTakeID, string stockTakeID, int inWareHouseID, int inDeptID, int inUserID, string remark)
        {
            // Creates or saves a stock-take bill for a warehouse and department, returning the
            // first result cell or 0.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_CK_StockTakeBill", new object[] { inStockTakeID, stockTakeID, inWareHouseID, inDeptID, inUserID, remark });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 通过条码直接生成明细记录
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inStockTakeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA盘点唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_StockTake(string barCodeValue, int inStockTakeID, int canAddNewDtl, int proof, int YesNo, int ScanType, int inCompanyID)
        {
            // Records a unique-barcode scan in a stock take; YesNo and ScanType are passed through
            // to PDA_ScanOnlyCode_StockTake without being checked here.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_StockTake", new object[] { barCodeValue, inStockTakeID, canAddNewDtl, proof, YesNo, ScanType, inCompanyID });
            dt.TableName = "TableValues";

            return dt;
        }

        /// <summary>
        /// 取消扫描
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inStockTakeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA取消盘点唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_StockTakeCancel(string barCodeValue, int inStockTakeID)
        {
            // Reverses a stock-take unique-barcode scan; only the barcode and the stock-take ID
            // are needed.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_StockTakeCancel", new object[] { barCodeValue, inStockTakeID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 商品条码采集
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA盘点商品条码采集")]
        public DataTable PDA_ScanGoodsCode_StockTake(string barCodeValue, decimal qty, int inStockTakeID, int canAddNewDtl, int proof, string purchaseBatch)
        {
            // Records a goods barcode with a counted quantity and purchase batch in a stock take.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
               ("PDA_ScanGoodsCode_StockTake", new object[] { barCodeValue, qty, inStockTakeID, canAddNewDtl, proof, purchaseBatch });
            dt.TableName = "TableValues";
            return dt;
        }

        #endregion

        #region 调拨

        /// <summary>
        /// 获取库存调拨单据
        /// </summary>
        /// <param name="transferID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取调拨单据")]
        public DataSet Get_CK_TransferBill(string transferID, int dayStep, int inCompanyID)
        {
            // Loads transfer bills; only one table name, CK_Transfer, is supplied, unlike the
            // other bill loaders that name a header and a detail table.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("[PDA_Get_CK_TransferBill]"
                , ds, new string[] { "CK_Transfer" }
                , new object[] { transferID, dayStep,inCompanyID });
            return ds;
        }

        /// <summary>
        /// 创建/调拨单
        /// </summary>
        /// <param name="inTransferID"></param>
        /// <param name="transferID"></param>
        /// <returns></returns>
        [WebMethod(Description = "创建调拨单据")]
        public int Create_CK_TransferBill(int inTransferID, string transferID, int inWareHouseID, int inWareHouseID1, int inUserID, string remark)
        {
            // Creates or saves a transfer bill between inWareHouseID and inWareHouseID1, returning
            // the first result cell or 0.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_Create_CK_TransferBill]", new object[] { inTransferID, transferID, inWareHouseID, inWareHouseID1, inUserID, remark });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }


        /// <summary>
        /// 通过条码直接生成明细记录
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inTransferID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA调拨唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_Transfer(string barCodeValue, int inTransferID, int canAddNewDtl, int proof)
        {
            // Records a unique-barcode scan against a transfer bill through
            // PDA_ScanOnlyCode_Transfer.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_ScanOnlyCode_Transfer]", new object[] { barCodeValue, inTransferID, canAddNewDtl, proof });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 取消扫描
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inTransferID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA取消调拨唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_TransferCancel(string barCodeValue, int inTransferID)
        {
            // Reverses a unique-barcode transfer scan for the given transfer bill.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_ScanOnlyCode_TransferCancel]", new object[] { barCodeValue, inTransferID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 商品条码采集
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA调拨商品条码采集")]
        public DataTable PDA_ScanGoodsCode_Transfer(string barCodeValue, decimal qty, int inTransferID, int canAddNewDtl, int proof)
        {
            // Records a goods barcode with a quantity against a transfer bill.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
               ("[PDA_ScanGoodsCode_Transfer]", new object[] { barCodeValue, qty, inTransferID, canAddNewDtl, proof });
            dt.TableName = "TableValues";
            return dt;
        }

        #endregion

        #region 货品分割
        /// <summary>
        /// 通过条码获得货品信息，如果当前BarCodeValue存在于当前单据中，则返回当前单据中的数据
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过唯一条码查询条码对应的货品信息，包括货品系统编号、货品编号、货品名称、规格、型号、单位数量等")]
        public DataTable SplitGetGoodsInfo(string barCodeValue)
        {
            // Returns the goods view row for a unique barcode, plus the quantity stored on the
            // barcode record.
            OperateDB OP = new OperateDB();

            // The inner join drops barcodes whose InGoodsID has no goods row, and isnull makes a
            // null Quantity read as 1; the barcode is escaped with SqlText before being quoted.
            string sql = string.Format("select\tV_Base_Goods_Info.*, isnull(Code_OperationInStorage.Quantity,1) AS Quantity from Code_OperationInStorage inner JOIN V_Base_Goods_Info ON Code_OperationInStorage.InGoodsID=V_Base_Goods_Info.InGoodsID WHERE Code_OperationInStorage.BarCodeValue='{0}' ", SqlText(barCodeValue));

            DataTable dt = OP.SqlDataAccess.GetDataTableBySQL(sql);
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 分割条码，并记录保存保存到CK_Split表中
        /// </summary>
        /// <param name="originalBarCode"></param>
        /// <param name="orginalQuantity"></param>
        /// <param name="newBarCode"></param>
        /// <param name="useQuantity"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "执行分割条码")]
        public int SplitBarCode(string originalBarCode, decimal orginalQuantity, string newBarCode, decimal useQuantity, int inUserID)
        {
            // Splits part of a barcode's quantity onto a new barcode and then logs the split in
            // CK_Split.
            OperateDB OP = new OperateDB();

            // proc_SplitBarCode runs first; the log insert below runs only if it returns without
            // throwing, and the two are not wrapped in one transaction.
            OP.SqlDataAccess.ExecuteProc("proc_SplitBarCode", new object[] { originalBarCode, newBarCode, useQuantity });
            // The insert lists no columns, so the six values must match CK_Split's column order:
            // original code, new code, original quantity, used quantity, user and the current
            // server time.
            string sql = string.Format("insert into CK_Split values ('{0}', '{1}', '{2}', '{3}', {4}, '{5}') ",
                SqlText(originalBarCode), SqlText(newBarCode), orginalQuantity, useQuantity, inUserID, DateTime.Now);

            // Returns the int reported by Insert for the log statement, not a value from the split
            // procedure.
            return OP.SqlDataAccess.Insert(sql);
        }
        #endregion

        #region 公共

        /// <summary>
        /// 刷新采集单据明细信息
        /// </summary>
        /// <param name="table"></param>
        /// <param name="inBillID"></param>
        /// <returns></returns>
        [WebMethod(Description = "刷新采集单据明细信息")]
        public DataSet PDA_RefreshBillInfo(string table, int inBillID)
        {
            // Reloads a bill after scanning; because table varies by caller, the two result sets
            // get generic names MainTable and SubTable.
            DataSet ds = new DataSet();
            OperateDB OP = new OperateDB();
            OP.SqlDataAccess.LoadDataTableByProc("[PDA_RefreshBillInfo]", ds, new string[] { "MainTable", "SubTable" }, new object[] { table, inBillID });
            return ds;
        }

        #endregion

        #region Code
        /// <summary>
        /// 防伪防窜货查询
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "防伪防窜货查询")]
        public string Query_SecurityCode(string barCodeValue, string person, int queryWay)
        {
            // Anti-counterfeit and cross-region sales check for a plain barcode; state and
            // returnValue are sent as extra procedure arguments with their initial values 0 and
            // "".
            int state = 0;
            string returnValue = "";
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[usp_SecurityCode_Query]", new object[] { barCodeValue, person, queryWay, state, returnValue });
            // The reply text is the second column of the first row, so the procedure must return
            // at least one row with two columns or this indexing throws.
            returnValue = dt.Rows[0][1].ToString();

            return returnValue;
        }

        /// <summary>
        /// Same check as Query_SecurityCode, but the incoming barcode is first passed through
        /// DecryptCode, so the client must send the encrypted form.
        /// </summary>
        [WebMethod(Description = "防伪防窜货查询")]
        public string Query_SecurityDecryptCode(string barCodeValue, string person, int queryWay)
        {
            int state = 0;
            string returnValue = "";
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
               ("[usp_SecurityCode_Query]", new object[] { DecryptCode(barCodeValue), person, queryWay, state, returnValue });
            // Reads the reply from the same position as Query_SecurityCode, since both call
            // usp_SecurityCode_Query.
            returnValue = dt.Rows[0][1].ToString();

            return returnValue;
        }

        /// <summary>
        /// '防伪码注销'
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod(Description = "防伪码注销")]
        public DataTable PDA_CodeCanel(int inCancelID, string code, string cancelReason, int doBillUser)
        {
            // Cancels an anti-counterfeit code through PDA_CodeCanel and returns the procedure's
            // rows.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                 ("[PDA_CodeCanel]", new object[] { inCancelID, code, cancelReason, doBillUser });
            dt.TableName = "TableValues";

            return dt;
        }

        /// <summary>
        /// 包装查询
        /// </summary>
        /// <param name="codeInOut"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod(Description = "包装查询")]
        public DataTable PDA_QueryPackaging(string codeInOut, string code)
        {
            // Queries packaging by code through PDA_QueryPackaging2; codeInOut is passed through
            // and the procedure decides how it is used.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_QueryPackaging2]", new object[] { codeInOut, code });

            dt.TableName = "TableValues";

            return dt;
        }

        /// <summary>
        /// 拆除包装
        /// </summary>
        /// <param name="inOut"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod(Description = "拆除包装")]
        public DataTable PDA_DeletePackaging(string inOut, string code)
        {
            // Removes a packaging relation for a code through PDA_DeletePackaging, taking the same
            // two kinds of argument as PDA_QueryPackaging.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_DeletePackaging]", new object[] { inOut, code });

            dt.TableName = "TableValues";

            return dt;
        }

        /// <summary>
        /// 采集消费者购买产品条码
        /// </summary>
        /// <param name="dtCode"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA采集消费者购买产品条码上传")]
        public bool PDA_CreateConsumerBarCode(DataTable dtCode, int inUserID)
        {
            // Uploads consumer-purchase barcodes one row at a time; dtCode must contain a Code
            // column.
            OperateDB OP = new OperateDB();
            foreach (DataRow dr in dtCode.Rows)
            {
                OP.SqlDataAccess.GetDataTableByProc("PDA_CreateConsumerBarCode", new object[] { dr["Code"].ToString(), inUserID });
            }
            // Returns true once every row has been sent; a failing call throws before this point
            // and rows already sent stay recorded.
            return true;
        }

        #endregion

        #region 组装拆卸

        /// <summary>
        /// 获取组装拆卸表中的单据：
        /// </summary>
        /// <param name="assDisemblyBillID"></param>
        /// <param name="filter"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="dayStep"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取组装拆卸单据")]
        public DataSet Get_CK_AssDisemblyBill(string assDisemblyBillID, string filter, int inCompanyID, int dayStep)
        {
            // Loads assembly or disassembly bills as CK_AssDisembly and CK_AssDisemblyDtl, with
            // filter and dayStep passed through.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("[PDA_Get_CK_AssDisemblyBill]"
                , ds, new string[] { "CK_AssDisembly", "CK_AssDisemblyDtl" }
                    , new object[] { assDisemblyBillID, filter, inCompanyID, dayStep });
            return ds;
        }


        /// <summary>
        /// 创建组装拆卸单
        /// </summary>
        /// <param name="inAssDisemblyID"></param>
        /// <param name="AssDisemblyID"></param>
        /// <param name="inWareHouseID"></param>
        /// <param name="relTypeID"></param>
        /// <param name="inGoodsID"></param>
        /// <param name="purchaseBatch"></param>
        /// <param name="quantity"></param>
        /// <param name="remark"></param>
        /// <param name="inDeptID"></param>
        /// <param name="doBillUser"></param>
        /// <param name="inUnitID"></param>
        /// <param name="versions"></param>
        /// <param name="onlyAssemblyBarCode"></param>
        /// <returns></returns>
        [WebMethod(Description = "创建组装拆卸单据")]
        public DataTable Create_CK_AssDisembly(int inAssDisemblyID, string AssDisemblyID, int inWareHouseID, int relTypeID, int inGoodsID,
            string purchaseBatch, decimal quantity, string remark, int inDeptID, int doBillUser, int inUnitID, string versions, bool onlyAssemblyBarCode)
        {
            // Creates an assembly or disassembly bill through PDA_Create_CK_AssDisemblyBill and
            // returns the procedure's rows.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_CK_AssDisemblyBill", new object[] { inAssDisemblyID
                , AssDisemblyID, inWareHouseID, relTypeID, inGoodsID, purchaseBatch, quantity, remark, inDeptID
                , doBillUser, inUnitID, versions, onlyAssemblyBarCode });
            // The result is named as a detail table, since clients receive detail rows rather than
            // a single ID here.
            dt.TableName = "CK_AssDisemblyDtl";
            return dt;
        }

        /// <summary>
        /// 获取批次
        /// </summary>
        /// <param name="inBillTypeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取批次")]
        public string Get_CK_AssDisemblyBatchNo(int inBillTypeID)
        {
            // Produces a new batch number: 60 draws from the CG_BatchNo sequence, 62 from the
            // XS_BatchNo sequence, and any other type returns an empty string.
            string returnID = "";
            int inValue;
            if (inBillTypeID == 60)
            {
                // The internal value is taken first because GetBillIDValue needs it to build the
                // displayed batch number.
                inValue = BLL.GetBillInIDValue("CG_BatchNo");
                returnID = BLL.GetBillIDValue("CG_BatchNo", inValue);
            }
            else if (inBillTypeID == 62)
            {
                inValue = BLL.GetBillInIDValue("XS_BatchNo");
                returnID = BLL.GetBillIDValue("XS_BatchNo", inValue);
            }
            return returnID;
        }


        /// <summary>
        /// PDA组装拆卸唯一条码采集
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inAssDisemblyID"></param>
        /// <param name="canAddNewDtl"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA组装拆卸唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_AssDisembly(string barCodeValue, int inAssDisemblyID, int canAddNewDtl, int proof, int inBillTypeID, string barCodeType, bool OnlyAssemblyBarCode)
        {
            // Records a unique-barcode scan on an assembly or disassembly bill; barCodeType and
            // OnlyAssemblyBarCode let the procedure tell parent and component codes apart.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_AssDisembly", new object[] { barCodeValue, inAssDisemblyID, canAddNewDtl, proof, inBillTypeID, barCodeType, OnlyAssemblyBarCode });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 取消扫描
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inAssDisemblyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA组装拆卸唯一条码采集")]
        public DataTable PDA_ScanOnlyCode_AssDisemblyCancel(string barCodeValue, int inAssDisemblyID, int inBillTypeID, string barCodeType)
        {
            // Reverses an assembly or disassembly scan; note the procedure name ends in _Cancel
            // with an underscore, unlike the other cancel procedures.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_AssDisembly_Cancel", new object[] { barCodeValue, inAssDisemblyID, inBillTypeID, barCodeType });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 获取一个货品的所有BOM版本号
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取货品的所有BOM版本号")]
        public DataTable GetGoods_BOMVersions(int inGoodsID)
        {
            // Lists every BOM version recorded for a goods ID, one row per Base_BOM record.
            OperateDB OP = new OperateDB();

            // The goods ID is an int turned into text with QConvert.ToString, so no quoting is
            // needed.
            string sql = "select Versions from Base_BOM where InGoodsID=" + QConvert.ToString(inGoodsID);
            DataTable dt = OP.SqlDataAccess.GetDataTableBySQL(sql);
            dt.TableName = "TableValues";
            return dt;
        }

        #endregion

        #region 生产加工

        /// <summary>
        /// 获取工序处理单的主表数据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="dayStep"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取工序处理单的主表数据")]
        public DataTable GetSC_FlowCard(string billID,int inCompanyID ,int dayStep)
        {
            // Lists flow-card headers through PDA_SC_FlowCard; the argument order is billID,
            // company, dayStep, which differs from the other header lookups.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_SC_FlowCard", new object[] { billID,inCompanyID , dayStep });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 获取委外生产加工单的主表数据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取委外生产加工单")]
        public DataTable GetSC_ExtendWork(string billID, int dayStep)
        {
            // Lists outsourced-processing headers; only billID and dayStep are passed, with no
            // company filter.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_SC_ExtendWork", new object[] { billID, dayStep });
            dt.TableName = "TableValues";
            return dt;
        }


        /// <summary>
        /// 通过当前的预处理单得知下个工序.
        /// </summary>
        /// <param name="sysNo_ProcessingDtl">该单据的唯一ID</param>
        /// <returns></returns>
        [WebMethod(Description = "通过当前的预处理单得知下个工序.")]
        public DataTable GetNextInWorkOperationID(int sysNo_ProcessingDtl)
        {
            // Asks proc_SC_GetNextInWorkOperationID for the operation that follows the given
            // processing detail.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                 ("proc_SC_GetNextInWorkOperationID", new object[] { sysNo_ProcessingDtl });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 工序处理单报送.
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inFlowCardID"></param>
        /// <returns></returns>
        [WebMethod(Description = "工序处理单报送.")]
        public DataTable PDA_ScanOnlyCode_FlowCardSend(string barCodeValue, int inFlowCardID, int sysNo_Send, string YN)
        {
            // Records a unique-barcode scan on a flow-card send record; sysNo_Send ties the scan
            // to the record made by AddFlowCardSend.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_FlowCardSend", new object[] { barCodeValue, inFlowCardID, sysNo_Send, YN });
            dt.TableName = "TableValues";

            return dt;
        }

        /// <summary>
        /// 取消工序处理单报送.
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inFlowCardID"></param>
        /// <returns></returns>
        [WebMethod(Description = "取消工序处理单报送.")]
        public DataTable PDA_ScanOnlyCode_FlowCardSendCancel(string barCodeValue, int inFlowCardID, int sysNo_Send, string YN)
        {
            // Reverses a unique-barcode send scan with the same arguments used when scanning.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_FlowCardSendCancel", new object[] { barCodeValue, inFlowCardID, sysNo_Send, YN });
            dt.TableName = "TableValues";

            return dt;
        }


        /// <summary>
        /// 工序处理单报送.
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        [WebMethod(Description = "工序处理单报送.")]
        public DataTable PDA_ScanGoodsCode_FlowCardSend(string barCodeValue, decimal qty, int inFlowCardID, int sysNo_Send, string YN)
        {
            // Records a goods barcode with a quantity against a flow-card send record.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanGoodsCode_FlowCardSend", new object[] { barCodeValue, qty, inFlowCardID, sysNo_Send, YN });
            dt.TableName = "TableValues";

            return dt;
        }

        /// <summary>
        /// 取消工序处理单报送.
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        [WebMethod(Description = "取消工序处理单报送.")]
        public DataTable PDA_ScanGoodsCode_FlowCardSendCancel(string barCodeValue, decimal qty, int inFlowCardID, int sysNo_Send, string YN)
        {
            // Reverses a quantity send scan; qty is passed again so the procedure knows how much
            // to take back.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanGoodsCode_FlowCardSendCancel", new object[] { barCodeValue, qty, inFlowCardID, sysNo_Send, YN });
            dt.TableName = "TableValues";
            return dt;
        }


        /// <summary>
        /// 当前工序报送至下一工序或报送入库时,需要新增一条报送记录.
        /// </summary>
        /// <param name="InFlowCardID"></param>
        /// <param name="Next_InWorkOperationID"></param>
        /// <param name="DealUser"></param>
        /// <param name="SendType"></param>
        /// <returns></returns>
        [WebMethod(Description = "报送至下一工序或报送入库时新增一条报送记录.")]
        public DataTable AddFlowCardSend(int InFlowCardID, int Next_InWorkOperationID, int DealUser, int SendType)
        {
            // Adds a send record for moving a flow card to the next operation or into storage.
            OperateDB OP = new OperateDB();
            // A fresh value from a new IDCreator is passed as the record's identity, so each call
            // creates a separate record even with identical arguments.
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
              ("PDA_Create_SC_FlowCardSend", new object[] { InFlowCardID, new IDCreator().GetIdentity(), Next_InWorkOperationID, DealUser, SendType });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 在当前工序中,接收上一工序获取上一工序的记录.
        /// 获取报送至当前工序且尚未接收的工序处理单.
        /// </summary>
        /// <param name="inUserID"></param>
        /// <param name="inWorkOperationID">当前工序ID</param>
        /// <param name="inCrossCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "当前工序接收上一工序获取上一工序的主表记录.")]
        public DataTable GetSC_FlowCardSend(int inUserID, int inWorkOperationID, int inCrossCompanyID)
        {
            // Lists flow cards sent to the current operation that have not yet been accepted
            // there.
            OperateDB OP = new OperateDB();
            // A card qualifies when its own operation differs from inWorkOperationID and it has a
            // send row targeting that operation whose SysNo is not yet a ParentSysNo in
            // SC_FlowCardAccept; AddFlowCardAccept is what removes a card from this list.
            string filter = string.Format(@" SC_FlowCard.InWorkOperationID<>{0}
   and InFlowCardID in (
  select InFlowCardID from SC_FlowCardSend
                            where Next_InWorkOperationID={0} and SysNo not in (select ParentSysNo from SC_FlowCardAccept)) ", inWorkOperationID);
            // inCrossCompanyID is passed both as the first and the last procedure argument, with
            // the filter text in between.
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("pro_SC_FlowCard", new object[] { inCrossCompanyID, inUserID, filter, inCrossCompanyID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 在当前工序中,接收上一工序获取上一工序的明细记录.
        /// 取得该工序处理单的所有报送记录.
        /// </summary>
        /// <param name="inFlowCardID">该工序处理单唯一主键ID</param>
        /// <returns></returns>
        [WebMethod(Description = "当前工序接收上一工序获取上一工序的子表记录.")]
        public DataTable GetSC_FlowCardSendDtl(int inFlowCardID)
        {
            // Returns every send record of one flow card from v_SC_FlowCardSend, newest first by
            // DoDate.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableBySQL(@"select * from v_SC_FlowCardSend 
Where InFlowCardID=" + inFlowCardID + " Order by DoDate DESC");
            dt.TableName = "TableValues";
            return dt;
        }


        /// <summary>
        /// 当前工序接收至上一工序新增一条接收记录.
        /// </summary>
        /// <param name="InFlowCardID"></param>
        /// <param name="Pre_InFlowCardID"></param>
        /// <param name="Pre_InWorkOperationID"></param>
        /// <param name="Pre_InGoodsID"></param>
        /// <param name="ParentSysNo"></param>
        /// <param name="DealUser"></param>
        /// <returns></returns>
        [WebMethod(Description = "接收至上一工序新增一条接收记录.")]
        public DataTable AddFlowCardAccept(int InFlowCardID, int Pre_InFlowCardID, int Pre_InWorkOperationID, int Pre_InGoodsID, int ParentSysNo, int DealUser)
        {
            // Adds an accept record in the current operation for a card sent from an earlier one.
            OperateDB OP = new OperateDB();
            // ParentSysNo should be the SysNo of the send record being accepted; once stored,
            // GetSC_FlowCardSend no longer lists that send.
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
              ("PDA_Create_SC_FlowCardAccept", new object[] { InFlowCardID, new IDCreator().GetIdentity(), Pre_InFlowCardID, Pre_InWorkOperationID, Pre_InGoodsID, ParentSysNo, DealUser });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 工序处理单接收.
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inFlowCardID"></param>
        /// <returns></returns>
        [WebMethod(Description = "工序处理单接收.")]
        public DataTable PDA_ScanOnlyCode_FlowCardAccept(string barCodeValue, int inFlowCardID, int sysNo_Accept, string YN)
        {
            // Records a unique-barcode scan on a flow-card accept record identified by
            // sysNo_Accept.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_FlowCardAccept", new object[] { barCodeValue, inFlowCardID, sysNo_Accept, YN });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 取消工序处理单接收.
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="inFlowCardID"></param>
        /// <returns></returns>
        [WebMethod(Description = "取消工序处理单接收.")]
        public DataTable PDA_ScanOnlyCode_FlowCardAcceptCancel(string barCodeValue, int inFlowCardID, int sysNo_Accept, string YN)
        {
            // Reverses a unique-barcode accept scan using the same accept record.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_FlowCardAcceptCancel", new object[] { barCodeValue, inFlowCardID, sysNo_Accept, YN });
            dt.TableName = "TableValues";
            return dt;
        }


        /// <summary>
        /// 工序处理单接收.
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        [WebMethod(Description = "工序处理单接收.")]
        public DataTable PDA_ScanGoodsCode_FlowCardAccept(string barCodeValue, decimal qty, int inFlowCardID, int sysNo_Accept, string YN)
        {
            // Records a goods barcode with a quantity against a flow-card accept record.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanGoodsCode_FlowCardAccept", new object[] { barCodeValue, qty, inFlowCardID, sysNo_Accept, YN });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 取消工序处理单接收.
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        [WebMethod(Description = "取消工序处理单接收.")]
        public DataTable PDA_ScanGoodsCode_FlowCardAcceptCancel(string barCodeValue, decimal qty, int inFlowCardID, int sysNo_Accept, string YN)
        {
            // Reverses a quantity accept scan, passing the quantity back to the procedure.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanGoodsCode_FlowCardAcceptCancel", new object[] { barCodeValue, qty, inFlowCardID, sysNo_Accept, YN });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 生产装配采集
        /// </summary>
        /// <param name="Verification"></param>
        /// <param name="AddORDelete"></param>
        /// <param name="InFlowCardID"></param>
        /// <param name="InWorkPostID"></param>
        /// <param name="MainBarCodeValue"></param>
        /// <param name="SubBarCodeValue"></param>
        /// <param name="NeedScanSubCode"></param>
        /// <param name="ScanUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "生产装配采集")]
        public DataTable PDA_ScanOnlyCode_FlowCardProcessScan(string Verification, string AddORDelete, int InFlowCardID, int InWorkPostID, string MainBarCodeValue, string SubBarCodeValue, bool NeedScanSubCode, int ScanUserID)
        {
            // Records or removes an assembly scan pairing a main barcode with a sub barcode at a
            // work post; AddORDelete and Verification are passed to the procedure as given.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_ScanOnlyCode_FlowCardProcessScan]", new object[] { Verification, AddORDelete, InFlowCardID, InWorkPostID, MainBarCodeValue, SubBarCodeValue, NeedScanSubCode, ScanUserID });
            dt.TableName = "TableValues";
            return dt;
        }


        /// <summary>
        /// 生产装配查询
        /// </summary>
        /// <param name="FlowCardID"></param>
        /// <returns></returns>
        [WebMethod(Description = "生产装配查询")]
        public DataTable PDA_QueryFlowCardProcessScan(string FlowCardID)
        {
            // Returns the assembly scans recorded for a flow-card number; FlowCardID is the bill
            // number string here, not the integer key.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_QueryFlowCardProcessScan]", new object[] { FlowCardID });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 工序装配采集处理分析，分析是否完成一组装配
        /// </summary>
        /// <param name="Verification"></param>
        /// <param name="FlowCardID"></param>
        /// <param name="MainBarcode"></param>
        /// <returns></returns>
        [WebMethod(Description = "工序装配采集处理分析，分析是否完成一组装配")]
        public DataTable PDA_ScanOnlyCode_FlowCardCheckFinishOneScan2(string Verification, string FlowCardID, string MainBarcode)
        {
            // Checks whether the scans for a main barcode complete one assembly set, using the
            // same Verification value as the scan call.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[PDA_ScanOnlyCode_FlowCardCheckFinishOneScan2]", new object[] { Verification, FlowCardID, MainBarcode });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 通过条码查询条码的业务信息
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过条码查询条码的业务信息")]
        public DataTable GetCodeFlowOperation(string barCodeValue)
        {
            // Returns the business history of a barcode through Proc_CodeFlowOperation.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("Proc_CodeFlowOperation", new object[] { barCodeValue });
            dt.TableName = "TableValues";
            return dt;
        }

        #endregion

        #region 出厂条码管理 出厂条码管理新增 出厂条码管理出库 出厂条码管理查询

        /// <summary>
        /// '提取产品相关信息'
        /// </summary>
        /// <param name="inApplyBarCodeID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过申请编号查询产品相关信息")]
        public DataTable GetGoodsInfo(int inApplyBarCodeID)
        {
            // Returns goods details for an apply-barcode request by joining V_Base_Goods to
            // Code_ApplyBarCode on the goods ID; the ID is an int, so it is formatted in directly.
            OperateDB OP = new OperateDB();
            string sql = string.Format(@"select BarCode,GoodsName,GoodsID,UnitName,Spec,Model,PassDays,GoodsTypeName 
            from V_Base_Goods inner join Code_ApplyBarCode on Code_ApplyBarCode.inGoodsID=V_Base_Goods.inGoodsID 
            where inApplyBarCodeID={0}", inApplyBarCodeID);
            DataTable dt = OP.SqlDataAccess.GetDataTableBySQL(sql);
            dt.TableName = "TableValues";
            return dt;
        }
        /// <summary>
        /// '通过唯一条码（旧码）查询出厂条码相关信息'
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过唯一条码（旧码）查询产品相关信息")]
        public DataTable GetGoodsInfoByOnlyBarCode(string barCodeValue)
        {
            // Finds goods for an existing unique barcode by looking it up in both the storage-in
            // and storage-out barcode tables.
            OperateDB OP = new OperateDB();
            // The same escaped value fills both {0} slots, and union drops duplicate InGoodsID
            // values when the code appears in both tables.
            string sql = string.Format(
@"select InGoodsID,BarCode,GoodsName,GoodsID,UnitName,Spec,Model,PassDays,
            GoodsTypeName from V_Base_Goods where InGoodsID in(select InGoodsID from Code_OperationInStorage
 where BarCodeValue='{0}' union 
  select InGoodsID from Code_OperationOutStorage where BarCodeValue='{0}')", SqlText(barCodeValue));
            DataTable dt = OP.SqlDataAccess.GetDataTableBySQL(sql);
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 通过父条码查相关的子条码
        /// </summary>
        /// <param name="barCodeValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过条码查相关的子条码")]
        public DataTable GetReBarCodeValue(string barCodeValue)
        {
            // Returns the child barcodes related to a parent barcode through
            // proc_Code_BarCodeBussinessIn.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("[proc_Code_BarCodeBussinessIn]", new object[] { barCodeValue });
            dt.TableName = "TableValues";
            return dt;
        }

        /// <summary>
        /// 执行审核处理
        /// </summary>
        /// <param name="rs"></param>
        /// <param name="CurrInObjectIDValue"></param>
        /// <param name="MainObjectName"></param>
        /// <param name="InObjectIDName"></param>
        /// <returns></returns>
        [WebMethod(Description = "执行审核处理")]
        public string RatifyBill(int rs, int CurrInObjectIDValue, string MainObjectName, string InObjectIDName)
        {
            // Approves (rs 3) or revokes (rs 6) a bill, returning either a message for the client
            // or the procedure's output text.
            object retVal = "";
            OperateDB OP = new OperateDB();

            // Both names are spliced into SQL as identifiers, so anything that is not a plain word
            // is refused before any query runs.
            if (!IsSqlName(MainObjectName) || !IsSqlName(InObjectIDName))
                return "参数无效，无法继续该操作！";

            //判断是否设置了审批流程，只要设置了，就必须用web程序进行审批，PDA可以审核没有审批流程的单据
            string sql = string.Format("select RatifyState,InDeptID,DoBillUser,InComID from {0} Where {1}={2}", MainObjectName, InObjectIDName, CurrInObjectIDValue);
            // The header row must exist; with no matching row, Rows[0] throws before the deletion
            // check below runs.
            DataTable dt = OP.SqlDataAccess.GetDataTableBySQL(sql);
            int RatifyState = QConvert.ToInt32(dt.Rows[0]["RatifyState"]);
            int inDeptID = QConvert.ToInt32(dt.Rows[0]["InDeptID"]);
            int doBillUser = QConvert.ToInt32(dt.Rows[0]["DoBillUser"]);
            int inComID = QConvert.ToInt32(dt.Rows[0]["InComID"]);
            // The header query above does not filter on dr, so a bill flagged deleted still loads;
            // this count, which does filter, is what turns such a bill into the deleted message.
            sql = string.Format(@"select count(*) from {0} where {1}={2} and isNull(dr,0)<>1 "
                , MainObjectName, InObjectIDName, CurrInObjectIDValue);
            object objRSD = OP.SqlDataAccess.GetObject(sql);
            if (objRSD != null && QConvert.ToInt32(objRSD) == 0)
            {
                return "单据已经删除，无法继续该操作！请退出重新检查！";
            }
            //防止重复审核
            if (rs == 3)
            {
                // An already approved bill (state 3) cannot be approved again; any other state may
                // proceed.
                if (RatifyState == 3) return "单据已经审核通过，不可以再次审核！";
            }
            else if (rs == 6)
            {
                // An already revoked bill (state 6) cannot be revoked again.
                if (RatifyState == 6) return "单据已经撤销审核，不可以再次撤销！";
            }
            // Counts approval-flow steps set for MainObjectName + "View" in the bill's department
            // and company; any count above zero sends the user to the desktop client instead.
            sql = string.Format("SELECT count(*) FROM Sys_RatifySetDtl  INNER JOIN Sys_RatifySet ON Sys_RatifySetDtl.InRatifySetID=Sys_RatifySet.InRatifySetID   where FunctionID='{0}' and isnull(Sys_RatifySetDtl.Dr,0)<>1 and InDeptID={1} and InCompanyID={2}", MainObjectName + "View", inDeptID, inComID);
            int _Count = QConvert.ToInt32(OP.SqlDataAccess.GetObject(sql));
            if (_Count > 0) return "单据设置了审批流程，请在软件客户端上执行审批！";
            try
            {
                // Everything from here through Commit runs in one transaction, so the status
                // change and the Sys_Ratify record succeed or fail together.
                OP.SqlDataAccess.BeginTransaction();
                sql = string.Format("select InBillTypeID  from {0} Where {1}={2}", MainObjectName, InObjectIDName, CurrInObjectIDValue);
                int inBillTypeID = QConvert.ToInt32(OP.SqlDataAccess.GetObject(sql));
                string tableName = "";
                sql = string.Format("select ParentBillTypeID from Base_BillType where InBillTypeID={0}", inBillTypeID);
                int parentTypeID = 0;
                parentTypeID = QConvert.ToInt32(OP.SqlDataAccess.GetObject(sql));
                // The parent type sets a default first and the specific type checks after it
                // override it; for example type 33 gives CK_OtherInBill, an unlisted type with
                // parent 2000 gives CK_OtherOutBill, and anything else leaves tableName empty so
                // FunctionID becomes just "View".
                if (parentTypeID == 1000) tableName = "CK_OtherInBill";
                else if (parentTypeID == 2000) tableName = "CK_OtherOutBill";
                if (inBillTypeID == 6) tableName = "CK_StorageInBill";
                else if (inBillTypeID == 33) tableName = "CK_OtherInBill";
                else if (inBillTypeID == 15) tableName = "CK_SalesReturnInBill";
                else if (inBillTypeID == 23) tableName = "CK_ManufactureInBill";
                else if (inBillTypeID == 45) tableName = "CK_DailyReceiveBack";
                else if (inBillTypeID == 50) tableName = "CK_TransferInBill";
                else if (inBillTypeID == 53) tableName = "CK_MaterialReturnInBill";
                else if (inBillTypeID == 36) tableName = "CK_OutSourceInBill";
                else if (inBillTypeID == 63) tableName = "CK_StorageInitialBill";
                else if (inBillTypeID == 14) tableName = "CK_StorageOutBill";
                else if (inBillTypeID == 8) tableName = "CK_PurchaseReturnOutBill";
                else if (inBillTypeID == 34) tableName = "CK_OtherOutBill";
                else if (inBillTypeID == 44) tableName = "CK_DailyReceiveOutBill";
                else if (inBillTypeID == 51) tableName = "CK_TransferOutBill";
                else if (inBillTypeID == 52) tableName = "CK_MaterialPickingOutBill";
                // An rs other than 3 or 6 matches neither branch; the transaction then commits
                // with no change and an empty string is returned.
                if (rs == 3)
                {
                    //判断单据子项的可用库存是否大于零
                    if (MainObjectName.Equals("CK_StorageOutBill"))
                    {
                        // Only storage-out bills get the stock check; a first cell of -1 means the
                        // check failed, and the second cell is the message returned after rolling
                        // back.
                        DataTable drStock = OP.SqlDataAccess.GetDataTableByProc("proc_RatifyBill_StorageOutBill_JudgeStockQty", new object[] { CurrInObjectIDValue });
                        if (drStock != null && drStock.Rows.Count > 0 &&
                            QConvert.ToInt32(drStock.Rows[0][0]).Equals(-1))
                        {
                            OP.SqlDataAccess.Rollback();
                            return QConvert.ToString(drStock.Rows[0][1]);
                        }
                    }
                    // The bill ID, the approve flag true and the table name go in as inputs;
                    // retValue is an output whose text becomes this method's result.
                    System.Data.Common.DbParameter[] p = {
                                             OP.SqlDataAccess.CreateParam("inBillIDValue" ,CurrInObjectIDValue,ParameterDirection.Input ,DbType.Int32),
                                             OP.SqlDataAccess.CreateParam("ratify" ,true,ParameterDirection.Input ,DbType.Boolean),
                                             OP.SqlDataAccess.CreateParam("MainTableName" ,MainObjectName,ParameterDirection.Input ,DbType.String),
                                             OP.SqlDataAccess.CreateParam("retValue" , " ",ParameterDirection.Output ,DbType.String)
                                             };
                    retVal = OP.SqlDataAccess.ExecuteProcRetValue("Proc_RatifyBill", p);

                    //写审核记录
                    string newSysID = new IDCreator().GetIdentity();
                    // OutColumnValue drops the first two characters of the key column name, e.g.
                    // "InStorageOutBillID" becomes "StorageOutBillID"; the bill's DoBillUser is
                    // stored as both RatifyUser and DoBillUser.
                    sql = string.Format(@"Insert into Sys_Ratify (RatifyID,FunctionID,TableName,KeycolumnName,KeyColumnValue,OutColumnValue,RatifyUser,DoBillUser,DoBillDate,RatifyDate,RatifyState,ReadState,Remark) " + " Values('{0}','{1}','{2}','{3}',{4},'{5}',{6},{7},'{8}','{9}',{10},1,'PDA-审核通过')",
                   newSysID, tableName + "View", MainObjectName, InObjectIDName, CurrInObjectIDValue, InObjectIDName.Substring(2), doBillUser, doBillUser, System.DateTime.Now, System.DateTime.Now, 3);
                    OP.SqlDataAccess.ExecuteSql(sql);
                }
                else if (rs == 6)
                {
                    // Revocation calls the same procedure with ratify set to false.
                    System.Data.Common.DbParameter[] p = {
                                             OP.SqlDataAccess.CreateParam("inBillIDValue" ,CurrInObjectIDValue,ParameterDirection.Input ,DbType.Int32),
                                             OP.SqlDataAccess.CreateParam("ratify" ,false,ParameterDirection.Input ,DbType.Boolean),
                                             OP.SqlDataAccess.CreateParam("MainTableName" ,MainObjectName,ParameterDirection.Input ,DbType.String),
                                             OP.SqlDataAccess.CreateParam("retValue" , " ",ParameterDirection.Output ,DbType.String)
                                             };
                    retVal = OP.SqlDataAccess.ExecuteProcRetValue("Proc_RatifyBill", p);

                    // Removes the approval record written by the approve branch, matched on the
                    // same FunctionID, table, key and user values.
                    sql = string.Format("Delete Sys_Ratify  Where  FunctionID='{0}' and TableName='{1}' and KeycolumnName='{2}' and keyColumnValue={3} and RatifyUser={4} ",
                        tableName + "View", MainObjectName, InObjectIDName, CurrInObjectIDValue, doBillUser);
                    OP.SqlDataAccess.ExecuteSql(sql);
                }
                OP.SqlDataAccess.Commit();
            }
            catch (Exception ex)
            {
                // Any exception inside the transaction rolls back and its message is returned as
                // the result, so callers see errors as ordinary strings.
                OP.SqlDataAccess.Rollback();
                return ex.Message;
            }
            return retVal.ToString();

        }
        #endregion

        #region 审核功能

        /// <summary>
        /// 获取审批设置的编号
        /// </summary>
        /// <param name="functionID"></param>
        /// <param name="inDeptID"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过获取审批的编号")]
        public int GetInRatifyID(string functionID, int inDeptID, int inCompanyID)
        {
            // Returns the approval-set ID configured for a function, department and company,
            // ignoring rows flagged deleted; RatifyBill checks the detail rows of these same sets.
            string sql = string.Format
                ("select InRatifySetID from Sys_RatifySet where FunctionID='{0}' and isnull(Dr,0)<>1 and InDeptID={1} and InCompanyID={2}"
                , SqlText(functionID), inDeptID, inCompanyID);
            OperateDB OP = new OperateDB();
            return QConvert.ToInt32(OP.SqlDataAccess.GetObject(sql));
        }

        #endregion

        #region 资产管理

        #region 资产转移开单

        /// <summary>
        /// 通过转移单号下载资产转移单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过转移单号下载资产转移单单据")]
        public DataSet Get_FA_AssetMove(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset-move bills as FA_AssetMove and FA_AssetMoveDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetMove", ds,
               new string[] { "FA_AssetMove", "FA_AssetMoveDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产转移单
        /// </summary>
        /// <param name="InAssetMoveID"></param>
        /// <param name="AssetMoveID"></param>
        /// <param name="TagInComID"></param>
        /// <param name="TagInDeptID"></param>
        /// <param name="TagKeeper"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产转移单")]
        public int Create_FA_AssetMove(int InAssetMoveID, string AssetMoveID, int TagInComID, int TagInDeptID, int TagKeeper, int inUserID)
        {
            // Creates or saves an asset-move bill for a target company, department and keeper,
            // returning the first result cell or 0.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetMove", new object[] { InAssetMoveID, AssetMoveID, TagInComID, TagInDeptID, TagKeeper, inUserID });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产转移PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetMoveID"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产转移PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetMove(string AssetBarCode, int InAssetMoveID, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a move bill; AddCancel is passed through and the
            // procedure chooses the action.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetMove", new object[] { AssetBarCode, InAssetMoveID, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetMove";
            return dt;
        }

        #endregion

        #region 资产调拔开单

        /// <summary>
        /// 通过调拔单号下载资产调拔单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过调拨单号下载资产调拨单单据")]
        public DataSet Get_FA_AssetTransfer(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset-transfer bills as FA_AssetTransfer and FA_AssetTransferDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetTransfer", ds,
               new string[] { "FA_AssetTransfer", "FA_AssetTransferDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产调拔单
        /// </summary>
        /// <param name="InAssetTransferID"></param>
        /// <param name="AssetTransferID"></param>
        /// <param name="TagInComID"></param>
        /// <param name="TagInDeptID"></param>
        /// <param name="TagKeeper"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产调拨单")]
        public int Create_FA_AssetTransfer(int InAssetTransferID, string AssetTransferID, int TagInComID, int TagInDeptID, int TagKeeper, int inUserID)
        {
            // Creates or saves an asset-transfer bill with the same argument shape as
            // Create_FA_AssetMove.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetTransfer", new object[] { InAssetTransferID, AssetTransferID, TagInComID, TagInDeptID, TagKeeper, inUserID });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产调拨PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetTransferID"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产调拨PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetTransfer(string AssetBarCode, int InAssetTransferID, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a transfer bill.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetTransfer", new object[] { AssetBarCode, InAssetTransferID, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetTransfer";
            return dt;
        }

        #endregion

        #region 资产借用开单

        /// <summary>
        /// 通过借用单号下载资产借用单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过借用单号下载资产借用单单据")]
        public DataSet Get_FA_AssetBorrow(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset-borrow bills as FA_AssetBorrow and FA_AssetBorrowDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetBorrow", ds,
               new string[] { "FA_AssetBorrow", "FA_AssetBorrowDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产借用单/归还单
        /// </summary>
        /// <param name="InAssetBorrowID"></param>
        /// <param name="AssetBorrowID"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inDeptID"></param>
        /// <param name="inUserID"></param>
        /// <param name="doBillUser"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产借用单")]
        public int Create_FA_AssetBorrow(int InAssetBorrowID, string AssetBorrowID, int inCompanyID, int inDeptID, int inUserID, int doBillUser)
        {
            // Creates or saves an asset-borrow bill, returning the first result cell or 0.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetBorrow", new object[] { InAssetBorrowID, AssetBorrowID, inCompanyID, inDeptID, inUserID, doBillUser });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产借用PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetBorrowID"></param>
        /// <param name="planReturnDate"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产借用PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetBorrow(string AssetBarCode, int InAssetBorrowID,DateTime planReturnDate, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a borrow bill, with the planned return date
            // passed as a DateTime.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetBorrow", new object[] { AssetBarCode, InAssetBorrowID, planReturnDate, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetBorrow";
            return dt;
        }

        #endregion

        #region 资产归还开单

        /// <summary>
        /// 通过归还单号下载资产归还单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过归还单号下载资产归还单单据")]
        public DataSet Get_FA_AssetReturn(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset-return bills as FA_AssetReturn and FA_AssetReturnDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetReturn", ds,
               new string[] { "FA_AssetReturn", "FA_AssetReturnDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产归还单/归还单
        /// </summary>
        /// <param name="InAssetReturnID"></param>
        /// <param name="AssetReturnID"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inDeptID"></param>
        /// <param name="inUserID"></param>
        /// <param name="doBillUser"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产归还单")]
        public int Create_FA_AssetReturn(int InAssetReturnID, string AssetReturnID, int inCompanyID, int inDeptID, int inUserID, int doBillUser)
        {
            // Creates or saves an asset-return bill with the same arguments as
            // Create_FA_AssetBorrow.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetReturn", new object[] { InAssetReturnID, AssetReturnID, inCompanyID, inDeptID, inUserID, doBillUser });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产归还PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetReturnID"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产归还PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetReturn(string AssetBarCode, int InAssetReturnID, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a return bill.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetReturn", new object[] { AssetBarCode, InAssetReturnID, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetReturn";
            return dt;
        }

        #endregion

        #region 资产退出开单
        /// <summary>
        /// 通过退出单号下载资产退出单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过退出单号下载资产退出单单据")]
        public DataSet Get_FA_AssetQuit(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset-quit bills as FA_AssetQuit and FA_AssetQuitDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetQuit", ds,
               new string[] { "FA_AssetQuit", "FA_AssetQuitDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产退出单/退出单
        /// </summary>
        /// <param name="InAssetQuitID"></param>
        /// <param name="AssetQuitID"></param>
        /// <param name="inAssetExitID"></param>
        /// <param name="inUserID"></param>
        /// <param name="residualsValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产退出单")]
        public int Create_FA_AssetQuit(int InAssetQuitID, string AssetQuitID, int inAssetExitID, int inUserID, decimal residualsValue)
        {
            // Creates or saves an asset-quit bill, including the exit type and a decimal residual
            // value.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetQuit", new object[] { InAssetQuitID, AssetQuitID, inAssetExitID, inUserID, residualsValue });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产退出PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetQuitID"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产退出PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetQuit(string AssetBarCode, int InAssetQuitID, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a quit bill.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetQuit", new object[] { AssetBarCode, InAssetQuitID, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetQuit";
            return dt;
        }

        #endregion

        #region 资产处置开单

        /// <summary>
        /// 通过处置单号下载资产处置单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过处置单号下载资产处置单单据")]
        public DataSet Get_FA_AssetDispose(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset-disposal bills as FA_AssetDispose and FA_AssetDisposeDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetDispose", ds,
               new string[] { "FA_AssetDispose", "FA_AssetDisposeDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产处置单/处置单
        /// </summary>
        /// <param name="InAssetDisposeID"></param>
        /// <param name="AssetDisposeID"></param>
        /// <param name="inDisposalWayID"></param>
        /// <param name="inUserID"></param>
        /// <param name="disposeTotalMoney"></param>
        /// <param name="DisposeMoney"></param>
        /// <param name="InFactoryCompanyID"></param>
        /// <param name="DisposeReason"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产处置单")]
        public int Create_FA_AssetDispose(int InAssetDisposeID, string AssetDisposeID, int inDisposalWayID, int inUserID, decimal disposeTotalMoney, decimal DisposeMoney, int InFactoryCompanyID, string DisposeReason)
        {
            // Creates or saves an asset-disposal bill with its disposal way, amounts, receiving
            // company and reason.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetDispose", new object[] {InAssetDisposeID, AssetDisposeID, inDisposalWayID, inUserID, disposeTotalMoney, DisposeMoney, InFactoryCompanyID, DisposeReason });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产处置PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetDisposeID"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产处置PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetDispose(string AssetBarCode, int InAssetDisposeID, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a disposal bill.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetDispose", new object[] { AssetBarCode, InAssetDisposeID, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetDispose";
            return dt;
        }

        #endregion

        #region 资产删除开单

        /// <summary>
        /// 通过删除单号下载资产删除单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过删除单号下载资产删除单单据")]
        public DataSet Get_FA_AssetDelete(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset-delete bills as FA_AssetDelete and FA_AssetDeleteDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetDelete", ds,
               new string[] { "FA_AssetDelete", "FA_AssetDeleteDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产删除单/删除单
        /// </summary>
        /// <param name="InAssetDeleteID"></param>
        /// <param name="AssetDeleteID"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产删除单")]
        public int Create_FA_AssetDelete(int InAssetDeleteID, string AssetDeleteID, int inUserID)
        {
            // Creates or saves an asset-delete bill from just its two IDs and the user.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetDelete", new object[] { InAssetDeleteID, AssetDeleteID, inUserID });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产删除PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetDeleteID"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产删除PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetDelete(string AssetBarCode, int InAssetDeleteID, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a delete bill.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetDelete", new object[] { AssetBarCode, InAssetDeleteID, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetDelete";
            return dt;
        }

        #endregion

        #region 资产领用开单

        /// <summary>
        /// 通过领用单号下载资产领用单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过领用单号下载资产领用单单据")]
        public DataSet Get_FA_AssetUse(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset-use bills as FA_AssetUse and FA_AssetUseDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetUse", ds,
               new string[] { "FA_AssetUse", "FA_AssetUseDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产领用单
        /// </summary>
        /// <param name="InAssetUseID"></param>
        /// <param name="AssetUseID"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inDeptID"></param>
        /// <param name="inUserID"></param>
        /// <param name="doBillUser"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产领用单")]
        public int Create_FA_AssetUse(int InAssetUseID, string AssetUseID, int inCompanyID, int inDeptID, int inUserID, int doBillUser)
        {
            // Creates or saves an asset-use bill, returning the first result cell or 0.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetUse", new object[] { InAssetUseID, AssetUseID, inCompanyID, inDeptID, inUserID, doBillUser });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产领用PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetUseID"></param>
        /// <param name="NeedReturn"></param>
        /// <param name="planReturnDate"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产领用PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetUse(string AssetBarCode, int InAssetUseID, bool NeedReturn, DateTime planReturnDate, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a use bill; NeedReturn and planReturnDate go to
            // the procedure together.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetUse", new object[] { AssetBarCode, InAssetUseID, NeedReturn, planReturnDate, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetUse";
            return dt;
        }

        #endregion

        #region 资产退还开单

        /// <summary>
        /// 通过退还单号下载资产退还单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过退还单号下载资产退还单单据")]
        public DataSet Get_FA_AssetUseReturn(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset use-return bills as FA_AssetUseReturn and FA_AssetUseReturnDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetUseReturn", ds,
               new string[] { "FA_AssetUseReturn", "FA_AssetUseReturnDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 从PDA上面直接仓库资产退还单/退还单
        /// </summary>
        /// <param name="InAssetUseReturnID"></param>
        /// <param name="AssetUseReturnID"></param>
        /// <param name="inCompanyID"></param>
        /// <param name="inDeptID"></param>
        /// <param name="inUserID"></param>
        /// <param name="doBillUser"></param>
        /// <returns></returns>
        [WebMethod(Description = "从PDA上面直接仓库资产退还单")]
        public int Create_FA_AssetUseReturn(int InAssetUseReturnID, string AssetUseReturnID, int inCompanyID, int inDeptID, int inUserID, int doBillUser)
        {
            // Creates or saves an asset use-return bill with the same arguments as
            // Create_FA_AssetUse.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_Create_FA_AssetUseReturn", new object[] { InAssetUseReturnID, AssetUseReturnID, inCompanyID, inDeptID, inUserID, doBillUser });
            int returnValue = 0;
            if (!(dt == null || dt.Rows.Count <= 0)) returnValue = QConvert.ToInt32(dt.Rows[0][0]);
            return returnValue;
        }

        /// <summary>
        /// 资产退还PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetUseReturnID"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产退还PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetUseReturn(string AssetBarCode, int InAssetUseReturnID, string AddCancel, int inUserID)
        {
            // Adds or cancels an asset barcode on a use-return bill.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetUseReturn", new object[] { AssetBarCode, InAssetUseReturnID, AddCancel, inUserID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetUseReturn";
            return dt;
        }

        #endregion

        #region 资产取消入库

        /// <summary>
        /// 资产取消PDA采集条码
        /// </summary>
        /// <param name="cancelType"></param>
        /// <param name="assetBarCode"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产取消PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetCancel(string cancelType, string assetBarCode, int inCompanyID)
        {
            // Cancels an asset barcode's storage-in record; cancelType is passed through to the
            // procedure.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetCancel", new object[] { cancelType, assetBarCode, inCompanyID });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetCancel";
            return dt;
        }

        #endregion

        #region 资产盘点开单

        /// <summary>
        /// 通过盘点单号下载资产盘点单单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="dayStep"></param>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过盘点单号下载资产盘点单单据")]
        public DataSet Get_FA_AssetTakeStock(string billID, int dayStep, int inCompanyID)
        {
            // Loads asset stock-take bills as FA_AssetTakeStock and FA_AssetTakeStockDtl.
            OperateDB OP = new OperateDB();
            DataSet ds = new DataSet();
            OP.SqlDataAccess.LoadDataTableByProc("PDA_FA_AssetTakeStock", ds,
               new string[] { "FA_AssetTakeStock", "FA_AssetTakeStockDtl" }, new object[] { billID, dayStep, inCompanyID });
            return ds;
        }

        /// <summary>
        /// 资产盘点PDA采集条码
        /// </summary>
        /// <param name="AssetBarCode"></param>
        /// <param name="InAssetTakeStockID"></param>
        /// <param name="AddCancel"></param>
        /// <param name="inUserID"></param>
        /// <param name="isMore"></param>
        /// <returns></returns>
        [WebMethod(Description = "资产盘点PDA采集条码")]
        public DataTable PDA_ScanAssetBarCode_FA_AssetTakeStock(string AssetBarCode, int InAssetTakeStockID, string AddCancel, int inUserID, bool isMore)
        {
            // Adds or cancels an asset barcode in a stock take; isMore is sent as the fifth
            // argument.
            OperateDB OP = new OperateDB();
            DataTable dt = new DataTable();

            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanAssetBarCode_FA_AssetTakeStock", new object[] { AssetBarCode, InAssetTakeStockID, AddCancel, inUserID,isMore });
            dt.TableName = "PDA_ScanAssetBarCode_FA_AssetTakeStock";
            return dt;
        }

        #endregion

        #endregion

        #region 打印机

        /// <summary>
        /// Lists the printers installed on the machine running the service, not on the PDA, so a
        /// client can pick a printerName for the print method below.
        /// </summary>
        [WebMethod(Description = "获取服务器上面的打印机")]
        public ArrayList GetServerPrinter()
        {
            string strValue = "";

            ArrayList ay = new ArrayList();

            // Names are added in the order PrinterSettings.InstalledPrinters reports them; with no
            // printers the list is empty.
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                strValue = PrinterSettings.InstalledPrinters[i];//获取可用的打印机名称
                ay.Add(strValue);
            }
            return ay;
        }
        #endregion

        #region PDA及时生成条码并打印

        /// <summary>
        /// PDA读取及时生成条码的申请记录
        /// </summary>
        /// <param name="inCompanyID"></param>
        /// <returns></returns>
        [WebMethod(Description = "PDA读取及时生成条码的申请记录")]
        public DataTable GetCode_ApplyBarCode(int inCompanyID)
        {
            // Returns pending on-demand barcode requests for a company; their inApplyBarCodeID
            // values are the keys GetGoodsInfo and the print method take.
            OperateDB OP = new OperateDB();
            DataTable dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_GetCode_ApplyBarCode", new object[] { inCompanyID });
            dt.TableName = "Code_ApplyBarCode";
            return dt;
        }

        /// <summary>
        /// 系统打印条码，不需要扫描
        /// </summary>
        /// <param name="dtPackagingBarCode"></param>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        [WebMethod(Description = "系统及时生成条码并打印不需要扫描")]
        public DataSet CK_StorageInBillPackagingCreatePrintBarCode(DataTable dtPackagingBarCode, string relbarCodeValue, int inGoodsID, int inUserID, int inApplyBarCodeID, string printerName, string labelName, int Printcopys, int inStorageInBillID,int inWareHouseID,int parentSysNo,bool goodsBarCodeIsOld,bool boxBarCodeIsOld,bool creatBoxBarCodeNoScanner)
        {
            // Registers goods barcodes, creates or records a box barcode, prints its label, links
            // goods to box and scans the box into a storage-in bill, returning the scan rows and
            // the box code.
            OperateDB OP = new OperateDB();

            DataTable dt = new DataTable("CK_StorageInBillDtl");
            DataTable dtRelBarCodeValue = new DataTable("RelBarCodeValue");
            dtRelBarCodeValue.Columns.Add("RelBarCodeValue");
            // When the goods codes already exist outside the system, each is first registered in
            // the storage-in barcode table so the later update has rows to link.
            if (goodsBarCodeIsOld)
            {
                //调用存储过程获取条码
                foreach (DataRow dr in dtPackagingBarCode.Rows)
                {
                    OP.SqlDataAccess.ExecuteProc("proc_Code_InsertOldBarCodeToOperationInStorage_PDA",
                          new object[] { dr["BarCodeValue"].ToString(), "", inGoodsID });
                }
            }
            // An existing box code typed by the user is inserted directly as a layer-2 record with
            // quantity 0, escaped with SqlText.
            if (boxBarCodeIsOld && (!relbarCodeValue.Equals("")))
            {
                string sqlTemp = "";
                sqlTemp = "INSERT INTO Code_OperationInStorage(Seq,BarCodeValue,InApplyBarCodeID,Layer,Quantity,InGoodsID)"
                    + "VALUES(2,'" + SqlText(relbarCodeValue) + "',0,2,0," + inGoodsID + ")";

                OP.SqlDataAccess.ExecuteSql(sqlTemp);
            }
            // When no box code is scanned, the procedure creates one and its first cell replaces
            // relbarCodeValue; an empty code ends the method with null before anything is printed
            // or linked.
            if (creatBoxBarCodeNoScanner)
            {
                DataTable dtBoxBarCode = OP.SqlDataAccess.GetDataTableByProc
              ("PDA_CreatePrintBoxBarCode", new object[] { inApplyBarCodeID, inGoodsID, 1, inUserID,parentSysNo });
                relbarCodeValue = dtBoxBarCode.Rows[0][0].ToString();
                if (relbarCodeValue.Equals("")) return null;
                // The label is printed before the goods are linked; the copy count and the number
                // of goods rows go to PrintLabel.
                PrintLabel(printerName, labelName, Printcopys, dtPackagingBarCode.Rows.Count,
                    relbarCodeValue.Equals("") ? "123456" : relbarCodeValue);
            }
            // Each goods barcode gets the box code as its RelBarCodeValue, which is how the box
            // and its contents are tied together.
            foreach (DataRow dr in dtPackagingBarCode.Rows)
            {
                OP.SqlDataAccess.ExecuteSql(string.Format(" Update  Code_OperationInStorage Set RelBarCodeValue='{0}' Where BarCodeValue='{1}'", SqlText(relbarCodeValue), SqlText(dr["BarCodeValue"].ToString())));

            }
            // The box code is scanned into the storage-in bill with fixed bill type, add and proof
            // flags and the goods ID as the detail goods.
            dt = OP.SqlDataAccess.GetDataTableByProc
                ("PDA_ScanOnlyCode_StorageIn", new object[] { "'"+relbarCodeValue+"'", inStorageInBillID, 23, inWareHouseID, 0, 0, inUserID, false, inGoodsID, 0 });
            dt.TableName = "CK_StorageInBillDtl";
            DataRow drTemp;
            // The second table carries the box code back to the client as a single row in one
            // column.
            drTemp = dtRelBarCodeValue.NewRow();
            drTemp[0] = relbarCodeValue;
            dtRelBarCodeValue.Rows.Add(drTemp);
            dtRelBarCodeValue.TableName = "RelBarCodeValue";
            DataSet ds = new DataSet("dsValue");
            // Copies are added because a DataTable may belong to only one DataSet at a time.
            ds.Tables.Add(dt.Copy());
            ds.Tables.Add(dtRelBarCodeValue.Copy());
            return ds;

        }

        /// <summary>
        /// Prints one box label on a server printer using a label file that must lie inside the
        /// application's base directory.
        /// </summary>
        private void PrintLabel(string printerName, string labelName, int Printcopys, int GoodsCount, string relbarCodeValue)
        {
            PDAPrintObject o = new PDAPrintObject();
            o.BarCodeValue = relbarCodeValue;
            o.Printcopys = Printcopys;
            o.GoodsCount = GoodsCount;
            o.PrinterName = printerName;
            string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            // The trailing separator makes the prefix test below match whole directory names, so a
            // sibling folder whose name merely starts the same way is not accepted.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // GetFullPath resolves any ".." segments first, so a labelName such as "..\x" resolves
            // outside the base folder and is refused with an ArgumentException.
            string labelPath = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "\\" + labelName);
            if (!labelPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("标签文件路径无效", "labelName");
            o.LabelPath = labelPath;
            // The business connection is set up from the "字符串名称" connection string before the
            // document control is created and asked to print.
            DALFactory.BuildDataBaseBusinessConnInfo(ConfigurationManager.ConnectionStrings["字符串名称"].ConnectionString);
            //打印文档控件
            CustomControls.Control.DocumentSpace1 m_documentSpace = new CustomControls.Control.DocumentSpace1();
            // The label file is opened first and the print object, carrying barcode, copies, goods
            // count and printer, is handed to Print afterwards.
            m_documentSpace.PDAOpenFile(o.LabelPath);
            m_documentSpace.Print(o);
        }

        /// <summary>
        /// 包装入库时异常条码转换
        /// </summary>
        /// <param name="oldBarCodeValue"></param>
        /// <param name="newBarCodeValue"></param>
        /// <param name="parentSysNo"></param>
        /// <param name="goodsBox"></param>
        [WebMethod(Description = "包装入库时异常条码转换")]
        public void CK_TransferExceptionBarCode(string oldBarCodeValue, string newBarCodeValue, int parentSysNo, string goodsBox)
        {
            // Replaces a bad barcode with a new one during packaging storage-in through
            // Proc_PDA_TransferExceptionBarCode; parentSysNo and goodsBox go to the procedure as
            // given and nothing is returned.
            OperateDB OP = new OperateDB();

            OP.SqlDataAccess.ExecuteProc("Proc_PDA_TransferExceptionBarCode", new object[] { oldBarCodeValue, newBarCodeValue, parentSysNo, goodsBox });
        }

        #endregion
    }
}
