using System.Data;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 开单关系连接对象: the source bill a new bill is opened from (its internal ID, bill number,
    /// table and bill type), handed from one edit screen to the next so the new bill copies its lines.
    /// </summary>
    public class BillRelObject
    {
        private int _InObjectIDValue = 0;
        /// <summary>源单据内码</summary>
        public int InObjectIDValue
        {
            get { return _InObjectIDValue; }
            set { _InObjectIDValue = value; }
        }

        private string _ObjectIDValue = "";
        /// <summary>源单据编号</summary>
        public string ObjectIDValue
        {
            get { return _ObjectIDValue; }
            set { _ObjectIDValue = value; }
        }

        private string _ObjectTableName = null;
        /// <summary>源单据表名</summary>
        public string ObjectTableName
        {
            get { return _ObjectTableName; }
            set { _ObjectTableName = value; }
        }

        private int _InBillTypeIDValue = 0;
        /// <summary>新单据的单据类型</summary>
        public int InBillTypeIDValue
        {
            get { return _InBillTypeIDValue; }
            set { _InBillTypeIDValue = value; }
        }

        private int _OriginalInBillTypeIDValue = 0;
        /// <summary>源单据自身的单据类型</summary>
        public int OriginalInBillTypeIDValue
        {
            get { return _OriginalInBillTypeIDValue; }
            set { _OriginalInBillTypeIDValue = value; }
        }

        private DataTable _DtBillDtl = null;
        /// <summary>源单据明细(直接传表)</summary>
        public DataTable DtBillDtl
        {
            get { return _DtBillDtl; }
            set { _DtBillDtl = value; }
        }

        private decimal _BillQty = 0;
        /// <summary>源单据数量</summary>
        public decimal BillQty
        {
            get { return _BillQty; }
            set { _BillQty = value; }
        }
    }
}
