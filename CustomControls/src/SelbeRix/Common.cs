/*
 * Holds small shared helpers. Settings keeps key/value pairs as child elements of an XML file's
 * root, resolving relative file names against the program's startup folder. Each read or write
 * reloads the file, so no document is cached between calls. A missing file reads as an empty
 * "Settings" root, and the first SetNodeValue creates it. Configure reads its connection string
 * through a fresh Settings on every access, and SelbeRixHelper adds message, table, resource-image
 * and bar/space pattern helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SelbeRix.Common
{
    /// <summary>
    /// 设置文件:程序目录下的XML文件,根节点下每个子节点为一项设置(节点名为键,内容为值)
    /// </summary>
    public class Settings
    {
        private readonly string fileName;

        public Settings()
            : this("Settings.xml")
        {
        }

        public Settings(string file)
        {
            // For example, "Settings.xml" becomes the startup folder joined with "Settings.xml",
            // while a rooted path is used unchanged.
            fileName = Path.IsPathRooted(file) ? file : Path.Combine(Application.StartupPath, file);
        }

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(fileName))
                doc.Load(fileName);
            else
                doc.AppendChild(doc.CreateElement("Settings"));
            return doc;
        }

        /// <summary>
        /// 取得节点的值,文件或节点不存在时返回空串
        /// </summary>
        public string GetNodeValue(string nodeName)
        {
            // SelectSingleNode treats the name as an XPath relative to the root, so a plain name
            // matches the first direct child with that name.
            XmlNode node = Load().DocumentElement.SelectSingleNode(nodeName);
            return node == null ? string.Empty : node.InnerText;
        }

        /// <summary>
        /// 设置节点的值并保存文件,节点不存在时新建
        /// </summary>
        public void SetNodeValue(string nodeName, string value)
        {
            XmlDocument doc = Load();
            XmlNode node = doc.DocumentElement.SelectSingleNode(nodeName);
            if (node == null)
                node = doc.DocumentElement.AppendChild(doc.CreateElement(nodeName));
            node.InnerText = value;
            doc.Save(fileName);
        }
    }

    /// <summary>
    /// 数据连接配置,取自设置文件的ConnectionString节点
    /// </summary>
    public static class Configure
    {
        public static string ConnectionString
        {
            get { return new Settings().GetNodeValue("ConnectionString"); }
        }
    }

    public static class SelbeRixHelper
    {
        public static void ShowErrorBox(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool CheckNotNullOrEmpty(DataTable dt)
        {
            // Both a null table and a table with zero rows give false.
            return dt != null && dt.Rows.Count > 0;
        }

        /// <summary>
        /// 取程序集内嵌资源(Resources目录)中的图片,没有时返回null
        /// </summary>
        public static Image GetResourceImage(Assembly assembly, string name)
        {
            // For example, an assembly named "App" and name "a.png" look up "App.Resources.a.png";
            // an unknown name yields a null stream.
            using (Stream s = assembly.GetManifestResourceStream(assembly.GetName().Name + ".Resources." + name))
            {
                // The Bitmap constructor copies the decoded image into a new bitmap, which stays
                // usable after the using block closes the stream.
                return s == null ? null : new Bitmap(Image.FromStream(s));
            }
        }

        /// <summary>
        /// 把条空宽度模式(条、空交替,第一个为条,数字1-4为模块数)转为绘图编码:条为'5'-'8',空为'0'-'3'
        /// </summary>
        public static string ConvertPattern(string pattern)
        {
            StringBuilder sb = new StringBuilder(pattern.Length);
            for (int i = 0; i < pattern.Length; i++)
            {
                // Digits '1'..'4' give widths 0..3. Other characters are not checked and shift the
                // output code by the same offset.
                int w = pattern[i] - '1';
                // Even positions are bars offset from '5', odd positions are spaces offset from
                // '0'; for example, "2131" gives '6','0','7','0' = "6070".
                sb.Append((char)((i % 2 == 0 ? '5' : '0') + w));
            }
            return sb.ToString();
        }
    }
}
