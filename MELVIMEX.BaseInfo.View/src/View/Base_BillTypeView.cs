/*
 * Edits one stock in/out bill type record through designer bindings on dsBase_BillType, with
 * Base_BillTypeControl handling the toolbar commands. Init registers the table, id columns and
 * data set with the base form and fills the parent-type combo with two fixed choices, 1000 and
 * 2000. Picking one writes matching FunctionID and AvailableStockOperation values into the current
 * row. IsSysBill rows get Save and Delete disabled, and SAVE is refused while the name or parent
 * type is empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_BillTypeView : EditBaseForm
    {
        #region 私有字段



        #endregion

        #region 构造函数 +Base_BillTypeView()
        public Base_BillTypeView()
        {
            InitializeComponent();

            _BaseForm = this;
        }

        #endregion

        #region 实例化对象 +Instance
        static BaseForm _BaseForm;
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed form is replaced on the next
                // access; since each constructor also stores itself here, Instance returns the
                // most recently created live form.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_BillTypeView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        #endregion

        #region 初始化 +Init()
        Base_BillTypeControl _Base_BillTypeControl;
        public override void Init()
        {
            this.TabText = this.Text;

            base.Init();

            _Base_BillTypeControl = new Base_BillTypeControl(this);
            this.ViewControl = _Base_BillTypeControl;

            // ObjectDataSet is the same data set the designer's BindingSource reads table
            // Base_BillType from, so rows loaded into it appear in the bound controls.
            this.MainObjectName = "Base_BillType";
            this.ObjectIDName = "BillTypeID";
            this.InObjectIDName = "InBillTypeID";
            this.ObjectDataSet = dsBase_BillType;


            // ValueMember is an int column like ParentBillTypeID, so the SelectedValue binding
            // stores 1000 or 2000 in the row, and the handler below compares against those same
            // boxed ints.
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add("InBillTypeID", typeof(int));
            dtTemp.Columns.Add("Description", typeof(string));

            DataRow dr0 = dtTemp.NewRow();
            dr0["InBillTypeID"] = 1000;
            dr0["Description"] = "入库";
            dtTemp.Rows.InsertAt(dr0, 0);

            DataRow dr1 = dtTemp.NewRow();
            dr1["InBillTypeID"] = 2000;
            dr1["Description"] = "出库";
            dtTemp.Rows.InsertAt(dr1, 1);

            xfComBoxParentBillTypeID.DataSource = dtTemp;
            xfComBoxParentBillTypeID.DisplayMember = "Description";
            xfComBoxParentBillTypeID.ValueMember = "InBillTypeID";
        }

        public override void EndInit()
        {
            base.EndInit();
            SetEnableOperation();
        }

        public void SetEnableOperation()
        {
            DataRowView drv = bsBase_BillType.Current as DataRowView;
            if (drv != null)
            {
                if (QConvert.ToBoolean(drv["IsSysBill"]))
                {
                    this.tsBtn_Delete.Enabled = false;
                    this.tsBtn_Save.Enabled = false;

                    pnlBaseInfo.ReadAble(true);
                }
                else
                {
                    this.tsBtn_Save.Enabled = true;
                    this.tsBtn_Delete.Enabled = true;
                    pnlBaseInfo.ReadAble(false);
                }
            }
        }

        #endregion

        #region 操作 +控件新建、修改、删除时都执行

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the pending edit on the current row, so values pushed in by the bound
            // controls become the row's current version instead of staying in an open edit.
            if (bsBase_BillType.Current != null)
            {
                ((DataRowView)bsBase_BillType.Current).EndEdit();
            }
        }

        public override void ControlsNewModifyDelete()
        {
            // A new, changed or removed row may differ in IsSysBill, so the button and panel locks
            // are worked out again.
            base.ControlsNewModifyDelete();
            SetEnableOperation();
        }

        #endregion

        #region 数据校验 +执行Command操作之前

        /// <summary>
        /// 执行Command之前,主要是检验数据合法性
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool isUsed = true;
            // Only SAVE is checked; other commands pass. The first empty field shows its message,
            // and break leaves the switch, so at most one message appears. A DropDownList combo
            // with nothing selected has empty Text, which the second check catches.
            switch (commandName)
            {
                case "SAVE":
                    if (xfTxtBoxBillTypeName.Text.Trim() == "")
                    {
                        MsgBox.ShowMsgOK("类型名称不能为空!");
                        isUsed = false;
                        break;
                    }
                    
                    if (xfComBoxParentBillTypeID.Text.Trim() == "")
                    {
                        MsgBox.ShowMsgOK("类型不能为空!");
                        isUsed = false;
                        break;
                    }
                    break;
            }
            return isUsed;
        }
        #endregion

        private void xfComBoxParentBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, choosing 出库 gives SelectedValue 2000, so the row gets FunctionID
            // CK_StorageOutBillView and AvailableStockOperation 出. Any other value leaves both
            // columns unchanged, and the null check covers the event firing while no row is
            // current.
            if (object.Equals(xfComBoxParentBillTypeID.SelectedValue, 1000))
            {
                DataRowView drv = bsBase_BillType.Current as DataRowView;
                if (drv != null)
                {
                    drv["FunctionID"] = "CK_StorageInBillView";
                    drv["AvailableStockOperation"] = "入";
                }
            }
            else if (object.Equals(xfComBoxParentBillTypeID.SelectedValue, 2000))
            {
                DataRowView drv = bsBase_BillType.Current as DataRowView;
                if (drv != null)
                {
                    drv["FunctionID"] = "CK_StorageOutBillView";
                    drv["AvailableStockOperation"] = "出";
                }
            }
        }
    }
}
