/*
 * Data holders for label content, data sources, formatting and errors, plus a language lookup.
 * ValueTextEntity describes where an item's text comes from and summarises itself for the property
 * grid. DataSourceEntity and FormatEntity are plain settings, and QLabelException carries a
 * message id and an operation. Languages loads one XML file per language at construction and
 * answers every later request from that document, returning empty strings, or the id itself, when
 * a node is missing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CustomControls
{
    /// <summary>
    /// 条码/文本内容的来源:固定文本、流水号变量、数据源字段、日期时间或组合数据
    /// </summary>
    [Serializable]
    public class ValueTextEntity
    {
        /// <summary>
        /// Selects which of the fields below supplies the text; the other fields keep their values
        /// but go unused.
        /// </summary>
        private ValueTextType textType = ValueTextType.Text;
        private string textValue = string.Empty;
        private string variableName = string.Empty;
        /// <summary>
        /// Column names; an empty array rather than null by default.
        /// </summary>
        private string[] dataSourceName = new string[0];
        private string dataSourceSplit = string.Empty;
        /// <summary>
        /// Standard .NET date format string, passed to DateTime.ToString when TextType is DateTime.
        /// </summary>
        private string dateTimeFormat = "yyyy-MM-dd";

        /// <summary>
        /// 组合数据:序号 -> "类型(2位):内容",类型为TE/VN/DS/DT/CM
        /// </summary>
        public Dictionary<int, string> assemblyDataSource = new Dictionary<int, string>();

        public ValueTextType TextType { get { return textType; } set { textType = value; } }
        public string TextValue { get { return textValue; } set { textValue = value; } }
        public string VariableName { get { return variableName; } set { variableName = value; } }
        public string[] DataSourceName { get { return dataSourceName; } set { dataSourceName = value; } }
        public string DataSourceSplit { get { return dataSourceSplit; } set { dataSourceSplit = value; } }
        public string DateTimeFormat { get { return dateTimeFormat; } set { dateTimeFormat = value; } }

        /// <summary>
        /// Grid summary by type: columns {"Code","Name"} with split "-" give "Code-Name". Text and
        /// Assembly both fall through to textValue.
        /// </summary>
        public override string ToString()
        {
            switch (textType)
            {
                case ValueTextType.Variable: return variableName;
                case ValueTextType.DataSource: return string.Join(dataSourceSplit, dataSourceName);
                case ValueTextType.DateTime: return dateTimeFormat;
                default: return textValue;
            }
        }
    }

    /// <summary>
    /// 标签的数据源:文本文件或数据库(连接串与查询)
    /// </summary>
    [Serializable]
    public class DataSourceEntity
    {
        /// <summary>
        /// Defaults are None, a comma separator and a text command.
        /// </summary>
        private DataSourceType dataSourceType = DataSourceType.None;
        private string fileName = string.Empty;
        private string splitChar = ",";
        private bool isFirstRowIsColumn = false;
        private string connectionString = string.Empty;
        private string querySql = string.Empty;
        private CommandType commandType = CommandType.Text;
        private Hashtable oleDbParameter = new Hashtable();
        /// <summary>
        /// Null until a data source has been read; DrawText checks both for null and for zero rows
        /// before using it.
        /// </summary>
        private DataTable firstRow = null;

        public DataSourceType DataSourceType { get { return dataSourceType; } set { dataSourceType = value; } }
        public string FileName { get { return fileName; } set { fileName = value; } }
        public string SplitChar { get { return splitChar; } set { splitChar = value; } }
        public bool IsFirstRowIsColumn { get { return isFirstRowIsColumn; } set { isFirstRowIsColumn = value; } }
        public string ConnectionString { get { return connectionString; } set { connectionString = value; } }
        public string QuerySql { get { return querySql; } set { querySql = value; } }
        public CommandType CommandType { get { return commandType; } set { commandType = value; } }
        public Hashtable OleDbParameter { get { return oleDbParameter; } set { oleDbParameter = value; } }
        /// <summary>
        /// 数据源的第一行,设计器中显示字段内容用
        /// </summary>
        public DataTable FirstRow { get { return firstRow; } set { firstRow = value; } }
    }

    /// <summary>
    /// 文本格式化设置
    /// </summary>
    [Serializable]
    public class FormatEntity
    {
        private TextFomatType formatType = TextFomatType.None;
        private string formatString = string.Empty;
        private string numberFormatString = string.Empty;
        private string currencyString = string.Empty;

        public TextFomatType FormatType { get { return formatType; } set { formatType = value; } }
        public string FormatString { get { return formatString; } set { formatString = value; } }
        public string NumberFormatString { get { return numberFormatString; } set { numberFormatString = value; } }
        public string CurrencyString { get { return currencyString; } set { currencyString = value; } }
    }

    /// <summary>
    /// 标签打印中的异常,带消息编号和处理方式
    /// </summary>
    [Serializable]
    public class QLabelException : Exception
    {
        private string messageId;
        /// <summary>
        /// Stays Stop unless the throwing code sets another operation.
        /// </summary>
        private ExceptionOperation errorOperation = ExceptionOperation.Stop;

        /// <summary>
        /// The id is kept apart from the message text and exposed read-only through MessageId.
        /// </summary>
        public QLabelException(string messageId, string message)
            : base(message)
        {
            this.messageId = messageId;
        }

        protected QLabelException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public string MessageId { get { return messageId; } }

        public ExceptionOperation ErrorOperation
        {
            get { return errorOperation; }
            set { errorOperation = value; }
        }
    }

    /// <summary>
    /// 消息编号(语言文件Message节点下的编号)
    /// </summary>
    public static class InformationID
    {
        public const int Editor_NullText = 1002;
        public const int Editor_UnSelectedVariable = 1014;
        public const int Editor_UnSelectedDataSource = 1015;
        public const int Editor_DateTimeFormatLossed = 1016;
        public const int Editor_UnSelectedAssemblyData = 1017;
        public const int Editor_TipMoveUpGroupData = 1018;
        public const int Editor_ConfirmDeleteUpGroupData = 1019;
        public const int Dialog_ConfirmDataSourceReset = 1020;
    }

    /// <summary>
    /// Wraps a resolved message; the text is fixed at construction.
    /// </summary>
    public class LanguageMessage
    {
        private string messageText;

        public LanguageMessage(string messageText)
        {
            this.messageText = messageText;
        }

        public string MessageText { get { return messageText; } }
    }

    /// <summary>
    /// 多语言文本,取自程序目录Language\{语言}.xml:Common节点下按路径取文本,Message节点下按编号(id属性)取消息
    /// </summary>
    public class Languages
    {
        /// <summary>
        /// Loaded once by the constructor; every lookup reads this document.
        /// </summary>
        private readonly XmlDocument doc = new XmlDocument();

        public Languages(string languageType)
        {
            // The file is Language\<languageType>.xml under the application's startup folder.
            string file = Path.Combine(Path.Combine(Application.StartupPath, "Language"), languageType + ".xml");
            // A missing file gives a document with just an empty Language root, so DocumentElement
            // is never null and lookups find nothing instead of failing.
            if (File.Exists(file))
                doc.Load(file);
            else
                doc.AppendChild(doc.CreateElement("Language"));
        }

        private string Select(string path)
        {
            XmlNode node = null;
            try
            {
                // Leading and trailing slashes are trimmed so every path is evaluated relative to
                // the root element: "/Common/Title/" becomes "Common/Title".
                node = doc.DocumentElement.SelectSingleNode(path.Trim('/'));
            }
            catch (System.Xml.XPath.XPathException)
            {
            }
            // An invalid XPath and a missing node both yield an empty string; InnerText joins the
            // text of all descendants.
            return node == null ? string.Empty : node.InnerText;
        }

        public string GetText(string key)
        {
            return Select(key);
        }

        public string GetText(string key, params string[] args)
        {
            string text = Select(key);
            // Without arguments the text is returned as stored, so literal braces are not read as
            // format items; with arguments it goes through string.Format.
            return args == null || args.Length == 0 ? text : string.Format(text, args);
        }

        public string GetCommonRootText(string key)
        {
            // GetCommonRootText("Title") reads the Common/Title node below the root.
            return Select("Common/" + key);
        }

        /// <summary>
        /// 消息文本;语言文件中没有这一编号时为编号本身
        /// </summary>
        public LanguageMessage GetMessage(string messageId, params object[] args)
        {
            // Apostrophes are removed because one would end the quoted id literal and make the
            // XPath invalid; as a result, ids "A'1" and "A1" look up the same node.
            XmlNode node = doc.DocumentElement.SelectSingleNode("Message/M[@id='" + messageId.Replace("'", "") + "']");
            // An id with no matching M element becomes its own message text and is still formatted
            // with any arguments.
            string text = node == null ? messageId : node.InnerText;
            if (args != null && args.Length > 0)
                text = string.Format(text, args);
            return new LanguageMessage(text);
        }
    }
}
