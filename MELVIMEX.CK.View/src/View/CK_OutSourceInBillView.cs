/*
 * Builds the outsourced production inbound bill editor on CK_InBillView, with bill type 36 and a
 * company picker pointed at Base_FactoryCompany. After the base handling, BillDispose routes types
 * 36 and 68 to one of two copy dialogs. The ExtendWork dialog adds a single line per pick. The
 * outbound bill dialog adds every chosen detail line and sets the company from that bill. Both
 * handlers create their own CK_AddStorageInDtl bound to the form's binding source and detail
 * table, then write the source bill ID into the header's RelBillID and remove blank grid rows.
 * ToolStripItemEnabled keeps SHAREBILL items enabled and disables the others when the bill's
 * ratify state is Ok.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.Logic;


namespace MELVIMEX.CK.View.View
{
    public partial class CK_OutSourceInBillView : CK_InBillView
    {
        #region 字段属性定义

        /// <summary>
        /// Holds the most recently constructed form, shared by all instances through Instance.
        /// </summary>
        private static BaseForm _BaseForm;

        #endregion 字段属性定义


        #region 窗体定义
        public CK_OutSourceInBillView():base()
        {
            InitializeComponent();
            // Registers this form as the cached instance, including forms created directly with
            // new.
            _BaseForm = this;
        }
        public static BaseForm Instance
        {
            get
            {
                // A new form is built only when none is cached or the cached one has been
                // disposed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_OutSourceInBillView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        #endregion 窗体定义


        #region 初始化数据

        public override void BeforeInit()
        {
            base.BeforeInit();
            // Assigned after base.BeforeInit, so this form's type ID replaces any base value.
            InBillTypeID = 36;
            // Repoints the company picker to Base_FactoryCompany, with InFactoryCompanyID as the
            // key and FactoryCompanyID and FactoryCompanyName as the ID and name columns.
            this.xfTxtBtnInCompanyID.FunctionName = "Base_FactoryCompanyView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InFactoryCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "FactoryCompanyID";
            this.xfTxtBtnInCompanyID.ObjectName = "FactoryCompanyName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_FactoryCompany";
        }

        #endregion 初始化数据

        #region 工具条位置

        /// <summary>
        /// 不同状态的工具条是明显可用和不可用
        /// </summary>
        /// <param name="inBillTypeID">单据类型ID</param>
        public override void ToolStripItemEnabled(int inBillTypeID)
        {
            base.ToolStripItemEnabled(inBillTypeID);
            string _SubBillTypeID;
            foreach (ToolStripItem tsmItem in this.tsBtn_Execute.DropDownItems)
            {
                // Every drop-down item must have a non-null Tag, because ToString is called on it.
                _SubBillTypeID = tsmItem.Tag.ToString();
                // SHAREBILL items stay enabled in every state; all other items are disabled only
                // when BillRatifyState equals RatifyStateEnum.Ok.
                if (_SubBillTypeID.Equals("SHAREBILL"))
                    tsmItem.Enabled = true;
                else
                {
                    if (base.BillRatifyState == (int)RatifyStateEnum.Ok)
                        tsmItem.Enabled = false;
                    else
                        tsmItem.Enabled = true;
                }
            }
        }

        #endregion 工具条位置

        #region 菜单

        /// <summary>
        /// 快捷单据处理
        /// </summary>
        public override void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
            // The base handling runs first; after it, only types 36 and 68 open a dialog here.
            base.BillDispose(rowView, inBillTypeID, UseInBillTypeID);
            switch (inBillTypeID)
            {
                case 36:
                    SelectFactoryCompany(rowView, inBillTypeID);//选择委外公司
                    break;
                case 68://委外生产领料出库单
                    SelectFactoryCompanyOut(rowView, inBillTypeID);//选择委外公司
                    break;
            }
        }

        #endregion 菜单

        #region 新建单据

        /// <summary>
        /// 选择委外公司
        /// </summary>
        private void SelectFactoryCompany(DataRowView rowView, int inBillTypeID)
        {
            dynamic copyDialog = Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ExtendWorkCopyDialog");
            copyDialog.Init();
            // Single selection is set, so the handler reads only rowCopy[0].
            copyDialog.IsCanMultiSelect = false;
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ExtendWorkCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        private void _SC_ExtendWorkCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            BillRelObject _BillReLObject = new BillRelObject();
            _BillReLObject.InObjectIDValue = QConvert.ToInt32(rowCopy[0]["InExtendWorkID"]);
            _BillReLObject.ObjectIDValue = QConvert.ToString(rowCopy[0]["ExtendWorkID"]);
            _BillReLObject.ObjectTableName = "SC_ExtendWork";
            // An existing line whose RelSysNo matches the work's internal ID cancels the whole
            // pick; an InExtendWorkID of 42 gives the filter RelSysNo='42'.
            DataRow[] dtRow = dtCK_StorageInBillDtl.Select(String.Format("RelSysNo='{0}'", _BillReLObject.InObjectIDValue));
            if (dtRow.Length > 0) return;
            if (rowCopy != null && rowCopy.Length > 0)
            {
                CK_AddStorageInDtl CK_AddStorageInDtl = new CK_AddStorageInDtl();
                CK_AddStorageInDtl.BsCK_StorageInBill = bsCK_StorageInBill;
                CK_AddStorageInDtl.DtCK_StorageInBillDtl = dtCK_StorageInBillDtl;
                // The quantity is ProcessQuantity minus FinishQuantity, for example 100 - 40 = 60.
                CK_AddStorageInDtl.AddCK_StorageInBillDtlRows(rowCopy[0], QConvert.ToDecimal(rowCopy[0]["ProcessQuantity"]) - QConvert.ToDecimal(rowCopy[0]["FinishQuantity"]), _BillReLObject);
                if (bsCK_StorageInBill != null)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    // The header's RelBillID is set to the selected work's ExtendWorkID.
                    rowView["RelBillID"] = rowCopy[0]["ExtendWorkID"];
                    bsCK_StorageInBill.EndEdit();
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }

        /// <summary>
        /// 选择委外公司
        /// </summary>
        private void SelectFactoryCompanyOut(DataRowView rowView, int inBillTypeID)
        {
            CK_StorageOutBillSubCopyDialog2 copyDialog = new CK_StorageOutBillSubCopyDialog2();
            // Only outbound bills whose TotalQuantity is above TotalFinishQuantity are listed,
            // with nulls counted as 0.
            copyDialog.Filter = " and isNull(CK_StorageOutBill.TotalQuantity,0)>isNull(CK_StorageOutBill.TotalFinishQuantity,0)";
            copyDialog.InBillTypeID = "68";
            copyDialog.Text = "委外加工出库单";
            copyDialog.Init();
            copyDialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_CK_StorageOutBillSubCopyDialog2_SelectedDataComplete2);
            copyDialog.ShowDialog();
        }

        /// <summary>
        /// 委外加工出库单
        /// </summary>
        /// <param name="rowMainCopy">主表</param>
        /// <param name="rowSubCopy">从表</param>
        private void _CK_StorageOutBillSubCopyDialog2_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // Returns before the company is changed when there is no header row or no detail row.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            //默认外发企业
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InCompanyID"]);
            //生成从表
            BillRelObject _BillReLObject = new BillRelObject();
            // The relation object comes from the outbound header row and is shared by every added
            // line.
            _BillReLObject.InObjectIDValue = QConvert.ToInt32(rowMainCopy["InStorageOutBillID"]);
            _BillReLObject.ObjectIDValue = QConvert.ToString(rowMainCopy["StorageOutBillID"]);
            _BillReLObject.ObjectTableName = "CK_StorageOutBill";
            if (rowSubCopy != null && rowSubCopy.Length > 0)
            {
                CK_AddStorageInDtl CK_AddStorageInDtl = new CK_AddStorageInDtl();
                CK_AddStorageInDtl.BsCK_StorageInBill = bsCK_StorageInBill;
                CK_AddStorageInDtl.DtCK_StorageInBillDtl = dtCK_StorageInBillDtl;
                // Every selected detail row is copied. Its remaining quantity is Quantity
                // minus FinishQuantity, for example 50 - 20 = 30. No duplicate check is made here,
                // so copying the same bill twice adds the line twice.
                foreach (DataRow rowSub in rowSubCopy)
                    CK_AddStorageInDtl.AddCK_StorageInBillDtlRows(rowSub, QConvert.ToDecimal(rowSub["Quantity"]) - QConvert.ToDecimal(rowSub["FinishQuantity"]), _BillReLObject);
                if (bsCK_StorageInBill != null)
                {
                    DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                    // RelBillID is taken from the first detail row's StorageOutBillID, not from
                    // the header row used for the relation object.
                    rowView["RelBillID"] = rowSubCopy[0]["StorageOutBillID"];
                    bsCK_StorageInBill.EndEdit();
                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageInBillDtl, "InGoodsID");
            }
        }

        #endregion 新建单据
    }
}
