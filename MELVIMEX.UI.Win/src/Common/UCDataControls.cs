/*
 * Provides reusable input controls for bill and report screens. Two of them produce SQL filter
 * fragments: a text box that builds a LIKE condition and a goods picker that builds an IN list.
 * The others are a strip of user-defined header fields, a totals bar and a picture pane. The
 * totals bar is the one with shared state. CalculateTotal sums the bill's detail rows and pushes
 * each total through the same Set path that binding uses. The `calculating` flag tells Set whether
 * a value comes from a recalculation or from a binding push. Set writes the total into the header
 * row directly when the binding is not active yet.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>查询输入框: a text box that knows which table/column (SelectName) it filters</summary>
    public class UCSelectTextBox : XFTextBox
    {
        public string TableNameOrViewName { get; set; }
        /// <summary>过滤的列名</summary>
        public string SelectName { get; set; }

        /// <summary>非空时的过滤条件: SelectName like '%text%'</summary>
        public string Filter
        {
            get
            {
                // An empty SelectName or blank text yields "", so the caller can append the filter
                // unconditionally.
                if (string.IsNullOrEmpty(SelectName) || Text.Trim().Length == 0) return "";
                // Single quotes are doubled for the SQL literal. For example, SelectName GoodsName
                // with text " ab'c " gives " GoodsName like '%ab''c%' ".
                return string.Format(" {0} like '%{1}%' ", SelectName, Text.Trim().Replace("'", "''"));
            }
        }
    }

    /// <summary>货品选择(报表过滤): the goods chosen (DtGoods) give the Filter on InGoodsID</summary>
    public class UCGoodsID : UserControl
    {
        public XFTextButtonGoods xfTxtBtnGoods;

        public UCGoodsID()
        {
            xfTxtBtnGoods = new XFTextButtonGoods();
            xfTxtBtnGoods.Dock = DockStyle.Fill;
            xfTxtBtnGoods.ReadOnly = true;
            Controls.Add(xfTxtBtnGoods);
            Size = new Size(200, 21);
        }

        private DataTable _DtGoods;
        /// <summary>选中的货品(InGoodsID 列, 可有 GoodsName)</summary>
        public DataTable DtGoods
        {
            get { return _DtGoods; }
            set
            {
                _DtGoods = value;
                string text = "";
                // The display text joins GoodsName when that column exists and InGoodsID
                // otherwise; for rows 3 and 7 with no name column it shows "3,7". A null table
                // shows "".
                if (value != null)
                    foreach (DataRow row in value.Rows)
                        text += (text == "" ? "" : ",") + (value.Columns.Contains("GoodsName") ? QConvert.ToString(row["GoodsName"]) : QConvert.ToString(row["InGoodsID"]));
                xfTxtBtnGoods.Text = text;
            }
        }

        private string _FilterColumn = "InGoodsID";
        /// <summary>过滤条件: [FilterColumn] in (...); empty when no goods are chosen</summary>
        public string Filter
        {
            get
            {
                // A missing table, zero rows or no InGoodsID column all mean "no goods filter" and
                // give "".
                if (_DtGoods == null || _DtGoods.Rows.Count == 0 || !_DtGoods.Columns.Contains("InGoodsID")) return "";
                string ids = "";
                // Each ID goes through QConvert.ToInt32 and is written as a bare number; rows 3
                // and 7 give " InGoodsID in (3,7) ".
                foreach (DataRow row in _DtGoods.Rows) ids += (ids == "" ? "" : ",") + QConvert.ToInt32(row["InGoodsID"]);
                return string.Format(" {0} in ({1}) ", _FilterColumn, ids);
            }
            // Assigning Filter only renames the filtered column; null or empty restores InGoodsID.
            // The getter still builds the condition from DtGoods.
            set { _FilterColumn = string.IsNullOrEmpty(value) ? "InGoodsID" : value; }
        }

        public void Clear()
        {
            // Goes through the DtGoods setter, so the shown text is cleared as well.
            DtGoods = null;
        }
    }

    /// <summary>单据自定义项: the user-defined header fields of a bill (text, numbers, key, date)</summary>
    public class UCBillDefItems : UserControl
    {
        public XFSplitContainer XFSplitContainer;
        public XFPanel XFPanelTop;
        public XFTextBox xfTxtBoxMUserDefString;
        public XFTextBox xfTxtBoxMUserDefString1;
        public XFTextBox xfTxtBoxMUserDefString2;
        public XFDecimalTextBox xfDecTxtBoxMUserDefNumeric;
        public XFDecimalTextBox xfDecTxtBoxMUserDefNumeric1;
        public XFComboBoxTree xfComBoxTreMUserDefKey;
        public XFDateTimePicker xfDTPMUserDefDateTime;
        private XFLable[] labels;

        public UCBillDefItems()
        {
            // Mono: DBNull in a bound value-type property (new bill row) would throw and stop the other bindings' push
            foreach (string p in new string[] { "MUserDefNumeric", "MUserDefNumeric1", "MUserDefKey" })
                XFBindingNull.Attach(this, p, delegate { return p == "MUserDefKey" ? (object)0 : 0m; });
            XFSplitContainer = new XFSplitContainer();
            XFSplitContainer.Dock = DockStyle.Fill;
            XFPanelTop = new XFPanel();
            XFPanelTop.Dock = DockStyle.Top;
            xfTxtBoxMUserDefString = new XFTextBox();
            xfTxtBoxMUserDefString1 = new XFTextBox();
            xfTxtBoxMUserDefString2 = new XFTextBox();
            xfDecTxtBoxMUserDefNumeric = new XFDecimalTextBox();
            xfDecTxtBoxMUserDefNumeric1 = new XFDecimalTextBox();
            xfComBoxTreMUserDefKey = new XFComboBoxTree();
            xfDTPMUserDefDateTime = new XFDateTimePicker();
            Control[] inputs = new Control[] { xfTxtBoxMUserDefString, xfTxtBoxMUserDefString1, xfTxtBoxMUserDefString2,
                xfDecTxtBoxMUserDefNumeric, xfDecTxtBoxMUserDefNumeric1, xfComBoxTreMUserDefKey, xfDTPMUserDefDateTime };
            labels = new XFLable[inputs.Length];
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            // The labels pair with the inputs by index, default to "自定义1" to "自定义7", and are kept
            // in `labels` so SetUserDefLabelText can rename them.
            for (int i = 0; i < inputs.Length; i++)
            {
                labels[i] = new XFLable();
                labels[i].Text = "自定义" + (i + 1);
                labels[i].AutoSize = false;
                labels[i].Size = new Size(64, 21);
                labels[i].TextAlign = ContentAlignment.MiddleRight;
                inputs[i].Width = 120;
                flow.Controls.Add(labels[i]);
                flow.Controls.Add(inputs[i]);
            }
            XFPanelTop.Controls.Add(flow);
            XFSplitContainer.Panel1.Controls.Add(XFPanelTop);
            // 自定义项占满控件的宽度, 列表里的自定义日期(及其勾选框)也在视野内
            XFSplitContainer.Panel2Collapsed = true;
            Controls.Add(XFSplitContainer);
            // 列表(ShowCheckBox)只在勾选时按自定义日期过滤: 起初不勾选; 显示短日期(长日期在框里看不到)
            xfDTPMUserDefDateTime.Checked = false;
            xfDTPMUserDefDateTime.Format = DateTimePickerFormat.Custom;
        }

        /// <summary>单据主表名(自定义项标签按它取)</summary>
        public string MainObjectName { get; set; }

        /// <summary>自定义项区域的高度</summary>
        public Size XFPanelTopSize
        {
            get { return XFPanelTop != null ? XFPanelTop.Size : Size.Empty; }
            set { if (XFPanelTop != null) XFPanelTop.Size = value; }
        }

        /// <summary>设置自定义项的标签文字(顺序同输入框)</summary>
        public void SetUserDefLabelText(params string[] texts)
        {
            // Texts beyond the seventh are ignored, and a null or empty entry keeps that label's
            // current caption.
            for (int i = 0; i < texts.Length && i < labels.Length; i++)
                if (!string.IsNullOrEmpty(texts[i])) labels[i].Text = texts[i];
        }

        public void SetUserDefLabelText1(params string[] texts)
        {
            // Behaves exactly like SetUserDefLabelText.
            SetUserDefLabelText(texts);
        }

        public string MUserDefString { get { return xfTxtBoxMUserDefString.Text; } set { xfTxtBoxMUserDefString.Text = value; } }
        public string MUserDefString1 { get { return xfTxtBoxMUserDefString1.Text; } set { xfTxtBoxMUserDefString1.Text = value; } }
        public string MUserDefString2 { get { return xfTxtBoxMUserDefString2.Text; } set { xfTxtBoxMUserDefString2.Text = value; } }
        /// <summary>
        /// The getter parses the box text with QConvert.ToDecimal, and the setter writes
        /// value.ToString(), so the bound column round-trips through text.
        /// </summary>
        public decimal MUserDefNumeric { get { return QConvert.ToDecimal(xfDecTxtBoxMUserDefNumeric.Text); } set { xfDecTxtBoxMUserDefNumeric.Text = value.ToString(); } }
        public decimal MUserDefNumeric1 { get { return QConvert.ToDecimal(xfDecTxtBoxMUserDefNumeric1.Text); } set { xfDecTxtBoxMUserDefNumeric1.Text = value.ToString(); } }
        public int MUserDefKey { get { return xfComBoxTreMUserDefKey.Key; } set { xfComBoxTreMUserDefKey.Key = value; } }
        public object MUserDefDateTime
        {
            get { return xfDTPMUserDefDateTime.Value; }
            // Anything that is not a DateTime (such as DBNull from a new row), or a date below
            // MinDate, is ignored because DateTimePicker would throw on it.
            set { if (value is DateTime && (DateTime)value >= xfDTPMUserDefDateTime.MinDate) xfDTPMUserDefDateTime.Value = (DateTime)value; }
        }
    }

    /// <summary>单据合计: totals of the bill's lines (Quantity, money, tax...)</summary>
    public class UCBillQtyMoney : UserControl
    {
        public XFPanel xfPanelTotalQuantity, xfPanelTotalVirtualQuantity, xfPanelFinishQuantity, xfPanelTotalMainMoney,
            xfPanelTotalTaxMoney, xfPanelTotalAmountMoney, xfPanelTotalGiftMoney;
        public XFLable xfLblTotalVirtualQuantity, xfLblTotalMainMoney, xfLblTotalTaxMoney, xfLblTotalAmountMoney;
        public XFDecimalTextBox xfDecTxtBoxTotalMainMoney, xfDecTxtBoxTotalTaxMoney, xfDeTxtBoxTotalAmountMoney;
        private XFDecimalTextBox txtQuantity, txtVirtual, txtFinish, txtGift;

        public UCBillQtyMoney()
        {
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            XFLable lbl;
            xfPanelTotalQuantity = Item(flow, "总数量", out lbl, out txtQuantity);
            xfPanelTotalVirtualQuantity = Item(flow, "单据数量", out xfLblTotalVirtualQuantity, out txtVirtual);
            // Stays hidden unless a screen shows it; its total is still computed and written back.
            xfPanelTotalVirtualQuantity.Visible = false; // 明细有单据数量的画面自己显示它(出入库单、组装单…)
            xfPanelFinishQuantity = Item(flow, "完成数量", out lbl, out txtFinish);
            xfPanelTotalMainMoney = Item(flow, "金额", out xfLblTotalMainMoney, out xfDecTxtBoxTotalMainMoney);
            xfPanelTotalTaxMoney = Item(flow, "税额", out xfLblTotalTaxMoney, out xfDecTxtBoxTotalTaxMoney);
            xfPanelTotalAmountMoney = Item(flow, "价税合计", out xfLblTotalAmountMoney, out xfDeTxtBoxTotalAmountMoney);
            xfPanelTotalGiftMoney = Item(flow, "赠品金额", out lbl, out txtGift);
            Controls.Add(flow);
            Size = new Size(744, 28);
            // A DBNull in any bound total column falls back to decimal 0.
            foreach (string p in new string[] { "TotalQuantity", "TotalVirtualQuantity", "TotalFinishQuantity", "TotalMainMoney", "TotalTaxMoney", "TotalAmountMoney", "TotalGiftMoney" })
                XFBindingNull.Attach(this, p, delegate { return 0m; });
        }

        /// <summary>自动大小(画面设 AutoSize)时按其中的合计项: Mono 不计停靠填满的子控件, 合计条高 0 看不见</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            // Controls[0] is the flow panel, the only child, so the preferred size is the size of
            // the laid-out total items.
            return Controls[0].GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// The box is added before the label so that docking places the 60-wide label on the left
        /// and lets the box fill the rest of the 150×24 panel. Callers that do not need the label
        /// pass a throwaway variable.
        /// </summary>
        private static XFPanel Item(Control parent, string text, out XFLable label, out XFDecimalTextBox box)
        {
            XFPanel panel = new XFPanel();
            panel.Size = new Size(150, 24);
            label = new XFLable();
            label.Text = text;
            label.Dock = DockStyle.Left;
            label.Width = 60;
            label.TextAlign = ContentAlignment.MiddleRight;
            box = new XFDecimalTextBox();
            box.Dock = DockStyle.Fill;
            box.ReadOnly = true;
            panel.Controls.Add(box);
            panel.Controls.Add(label);
            parent.Controls.Add(panel);
            return panel;
        }

        private static decimal Get(TextBox box) { return QConvert.ToDecimal(box.Text); }

        /// <summary>
        /// 显示合计; 改变时引发 changed, 按 OnPropertyChanged 绑定的单据表头列随之写回。表头已是此值(绑定推来的)时不引发:
        /// Mono 推值时也写回, 只是打开的单据会变成已修改。按明细重算时表头为空(新单据)也写回, 合计 0 存为 0;
        /// 绑定还没生效(画面显示前代码做的单据, 如导出码生成的采购收货入库单)时直接写进表头行, 否则显示时表头的 0 推回合计条
        /// </summary>
        private void Set(TextBox box, decimal value, string property, EventHandler changed)
        {
            string text = QConvert.ToFormatNumber(value);
            // A value the box already shows counts as a binding push and stops here, unless a
            // recalculation is running.
            bool shown = box.Text == text;
            if (shown && !calculating) return;
            box.Text = text;
            Binding b = DataBindings[property];
            // An active binding gives its own manager. During a recalculation before binding is
            // active, the manager is looked up from BindingContext by data source and path. In
            // every other case there is no row to write to.
            BindingManagerBase bm = b == null ? null : b.IsBinding ? b.BindingManagerBase : calculating && BindingContext != null ? BindingContext[b.DataSource, b.BindingMemberInfo.BindingPath] : null;
            DataRowView row = bm != null && bm.Position >= 0 && bm.Position < bm.Count ? bm.Current as DataRowView : null;
            object held = row == null ? null : row[b.BindingMemberInfo.BindingField];
            // With a row found but the binding not active yet, the total goes straight into the
            // header column, and no event is raised because nothing is listening.
            if (row != null && !b.IsBinding) { if (QConvert.ToDecimal(held) != value || held is DBNull) row[b.BindingMemberInfo.BindingField] = value; return; }
            // With no row, the event fires only if the box text really changed. With a row, it
            // fires when the held value differs; during a recalculation it also fires when the
            // held value is DBNull. For example, a header holding 10 with lines summing to 12
            // raises the event.
            if (changed != null && (row == null ? !shown : QConvert.ToDecimal(held) != value || calculating && held is DBNull))
            {
                changed(this, EventArgs.Empty);
                if (row != null && b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation) b.WriteValue(); // 按校验绑定的(申购单、采购计划单)同样写回: 只读的合计框不校验
            }
        }
        /// <summary>
        /// True only while CalculateTotal assigns the seven totals; the finally block resets it
        /// even if a handler throws.
        /// </summary>
        private bool calculating;

        /// <summary>
        /// These follow the PropertyNameChanged naming that WinForms Binding watches, so raising
        /// one makes a binding with OnPropertyChanged update mode write the new total to the header
        /// column.
        /// </summary>
        public event EventHandler TotalQuantityChanged, TotalVirtualQuantityChanged, TotalFinishQuantityChanged, TotalMainMoneyChanged,
            TotalTaxMoneyChanged, TotalAmountMoneyChanged, TotalGiftMoneyChanged;

        public decimal TotalQuantity { get { return Get(txtQuantity); } set { Set(txtQuantity, value, "TotalQuantity", TotalQuantityChanged); } }
        public decimal TotalVirtualQuantity { get { return Get(txtVirtual); } set { Set(txtVirtual, value, "TotalVirtualQuantity", TotalVirtualQuantityChanged); } }
        public decimal TotalFinishQuantity { get { return Get(txtFinish); } set { Set(txtFinish, value, "TotalFinishQuantity", TotalFinishQuantityChanged); } }
        public decimal TotalMainMoney { get { return Get(xfDecTxtBoxTotalMainMoney); } set { Set(xfDecTxtBoxTotalMainMoney, value, "TotalMainMoney", TotalMainMoneyChanged); } }
        public decimal TotalTaxMoney { get { return Get(xfDecTxtBoxTotalTaxMoney); } set { Set(xfDecTxtBoxTotalTaxMoney, value, "TotalTaxMoney", TotalTaxMoneyChanged); } }
        public decimal TotalAmountMoney { get { return Get(xfDeTxtBoxTotalAmountMoney); } set { Set(xfDeTxtBoxTotalAmountMoney, value, "TotalAmountMoney", TotalAmountMoneyChanged); } }
        public decimal TotalGiftMoney { get { return Get(txtGift); } set { Set(txtGift, value, "TotalGiftMoney", TotalGiftMoneyChanged); } }

        /// <summary>按明细表重算合计(有哪列算哪列; 金额为行的 AmountMoney, 价税合计为行的 TotalMoney; 赠品行的金额计入赠品金额)</summary>
        public void CalculateTotal(DataTable dtDtl)
        {
            decimal qty = 0, virtualQty = 0, finish = 0, money = 0, tax = 0, amount = 0, gift = 0;
            if (dtDtl != null)
            {
                foreach (DataRow row in dtDtl.Rows)
                {
                    // Reading field values from a deleted DataRow throws, so deleted lines are
                    // skipped, and removing a line lowers the totals.
                    if (row.RowState == DataRowState.Deleted) continue;
                    // With no IsGift column, every line counts as a normal line.
                    bool isGift = dtDtl.Columns.Contains("IsGift") && QConvert.ToBoolean(row["IsGift"]);
                    qty += Sum(row, "Quantity");
                    virtualQty += Sum(row, "VirtualQuantity");
                    finish += Sum(row, "FinishQuantity");
                    decimal lineMoney = Sum(row, "TotalMoney");
                    // A gift line adds its TotalMoney to the gift total, and its AmountMoney and
                    // TaxMoney are left out; its quantities still count. For example, lines with
                    // TotalMoney 100 and 20, the second a gift, give an amount total of 100 and a
                    // gift total of 20.
                    if (isGift) gift += lineMoney;
                    else
                    {
                        money += Sum(row, "AmountMoney");
                        tax += Sum(row, "TaxMoney");
                        amount += lineMoney;
                    }
                }
            }
            // Set uses this flag so that even totals equal to what the box already shows are
            // pushed, and a DBNull header column receives them.
            calculating = true;
            try
            {
                TotalQuantity = qty;
                TotalVirtualQuantity = virtualQty;
                TotalFinishQuantity = finish;
                TotalMainMoney = money;
                TotalTaxMoney = tax;
                TotalAmountMoney = amount;
                TotalGiftMoney = gift;
            }
            finally { calculating = false; }
        }

        private static decimal Sum(DataRow row, string column)
        {
            // A column the detail table lacks contributes 0, so the same method serves bills with
            // different line layouts.
            return row.Table.Columns.Contains(column) ? QConvert.ToDecimal(row[column]) : 0;
        }
    }

    /// <summary>单据图片: the bill's pictures (DtBillPic rows with a Pic column), shown one at a time</summary>
    public class UCPictureBox : UserControl
    {
        public PictureBox xfPicBox;
        public System.Windows.Forms.ToolStrip tsPic;
        public ToolStripButton ts_BtnAddPic;
        public ToolStripButton ts_BtnSetDefaultPic;

        public UCPictureBox()
        {
            xfPicBox = new PictureBox();
            xfPicBox.Dock = DockStyle.Fill;
            xfPicBox.SizeMode = PictureBoxSizeMode.Zoom;
            tsPic = new System.Windows.Forms.ToolStrip();
            ts_BtnAddPic = EditBaseForm.NewButton("ts_BtnAddPic", "添加图片");
            ts_BtnSetDefaultPic = EditBaseForm.NewButton("ts_BtnSetDefaultPic", "设为默认");
            tsPic.Items.AddRange(new ToolStripItem[] { ts_BtnAddPic, ts_BtnSetDefaultPic });
            Controls.Add(xfPicBox);
            Controls.Add(tsPic);
            ts_BtnAddPic.Click += delegate { AddPic(); };
        }

        public DataTable DtBillPic { get; set; }
        public string MainObjectName { get; set; }
        public int InObjectID { get; set; }

        /// <summary>显示第一张图片</summary>
        public void LoadPic()
        {
            // Cleared first, so a table with no picture rows leaves the box empty.
            xfPicBox.Image = null;
            if (DtBillPic == null || !DtBillPic.Columns.Contains("Pic")) return;
            foreach (DataRow row in DtBillPic.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                // DBNull or a non-byte value gives null through `as`, and that row is skipped.
                byte[] data = row["Pic"] as byte[];
                if (data == null) continue;
                // The MemoryStream is left open on purpose, because GDI+ reads from the stream for
                // the image's whole lifetime.
                xfPicBox.Image = Image.FromStream(new MemoryStream(data));
                return;
            }
        }

        public void Clear()
        {
            xfPicBox.Image = null;
            // Removes every picture row of the shared table, not just the one displayed.
            if (DtBillPic != null) DtBillPic.Clear();
        }

        private void AddPic()
        {
            if (DtBillPic == null || !DtBillPic.Columns.Contains("Pic")) return;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "图片(*.jpg;*.png;*.bmp;*.gif)|*.jpg;*.png;*.bmp;*.gif";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                DataRow row = DtBillPic.NewRow();
                row["Pic"] = File.ReadAllBytes(dialog.FileName);
                // The row is linked to the bill only when the table has a column named
                // MainObjectName. A null MainObjectName checks for "", which no column matches, so
                // the link is skipped.
                if (DtBillPic.Columns.Contains(MainObjectName ?? "")) row[MainObjectName] = InObjectID;
                DtBillPic.Rows.Add(row);
            }
            // Shows the first picture rather than the one just added, unless the table had no
            // earlier picture.
            LoadPic();
        }
    }
}
