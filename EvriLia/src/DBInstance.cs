/*
 * Reads setup parameters from the ConfigFile folder under the given path, makes sure the database
 * service returned by InitSystem is running, and attaches databases through a master connection
 * string. InstallInitServer attaches three databases whose names are built from SysParameter.SID,
 * while ShouDongFuJiaDB attaches one named database and picks the named or the default instance.
 * AddDB copies each mdf and log file pair out of the given path onto the fixed drive with the most
 * free space, into a folder named XB plus SID, and then hands the copies to
 * DBOpreateion.CreateDataBase. ReadXmlInitSetParms is called before any SysParameter value is
 * read.
 */
using System.IO;

using System.Windows.Forms;
using System.ServiceProcess;
using MELVIMEX.SolveZa;

namespace EvriLia
{
    /// <summary>
    /// 数据实例
    /// </summary>
    public class DBInstance
    {
        /// <summary>
        /// 启动引导服务
        /// </summary>
        public static void InstallInitServer(string path)
        {
            //初始化权限设置类
            InitSystem.ReadXmlInitSetParms(path + @"\ConfigFile\");
            ServiceController sc = InitSystem.GetSQLDBService();

            // When no service controller is returned, the method ends without attaching anything
            // and without raising an error.
            if (sc != null)
            {
                // The service is started only when it is not already running, and it is waited on
                // until it reaches Running before the databases are attached.
                if (sc.Status != ServiceControllerStatus.Running)
                {
                    sc.Start();
                    sc.WaitForStatus(ServiceControllerStatus.Running);
                }


                string connsql = "";
                // This method always uses the server\instance form and does not check
                // UseDefaultDBInstance. For example, ServerName "PC1" and DBInstance "SQL1" give
                // server=PC1\SQL1.
                connsql = string.Format("server={0}\\{1};uid=sa;pwd={2};database=master", SysParameter.ServerName, SysParameter.DBInstance, SysParameter.DBPwd);
                //业务库
                AddDB(path, "XBDB" + SysParameter.SID, connsql);

                //报表
                AddDB(path, "XBMB" + SysParameter.SID, connsql);

                //演示版帐套
                AddDB(path, "XBDB" + SysParameter.SID + "Demo", connsql);
            }
        }

        #region 描     述:主界面调用手动附加数据库
        /// <summary>
        /// 主界面调用手动附加数据库
        /// </summary>
        /// <param name="db"></param>
        /// <param name="path"></param>
        public static void ShouDongFuJiaDB(string db, string path)
        {
            //初始化权限设置类
            InitSystem.ReadXmlInitSetParms(path + @"\ConfigFile\");
            ServiceController sc = InitSystem.GetSQLDBService();

            if (sc != null)
            {
                if (sc.Status != ServiceControllerStatus.Running)
                {
                    sc.Start();
                    sc.WaitForStatus(ServiceControllerStatus.Running);
                }


                string connsql = "";
                // A named instance is used only when the default instance is not requested and
                // DBInstance is a non-empty string.
                if (SysParameter.UseDefaultDBInstance == false && SysParameter.DBInstance != null && SysParameter.DBInstance.Length > 0)
                    connsql = string.Format("server={0}\\{1};uid=sa;pwd={2};database=master", SysParameter.ServerName, SysParameter.DBInstance, SysParameter.DBPwd);
                else
                {
                    // If UseDefaultDBInstance is false and DBInstance is null or empty, connsql
                    // stays "" and is still passed to AddDB.
                    if (SysParameter.UseDefaultDBInstance == true)
                        connsql = string.Format("server={0};uid=sa;pwd={1};database=master", SysParameter.ServerName, SysParameter.DBPwd);
                }

                AddDB(path, db, connsql);
            }
        }
        #endregion


        /// <summary>
        /// 自动添加数据库
        /// </summary>
        /// <param name="path">MDF路径</param>
        /// <param name="name">DB名称</param>
        /// <param name="strSql">SQL连接</param>
        private static void AddDB(string path, string name, string strSql)
        {
            //数据库名称
            string DBName = name; 
            //现有数据文件路径
            string DBFile = path + "\\" + name + ".mdf";
            string DBLDFFile = path + "\\" + name + "_log.ldf";

            // Picks the fixed drive with the largest available free space. The strict less-than
            // keeps the first drive found when two drives tie, and diskName stays "C" when no
            // fixed drive reports more than zero free bytes.
            DriveInfo[] drivers = DriveInfo.GetDrives();
            long lastFreeSpace =0,currentFreeSpace=0;
            string diskName = "C";
            foreach (DriveInfo driver in drivers)
            {
                //这里我判断的是本地固定磁盘，取剩余空间最大的
                if (driver.DriveType == DriveType.Fixed) 
                {
                    currentFreeSpace = driver.AvailableFreeSpace;
                    if (lastFreeSpace  < currentFreeSpace)
                    { 
                        lastFreeSpace = driver.AvailableFreeSpace;
                        diskName = driver.Name;
                    }
                } 
            }
            //新数据文件路径
            string newDBFile = string.Format("{0}XB{1}\\{2}.mdf", diskName, MELVIMEX.SolveZa.SysParameter.SID, name);
            // DriveInfo.Name ends with a backslash. With drive "D:\", SID "01" and name "XBDB01",
            // this gives D:\XB01\XBDB01_log.ldf.
            string newDBLDFFile = string.Format("{0}XB{1}\\{2}_log.ldf", diskName, MELVIMEX.SolveZa.SysParameter.SID, name);

            //创建数据文件夹
            if (!Directory.Exists(string.Format("{0}XB{1}", diskName, MELVIMEX.SolveZa.SysParameter.SID)))
                Directory.CreateDirectory(string.Format("{0}XB{1}", diskName, MELVIMEX.SolveZa.SysParameter.SID));

            //将数据文件拷贝过去
            if (!File.Exists(newDBFile))
                File.Copy(DBFile, newDBFile);

            // A file already at the target is reused rather than overwritten, so a repeated call
            // attaches the earlier copies.
            if (!File.Exists(newDBLDFFile))
                File.Copy(DBLDFFile, newDBLDFFile);

            //附加数据库
            DBOpreateion DB = new DBOpreateion();
            // The database is attached from the copied files, not from the originals under path.
            DB.CreateDataBase(DBName, newDBFile, newDBLDFFile);
        }
    }
}
