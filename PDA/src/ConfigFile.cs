/*
 * Reads and writes named values in the SystemSet.xml file beside the running assembly, loading it
 * once per instance and saving the whole document after each change. Lookups match the first
 * element with the given name anywhere below a SystemSetDomain element.
 */
using System;
using System.Reflection;
using System.Xml;
using System.IO;

namespace PDA
{
	public class ConfigFile
	{
        private static string AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
        public static string systemSetPath = AppPath + "\\SystemSet.xml";		// 系统参数文件

        private XmlDocument _xDoc = new XmlDocument();

        public ConfigFile()
		{
			try
			{
                // A missing or malformed file is ignored here and leaves an empty document, so the
                // first GetNodeValue or SetNodeValue call fails instead.
                _xDoc.Load(systemSetPath);
			}
			catch {}
		}

		/// <summary>
		/// 获取配置文件节点值
		/// </summary>
		/// <param name="sNodeName">节点名称</param>
		/// <returns>值</returns>
		public string GetNodeValue(string sNodeName)
		{		
			string sNodeValue = "";
			try
			{
				
                // A missing node yields null, and reading its InnerText throws, which is rewrapped
                // below with the path and node name.
                sNodeValue = _xDoc.SelectSingleNode("//SystemSetDomain//" + sNodeName).InnerText;
			}
			catch(System.Exception)
			{
				throw new System.Exception("读取配置文件(" + systemSetPath + ")节点:" + sNodeName + "的值失败!");
			}

			return sNodeValue;
		}

		/// <summary>
		/// 修改配置文件节点值
		/// </summary>
		/// <param name="sNodeName">节点名称</param>
		/// <param name="sNodeValue">节点值</param>
		/// <returns>真/假</returns>
		public bool SetNodeValue(string sNodeName,string sNodeValue)
		{
			try
			{
                _xDoc.SelectSingleNode("//SystemSetDomain//" + sNodeName).InnerText = sNodeValue;				
                _xDoc.Save(systemSetPath);
				return true;
			}
			catch(System.Exception ex)
			{
				throw new System.Exception("设置配置文件(" + systemSetPath + ")节点:" + sNodeName + "的值失败!错误信息:" + ex.Message);
			}
		}
	}
}
