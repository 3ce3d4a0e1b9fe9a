/*
 * Hosts the label designer as one control: it lays out a menu, a file toolbar, the drawing tool
 * box, a scrollable panel holding the Designer, and a property grid, then wires them so that tool
 * choices, selection changes and property edits reach each other. Label settings live in the
 * static LabelConfig, which NewLabel resets, ResizeDesigner reads and the Designer's printing code
 * uses. Templates are loaded and saved through InOutPut with the designer as the target. For PDA
 * printing the control is never shown: a caller runs PDAOpenFile and then Print, which feeds a
 * one-row table into the designer.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CustomControls.DrawItem;
using CustomControls.IO;

namespace CustomControls.Control
{
    /// <summary>
    /// 标签设计工作区:菜单、文件工具栏、工具箱、设计面板与属性栏。
    /// 模板文件经InOutPut存取;PDA打印时不显示,只打开模板并打印。
    /// </summary>
    public class DocumentSpace1 : UserControl
    {
        public MenuStrip mainMenu = new MenuStrip();
        private readonly ToolStrip fileBar = new ToolStrip();
        private readonly DrawToolBox toolBox = new DrawToolBox();
        private readonly Panel designPanel = new Panel();
        private readonly PropertyGrid propertyGrid = new PropertyGrid();
        private readonly Designer designer = new Designer();
        /// <summary>
        /// An empty string means the label has not been saved yet, which sends SaveFile to the Save
        /// As dialog.
        /// </summary>
        private string openFileName = string.Empty;

        public DocumentSpace1()
        {
            designPanel.Dock = DockStyle.Fill;
            designPanel.AutoScroll = true;
            designPanel.BackColor = Color.FromArgb(178, 206, 253);
            // Leaves a 20 pixel strip of panel colour around the designer so the label edge stands
            // out.
            designer.Location = new Point(20, 20);
            designPanel.Controls.Add(designer);
            propertyGrid.Dock = DockStyle.Right;
            propertyGrid.Width = 240;
            toolBox.Dock = DockStyle.Left;
            toolBox.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;

            ToolStripMenuItem file = new ToolStripMenuItem("文件(&F)");
            file.DropDownItems.Add("新建(&N)", null, delegate(object s, EventArgs e) { NewLabel(); });
            file.DropDownItems.Add("打开(&O)...", null, delegate(object s, EventArgs e) { OpenWithDialog(); });
            file.DropDownItems.Add("保存(&S)", null, delegate(object s, EventArgs e) { SaveFile(); });
            file.DropDownItems.Add("另存为(&A)...", null, delegate(object s, EventArgs e) { SaveFileAs(); });
            file.DropDownItems.Add("打印(&P)", null, delegate(object s, EventArgs e) { PrintLabel(); });
            mainMenu.Items.Add(file);

            fileBar.Items.Add("保存", null, delegate(object s, EventArgs e) { SaveFile(); });
            fileBar.Items.Add("打印", null, delegate(object s, EventArgs e) { PrintLabel(); });
            fileBar.Items.Add("删除", null, delegate(object s, EventArgs e) { designer.DeleteSelection(); });
            fileBar.Items.Add("撤销", null, delegate(object s, EventArgs e) { designer.Undo(); });
            fileBar.Items.Add("放大", null, delegate(object s, EventArgs e) { SetZoom(designer.Zoom * 1.25f); });
            fileBar.Items.Add("缩小", null, delegate(object s, EventArgs e) { SetZoom(designer.Zoom / 1.25f); });

            // WinForms docks controls in reverse order of adding, so the menu added last takes the
            // top edge first, then the toolbar, the tool box on the left and the grid on the
            // right, and the Fill panel gets what remains.
            Controls.Add(designPanel);
            Controls.Add(propertyGrid);
            Controls.Add(toolBox);
            Controls.Add(fileBar);
            Controls.Add(mainMenu);

            // Forwards the tool box selection to the designer, which uses it for the next mouse
            // press.
            toolBox.ToolChanged += delegate(object s, EventArgs e) { designer.ActiveTool = toolBox.SelectTool; };
            designer.ItemsChanged += delegate
            {
                // The grid edits only a single selected item; with none or several selected it is
                // cleared.
                var selected = designer.Items.SelectedItems();
                propertyGrid.SelectedObject = selected.Count == 1 ? selected[0] : null;
            };
            // Repaints so a value changed in the grid shows on the label at once.
            propertyGrid.PropertyValueChanged += delegate(object s, PropertyValueChangedEventArgs e) { designer.Refresh(); };
        }

        /// <summary>
        /// 设计面板
        /// </summary>
        public Designer Designer
        {
            get { return designer; }
        }

        /// <summary>
        /// 当前模板文件(新标签未保存时为空)
        /// </summary>
        public string OpenFileName
        {
            get { return openFileName; }
            set { openFileName = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // A failure while building the tool box buttons is shown in a message box instead
                // of breaking the load of the control.
                toolBox.AddButton();
            }
            catch (Exception ex)
            {
                Helper.ShowMessageBox(ex);
            }
        }

        /// <summary>
        /// Designer.Zoom turns a non-positive value into 1, so LabelConfig.Zoom stores the checked
        /// value rather than the argument. For example, zooming in from 1 gives 1.25, and zooming
        /// out from there gives 1 again.
        /// </summary>
        private void SetZoom(float zoom)
        {
            designer.Zoom = zoom;
            LabelConfig.Zoom = designer.Zoom;
            ResizeDesigner();
        }

        private void ResizeDesigner()
        {
            // Adds a 100 pixel margin before scaling, the same margin the Designer constructor
            // uses. A label 400 pixels wide at zoom 1.25 gives a designer (400 + 100) × 1.25 = 625
            // pixels wide.
            designer.Width = (int)((LabelConfig.LabelSize.Width + 100) * designer.Zoom);
            designer.Height = (int)((LabelConfig.LabelSize.Height + 100) * designer.Zoom);
            designer.Refresh();
        }

        /// <summary>
        /// 新标签:设置恢复为默认,清空对象
        /// </summary>
        public void NewLabel()
        {
            // Resets every static label setting, so anything still holding the old values, such as
            // data source rows or item sequence numbers, starts again from scratch.
            LabelConfig.LabelSettings = LabelConfig.DefaultLabelSettings();
            // The default paper is 100 × 60 mm converted to pixels, and it holds one label filling
            // the whole sheet.
            LabelConfig.PaperSize = new SizeF(CommonSettings.MillimeterToPixel(100f), CommonSettings.MillimeterToPixel(60f));
            LabelConfig.LabelSize = LabelConfig.PaperSize;
            LabelConfig.PaperRows = 1;
            LabelConfig.PaperColumns = 1;
            LabelConfig.VariableTable = LabelConfig.CreateVariableTable();
            LabelConfig.DataSource.Clear();
            LabelConfig.DataSourceObject = null;
            LabelConfig.BarcodeSeq = 0;
            LabelConfig.TextSeq = 0;
            LabelConfig.VersionNo = CommonSettings.VersionNumber;
            openFileName = string.Empty;
            // Assigning a new list through Designer.Items also clears the undo history, so undo
            // cannot bring back items from the previous label.
            designer.Items = new DrawItemList();
            designer.Zoom = 1f;
            ResizeDesigner();
        }

        public bool OpenFile(string fileName)
        {
            // The designer is resized even when the open fails, so it always matches whatever
            // LabelConfig now holds.
            bool ok = InOutPut.OpenFile(designer, fileName, true);
            if (ok)
                openFileName = fileName;
            ResizeDesigner();
            return ok;
        }

        /// <summary>
        /// PDA打印:只打开模板,不改设计面板的大小
        /// </summary>
        public bool PDAOpenFile(string fileName)
        {
            // Passes false where OpenFile passes true and skips ResizeDesigner, because the
            // control is not displayed in this path.
            bool ok = InOutPut.OpenFile(designer, fileName, false);
            if (ok)
                openFileName = fileName;
            return ok;
        }

        private void OpenWithDialog()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "标签文件(*.lab)|*.lab|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                    OpenFile(dlg.FileName);
            }
        }

        /// <summary>
        /// 保存到当前文件,新标签先选文件名
        /// </summary>
        public bool SaveFile()
        {
            // A label that has never been saved has no file name yet, so it goes through the Save
            // As dialog.
            if (string.IsNullOrEmpty(openFileName))
                return SaveFileAs();
            InOutPut.SaveFile(designer, openFileName);
            return true;
        }

        public bool SaveFileAs()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "标签文件(*.lab)|*.lab";
                // The dialog starts in a Label folder under the application directory, which is
                // created if it does not exist.
                string dir = Path.Combine(Application.StartupPath, "Label");
                Directory.CreateDirectory(dir);
                dlg.InitialDirectory = dir;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                // The file name is only replaced after the user confirms, so cancelling keeps the
                // previous name and nothing is written.
                openFileName = dlg.FileName;
            }
            InOutPut.SaveFile(designer, openFileName);
            return true;
        }

        public void PrintLabel()
        {
            try
            {
                // Switches back to the template's own data source, in case an earlier PDA Print
                // left the custom source turned on.
                designer.IsCustomDataSource = false;
                // A copy count below 1 in the settings still prints one copy.
                designer.PrintPage(Math.Max(1, LabelConfig.PrintCopys));
            }
            catch (Exception ex)
            {
                Helper.ShowMessageBox(ex);
            }
        }

        /// <summary>
        /// PDA打印:条码值与数量作为数据(字段0、字段1),打到指定打印机
        /// </summary>
        public void Print(PDAPrintObject o)
        {
            // Builds one data row: the barcode value in the first column and the goods count as
            // text in the second. Because DataSourceName lists the same names in the same order,
            // the designer's column renaming leaves them unchanged, and the template fields read
            // them under those names.
            DataTable dt = new DataTable();
            dt.Columns.Add("字段0");
            dt.Columns.Add("字段1");
            dt.Rows.Add(o.BarCodeValue, o.GoodsCount.ToString());
            designer.PrintName = o.PrinterName;
            designer.DataSource = dt;
            designer.DataSourceName = new string[] { "字段0", "字段1" };
            designer.IsCustomDataSource = true;
            designer.PrintPage(o.Printcopys);
        }
    }
}
