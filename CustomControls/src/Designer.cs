/*
 * Draws the label outline and its items at the current zoom, sends converted mouse input to the
 * active tool, keeps a bounded undo stack of item-list snapshots, and prints. Every change follows
 * the same order: UpdateHistory takes a snapshot, the items are changed, and OnItemsChanged
 * rechecks them and raises ItemsChanged. Printing works on a clone of the items with the data
 * bound to it. That clone goes either to a script class that produces printer commands, or to a
 * PrintDocument that places labels on each sheet by rows and columns. Layout and printer settings
 * are read from the static LabelConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using CustomControls.DrawItem;
using CustomControls.Script;
using CustomControls.ToolBox;

namespace CustomControls
{
    /// <summary>
    /// 标签设计面板:画出标签与其上的对象,把鼠标操作交给当前工具,负责撤销记录、预览图与打印
    /// (驱动打印:逐页按纸张的行列排标签;脚本打印:交给打印脚本类生成打印机指令)。
    /// 坐标单位为像素(CommonSettings._Dpi),显示时按Zoom缩放。
    /// </summary>
    [ToolboxItem(true)]
    public class Designer : UserControl
    {
        /// <summary>
        /// At most this many snapshots are kept; once the limit is passed the oldest one is
        /// dropped.
        /// </summary>
        private const int MaxHistory = 20;
        private DrawItemList items = new DrawItemList();
        private float zoom = 1f;
        private ToolBase activeTool = new ToolPointer();
        private readonly List<DrawItemList> history = new List<DrawItemList>();
        private string printName = string.Empty;
        private DataTable dataSource;
        private string[] dataSourceName;
        /// <summary>
        /// When true, printing uses dataSource and dataSourceName instead of the data source
        /// configured in the template.
        /// </summary>
        private bool isCustomDataSource = false;

        /// <summary>
        /// 对象增删、移动或选中改变
        /// </summary>
        public event ItemChange ItemsChanged;

        public Designer()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            // Starts at the label size plus the same 100 pixel margin
            // DocumentSpace1.ResizeDesigner uses.
            Size = Size.Ceiling(LabelConfig.LabelSize) + new Size(100, 100);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DrawItemList Items
        {
            get { return items; }
            // Null becomes an empty list. The history is cleared because its snapshots belong to
            // the list being replaced.
            set { items = value ?? new DrawItemList(); history.Clear(); Invalidate(); }
        }

        public float Zoom
        {
            get { return zoom; }
            set
            {
                // A zero or negative value falls back to 1. The value is pushed to every item,
                // since items also receive it during painting.
                zoom = value > 0 ? value : 1f;
                foreach (DrawItemBase item in items)
                    item.Zoom = zoom;
                Invalidate();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolBase ActiveTool
        {
            get { return activeTool; }
            // Null falls back to the pointer tool, so the mouse handlers always have a tool to
            // call.
            set { activeTool = value ?? new ToolPointer(); }
        }

        public string PrintName
        {
            get { return printName; }
            set { printName = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>
        /// 自定义数据源各列对应的模板字段名(按列顺序)
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] DataSourceName
        {
            get { return dataSourceName; }
            set { dataSourceName = value; }
        }

        /// <summary>
        /// 打印时使用DataSource而不是模板自己的数据源
        /// </summary>
        public bool IsCustomDataSource
        {
            get { return isCustomDataSource; }
            set { isCustomDataSource = value; }
        }

        #region 撤销
        /// <summary>
        /// 修改前记下当前对象(撤销用)
        /// </summary>
        public void UpdateHistory()
        {
            // Must be called before the change, because the snapshot is a clone of the current
            // items and Undo restores exactly that clone.
            history.Add(items.Clone());
            if (history.Count > MaxHistory)
                history.RemoveAt(0);
        }

        public bool Undo()
        {
            if (history.Count == 0)
                return false;
            // The saved clone becomes the live list and leaves the stack, so there is no redo. The
            // property grid is refreshed through OnItemsChanged.
            items = history[history.Count - 1];
            history.RemoveAt(history.Count - 1);
            OnItemsChanged();
            Invalidate();
            return true;
        }
        #endregion

        /// <summary>
        /// 对象改变后:重新检查是否超出标签范围并通知
        /// </summary>
        public void OnItemsChanged()
        {
            foreach (DrawItemBase item in items)
            {
                try
                {
                    // An item whose status check throws is skipped so that the remaining items are
                    // still checked and ItemsChanged is still raised.
                    Utility.UpdateItemStatus(item, LabelConfig.LabelSize.Width, LabelConfig.LabelSize.Height);
                }
                catch (Exception)
                {
                }
            }
            if (ItemsChanged != null)
                ItemsChanged();
        }

        public void DeleteSelection()
        {
            // Returns early when nothing is selected, so no empty undo step is recorded.
            if (items.SelectedItems().Count == 0)
                return;
            UpdateHistory();
            items.DeleteSelection();
            OnItemsChanged();
            Invalidate();
        }

        #region 绘制
        private void DrawLabelShape(Graphics g)
        {
            // The outline is drawn in unscaled label pixels at the origin; the zoom comes from the
            // transform set in OnPaint.
            Rectangle label = new Rectangle(Point.Empty, Size.Ceiling(LabelConfig.LabelSize));
            switch (LabelConfig.LabelStyle)
            {
                case LabelShape.RoundRect:
                    using (GraphicsPath path = LabelHelper.CreateRoundedRectanglePath(label, LabelConfig.RectangleRadius))
                        g.DrawPath(Pens.Gray, path);
                    break;
                case LabelShape.Round:
                    g.DrawEllipse(Pens.Gray, label);
                    break;
                default:
                    g.DrawRectangle(Pens.Gray, label);
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Every later drawing call works in label pixels and is scaled by zoom here.
            g.ScaleTransform(zoom, zoom);
            DrawLabelShape(g);
            foreach (DrawItemBase item in items)
            {
                item.Zoom = zoom;
                // Marks screen drawing with no data row (-1), which resets any state left on the
                // items by earlier printing.
                item.DrawToPrinter = false;
                item.RowIndex = -1;
                try
                {
                    item.Draw(g);
                    item.DrawTracker(g);
                    item.DrawNotice(g);
                }
                catch (Exception ex)
                {
                    // A failing item draws its error message in red at its own position instead of
                    // stopping the rest of the paint.
                    g.DrawString(ex.Message, Font, Brushes.Red, item.Rectangle.Location);
                }
            }
        }

        /// <summary>
        /// 标签的预览图(不含选中框)
        /// </summary>
        public Image GetPreviewImage()
        {
            Size size = Size.Ceiling(LabelConfig.LabelSize);
            // Bitmap needs positive dimensions, so an empty label size still gives a 1 × 1 image.
            // The caller owns the returned bitmap.
            Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                foreach (DrawItemBase item in items)
                {
                    // Sets each live item's Zoom to 1; the next OnPaint sets it back to the
                    // display zoom.
                    item.Zoom = 1f;
                    try
                    {
                        item.Draw(g);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return bmp;
        }
        #endregion

        #region 鼠标
        private MouseEventArgs ToWorld(MouseEventArgs e)
        {
            // Turns screen coordinates into label pixels. At zoom 2, a click at (200, 100) becomes
            // (100, 50), with fractions cut off.
            return new MouseEventArgs(e.Button, e.Clicks, (int)(e.X / zoom), (int)(e.Y / zoom), e.Delta);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Takes focus so that the Delete and Ctrl+Z handling in OnKeyDown receives the keys.
            Focus();
            activeTool.OnMouseDown(this, ToWorld(e));
            // Any tool other than the pointer handles only this press. The following move and up
            // events already go to a new pointer tool.
            if (!(activeTool is ToolPointer))
                activeTool = new ToolPointer();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            activeTool.OnMouseMove(this, ToWorld(e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            activeTool.OnMouseUp(this, ToWorld(e));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete)
                DeleteSelection();
            else if (e.KeyCode == Keys.Z && e.Control)
                Undo();
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印所用的数据:自定义数据源(列按DataSourceName改名)或模板的数据源;没有数据时为null
        /// </summary>
        private DataTable GetPrintData()
        {
            // The custom table is renamed in place, column by column, from dataSourceName; surplus
            // names or columns are ignored. With three names and two columns, only the two columns
            // are renamed. The result can be null when the template has no data.
            DataTable dt = isCustomDataSource ? dataSource : CommonSettings.GetDataSourceData(LabelConfig.DataSourceObject);
            if (dt != null && isCustomDataSource && dataSourceName != null)
            {
                for (int i = 0; i < dataSourceName.Length && i < dt.Columns.Count; i++)
                    dt.Columns[i].ColumnName = dataSourceName[i];
            }
            return dt;
        }

        private string PrinterName()
        {
            // A printer set on this designer takes precedence over the one in the label settings.
            return string.IsNullOrEmpty(printName) ? LabelConfig.PrinterName : printName;
        }

        /// <summary>
        /// 打印:每条数据一张标签(没有数据时一张),每张copyCount份
        /// </summary>
        public void PrintPage(int copyCount)
        {
            DataTable data = GetPrintData();
            // Prints one label per data row, or a single label when there is no data or the table
            // is empty.
            int labelCount = data != null && data.Rows.Count > 0 ? data.Rows.Count : 1;
            // Printing changes selection, zoom, data and row index, so it works on a clone and
            // leaves the items shown on screen unchanged.
            DrawItemList printItems = items.Clone();
            printItems.DataSource = data;
            foreach (DrawItemBase item in printItems)
            {
                item.Selected = false;
                item.Zoom = 1f;
                item.DrawToPrinter = true;
            }
            if (LabelConfig.PrintByScript)
                PrintByScript(printItems, data, labelCount, copyCount);
            else
                PrintByDocument(printItems, data, labelCount, copyCount);
        }

        /// <summary>
        /// 脚本打印的类:设置文件PrintScript节点(类型名),默认为TSC打印机脚本
        /// </summary>
        public static ScriptBase CreateScript()
        {
            // The script class is named in the settings; when that setting is empty, a built-in
            // default type name is used.
            string typeName = CommonSettings.settings.GetNodeValue("PrintScript");
            if (typeName.Length == 0)
                typeName = "SelbeRix.Script.TSC, SelbeRix.Script";
            // Type.GetType with throwOnError set throws when the type cannot be found, and the
            // cast throws when the type does not derive from ScriptBase.
            return (ScriptBase)Activator.CreateInstance(Type.GetType(typeName, true));
        }

        private void PrintByScript(DrawItemList printItems, DataTable data, int labelCount, int copyCount)
        {
            ScriptBase script = CreateScript();
            script.PrintName = PrinterName();
            // Scripts always receive a table, an empty one when the label has no data.
            script.DataSource = data ?? new DataTable();
            script.LabelItems = printItems;
            script.Copys = copyCount;
            script.LabelCount = labelCount;
            script.StartNum = 0;
            script.Dpi = LabelConfig.PrintDpi;
            script.PrintLabel();
        }

        private void PrintByDocument(DrawItemList printItems, DataTable data, int labelCount, int copyCount)
        {
            // Captured by the PrintPage handler, so the next data row carries over from one page
            // to the next.
            int row = 0;
            using (PrintDocument pd = new PrintDocument())
            {
                pd.DocumentName = ScriptBase.PrintDocumentName;
                if (PrinterName().Length > 0)
                    pd.PrinterSettings.PrinterName = PrinterName();
                // Copies is a short and must be at least 1.
                pd.PrinterSettings.Copies = (short)Math.Max(1, copyCount);
                // StandardPrintController prints without showing the progress dialog.
                pd.PrintController = new StandardPrintController();
                pd.DefaultPageSettings.Landscape = LabelConfig.IsLandScape;
                // Zero page margins leave label placement entirely to the margins and offsets
                // applied in DrawPage.
                pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                pd.DefaultPageSettings.PaperSize = new PaperSize("Label", (int)LabelConfig.PaperSize.Width, (int)LabelConfig.PaperSize.Height);
                pd.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    row = DrawPage(e.Graphics, printItems, row, labelCount);
                    // Reports the running number of labels printed after each page.
                    GlobalEventsReport(row);
                    // Requests pages until every label is placed. With five labels on a sheet of
                    // two rows and one column, the pages hold rows 0–1, 2–3 and 4, which makes
                    // three pages.
                    e.HasMorePages = row < labelCount;
                };
                pd.Print();
            }
        }

        private static void GlobalEventsReport(int count)
        {
            CustomControls.Control.GlobalEvents.ReportPrint(count);
        }

        /// <summary>
        /// 在一页纸上按行列(PrintLabelSequence:0逐行,其它逐列)画标签,返回下一条数据的序号
        /// </summary>
        public static int DrawPage(Graphics g, DrawItemList printItems, int row, int labelCount)
        {
            int rows = Math.Max(1, LabelConfig.PaperRows);
            int columns = Math.Max(1, LabelConfig.PaperColumns);
            // Fills at most rows × columns slots and stops as soon as the labels run out, so the
            // last sheet can be partly filled.
            for (int i = 0; i < rows * columns && row < labelCount; i++, row++)
            {
                // With 2 rows and 3 columns, slot 4 is row 1, column 1 when filling by rows, and
                // row 0, column 2 when filling by columns (4 % 2 and 4 / 2).
                int r = LabelConfig.PrintLabelSequence == 0 ? i / columns : i % rows;
                int c = LabelConfig.PrintLabelSequence == 0 ? i % columns : i / rows;
                float x = LabelConfig.LeftMargins + c * (LabelConfig.LabelSize.Width + LabelConfig.LabelToLabelMarginsH) + LabelConfig.Xoffset;
                float y = LabelConfig.TopMargins + r * (LabelConfig.LabelSize.Height + LabelConfig.LabelToLabelMarginsV) + LabelConfig.Yoffset;
                // The state is saved so that each label's translation and rotation start from the
                // page transform and do not add up across labels.
                GraphicsState state = g.Save();
                g.TranslateTransform(x, y);
                if (LabelConfig.Rotation180)
                {
                    // Moving to the far corner before turning 180 degrees keeps the rotated label
                    // inside its own slot.
                    g.TranslateTransform(LabelConfig.LabelSize.Width, LabelConfig.LabelSize.Height);
                    g.RotateTransform(180);
                }
                // Sets the data row on every item before drawing, so each label shows the values
                // of its own row.
                printItems.RowIndex = row;
                foreach (DrawItemBase item in printItems)
                {
                    // Items with CopyToPrinter unset appear on screen only and are left off the
                    // printout.
                    if (item.CopyToPrinter)
                        item.Draw(g);
                }
                g.Restore(state);
            }
            return row;
        }
        #endregion
    }
}
