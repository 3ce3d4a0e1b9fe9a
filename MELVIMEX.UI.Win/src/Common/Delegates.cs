/*
 * Declares the delegate signatures that screens use to hand results back: copied bill rows,
 * imported barcode data, a chosen company, department and user, and PDA data to reset a bill with.
 * Two EventArgs classes carry the PDA table and the three chosen IDs. The PDA args let a handler
 * swap the table through the setter, while the ID args are fixed at construction.
 */
using System;
using System.Data;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>复制窗体选中数据后返回(单表或明细行)</summary>
    public delegate void SelectedDataCompleteEventHander(DataRow[] rowCopy);

    /// <summary>复制窗体返回一个主表行及其选中的明细行</summary>
    public delegate void SelectedDataComplete2EventHander(DataRow rowMainCopy, DataRow[] rowSubCopy);

    /// <summary>复制窗体返回选中的主表行及选中的明细行</summary>
    public delegate void SelectedDataComplete3EventHander(DataRow[] rowMainCopy, DataRow[] rowSubCopy);

    /// <summary>导入条码完成</summary>
    public delegate void UCImportBarCodeCompleteEventHander(DataSet dsSource);

    /// <summary>导入资产条码完成</summary>
    public delegate void UCImportAssetBarCodeCompleteEventHander(DataTable dtAssetBarCode);

    /// <summary>公司/部门/业务员选择完成</summary>
    public delegate void UCBillDeptUserDateSelectCompleteEventHander(object sender, UCBillDeptUserDateEventArgs e);

    /// <summary>从PDA导入数据后重设单据</summary>
    public delegate void ImportFromPDADataReSetBillEventHander(object sender, ImportFromPDADataReSetBillEventArgs args);

    /// <summary>从PDA导入的单据数据</summary>
    public class ImportFromPDADataReSetBillEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the reference as given: the raiser and every handler work on the same DataTable
        /// rows.
        /// </summary>
        private DataTable _DtValue;
        public DataTable DtValue
        {
            get { return _DtValue; }
            set { _DtValue = value; }
        }

        /// <summary>
        /// The table is stored as passed, without a copy and without a null check.
        /// </summary>
        public ImportFromPDADataReSetBillEventArgs(DataTable dtValue)
        {
            _DtValue = dtValue;
        }
    }

    /// <summary>选择的公司/部门/业务员</summary>
    public class UCBillDeptUserDateEventArgs : EventArgs
    {
        /// <summary>
        /// Each ID has a getter only, so handlers see exactly the values the constructor received.
        /// </summary>
        private int _InCompanyID;
        public int InCompanyID
        {
            get { return _InCompanyID; }
        }

        private int _InDeptID;
        public int InDeptID
        {
            get { return _InDeptID; }
        }

        private int _InUserID;
        public int InUserID
        {
            get { return _InUserID; }
        }

        /// <summary>
        /// This constructor is the only place the three IDs are set; a zero is passed through
        /// unchanged.
        /// </summary>
        public UCBillDeptUserDateEventArgs(int inCompanyID, int inDeptID, int inUserID)
        {
            _InCompanyID = inCompanyID;
            _InDeptID = inDeptID;
            _InUserID = inUserID;
        }
    }
}
