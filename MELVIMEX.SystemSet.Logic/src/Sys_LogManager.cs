/*
 * Reads, writes and deletes Sys_Log audit rows through static methods that each get a fresh
 * data-access object from DALFactory. An instance only holds the Sys_Log created by its
 * constructor, which these static methods never use.
 */
using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using System.Net;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
    public class Sys_LogManager
    {
        private Sys_Log _Sys_Log = null;

        public Sys_Log Sys_Log 
        {
            get { return _Sys_Log; } 
        }

        public Sys_LogManager()
        {
            _Sys_Log = new Sys_Log();
        }


        public static DataTable GetSys_Log(string filter)
        {
            string condition = "";
            // An empty filter returns all rows; otherwise the filter is appended as given, so
            // Sate='1' becomes Where Sate='1'. A null filter throws on Length.
            if (filter.Length > 0)
                condition = " Where " + filter;

            
            IDataAccess DataAccess = DALFactory.GetDataAccess( );

            string sql = string.Format("SELECT InLogID,SoftID,Base_Company.CompanyName,Base_User.UserName,Form,Operation,BillID,DoBillDate,ServerName,IP,Sate FROM Sys_Log      INNER JOIN Base_Company ON Sys_Log.InComID=Base_Company.InCompanyID      INNER JOIN Base_User ON Sys_Log.InUserID=Base_User.InUserID {0}", condition);

            return DataAccess.GetDataTableBySQL(sql);
        }
        //插入日志
        public static int InsertSys_Log(string Form, string Operation, string BillID, string Sate)
        {
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // Company and user IDs go in unquoted as numbers and text values are quoted after
            // EscapeSql; string.Format renders a null value as empty, so that column receives ''.
            string sql = string.Format("Insert into Sys_Log(SoftID,InComID,InUserID,Form,Operation,BillID,DoBillDate,ServerName,IP,Sate)  Values('{0}',{1},{2},'{3}','{4}','{5}','{6}','{7}','{8}','{9}')",
                                                           SysParameter.SID, UserInfo.InCompanyID, UserInfo.InUserID, EscapeSql(Form), EscapeSql(Operation), EscapeSql(BillID), DateTime.Now.ToString(SysParameter.DateFormat), Dns.GetHostName(), GetIPAddress(), EscapeSql(Sate));
            return DataAccess.ExecuteSql(sql);
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes, turning O'Neil into O''Neil; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string GetIPAddress()
        {
            // Takes the first address resolved for the local host name.
            IPAddress address = new IPAddress(Dns.GetHostByName(Dns.GetHostName()).AddressList[0].Address);
            return address.ToString();
        }

        public static int DeleteSys_Log(int inLogID)
        {
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            string sql = string.Format("Delete from Sys_Log Where InLogID={0}", inLogID);

            return DataAccess.ExecuteSql(sql);
        }

        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // Passes company, user, condition and cross-company ID to pro_Sys_Log in that order
            // and fills the table named like dsList's first table, which must already exist.
            DataAccess.LoadDataTableByProc("[pro_Sys_Log]", dsList,
                dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }
    }
}
