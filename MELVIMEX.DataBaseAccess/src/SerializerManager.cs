/*
 * Keeps database connection settings in a Conn.xml file, stored as a DataBaseInfo through
 * XmlSerializer. Read creates the file from a default DataBaseInfo when it is absent, then loads
 * it and decrypts each non-empty field. Write encrypts the fields and overwrites the file. Both
 * methods build the path from the shared static _FilePath, so setting FilePath first redirects
 * both of them.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using MELVIMEX.SolveZa;
using System.Data.SqlServerCe;
using System.Data.Common;

namespace MELVIMEX.DataBaseAccess
{
    public static class SerializerManager
    {
        /// <summary>
        /// Starts as the bare application path; the ConfigFile suffix is added only when a value
        /// goes through the FilePath setter.
        /// </summary>
        private static string _FilePath = MELVIMEX.SolveZa.SysParameter.ApplicationPath;

        public static string FilePath
        {
            get { return _FilePath; }
            set
            {
                _FilePath = value;
                // For example, "C:\App" becomes "C:\App\ConfigFile", while a value that already
                // ends in ConfigFile is kept unchanged.
                if (!_FilePath.EndsWith("ConfigFile"))
                    _FilePath = _FilePath + "\\" + "ConfigFile";
            }
        }


        public static DataBaseInfo Read()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(DataBaseInfo));
            //是否存在
            Boolean flag = File.Exists(_FilePath + "\\Conn.xml");
            if (!flag)
            {
                StreamWriter sw = new StreamWriter(_FilePath + "\\Conn.xml");
                serializer.Serialize(sw, new DataBaseInfo());
                sw.Close();
            }


            StreamReader sr = new StreamReader(_FilePath + "\\Conn.xml");
            DataBaseInfo _DataBaseInfo = serializer.Deserialize(sr) as DataBaseInfo;
            sr.Close();

            // Empty fields are left exactly as read, so Decrypt only ever receives non-empty text.
            flag = _DataBaseInfo.UserID.Equals("");
            if (!flag) _DataBaseInfo.UserID = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(_DataBaseInfo.UserID);

            flag = _DataBaseInfo.DataBaseName.Equals("");
            if (!flag) _DataBaseInfo.DataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(_DataBaseInfo.DataBaseName);

            flag = _DataBaseInfo.Server.Equals("");
            if (!flag) _DataBaseInfo.Server = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(_DataBaseInfo.Server);

            flag = _DataBaseInfo.Password.Equals("");
            if (!flag) _DataBaseInfo.Password = MELVIMEX.SolveZa.EncryptDecrypt.Decrypt(_DataBaseInfo.Password);

            return _DataBaseInfo;
        }


        public static Boolean Write(DataBaseInfo _DataBaseInfo)
        {
            // The values are replaced on the caller's own object, so after Write returns that
            // object holds the encrypted form. Password is encrypted only when it is non-empty,
            // which matches Read skipping empty fields.
            _DataBaseInfo.UserID = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(_DataBaseInfo.UserID);
            _DataBaseInfo.DataBaseName = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(_DataBaseInfo.DataBaseName);
            _DataBaseInfo.Server = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(_DataBaseInfo.Server);
            if (!_DataBaseInfo.Password.Equals("")) _DataBaseInfo.Password = MELVIMEX.SolveZa.EncryptDecrypt.Encrypt(_DataBaseInfo.Password);

            XmlSerializer serializer = new XmlSerializer(typeof(DataBaseInfo));
            StreamWriter sw = new StreamWriter(_FilePath + "\\Conn.xml");
            serializer.Serialize(sw, _DataBaseInfo);
            sw.Close(); sw.Dispose();

            // Returns true whenever the write finishes; an I/O or serialization failure escapes as
            // an exception instead.
            return true;
        }
    }
}
