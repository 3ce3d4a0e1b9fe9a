/*
 * Holds one remembered login target as a mutable bag that XmlSerializer writes and reads by
 * property name: server, instance, account set, last user, and the dongle settings. Every field
 * starts non-null, so a new object serializes to empty elements rather than leaving them out. A
 * file that lacks an element leaves that property at its initializer value.
 */
using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 登录过的数据库信息(ConfigFile\UserID.xml)。XmlSerializer needs public get/set pairs; SID and
    /// DBPwd are stored encrypted through EncryptDecrypt, the rest as plain text.
    /// </summary>
    [Serializable]
    public class UserID
    {
        private string serverName = "";//服务器名
        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        private string dbInstance = "";//数据库实例名
        public string DBInstance
        {
            get { return dbInstance; }
            set { dbInstance = value; }
        }

        private bool useDefaultDBInstance = false;//是否使用默认实例
        public bool UseDefaultDBInstance
        {
            get { return useDefaultDBInstance; }
            set { useDefaultDBInstance = value; }
        }

        private string userIDValue = "";//上次登录的用户
        public string UserIDValue
        {
            get { return userIDValue; }
            set { userIDValue = value; }
        }

        private string dataBaseName = "";//上次登录的帐套
        public string DataBaseName
        {
            get { return dataBaseName; }
            set { dataBaseName = value; }
        }

        private string dbPwd = "";//sa密码(加密)
        public string DBPwd
        {
            get { return dbPwd; }
            set { dbPwd = value; }
        }

        private string sid = "";//产品编号(加密)
        public string SID
        {
            get { return sid; }
            set { sid = value; }
        }

        private string useType = "";//使用类型
        public string UseType
        {
            get { return useType; }
            set { useType = value; }
        }

        private string dogCompany = "";//加密狗公司
        public string DogCompany
        {
            get { return dogCompany; }
            set { dogCompany = value; }
        }

        /// <summary>
        /// Kept as the text "0" or "1" rather than a bool, so any comparison elsewhere has to use
        /// the string form.
        /// </summary>
        private string dogType = "0";//加密狗类型: 0-单机狗, 1-网络狗
        public string DogType
        {
            get { return dogType; }
            set { dogType = value; }
        }

        /// <summary>
        /// A port number stored as text with a non-empty default, so an older file without this
        /// element still yields 3152.
        /// </summary>
        private string netDogPoint = "3152";//网络狗端口
        public string NetDogPoint
        {
            get { return netDogPoint; }
            set { netDogPoint = value; }
        }
    }
}
