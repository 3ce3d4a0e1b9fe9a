/*
 * Holds one DataTableInfo and one DataTableInfoDtl, both created in the constructor, and forwards
 * a query method to each of them. The properties let callers swap either instance, and the
 * forwarding methods then query the replacement.
 */
using System.Data;
using MELVIMEX.ListData;

namespace MELVIMEX.CSharp.Metadata.Logic
{
    public class DataTableInfoManager
    {
        private DataTableInfo _DataTableInfo;
        private DataTableInfoDtl _DataTableInfoDtl;
        public DataTableInfoManager()
        {
            _DataTableInfo = new DataTableInfo();
            _DataTableInfoDtl = new DataTableInfoDtl();
        }
        public DataTableInfo DataTableInfo
        {
            get
            {
                return _DataTableInfo;
            }
            set
            {
                // Assigning null here makes GetDataTableInfoData throw NullReferenceException on
                // its next call.
                _DataTableInfo = value;
            }
        }
        public DataTableInfoDtl DataTableInfoDtl
        {
            get
            {
                return _DataTableInfoDtl;
            }
            set
            {
                // Assigning null here makes GetDataTableInfoDtlData throw NullReferenceException
                // on its next call.
                _DataTableInfoDtl = value;
            }
        }
        public DataTable GetDataTableInfoData()
        {
            return _DataTableInfo.GetDataTable();
        }
        public DataTable GetDataTableInfoDtlData()
        {
            return _DataTableInfoDtl.GetDataTable();
        }
    }
}
