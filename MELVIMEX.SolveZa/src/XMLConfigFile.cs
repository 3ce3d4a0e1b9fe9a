/*
 * Loads and saves three XML settings files in SysParameter.ConfigFilePath with XmlSerializer and
 * copies their values into the static SysParameter. Each Read method first writes a
 * default-constructed object if its file is missing, then deserializes the file, so a first run
 * yields defaults instead of an error. ReadConfigFile pulls UserSystemSet and UserID values into
 * SysParameter, decrypting the SID and database password. SaveLoginInfo writes login data back,
 * encrypting those same two values. ConfigFilePath must be set before any call, and no I/O or XML
 * error is caught here.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// XmlSerializer writes Oem through its public read-write properties, using the property names
    /// as element names; the private field names and the Serializable attribute play no part in
    /// that format. A new Oem has null strings and every flag false, and null strings are left out
    /// of the written XML.
    /// </summary>
    [Serializable]
    public class Oem
    {
        private string companyName;//公司名称
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }
        private string shortCompanyName;//公司简称
        /// <summary>
        /// 公司简称
        /// </summary>
        public string ShortCompanyName
        {
            get { return shortCompanyName; }
            set { shortCompanyName = value; }
        }
        private string telephone;//电话
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }
        private bool isShowLogo;
        /// <summary>
        /// 是否显示logo
        /// </summary>
        public bool IsShowLogo
        {
            get { return isShowLogo; }
            set { isShowLogo = value; }
        }

        private bool isShowWeb;
        /// <summary>
        /// 是否显示网站
        /// </summary>
        public bool IsShowWeb
        {
            get { return isShowWeb; }
            set { isShowWeb = value; }
        }

        private bool isShowAbout;
        /// <summary>
        /// 是否显示About
        /// </summary>
        public bool IsShowAbout
        {
            get { return isShowAbout; }
            set { isShowAbout = value; }
        }

        /// <summary>
        /// IsShow3000H is the serialized element name. Renaming the property means an existing
        /// Oem.xml no longer fills it, and it reads as false.
        /// </summary>
        private bool isShow3000H;
        /// <summary>
        /// 是否显示800电话
        /// </summary>
        public bool IsShow3000H
        {
            get { return isShow3000H; }
            set { isShow3000H = value; }
        }

        private bool isShowHelp;
        /// <summary>
        /// 是否显示帮助
        /// </summary>
        public bool IsShowHelp
        {
            get { return isShowHelp; }
            set { isShowHelp = value; }
        }

        /// <summary>
        /// An explicit false is the same as the bool default, so a missing element in Oem.xml also
        /// reads as false.
        /// </summary>
        private bool isShowFW = false;

        public bool IsShowFW
        {
            get { return isShowFW; }
            set { isShowFW = value; }
        }

        private string softName;//软件名称(标题)
        public string SoftName
        {
            get { return softName; }
            set { softName = value; }
        }

        private string net;//网址
        /// <summary>
        /// Stored under the element name NET, since XmlSerializer uses the property name.
        /// </summary>
        public string NET
        {
            get { return net; }
            set { net = value; }
        }

        private string address;//地址
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
    }

    public static class XMLConfigFile
    {

        /// <summary>
        /// These file names are joined to ConfigFilePath with a backslash. A ConfigFilePath of
        /// Config gives Config\Oem.xml, and a path that already ends in a backslash gets a doubled
        /// one.
        /// </summary>
        static string strUserIDXml = "UserID.xml";
        static string strUserSystemSetXml = "UserSystemSet.xml";
        static string strOemXml = "Oem.xml";

        /// <summary>
        /// 读OEM设置文件
        /// </summary>
        /// <returns></returns>
        public static Oem ReadOemXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Oem));
            // Writes defaults on first use so that the read below always finds a file.
            if (!File.Exists(SysParameter.ConfigFilePath + "\\" + strOemXml))
            {
                StreamWriter sWriter = new StreamWriter(SysParameter.ConfigFilePath + "\\" + strOemXml);
                serializer.Serialize(sWriter, new Oem());
                sWriter.Close();
            }
            StreamReader sReader = new StreamReader(SysParameter.ConfigFilePath + "\\" + strOemXml);
            // Deserialize throws InvalidOperationException when the file is not valid XML for Oem.
            Oem oem = serializer.Deserialize(sReader) as Oem;
            sReader.Close();

            return oem;
        }

        /// <summary>
        /// 读设置文件
        /// </summary>
        /// <returns></returns>
        public static UserSystemSet ReadUserSystemSetXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UserSystemSet));
            // Same create-then-read steps as ReadOemXml, applied to the UserSystemSet type and
            // file.
            if (!File.Exists(SysParameter.ConfigFilePath + "\\" + strUserSystemSetXml))
            {
                StreamWriter sWriter = new StreamWriter(SysParameter.ConfigFilePath + "\\" + strUserSystemSetXml);
                serializer.Serialize(sWriter, new UserSystemSet());
                sWriter.Close();
            }
            StreamReader sReader = new StreamReader(SysParameter.ConfigFilePath + "\\" + strUserSystemSetXml);
            UserSystemSet userSystemSet = serializer.Deserialize(sReader) as UserSystemSet;
            sReader.Close();

            return userSystemSet;
        }

        /// <summary>
        /// 读登录过数据库信息文件
        /// </summary>
        /// <returns></returns>
        public static UserID ReadUserIDXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UserID));
            // UserID.xml holds the last login: server, user and database, plus the SID and
            // database password in encrypted form.
            if (!File.Exists(SysParameter.ConfigFilePath + "\\" + strUserIDXml))
            {
                StreamWriter sWriter = new StreamWriter(SysParameter.ConfigFilePath + "\\" + strUserIDXml);
                serializer.Serialize(sWriter, new UserID());
                sWriter.Close();
            }
            StreamReader sReader = new StreamReader(SysParameter.ConfigFilePath + "\\" + strUserIDXml);
            UserID userIDSet = serializer.Deserialize(sReader) as UserID;
            sReader.Close();
            return userIDSet;
        }

        /// <summary>
        /// 保存UserSystem.xml
        /// </summary>
        /// <param name="_UserSystemSet"></param>
        public static void SaveUserSystemSetXml(UserSystemSet _UserSystemSet)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UserSystemSet));
            // StreamWriter on a path replaces any existing file, so the whole of UserSystemSet.xml
            // is rewritten from the given object.
            StreamWriter sWriter = new StreamWriter(SysParameter.ConfigFilePath + "\\" + strUserSystemSetXml);
            serializer.Serialize(sWriter, _UserSystemSet);
            sWriter.Close();
        }

        /// <summary>
        /// 保存登录过的数据文件
        /// </summary>
        /// <param name="_UserID"></param>
        public static void SaveUserIDXml(UserID _UserID)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UserID));
            // Overwrites UserID.xml entirely, so only the values set on the passed object survive.
            StreamWriter sWriter = new StreamWriter(SysParameter.ConfigFilePath + "\\" + strUserIDXml);
            serializer.Serialize(sWriter, _UserID);
            sWriter.Close();
        }


        /// <summary>
        /// 读配置文件
        /// </summary>
        public static void ReadConfigFile()
        {
            // Both files are read through their Read methods. Either one that is missing is
            // created with defaults first, and SysParameter then receives those default values.
            UserSystemSet userSystemSet = ReadUserSystemSetXml();
            SysParameter.SelectDays = userSystemSet.SelectDays;
            SysParameter.IsUseWarn = userSystemSet.IsUseWarn;
            SysParameter.TipTime = userSystemSet.TipTime;
            SysParameter.IsPurchasePOClear = userSystemSet.IsPurchasePOClear;
            SysParameter.PurchaseBeforeDay = userSystemSet.PurchaseBeforeDay;
            SysParameter.IsSalesPOClear = userSystemSet.IsSalesPOClear;
            SysParameter.SalesBeforeDay = userSystemSet.SalesBeforeDay;
            SysParameter.IsBeforeCGDay = userSystemSet.IsBeforeCGDay;
            SysParameter.BeforeCGDay = userSystemSet.BeforeCGDay;
            SysParameter.IsBeforeXSDay = userSystemSet.IsBeforeXSDay;
            SysParameter.BeforeXSDay = userSystemSet.BeforeXSDay;
            SysParameter.IsBeforeCKDay = userSystemSet.IsBeforeCKDay;
            SysParameter.BeforeCKDay = userSystemSet.BeforeCKDay;
            SysParameter.IsBeforeSCDay = userSystemSet.IsBeforeSCDay;
            SysParameter.BeforeSCDay = userSystemSet.BeforeSCDay;
            SysParameter.IsBeforeFABorrow = userSystemSet.IsBeforeFABorrow;
            SysParameter.BeforeFABorrowDay = userSystemSet.BeforeFABorrowDay;
            SysParameter.IsBeforeFAUse = userSystemSet.IsBeforeFAUse;
            SysParameter.BeforeFAUseDay = userSystemSet.BeforeFAUseDay;
            SysParameter.IsTipRatifyBill = userSystemSet.IsTipRatifyBill;
            SysParameter.IsTipSupplierOwen = userSystemSet.IsTipSupplierOwen;
            SysParameter.IsTipClientOwen = userSystemSet.IsTipClientOwen;
            SysParameter.IsTipStock = userSystemSet.IsTipStock;
            SysParameter.CQIFactory = userSystemSet.CQIFactory;
            SysParameter.OnlyBarCodePrinter = userSystemSet.OnlyBarCodePrinter;
            SysParameter.OnlyBarCodeFormatPath = userSystemSet.OnlyBarCodeFormatPath;
            // The source property is spelled GodosBarCodePrinter in UserSystemSet. Other pairs
            // also differ in spelling or case (IsUserPos to IsUserPOS, LPTName to LptName), so
            // match names one by one when adding a setting.
            SysParameter.GoodsBarCodePrinter = userSystemSet.GodosBarCodePrinter;
            SysParameter.GoodsBarCodeFormatPath = userSystemSet.GoodsBarCodeFormatPath;
            SysParameter.DevicePDADBPath = userSystemSet.DevicePDADBPath;
            SysParameter.IsEncryptBarCode = userSystemSet.IsEncryptBarCode;
            SysParameter.IsUserElectronicbalance = userSystemSet.IsUserElectronicbalance;
            SysParameter.ElectronicbalanceType = userSystemSet.ElectronicbalanceType;
            SysParameter.ElectronicbalanceComName = userSystemSet.ElectronicbalanceComName;
            SysParameter.ElectronicbalanceBaudRate = userSystemSet.ElectronicbalanceBaudRate;
            SysParameter.FilteringCharacters = userSystemSet.FilteringCharacters;
            SysParameter.IsUserPOS = userSystemSet.IsUserPos;
            SysParameter.DispayComName = userSystemSet.DispayComName;
            SysParameter.DispayBaudRate = userSystemSet.DispayBaudRate;
            SysParameter.LptName = userSystemSet.LPTName;
            SysParameter.AssetsCardPrinter = userSystemSet.AssetsCardPrinter;
            SysParameter.AssetsCardModelPath = userSystemSet.AssetsCardModelPath;
            SysParameter.AssetsSmallLabelPrinter = userSystemSet.AssetsSmallLabelPrinter;
            SysParameter.AssetsSmallLabelModelPath = userSystemSet.AssetsSmallLabelModelPath;
            SysParameter.Assets2DLabelPrinter = userSystemSet.Assets2DLabelPrinter;
            SysParameter.Assets2DLabelModelPath = userSystemSet.Assets2DLabelModelPath;
            SysParameter.RFIDSupplier = userSystemSet.RFIDSupplier;
            SysParameter.RFIDCommunicationMode = userSystemSet.RFIDCommunicationMode;
            SysParameter.RFIDReaderIP = userSystemSet.RFIDReaderIP;
            SysParameter.RFIDReaderPort = userSystemSet.RFIDReaderPort;
            SysParameter.RFIDReaderCOM = userSystemSet.RFIDReaderCOM;
            SysParameter.RFIDReaderBaudRate = userSystemSet.RFIDReaderBaudRate;
            SysParameter.RFIDReaderAddr = userSystemSet.RFIDReaderAddr;
            SysParameter.RFIDConnectCheckTime = userSystemSet.RFIDConnectCheckTime;
            SysParameter.RFIDWriteReadTime = userSystemSet.RFIDWriteReadTime;
            SysParameter.RFIDFrequency = userSystemSet.RFIDFrequency;
            SysParameter.RFIDAttenuation = userSystemSet.RFIDAttenuation;


            // UserID.xml is read after the system settings, and its values overwrite the login
            // fields in SysParameter.
            UserID UserIDSet = ReadUserIDXml();
            // Decrypt must stay the inverse of the EncryptDecrypt.Encrypt call used in
            // SaveLoginInfo, or values saved by one run cannot be read back by the next.
            SysParameter.SID = EncryptDecrypt.Decrypt(UserIDSet.SID);
            SysParameter.UseType = UserIDSet.UseType;
            SysParameter.ServerName = UserIDSet.ServerName;
            SysParameter.UserID = UserIDSet.UserIDValue;
            SysParameter.DBInstance = UserIDSet.DBInstance;
            SysParameter.DataBaseName = UserIDSet.DataBaseName;
            SysParameter.DBPwd = EncryptDecrypt.Decrypt(UserIDSet.DBPwd);
            SysParameter.DogCompany = UserIDSet.DogCompany;
            SysParameter.DogType = UserIDSet.DogType;
            SysParameter.NetDogPoint = UserIDSet.NetDogPoint;

        }

        /// <summary>
        /// 保存上次登录记录
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="userName"></param>
        /// <param name="dbName"></param>
        public static void SaveLoginInfo(string serverName, string userName, string dbName)
        {

            // A new UserID is filled, so only the ten values assigned below are saved. Any other
            // UserID property keeps its default, replacing what the previous file held.
            UserID SelfUIDSet = new UserID();
            SelfUIDSet.ServerName = serverName;
            SelfUIDSet.UserIDValue = userName;
            SelfUIDSet.DataBaseName = dbName;
            // SID and DBPwd are encrypted before writing, matching the Decrypt calls in
            // ReadConfigFile.
            SelfUIDSet.SID = EncryptDecrypt.Encrypt(SysParameter.SID);
            SelfUIDSet.UseType = SysParameter.UseType;
            SelfUIDSet.DBInstance = SysParameter.DBInstance;
            SelfUIDSet.DBPwd = EncryptDecrypt.Encrypt(SysParameter.DBPwd);
            SelfUIDSet.DogCompany = SysParameter.DogCompany;
            SelfUIDSet.DogType = SysParameter.DogType;
            SelfUIDSet.NetDogPoint = SysParameter.NetDogPoint;

            XMLConfigFile.SaveUserIDXml(SelfUIDSet);
            // Only ServerName is copied back into SysParameter; userName and dbName reach
            // SysParameter only on the next ReadConfigFile.
            SysParameter.ServerName = serverName;
        }


    }

}
