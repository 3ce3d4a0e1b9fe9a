/*
 * Maps the JSON answers of the KIS interface onto plain classes. Deserialize_ReturnResultMainInfo
 * reads the outer object into a KIS_ReturnResultInfo and recurses into DataJson, whether it comes
 * as an object or as embedded JSON text. Data is always kept as JSON text, so the caller can parse
 * it later, for example with DeserializeObject_DataList.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// KIS接口返回的结果: Result ("200" = 成功), ErrMsg, and DataJson, the result of the action
    /// itself (again Result/ErrMsg, with its Data).
    /// </summary>
    public class KIS_ReturnResultInfo
    {
        public string Result { get; set; }
        public string ErrMsg { get; set; }
        /// <summary>
        /// The same shape one level down; its own DataJson is filled only if the nested object has
        /// one.
        /// </summary>
        public KIS_ReturnResultInfo DataJson { get; set; }
        /// <summary>数据(JSON文本)</summary>
        public object Data { get; set; }
    }

    /// <summary>
    /// KIS账套: 账套名称、账套库名
    /// </summary>
    public class DataT
    {
        public string FAcctName { get; set; }
        public string FDBName { get; set; }
    }

    public partial class KISFinanceInterface
    {
        /// <summary>
        /// 解析KIS返回的结果(外层及DataJson; DataJson 可为对象或JSON文本, Data 保留为JSON文本)
        /// </summary>
        public static KIS_ReturnResultInfo Deserialize_ReturnResultMainInfo(string json)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            // A top-level value that is not a JSON object gives null here, and therefore an empty
            // result.
            return ToResultInfo(js, js.DeserializeObject(json) as IDictionary<string, object>);
        }

        /// <summary>
        /// 解析账套列表(JSON数组,每项含 FAcctName、FDBName)
        /// </summary>
        public static List<DataT> DeserializeObject_DataList(string json)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            List<DataT> list = js.Deserialize<List<DataT>>(json);
            // JSON null deserializes to a null list, which is returned as an empty list instead.
            return list ?? new List<DataT>();
        }

        private static KIS_ReturnResultInfo ToResultInfo(JavaScriptSerializer js, IDictionary<string, object> values)
        {
            KIS_ReturnResultInfo info = new KIS_ReturnResultInfo();
            if (values == null) return info;
            object value;
            if (values.TryGetValue("Result", out value)) info.Result = QConvert.ToString(value);
            if (values.TryGetValue("ErrMsg", out value)) info.ErrMsg = QConvert.ToString(value);
            if (values.TryGetValue("DataJson", out value) && value != null)
            {
                // Embedded JSON text is parsed again. For example,
                // "DataJson":"{\"Result\":\"200\"}" gives a nested Result of 200.
                if (value is string) value = js.DeserializeObject((string)value);
                info.DataJson = ToResultInfo(js, value as IDictionary<string, object>);
            }
            if (values.TryGetValue("Data", out value) && value != null)
                info.Data = value is string ? value : js.Serialize(value);
            return info;
        }
    }
}
