/*
 * Wraps a remote web API as static calls. Each public wrapper writes its action name into the
 * shared static Action and calls Post. Post creates a new PostSubmitter aimed at a router URL
 * built from SysParameter and adds a fixed Method item. It then adds a CustData item holding JSON
 * built from every static property, with the caller's text placed inside the Recordset array. The
 * server's reply is returned as the raw string and is not parsed. Settings and the submitter are
 * static, so values set once (account database, user, paging, database server) apply to every
 * later request from any caller.
 */
using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// KIS添加,的接口测试
    /// </summary>
    public partial class KISFinanceInterface
    {
        /// <summary>
        /// 产品编号,用于在凭证头记录通过哪个产品填制,此值红冲时不会改变
        /// KIS10为'S1S012S0XX',KIS11为'S1S013S0XX'
        /// </summary>
        public static string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        /// <summary>
        /// 账套库名
        /// </summary>
        public static string AccountDB
        {
            get { return _AccountDB; }
            set { _AccountDB = value; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public static string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// 操作员密码, 如果UserID为空,PassWord无效
        /// </summary>
        public static string PassWord
        {
            get { return _PassWord; }
            set { _PassWord = value; }
        }

        /// <summary>
        /// 分页参数,KIS接口会返回总页数
        /// </summary>
        public static string CurrentPage
        {
            get { return _CurrentPage; }
            set { _CurrentPage = value; }
        }
        /// <summary>
        /// 分页参数 
        /// </summary>
        public static string ItemsOfPage
        {
            get { return _ItemsOfPage; }
            set { _ItemsOfPage = value; }
        }

        /// <summary>
        /// 数据库IP
        /// </summary>
        public static string DBServerIP
        {
            get { return _DBServerIP; }
            set { _DBServerIP = value; }
        }
        /// <summary>
        /// 动作
        /// </summary>
        public static string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        /// <summary>
        /// Replaced on every Post by IniPostSubmitter, so each request is built on a new submitter
        /// rather than one that already holds items from an earlier call.
        /// </summary>
        private static PostSubmitter _postSubmitter;
        /// <summary>
        /// Default sent as ProductID in every request until a caller assigns the ProductID
        /// property.
        /// </summary>
        private static string _ProductID = "S1S013S001";
        private static string _AccountDB = "KISOEM_Sample";
        /// <summary>
        /// UserID and PassWord default to empty, which JsonEscape passes through unchanged, so the
        /// body then carries "UserID":"" and "PassWord":"".
        /// </summary>
        private static string _UserID = "";
        private static string _PassWord = "";
        /// <summary>
        /// CurrentPage and ItemsOfPage go into the JSON without quotes or escaping, so they must
        /// hold numeric text. CurrentPage "2" gives "CurrentPage":2, while an empty string would
        /// leave "CurrentPage":, with no value after the colon.
        /// </summary>
        private static string _CurrentPage = "0";
        private static string _ItemsOfPage = "0";
        /// <summary>
        /// Default DBServerIP written inside the Data object of every request. It is separate from
        /// SysParameter.KisServerIP, which decides the host the request is sent to.
        /// </summary>
        private static string _DBServerIP = "192.168.1.18";
        /// <summary>
        /// Empty until a wrapper runs. Each wrapper overwrites it just before posting, so after a
        /// call it still holds that call's action name.
        /// </summary>
        private static string _Action = "";

        #region Function
        /// <summary>
        /// 初始化PostSubmitter
        /// </summary>
        private static void IniPostSubmitter()
        {
            // Creating a new submitter per call drops the previous one together with every item
            // that was added to it.
            _postSubmitter = new PostSubmitter();
            // Host and port are read from SysParameter on each call, so changing them affects the
            // next request. The URL uses scheme http, the configured host and port, and the path
            // /Webapi/Router.
            _postSubmitter.Url = "http://" + SysParameter.KisServerIP + ":" + SysParameter.KisServePort + "/Webapi/Router";
            // Every action is sent to this one server method; the operations differ only by the
            // Action value carried inside CustData.
            _postSubmitter.PostItems.Add("Method", "kis.App001804.acctplatform.AcctController.DealAcctPlatForm");
            _postSubmitter.Type = PostSubmitter.PostTypeEnum.Post;
        }

        /// <summary>
        /// 为Post的CustData赋值
        /// </summary>
        /// <param name="Recordset">Recordset</param>
        private static void PostItemsFillRecordset(string Recordset)
        {
            // Builds the JSON body by string concatenation from the static properties; string values
            // are escaped, but Recordset is inserted as it is, so it must already be valid JSON.
            _postSubmitter.PostItems.Add("CustData",
"{\"ProductID\":\"" + JsonEscape(ProductID)
+ "\",\"AccountDB\":\"" + JsonEscape(AccountDB)
+ "\",\"UserID\":\"" + JsonEscape(UserID)
+ "\",\"PassWord\":\"" + JsonEscape(PassWord)
+ "\",\"CurrentPage\":" + CurrentPage
+ ",\"ItemsOfPage\":" + ItemsOfPage
                //Data
+ ",\"Data\":{"
                + "\"DBServerIP\":\"" + JsonEscape(DBServerIP)
                + "\",\"Action\":\"" + JsonEscape(Action)
                + "\",\"Sql\":\"\""
                + ",\"Recordset\":"
                    + "[" + Recordset + "] "
+ "}"
+ "}");
        }

        /// <summary>
        /// Escapes backslash and double quote so the value can sit inside a JSON string.
        /// </summary>
        private static string JsonEscape(string value)
        {
            // Returns empty text for null, so Replace is never called on a null value and an unset
            // property is sent as an empty JSON string.
            if (value == null) return "";
            // Backslashes are doubled before quotes are escaped, so the backslashes added for
            // quotes are not doubled a second time. The five characters a, quote, b, backslash, c
            // become a, backslash, quote, b, backslash, backslash, c. Other characters, line
            // breaks included, are left as they are.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// 使用Post方式调用KIS接口
        /// </summary>
        /// <param name="data">对应的Recordset</param>
        /// <returns>KIS返回字符串</returns>
        private static string Post(string data)
        {
            // IniPostSubmitter must run first, because PostItemsFillRecordset adds CustData to the
            // submitter it creates. The body reads Action at this point, so callers set Action
            // before calling Post.
            IniPostSubmitter();
            PostItemsFillRecordset(data);
            // Returns the server reply exactly as received; no success or error status is examined
            // here, so callers must read it from the returned text.
            return _postSubmitter.Post();
        }
        #endregion

        #region 导入KIS
        /// <summary>
        /// KIS的GetAcctList接口
        /// </summary>
        /// <returns>返回结果原始值,内含所有的账套基本数据</returns>
        public static string GetAcctList()
        {
            // Sends an empty string, which yields an empty Recordset array: "[" + "" + "] " gives
            // "[] ".
            KISFinanceInterface.Action = "GetAcctList";
            return Post("");
        }
        /// <summary>
        /// KIS的同步用户接口
        /// </summary>
        /// <returns></returns>
        public static string SyncUser(string data)
        {
            // data is placed between the array brackets as it is, so it should be one JSON object
            // or several separated by commas, not an array itself. Passing {…},{…} sends a
            // Recordset with two elements.
            KISFinanceInterface.Action = "SyncUser";
            return Post(data);
        }
        /// <summary>
        /// KIS同步用户时的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeUserID(string data)
        {
            // Differs from SyncUser only in the Action text sent; the data string follows the same
            // bracket rules.
            KISFinanceInterface.Action = "ChangeUserID";
            return Post(data);
        }
        /// <summary>
        /// KIS的删除用户接口
        /// </summary>
        /// <returns></returns>
        public static string DeleteUser(string data)
        {
            // The string literal, not the method name, is what goes into the request. Renaming a
            // wrapper leaves requests unchanged, while editing the literal changes what every call
            // sends.
            KISFinanceInterface.Action = "DeleteUser";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步结算方式
        /// </summary>
        /// <returns></returns>
        public static string SyncSettle(string data)
        {
            KISFinanceInterface.Action = "SyncSettle";
            return Post(data);
        }
        /// <summary>
        /// KIS同步结算方式的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeSettleID(string data)
        {
            KISFinanceInterface.Action = "ChangeSettleID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除结算方式
        /// </summary>
        /// <returns></returns>
        public static string DeleteSettle(string data)
        {
            KISFinanceInterface.Action = "DeleteSettle";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步组织机构
        /// </summary>
        /// <returns></returns>
        public static string SyncOrganization(string data)
        {
            KISFinanceInterface.Action = "SyncOrganization";
            return Post(data);
        }
        /// <summary>
        /// KIS同步组织机构的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeOrganizationID(string data)
        {
            KISFinanceInterface.Action = "ChangeOrganizationID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除组织机构
        /// </summary>
        /// <returns></returns>
        public static string DeleteOrganization(string data)
        {
            KISFinanceInterface.Action = "DeleteOrganization";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步部门
        /// </summary>
        /// <returns></returns>
        public static string SyncDepartment(string data)
        {
            KISFinanceInterface.Action = "SyncDepartment";
            return Post(data);
        }
        /// <summary>
        /// KIS同步部门的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeDepartmentID(string data)
        {
            KISFinanceInterface.Action = "ChangeDepartmentID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除部门
        /// </summary>
        /// <returns></returns>
        public static string DeleteDepartment(string data)
        {
            KISFinanceInterface.Action = "DeleteDepartment";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步职员
        /// </summary>
        /// <returns></returns>
        public static string SyncEmp(string data)
        {
            KISFinanceInterface.Action = "SyncEmp";
            return Post(data);
        }
        /// <summary>
        /// KIS同步职员的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeEmpID(string data)
        {
            KISFinanceInterface.Action = "ChangeEmpID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除职员
        /// </summary>
        /// <returns></returns>
        public static string DeleteEmp(string data)
        {
            KISFinanceInterface.Action = "DeleteEmp";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步计量单位
        /// </summary>
        /// <returns></returns>
        public static string SyncUnit(string data)
        {
            KISFinanceInterface.Action = "SyncUnit";
            return Post(data);
        }
        /// <summary>
        /// KIS同步计量单位的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeUnitID(string data)
        {
            KISFinanceInterface.Action = "ChangeUnitID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除计量单位
        /// </summary>
        /// <returns></returns>
        public static string DeleteUnit(string data)
        {
            KISFinanceInterface.Action = "DeleteUnit";
            return Post(data);
        }
        /// <summary>
        /// KIS同步计量单位组的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeUnitGroupID(string data)
        {
            KISFinanceInterface.Action = "ChangeUnitGroupID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除计量单位组
        /// </summary>
        /// <returns></returns>
        public static string DeleteUnitGroup(string data)
        {
            KISFinanceInterface.Action = "DeleteUnitGroup";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步仓库
        /// </summary>
        /// <returns></returns>
        public static string SyncStock(string data)
        {
            KISFinanceInterface.Action = "SyncStock";
            return Post(data);
        }
        /// <summary>
        /// KIS同步仓库的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeStockID(string data)
        {
            KISFinanceInterface.Action = "ChangeStockID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除仓库
        /// </summary>
        /// <returns></returns>
        public static string DeleteStock(string data)
        {
            KISFinanceInterface.Action = "DeleteStock";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步供应商
        /// </summary>
        /// <returns></returns>
        public static string SyncSupplier(string data)
        {
            KISFinanceInterface.Action = "SyncSupplier";
            return Post(data);
        }
        /// <summary>
        /// KIS同步供应商的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeSupplierID(string data)
        {
            KISFinanceInterface.Action = "ChangeSupplierID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除供应商
        /// </summary>
        /// <returns></returns>
        public static string DeleteSupplier(string data)
        {
            KISFinanceInterface.Action = "DeleteSupplier";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步核算项目类别
        /// </summary>
        /// <returns></returns>
        public static string SyncUserDefAccountingClass(string data)
        {
            KISFinanceInterface.Action = "SyncUserDefAccountingClass";
            return Post(data);
        }
        /// <summary>
        /// KIS同步核算项目类别的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeUserDefAccountingClassID(string data)
        {
            KISFinanceInterface.Action = "ChangeUserDefAccountingClassID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除核算项目类别
        /// </summary>
        /// <returns></returns>
        public static string DeleteUserDefAccountingClass(string data)
        {
            KISFinanceInterface.Action = "DeleteUserDefAccountingClass";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步核算项目
        /// </summary>
        /// <returns></returns>
        public static string SyncUserDefAccounting(string data)
        {
            KISFinanceInterface.Action = "SyncUserDefAccounting";
            return Post(data);
        }
        /// <summary>
        /// KIS同步核算项目的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeUserDefAccountingID(string data)
        {
            KISFinanceInterface.Action = "ChangeUserDefAccountingID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除核算项目
        /// </summary>
        /// <returns></returns>
        public static string DeleteUserDefAccounting(string data)
        {
            KISFinanceInterface.Action = "DeleteUserDefAccounting";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步物料
        /// </summary>
        /// <returns></returns>
        public static string SyncMaterial(string data)
        {
            KISFinanceInterface.Action = "SyncMaterial";
            return Post(data);
        }
        /// <summary>
        /// KIS同步物料的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeMaterialID(string data)
        {
            KISFinanceInterface.Action = "ChangeMaterialID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除物料
        /// </summary>
        /// <returns></returns>
        public static string DeleteMaterial(string data)
        {
            KISFinanceInterface.Action = "DeleteMaterial";
            return Post(data);
        }
        /// <summary>
        /// KIS的同步凭证上传
        /// </summary>
        /// <returns></returns>
        public static string SyncBill(string data)
        {
            // Voucher uploads use the same CustData layout as master data, so the ProductID,
            // AccountDB, UserID and paging values set earlier apply to these requests too.
            KISFinanceInterface.Action = "SyncBill";
            return Post(data);
        }
        /// <summary>
        /// KIS同步凭证上传的调名
        /// </summary>
        /// <returns></returns>
        public static string ChangeBillID(string data)
        {
            KISFinanceInterface.Action = "ChangeBillID";
            return Post(data);
        }
        /// <summary>
        /// KIS删除凭证上传
        /// </summary>
        /// <returns></returns>
        public static string DeleteBill(string data)
        {
            // As with every wrapper, the reply is returned raw, so the caller must inspect it to
            // learn whether the delete was accepted.
            KISFinanceInterface.Action = "DeleteBill";
            return Post(data);
        }
        #endregion
    }
}
