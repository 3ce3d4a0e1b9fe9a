/*
 * Provides two reusable header/footer controls for bill screens. The first is an approval-state
 * filter combo that lists fixed codes 0–6. The second is a bottom strip for company, department,
 * salesperson, bill maker and bill date. The strip exposes each picker's Key as an int property
 * for data binding. Whenever one of the three business IDs changes, the strip raises that field's
 * own event and then UCBillDeptUserDateSelectComplete, which carries all three current IDs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>审核状态过滤框: 全部 / 未申请审核 / 等待审核 / 审核通过 / 审核未通过 / 审核中 / 撤销审核</summary>
    public class UCRatifyState : UserControl
    {
        public XFLable xfLblRatifyState;
        public XFComboBox xfCmbBoxRatifyState;

        public UCRatifyState()
        {
            xfLblRatifyState = new XFLable();
            xfLblRatifyState.Text = "审核状态";
            xfLblRatifyState.TextAlign = ContentAlignment.MiddleRight;
            xfLblRatifyState.Dock = DockStyle.Left;
            xfLblRatifyState.Width = 60;
            xfCmbBoxRatifyState = new XFComboBox();
            xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            xfCmbBoxRatifyState.DropDownStyle = ComboBoxStyle.DropDownList;
            xfCmbBoxRatifyState.Dock = DockStyle.Fill;
            // Values run from 0 to 6, and 0 ("all") means no state filter; the bound Value column
            // is an int.
            DataTable dt = new DataTable("RatifyState");
            dt.Columns.Add("Value", typeof(int));
            dt.Columns.Add("Text", typeof(string));
            dt.Rows.Add(0, "全部");
            dt.Rows.Add(1, "未申请审核");
            dt.Rows.Add(2, "等待审核");
            dt.Rows.Add(3, "审核通过");
            dt.Rows.Add(4, "审核未通过");
            dt.Rows.Add(5, "审核中");
            dt.Rows.Add(6, "撤销审核");
            xfCmbBoxRatifyState.DisplayMember = "Text";
            xfCmbBoxRatifyState.ValueMember = "Value";
            xfCmbBoxRatifyState.DataSource = dt;
            // The fill box is added before the label so that WinForms docking lays out the
            // left-docked label first and the box takes the remaining width.
            Controls.Add(xfCmbBoxRatifyState);
            Controls.Add(xfLblRatifyState);
            Size = new Size(207, 21);
        }
    }

    /// <summary>
    /// 单据底部: 公司、业务部门、业务员、制单人、制单日期. The IDs are bound to the bill's columns;
    /// picking one raises UCBillDeptUserDateSelectComplete.
    /// </summary>
    public class UCBillDeptUserDate : UserControl
    {
        public XFLable xfLblInCompanyID;
        public XFComboBoxTreeCompany xfTxtBtnInCompanyID;
        public XFLable xfLblInDeptID;
        public XFComboBoxTree xfComBoxTreInDeptID;
        public XFLable xfLblInUserID;
        public XFTextButtonUser xfTxtBtnInUserID;
        public XFLable xfLblDoBillUser;
        public XFTextButtonUser xfTxtBtnDoBillUser;
        public XFLable xfLblDoBillDate;
        public XFDateTimePicker xfDTPDoBillDate;

        public event UCBillDeptUserDateSelectCompleteEventHander UCBillDeptUserDateSelectComplete;
        public event EventHandler InCompanyIDChanged;
        public event EventHandler InDeptIDChanged;
        public event EventHandler InUserIDChanged;
        public event EventHandler DoBillUserChanged;
        public event EventHandler DoBillDateChanged;

        public UCBillDeptUserDate()
        {
            // Registers the three int ID properties with XFBindingNull and a fallback of 0, the
            // same treatment UCBillDefItems gives its value-type properties.
            foreach (string p in new string[] { "InCompanyID", "InDeptID", "InUserID" })
                XFBindingNull.Attach(this, p, delegate { return 0; });
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            flow.WrapContents = false;
            xfLblInCompanyID = Label("公司");
            xfTxtBtnInCompanyID = new XFComboBoxTreeCompany();
            xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Company";
            xfTxtBtnInCompanyID.InObjectIDName = "InCompanyID";
            xfTxtBtnInCompanyID.ObjectIDName = "CompanyID";
            xfTxtBtnInCompanyID.ObjectName = "CompanyName";
            xfTxtBtnInCompanyID.ParentInObjectIDName = "ParentCompanyID";
            xfLblInDeptID = Label("业务部门");
            xfComBoxTreInDeptID = new XFComboBoxTree();
            xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            xfComBoxTreInDeptID.ObjectName = "DeptName";
            xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            xfLblInUserID = Label("业务员");
            xfTxtBtnInUserID = new XFTextButtonUser();
            xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            xfLblDoBillUser = Label("制单人");
            xfTxtBtnDoBillUser = new XFTextButtonUser();
            xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            // The bill maker can only be assigned from code or binding, never picked by the user.
            xfTxtBtnDoBillUser.ReadOnly = true;
            foreach (XFTextButtonUser user in new XFTextButtonUser[] { xfTxtBtnInUserID, xfTxtBtnDoBillUser })
            {
                // 内码 -> 名称 (the screens' save checks read the buttons' text)
                user.TableNameOrViewName = "Base_User";
                user.InObjectIDName = "InUserID";
                user.ObjectIDName = "UserID";
                user.ObjectName = "UserName";
            }
            xfLblDoBillDate = Label("制单日期");
            xfDTPDoBillDate = new XFDateTimePicker();
            xfDTPDoBillDate.Format = DateTimePickerFormat.Short;
            // The bill date is display-only; it changes only through DoBillDate.
            xfDTPDoBillDate.Enabled = false;
            flow.Controls.AddRange(new Control[] { xfLblInCompanyID, xfTxtBtnInCompanyID, xfLblInDeptID, xfComBoxTreInDeptID,
                xfLblInUserID, xfTxtBtnInUserID, xfLblDoBillUser, xfTxtBtnDoBillUser, xfLblDoBillDate, xfDTPDoBillDate });
            Controls.Add(flow);
            Size = new Size(744, 32);
            // Only the three business IDs go through OnIDChanged and so also raise the combined
            // select event; the bill maker and the date raise only their own events.
            xfTxtBtnInCompanyID.TextChanged += delegate { OnIDChanged(InCompanyIDChanged); };
            xfComBoxTreInDeptID.TextChanged += delegate { OnIDChanged(InDeptIDChanged); };
            xfTxtBtnInUserID.TextChanged += delegate { OnIDChanged(InUserIDChanged); };
            xfTxtBtnDoBillUser.TextChanged += delegate { if (DoBillUserChanged != null) DoBillUserChanged(this, EventArgs.Empty); };
            xfDTPDoBillDate.ValueChanged += delegate { if (DoBillDateChanged != null) DoBillDateChanged(this, EventArgs.Empty); };
        }

        /// <summary>
        /// Gives every caption the same fixed 58×21 size, right-aligned, so the flow panel lines
        /// the captions up evenly.
        /// </summary>
        private static XFLable Label(string text)
        {
            XFLable label = new XFLable();
            label.Text = text;
            label.AutoSize = false;
            label.Size = new Size(58, 21);
            label.TextAlign = ContentAlignment.MiddleRight;
            return label;
        }

        /// <summary>
        /// The per-field event fires first, then the combined event, which reads all three IDs
        /// again at that moment, so its args reflect the picker that just changed.
        /// </summary>
        private void OnIDChanged(EventHandler changed)
        {
            if (changed != null) changed(this, EventArgs.Empty);
            if (UCBillDeptUserDateSelectComplete != null)
                UCBillDeptUserDateSelectComplete(this, new UCBillDeptUserDateEventArgs(InCompanyID, InDeptID, InUserID));
        }

        public int InCompanyID
        {
            // A picker with no Key gives whatever QConvert.ToInt32 makes of it; the bound bill
            // column receives that int.
            get { return QConvert.ToInt32(xfTxtBtnInCompanyID.Key); }
            set { xfTxtBtnInCompanyID.Key = value; }
        }

        public int InDeptID
        {
            get { return QConvert.ToInt32(xfComBoxTreInDeptID.Key); }
            set { xfComBoxTreInDeptID.Key = value; }
        }

        public int InUserID
        {
            get { return QConvert.ToInt32(xfTxtBtnInUserID.Key); }
            set { xfTxtBtnInUserID.Key = value; }
        }

        /// <summary>制单人内码</summary>
        public object DoBillUser
        {
            // Boxed as object but always an int; the setter converts any incoming value with
            // QConvert.ToInt32 before it reaches the picker.
            get { return QConvert.ToInt32(xfTxtBtnDoBillUser.Key); }
            set { xfTxtBtnDoBillUser.Key = QConvert.ToInt32(value); }
        }

        /// <summary>制单日期(日期, 或数据集列没有类型时 NewBill 给的日期文本)</summary>
        public object DoBillDate
        {
            get { return xfDTPDoBillDate.Value; }
            set
            {
                DateTime date;
                if (value is DateTime) date = (DateTime)value;
                else if (!(value is string) || !DateTime.TryParse((string)value, out date)) return;
                // DateTimePicker throws when Value is set below MinDate, so an earlier date is
                // silently ignored.
                if (date >= xfDTPDoBillDate.MinDate) xfDTPDoBillDate.Value = date;
            }
        }

        /// <summary>
        /// These three change only the caption labels, not the selected IDs.
        /// </summary>
        public string CompanyText
        {
            get { return xfLblInCompanyID.Text; }
            set { xfLblInCompanyID.Text = value; }
        }

        public string DeptText
        {
            get { return xfLblInDeptID.Text; }
            set { xfLblInDeptID.Text = value; }
        }

        public string UserText
        {
            get { return xfLblInUserID.Text; }
            set { xfLblInUserID.Text = value; }
        }
    }
}
