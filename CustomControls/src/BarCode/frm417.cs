/*
 * Edits the settings of one PDF417 barcode element in a modal dialog. The caller assigns
 * SelectItem first. The Load handler then fills the narrow-width drop-down from
 * CommonSettings.MinBarWidthList and copies the element's values into the controls, converting the
 * pixel position to millimetres. The OK handler writes every control back onto that same element,
 * converting millimetres to pixels, and sets DialogResult to OK; Cancel closes through the
 * button's own DialogResult and writes nothing. The content is edited in a separate
 * ValueTextEditor, and InitializeTextEntity refreshes the one-line summary after loading and after
 * each accepted edit.
 */
namespace CustomControls.BarCode
{
    using SelbeRix.Controls.RibbonControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm417 : BaseForm
    {
        /// <summary>
        /// Its four items are added in InitializeComponent, and its selected index is the
        /// orientation value.
        /// </summary>
        private ComboBox cbRation;
        private CheckBox chkLock;
        /// <summary>
        /// Starts empty; Load adds one item per MinBarWidthList entry, and the selected index is
        /// stored as SizeIndex.
        /// </summary>
        private ComboBox drpMil;
        private GlassButton btnCancel;
        private GlassButton btnOk;
        private GlassButton btnSelect;
        private NumericUpDown numRatio;
        private Label label9;
        private Label label14;
        private NumericUpDown numY;
        private Label label15;
        private NumericUpDown numX;
        private Label label10;
        private Label label11;
        private CheckBox chkCut;
        private NumericUpDown numErrorL;
        private Label label1;
        private NumericUpDown numColumn;
        private Label label4;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label6;
        /// <summary>
        /// A Label, not an input: it only shows the summary text that InitializeTextEntity builds.
        /// </summary>
        private Label txtTextValue;
        private Label label7;
        private SelbeRix.Controls.RibbonControls.GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private Label label3;
        private FlowLayoutPanel flowLayoutPanel3;
        private IContainer components = null;
        /// <summary>
        /// Backing field of SelectItem; both Load and the OK handler work on this element directly.
        /// </summary>
        private PDF417 selectedItem;
        private CheckBox chkPrint;
        private Label label19;
        private TextBox txtObjectID;

        /// <summary>
        /// Only builds the controls; no element values are shown until the Load event fires after
        /// SelectItem has been set.
        /// </summary>
        public frm417()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // cbRation holds the 0°, 90°, 180°, 270° entries in the same order as enumOrientation,
            // so the selected index converts straight to the enum value.
            this.SelectItem.Orientation = (enumOrientation) this.cbRation.SelectedIndex;
            // SizeIndex and NarrowBarWidth both come from the same drop-down index, so the two
            // stay consistent with each other.
            this.SelectItem.SizeIndex = this.drpMil.SelectedIndex;
            this.SelectItem.Columns = (int) this.numColumn.Value;
            // numRatio only allows 1 to 10, so the stored ratio is in that range after OK.
            this.SelectItem.Y2XRatio = (int) this.numRatio.Value;
            this.SelectItem.TruncateSymbol = this.chkCut.Checked;
            this.SelectItem.Locked = this.chkLock.Checked;
            // The checkbox means "do not print", so it holds the negation of CopyToPrinter, both
            // here and when the dialog loads.
            this.SelectItem.CopyToPrinter = !this.chkPrint.Checked;
            float x = CommonSettings.MillimeterToPixel((float) this.numX.Value);
            float y = CommonSettings.MillimeterToPixel((float) this.numY.Value);
            // Only the position is taken from the dialog; the width and height are kept and the
            // converted X and Y are rounded to whole pixels.
            this.SelectItem.Rectangle = Rectangle.Round(new RectangleF(x, y, (float) this.SelectItem.Rectangle.Width, (float) this.SelectItem.Rectangle.Height));
            // numErrorL allows whole numbers 0 to 8, and the number is cast straight to
            // enumECLevel; Load reverses the same cast.
            this.SelectItem.ErrorCorrectionLevel = (enumECLevel) ((int) this.numErrorL.Value);
            // The narrow bar width comes from the drop-down's selected entry in
            // CommonSettings.MinBarWidthList: its text is parsed as a float, multiplied by 0.026
            // to get millimetres (10 gives 0.26 mm) and then converted to pixels. This needs
            // drpMil's order to match the list, which the Load handler builds by adding the list's
            // entries in key order.
            this.SelectItem.NarrowBarWidth = CommonSettings.MillimeterToPixel((float) ((float.Parse(CommonSettings.MinBarWidthList[this.drpMil.SelectedIndex]) * 0.026f)));
            this.SelectItem.ObjectId = this.txtObjectID.Text;
            base.DialogResult = DialogResult.OK;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The editor is given the element's current content, and the content it returns
            // replaces it only on OK.
            ValueTextEditor editor = new ValueTextEditor();
            editor.TextEntity = this.SelectItem.TextValue;
            if (editor.ShowDialog() == DialogResult.OK)
            {
                // The content is replaced only when the editor returns OK, and the summary label
                // is then refreshed to match.
                this.SelectItem.TextValue = editor.TextEntity;
                this.InitializeTextEntity();
            }
        }

        /// <summary>
        /// Copies the element's settings into the controls. Any value outside a control's range
        /// makes the load fail.
        /// </summary>
        private void frm417_Load(object sender, EventArgs e)
        {
            foreach (int num in CommonSettings.MinBarWidthList.Keys)
            {
                this.drpMil.Items.Add(CommonSettings.MinBarWidthList[num]);
            }
            // Orientation is used as an index into cbRation's four items, so a value above 3
            // throws here.
            this.cbRation.SelectedIndex = (int) this.SelectItem.Orientation;
            // The drop-down must be filled first, or a SizeIndex past the last added item throws.
            this.drpMil.SelectedIndex = this.SelectItem.SizeIndex;
            this.numColumn.Value = this.SelectItem.Columns;
            // numErrorL runs from 0 to 8; a stored level outside that range throws when it is
            // assigned here.
            this.numErrorL.Value = (int) this.SelectItem.ErrorCorrectionLevel;
            // numRatio's minimum is 1, so a stored Y2XRatio of 0 throws on this assignment.
            this.numRatio.Value = this.SelectItem.Y2XRatio;
            this.txtObjectID.Text = this.SelectItem.ObjectId;
            // Negative positions show as 0 because numX and numY have a minimum of zero, and
            // setting a NumericUpDown below its minimum throws.
            this.numX.Value = (decimal) (CommonSettings.PixelConvertMillimeter((float) this.SelectItem.Rectangle.X) < 0f ? 0f : CommonSettings.PixelConvertMillimeter((float) this.SelectItem.Rectangle.X));
            this.numY.Value = (decimal) (CommonSettings.PixelConvertMillimeter((float) this.SelectItem.Rectangle.Y) < 0f ? 0f : CommonSettings.PixelConvertMillimeter((float) this.SelectItem.Rectangle.Y));
            // Has the same outcome as assigning TruncateSymbol directly.
            if (this.SelectItem.TruncateSymbol)
            {
                this.chkCut.Checked = true;
            }
            else
            {
                this.chkCut.Checked = false;
            }
            this.chkLock.Checked = this.SelectItem.Locked;
            this.chkPrint.Checked = !this.SelectItem.CopyToPrinter;
            // Runs last so the summary shows the loaded content.
            this.InitializeTextEntity();
        }

        /// <summary>
        /// Builds and lays out the controls. Each decimal made from a four-int array with only the
        /// first int set equals that integer. So numColumn runs 0 to 30 starting at 3, numErrorL 0
        /// to 8 starting at 2, numRatio 1 to 10 starting at 3, and numX and numY 0 to 10000 with
        /// one decimal place. It also wires the OK and select clicks and the Load event. btnCancel
        /// gets DialogResult.Cancel, so it closes the dialog without a handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm417));
            this.numColumn = new NumericUpDown();
            this.numErrorL = new NumericUpDown();
            this.label4 = new Label();
            this.label1 = new Label();
            this.chkCut = new CheckBox();
            this.chkLock = new CheckBox();
            this.cbRation = new ComboBox();
            this.drpMil = new ComboBox();
            this.numRatio = new NumericUpDown();
            this.label9 = new Label();
            this.label14 = new Label();
            this.numY = new NumericUpDown();
            this.label15 = new Label();
            this.numX = new NumericUpDown();
            this.label10 = new Label();
            this.label11 = new Label();
            this.groupBox2 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.label19 = new Label();
            this.txtObjectID = new TextBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label7 = new Label();
            this.btnSelect = new GlassButton();
            this.label6 = new Label();
            this.txtTextValue = new Label();
            this.label3 = new Label();
            this.chkPrint = new CheckBox();
            this.groupBox1 = new SelbeRix.Controls.RibbonControls.GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label2 = new Label();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnOk = new GlassButton();
            this.btnCancel = new GlassButton();
            this.numColumn.BeginInit();
            this.numErrorL.BeginInit();
            this.numRatio.BeginInit();
            this.numY.BeginInit();
            this.numX.BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            base.SuspendLayout();
            this.numColumn.Anchor = AnchorStyles.Left;
            this.numColumn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.numColumn.Location = new Point(0x79, 0x5e);
            NumericUpDown down = this.numColumn;
            int[] bits = new int[4];
            bits[0] = 30;
            down.Maximum = new decimal(bits);
            this.numColumn.Name = "numColumn";
            this.numColumn.Size = new Size(0x2b, 0x17);
            this.numColumn.TabIndex = 3;
            NumericUpDown down2 = this.numColumn;
            bits = new int[4];
            bits[0] = 3;
            down2.Value = new decimal(bits);
            this.numErrorL.Anchor = AnchorStyles.Left;
            this.numErrorL.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.numErrorL.Location = new Point(0x79, 0x41);
            NumericUpDown down3 = this.numErrorL;
            int[] numArray2 = new int[4];
            numArray2[0] = 8;
            down3.Maximum = new decimal(numArray2);
            this.numErrorL.Name = "numErrorL";
            this.numErrorL.Size = new Size(0x2b, 0x17);
            this.numErrorL.TabIndex = 2;
            NumericUpDown down4 = this.numErrorL;
            numArray2 = new int[4];
            numArray2[0] = 2;
            down4.Value = new decimal(numArray2);
            this.label4.Anchor = AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0x4f, 0x62);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x24, 14);
            this.label4.TabIndex = 15;
            this.label4.Text = "列数:";
            this.label1.Anchor = AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x37, 0x45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "纠错级别:";
            this.chkCut.Anchor = AnchorStyles.Left;
            this.chkCut.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkCut, 2);
            this.chkCut.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkCut.Location = new Point(0x12b, 0x60);
            this.chkCut.Name = "chkCut";
            this.chkCut.Size = new Size(110, 0x12);
            this.chkCut.TabIndex = 6;
            this.chkCut.Text = "截短型PDF417";
            this.chkCut.UseVisualStyleBackColor = true;
            this.chkLock.Anchor = AnchorStyles.Left;
            this.chkLock.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkLock, 2);
            this.chkLock.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkLock.Location = new Point(0x12b, 0x27);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new Size(0x4a, 0x12);
            this.chkLock.TabIndex = 4;
            this.chkLock.Text = "位置锁定";
            this.chkLock.UseVisualStyleBackColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.cbRation, 2);
            this.cbRation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRation.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbRation.FormattingEnabled = true;
            this.cbRation.Items.AddRange(new object[] { "0°", "90°", "180°", "270°" });
            this.cbRation.Location = new Point(0x79, 0x25);
            this.cbRation.Name = "cbRation";
            this.cbRation.Size = new Size(0x77, 0x16);
            this.cbRation.TabIndex = 1;
            this.drpMil.Anchor = AnchorStyles.Left;
            this.drpMil.DropDownStyle = ComboBoxStyle.DropDownList;
            this.drpMil.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.drpMil.FormattingEnabled = true;
            this.drpMil.Location = new Point(0x139, 40);
            this.drpMil.Name = "drpMil";
            this.drpMil.Size = new Size(0x3b, 0x16);
            this.drpMil.TabIndex = 3;
            this.numRatio.Anchor = AnchorStyles.Left;
            this.numRatio.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.numRatio.Location = new Point(0x139, 6);
            NumericUpDown down5 = this.numRatio;
            int[] numArray3 = new int[4];
            numArray3[0] = 10;
            down5.Maximum = new decimal(numArray3);
            NumericUpDown down6 = this.numRatio;
            numArray3 = new int[4];
            numArray3[0] = 1;
            down6.Minimum = new decimal(numArray3);
            this.numRatio.Name = "numRatio";
            this.numRatio.Size = new Size(0x3b, 0x16);
            this.numRatio.TabIndex = 2;
            NumericUpDown down7 = this.numRatio;
            numArray3 = new int[4];
            numArray3[0] = 3;
            down7.Value = new decimal(numArray3);
            this.label9.Anchor = AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(0xd9, 0x2c);
            this.label9.Name = "label9";
            this.label9.Size = new Size(90, 14);
            this.label9.TabIndex = 10;
            this.label9.Text = "窄单元(X)尺寸:";
            this.label14.Anchor = AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.Location = new Point(0x103, 10);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x30, 14);
            this.label14.TabIndex = 10;
            this.label14.Text = "行宽比:";
            this.numY.Anchor = AnchorStyles.Left;
            this.numY.DecimalPlaces = 1;
            this.numY.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.numY.Location = new Point(0x3b, 40);
            NumericUpDown down8 = this.numY;
            int[] numArray4 = new int[4];
            numArray4[0] = 0x2710;
            down8.Maximum = new decimal(numArray4);
            this.numY.Name = "numY";
            this.numY.Size = new Size(0x41, 0x16);
            this.numY.TabIndex = 1;
            this.label15.Anchor = AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(0x17a, 0x2c);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x18, 14);
            this.label15.TabIndex = 5;
            this.label15.Text = "mil";
            this.numX.Anchor = AnchorStyles.Left;
            this.numX.DecimalPlaces = 1;
            this.numX.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.numX.Location = new Point(0x3b, 6);
            NumericUpDown down9 = this.numX;
            int[] numArray5 = new int[4];
            numArray5[0] = 0x2710;
            down9.Maximum = new decimal(numArray5);
            this.numX.Name = "numX";
            this.numX.Size = new Size(0x41, 0x16);
            this.numX.TabIndex = 0;
            this.label10.Anchor = AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(0x22, 0x2c);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x13, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "Y:";
            this.label11.Anchor = AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(0x21, 10);
            this.label11.Name = "label11";
            this.label11.Size = new Size(20, 14);
            this.label11.TabIndex = 2;
            this.label11.Text = "X:";
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtObjectID);
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Location = new Point(5, 0x77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x1b4, 0xbd);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "基本属性设置";
            this.label19.Anchor = AnchorStyles.Right;
            this.label19.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label19.Location = new Point(0x37, 0x9e);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x42, 14);
            this.label19.TabIndex = 0x16;
            this.label19.Text = "显示名称:";
            this.label19.TextAlign = ContentAlignment.TopRight;
            this.txtObjectID.Anchor = AnchorStyles.Left;
            this.txtObjectID.BackColor = Color.White;
            this.txtObjectID.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtObjectID.Location = new Point(0x7d, 0x9a);
            this.txtObjectID.Margin = new Padding(0);
            this.txtObjectID.MaxLength = 100;
            this.txtObjectID.Name = "txtObjectID";
            this.txtObjectID.Size = new Size(0xd7, 0x16);
            this.txtObjectID.TabIndex = 0x15;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 118f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 129f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.numColumn, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSelect, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.numErrorL, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTextValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbRation, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkCut, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkLock, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkPrint, 3, 2);
            this.tableLayoutPanel1.Location = new Point(5, 0x1f);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new Size(0x1ab, 120);
            this.tableLayoutPanel1.TabIndex = 0;
            this.label7.Anchor = AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(0x37, 0x29);
            this.label7.Name = "label7";
            this.label7.Size = new Size(60, 14);
            this.label7.TabIndex = 11;
            this.label7.Text = "旋转角度:";
            this.btnSelect.Anchor = AnchorStyles.Left;
            this.btnSelect.BackColor = Color.Transparent;
            this.btnSelect.BackImage = (Image) resources.GetObject("btnSelect.BackImage");
            this.btnSelect.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSelect.Location = new Point(0x156, 2);
            this.btnSelect.Margin = new Padding(6, 0, 0, 0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(0x37, 30);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.label6.Anchor = AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(0x37, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(60, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "条码内容:";
            this.txtTextValue.Anchor = AnchorStyles.Left;
            this.txtTextValue.BackColor = Color.Transparent;
            this.txtTextValue.BorderStyle = BorderStyle.Fixed3D;
            this.tableLayoutPanel1.SetColumnSpan(this.txtTextValue, 3);
            this.txtTextValue.Location = new Point(0x79, 7);
            this.txtTextValue.Margin = new Padding(3, 4, 3, 0);
            this.txtTextValue.Name = "txtTextValue";
            this.txtTextValue.Size = new Size(0xd4, 0x17);
            this.txtTextValue.TabIndex = 0x12;
            this.txtTextValue.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.Anchor = AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(170, 0x62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x44, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "0:自动选择";
            this.chkPrint.Anchor = AnchorStyles.Left;
            this.chkPrint.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkPrint, 2);
            this.chkPrint.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkPrint.Location = new Point(0x12b, 0x43);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new Size(0x62, 0x12);
            this.chkPrint.TabIndex = 5;
            this.chkPrint.Text = "不打印该对象";
            this.chkPrint.UseVisualStyleBackColor = true;
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Location = new Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1b4, 0x6c);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "尺寸/位置(单位:毫米)";
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39.88764f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60.11236f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 169f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 51f));
            this.tableLayoutPanel2.Controls.Add(this.label15, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.drpMil, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.numRatio, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label9, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.numX, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.numY, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 4, 0);
            this.tableLayoutPanel2.Location = new Point(5, 0x1f);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.Size = new Size(0x1ab, 0x45);
            this.tableLayoutPanel2.TabIndex = 0;
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x17a, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(15, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "X";
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.BackColor = Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.btnOk);
            this.flowLayoutPanel3.Controls.Add(this.btnCancel);
            this.flowLayoutPanel3.Location = new Point(0xfe, 0x13a);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(0xbb, 0x2a);
            this.flowLayoutPanel3.TabIndex = 0;
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BackImage = (Image) resources.GetObject("btnOk.BackImage");
            this.btnOk.Location = new Point(3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x56, 0x24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackImage = (Image) resources.GetObject("btnCancel.BackImage");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x5f, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x56, 0x24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(0x1be, 0x170);
            base.Controls.Add(this.flowLayoutPanel3);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox2);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm417";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PDF417属性设置";
            base.Load += new EventHandler(this.frm417_Load);
            this.numColumn.EndInit();
            this.numErrorL.EndInit();
            this.numRatio.EndInit();
            this.numY.EndInit();
            this.numX.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Writes the text GetText returns for the content type's key, followed by the content
        /// itself, into txtTextValue. It is called from Load and after each accepted edit.
        /// </summary>
        private void InitializeTextEntity()
        {
            // A content type not listed here leaves the previous summary text unchanged.
            switch (this.SelectItem.TextValue.TextType)
            {
                case ValueTextType.Text:
                    this.txtTextValue.Text = GetText("Text") + this.SelectItem.TextValue.TextValue;
                    return;

                case ValueTextType.Variable:
                    this.txtTextValue.Text = GetText("SerialNo") + this.SelectItem.TextValue.VariableName;
                    return;

                case ValueTextType.DataSource:
                {
                    string str = string.Empty;
                    // Example: names A, B and C with an empty DataSourceSplit give "A|B|C", while
                    // an empty name array leaves only the prefix.
                    for (int i = 0; i < this.SelectItem.TextValue.DataSourceName.Length; i++)
                    {
                        if (i == (this.SelectItem.TextValue.DataSourceName.Length - 1))
                        {
                            str = str + this.SelectItem.TextValue.DataSourceName[i];
                        }
                        else
                        {
                            // The names are joined with DataSourceSplit, or "|" when it is empty,
                            // with no separator after the last name.
                            str = str + this.SelectItem.TextValue.DataSourceName[i] + ((this.SelectItem.TextValue.DataSourceSplit.Length == 0) ? "|" : this.SelectItem.TextValue.DataSourceSplit);
                        }
                    }
                    this.txtTextValue.Text = GetText("DataSource") + str;
                    return;
                }
                case ValueTextType.DateTime:
                    // Shows the current time in the stored format, to preview the output rather
                    // than to show a saved value.
                    this.txtTextValue.Text = GetText("DateTime") + DateTime.Now.ToString(this.SelectItem.TextValue.DateTimeFormat);
                    return;

                case ValueTextType.Assembly:
                    // Shows TextValue just as the Text case does, differing only in the key passed
                    // to GetText.
                    this.txtTextValue.Text = GetText("Combination") + this.SelectItem.TextValue.TextValue;
                    return;
            }
        }

        /// <summary>
        /// Must be set before the dialog is shown, since Load reads from it with no null check.
        /// </summary>
        public PDF417 SelectItem
        {
            get
            {
                return this.selectedItem;
            }
            set
            {
                this.selectedItem = value;
            }
        }
    }
}
