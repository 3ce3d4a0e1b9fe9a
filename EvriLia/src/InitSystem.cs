/*
 * Loads connection settings from UserID.xml into SysParameter and names the Windows service of the
 * configured SQL Server instance.
 */
using MELVIMEX.SolveZa;
using System.IO;
using System.Xml.Serialization;
using System.ServiceProcess;

namespace EvriLia
{
    public class InitSystem
    {
        static string strUserIDXml = "UserID.xml";
        public static void ReadXmlInitSetParms(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UserID));
            // path is joined to the file name with no separator, so it must end with one, e.g.
            // "C:\app\" gives "C:\app\UserID.xml". If the file is missing, a default UserID is
            // written first.
            if (!System.IO.File.Exists(path + strUserIDXml))
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter(path + strUserIDXml);
                serializer.Serialize(writer, new UserID());
                writer.Close();
            }

            StreamReader reader = new StreamReader(path + strUserIDXml);
            
            UserID ee = serializer.Deserialize(reader) as UserID;
            reader.Close();
            SysParameter.ServerName = ee.ServerName;
            SysParameter.DBInstance = ee.DBInstance;
            // DBPwd and SID are kept encrypted in the file and decrypted here. The other fields
            // are copied as they are.
            SysParameter.DBPwd = EncryptDecrypt.Decrypt(ee.DBPwd);
            SysParameter.UseDefaultDBInstance = ee.UseDefaultDBInstance;
            SysParameter.SID = EncryptDecrypt.Decrypt(ee.SID);
        }

        /// <summary>
        /// 获得Sql服务
        /// </summary>
        public static ServiceController GetSQLDBService()
        {
            ServiceController sqlService = null;

            // A named instance runs as MSSQL$name and the default instance as MSSQLSERVER. When
            // neither branch applies, null is returned.
            if ((!SysParameter.UseDefaultDBInstance) && (SysParameter.DBInstance != null) && SysParameter.DBInstance.Length > 0)
                sqlService = new ServiceController("MSSQL$" + SysParameter.DBInstance);
            else if (SysParameter.UseDefaultDBInstance)
                sqlService = new ServiceController("MSSQLSERVER");

            return sqlService;
        }
    }
}
