/*
 * A thin wrapper that creates one FW_QueryRecordManage in its constructor, forwards the query
 * filter to it and returns the resulting table.
 */
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

using System.Data;
namespace MELVIMEX.AntiCounterfeit.Logic
{
    public class FW_QueryRecordManager
    {
        private FW_QueryRecordManage _FW_QueryRecordManage = null;

        public FW_QueryRecordManage FW_QueryRecordManage
        {
            get { return _FW_QueryRecordManage; }
        }

        public FW_QueryRecordManager()
        {
            _FW_QueryRecordManage = new FW_QueryRecordManage();
        }


        /// <summary>
        /// 查询防伪激活产品明细,作何防伪查询
        /// </summary>
        public DataTable SelectFWResult(string filter)
        {
            // The filter string is passed through unchanged.
            return _FW_QueryRecordManage.SelectFWResult(filter);
        }


    }
}
