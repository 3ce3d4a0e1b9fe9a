/*
 * Keeps the session's user, department, job, rights and company as static properties, so there is
 * one copy per process and no instance of the class ever carries data. Values change only by
 * assignment. Until login code sets them, ids read 0, strings read empty and UserLevel reads 1,
 * and nothing here checks that they were filled consistently.
 * CK_DailyReceiveStatisticsView.LoadData passes InUserID straight into a stored procedure call, so
 * it has to be set before any list is loaded.
 */
using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 登录用户信息: the logged-in user, filled by Sys_UserRightManager.SysUserInfo after login and
    /// read by every module for the user, department and company of new bills.
    /// </summary>
    public class UserInfo
    {
        private static int _InUserID = 0;//用户内码
        public static int InUserID
        {
            get { return _InUserID; }
            set { _InUserID = value; }
        }

        private static string _UserID = "";//用户编号
        public static string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private static string _UserName = "";//用户名
        public static string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// Any code in the process can read this until it is overwritten; nothing here clears it.
        /// </summary>
        private static string _Password = "";//密码(已解密)
        public static string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private static int _InDeptID = 0;//部门内码
        public static int InDeptID
        {
            get { return _InDeptID; }
            set { _InDeptID = value; }
        }

        private static string _DeptID = "";//部门编号
        public static string DeptID
        {
            get { return _DeptID; }
            set { _DeptID = value; }
        }

        private static string _DeptName = "";//部门名称
        public static string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }

        private static int _InJobID = 0;//职位内码
        public static int InJobID
        {
            get { return _InJobID; }
            set { _InJobID = value; }
        }

        private static string _JobID = "";//职位编号
        public static string JobID
        {
            get { return _JobID; }
            set { _JobID = value; }
        }

        private static string _JobName = "";//职位名称
        public static string JobName
        {
            get { return _JobName; }
            set { _JobName = value; }
        }

        /// <summary>
        /// Starts at 1 rather than 0, so code that reads it before login sees level 1.
        /// </summary>
        private static int _UserLevel = 1;//用户级别
        public static int UserLevel
        {
            get { return _UserLevel; }
            set { _UserLevel = value; }
        }

        private static bool _IsRatifyRight = false;//是否有审核权
        public static bool IsRatifyRight
        {
            get { return _IsRatifyRight; }
            set { _IsRatifyRight = value; }
        }

        private static bool _IsAdminRight = false;//是否有管理权
        public static bool IsAdminRight
        {
            get { return _IsAdminRight; }
            set { _IsAdminRight = value; }
        }

        /// <summary>
        /// Paired with CompanyID and CompanyName, but setting one does not update the others, so
        /// login code has to assign all three together.
        /// </summary>
        private static int _InCompanyID = 0;//公司内码
        public static int InCompanyID
        {
            get { return _InCompanyID; }
            set { _InCompanyID = value; }
        }

        private static string _CompanyID = "";//公司编号
        public static string CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        private static string _CompanyName = "";//公司名称
        public static string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        private static string _CompanyAddress = "";//公司地址
        public static string CompanyAddress
        {
            get { return _CompanyAddress; }
            set { _CompanyAddress = value; }
        }

        /// <summary>
        /// The items are already quoted, so the string can be placed inside an SQL IN ( ) list. It
        /// stays empty until assigned, and an empty IN ( ) is not valid SQL.
        /// </summary>
        private static string _LowerLeverUserStr = "";//下级人员('UserID',...)
        public static string LowerLeverUserStr
        {
            get { return _LowerLeverUserStr; }
            set { _LowerLeverUserStr = value; }
        }

        /// <summary>
        /// These are unquoted integer ids, unlike the quoted codes in LowerLeverUserStr, so the two
        /// strings are not interchangeable in a query.
        /// </summary>
        private static string _LowerLevelDeptStr = "";//本部门及下级部门内码(1,2,...)
        public static string LowerLevelDeptStr
        {
            get { return _LowerLevelDeptStr; }
            set { _LowerLevelDeptStr = value; }
        }
    }
}
