/*
 * Edit form for "other" inbound bills that lists the bill types a user may pick and uses suppliers
 * as the counterparty. BeforeInit loads the allowed bill types into the type combo box and points
 * the company lookup at the supplier table. Picking a type copies its ID into InBillTypeID. A
 * single shared form is reached through Instance, which builds a new one whenever the last one is
 * missing or disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_OtherInBillView : CK_InBillView
    {
        /// <summary>
        /// Shared by every instance, so the most recently constructed form replaces the one
        /// Instance returns.
        /// </summary>
        private static BaseForm _BaseForm;
        public CK_OtherInBillView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed and can't be shown again, so it is replaced instead of
                // returned.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CK_OtherInBillView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }


        public override void BeforeInit()
        {
            base.BeforeInit();

            // Starts with "and" because it is appended to an existing condition; it keeps type 33
            // or non-system types registered for CK_StorageInBillView.
            string strFiter = "  and  InBillTypeID=33 or (isnull(IsSysBill,0)=0 and FunctionID='CK_StorageInBillView') ";
            Base_BillTypeManager mgrBillType = new Base_BillTypeManager();
            DataTable dtbType = mgrBillType.GetBase_BillType("CK_StorageInBillView", strFiter);
            this.xfComBoxBillTypeID.DisplayMember = "ObjectName";
            this.xfComBoxBillTypeID.ValueMember = "InObjectID";
            this.xfComBoxBillTypeID.DataSource = dtbType;
            // An empty or null table leaves the combo box with no selection, so InBillTypeID stays
            // as it was.
            if (dtbType != null && dtbType.Rows.Count > 0)
                this.xfComBoxBillTypeID.SelectedIndex = 0;

            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";

        }

        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the moment when SelectedValue holds a whole row instead of the InObjectID
            // value, so that ToString text is never converted.
            if (this.xfComBoxBillTypeID.SelectedValue != null && this.xfComBoxBillTypeID.SelectedValue.ToString() != "System.Data.DataRowView")
                InBillTypeID = QConvert.ToInt32(this.xfComBoxBillTypeID.SelectedValue);
        }

       
    }
}
