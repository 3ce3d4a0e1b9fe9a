/*
 * Collects the fixed error texts used around data access as string constants and offers two
 * helpers that show a message in a modal box.
 */
using System.Windows.Forms;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 出错信息类
    /// </summary>
    public class ExceptionMessage
    {
        /// <summary>
        /// Texts holding {0} are format strings: string.Format(TABLENOKEY, "Orders") gives
        /// Orders表没有主键.
        /// </summary>
        public const string TABLENOKEY = "{0}表没有主键.";
        public const string TABLENOTEXIST = "{0}表不存在.";
        public const string DATASETNOTEXIST = "数据集不存在.";
        public const string TABLEISNOTEXISTBILLDATASET = "表不存在数据集中";
        public const string DATASETNOTEXISTTABLE = "数据集中不存在{0}表.";
        public const string ObjectIDHASDATA = "当前对象没有数据.";
        public const string CREATEDATAOBJECTERR = "创建数据库对象出错.";
        public const string CREATEPARAMERR = "创建参数出错.";
        public const string SELECTDATAERR = "查询数据出错.";
        public const string BULIDSQLCONTENTERR = "构造SQL语句出错.";
        public const string SELECTTABLEKEYERR = "分析表的主键出错.";
        public const string SELECTTABEOBJECTERR = "查询表中的一个对象出错.";
        public const string INSERTDATAERR = "向数据表中插入数据出错.";
        public const string UPDATEDATAERR = "更新数据表数据出错.";
        public const string DELETEDATAERR = "删除数据表数据出错.";
        public const string EXECUTESQLERR = "执行SQL语句出错.";
        /// <summary>
        /// Same text as EXECUTESQLERR, so the shown message does not tell the two cases apart.
        /// </summary>
        public const string EXECUTEPROCERR = "执行SQL语句出错.";
        public const string SAVEALLTABLEDATAERR = "批量保存数据表数据出错.";
        public const string SAVEROWDATAERR = "保存行数据出错.";
        public const string BILLDATASETISNOTNULL = "单据数据集不能为空！.";
        public const string SELECTONEBILL = "请先在列表中勾选一条记录再点击\"选择\"按钮进行选择单据.";

        public static void ThreadException(string infomation)
        {
            MessageBox.Show(infomation);
        }

        /// <summary>
        /// Joins the two strings with no separator, so 查询数据出错. and timeout show as 查询数据出错.timeout;
        /// the call blocks until the box is closed.
        /// </summary>
        public static void ThreadException(string infomation, string message)
        {
            MessageBox.Show(infomation + message);
        }
    }
}
