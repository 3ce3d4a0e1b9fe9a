/*
 * Exports the unique codes of one code-generation record to files and can then raise a purchase
 * stock-in bill from that record. The user picks a generation record and a print user through copy
 * dialogs, then chooses a format and a path. The export button saves the Code_DownPrint row and
 * writes one file per packaging level, plus packaging and full-list files when the record's
 * relation type is 2. Picking a record fills goodsName, applyBatch, amount and inRelCodeTypeID,
 * which the file dialog and the export read later. savePath and filter tie the path chooser, the
 * export and the view button together. The order is: pick a record, export (which enables the
 * stock-in button), then create the bill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BarCodeManager.View.CopyDialog;
using MELVIMEX.BarCodeManager.View.Control;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CK.View.View;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using System.Threading;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
	/// Code_DownPrintView 的摘要说明。
	/// </summary>
	public class Code_DownPrintView : EditStardardForm
    {
        /// <summary>
        /// Shared by Instance; the constructor also stores itself here, so the last form created
        /// becomes the one Instance hands back.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Created in Init and handed to the base form as its ViewControl.
        /// </summary>
        private Code_DownPrintControl _Code_DownPrintControl;
        /// <summary>
        /// Holds the single Code_DownPrint table built in InitializeComponent. Init passes it to
        /// the base form as ObjectDataSet.
        /// </summary>
        public DataSet dsCode_DownPrint;
        private DataTable dtCode_DownPrint;
        private DataColumn InDownPrintID0;
        private DataColumn InApplyBarCodeID2;
        private DataColumn DownPrintUser3;
        private DataColumn DownPrintTime4;
        private DataColumn DoBillUser6;
        private DataColumn DoBillDate7;
        private DataColumn Remark8;
        /// <summary>
        /// Binds every data control on the panel to the Code_DownPrint table. Current is the row
        /// being edited, and OpenCurrentBill reads FilePath from it.
        /// </summary>
        private BindingSource bsCode_DownPrint;
        private XFLable xfLblInApplyBarCodeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInApplyBarCodeID;
        private XFLable xfLblDownPrintUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDownPrintUser;
        private XFLable xfLblDownPrintTime;
        private XFDateTimePicker xfDatTimPicDownPrintTime;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFCheckBox xfCheBoxIsExecute;
        private DataColumn IsExecute9;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDownBarCode;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillDate;
        private XFLable xfLblDoBillUser;
        private XFDateTimePicker xfDatTimPicDoBillDate;
        private DataColumn DownPrintID12;
        private XFTextBox xfTxtBoxDownPrintID;
        private XFLable xfLable6;
        private XFLable xfLblTitle;
        /// <summary>
        /// The Tag strings of this box and xfCheBoxText are the save-dialog filters, and they are
        /// also the exact values the export compares filter against.
        /// </summary>
        public XFCheckBox xfCheBoxExcel;
        public XFCheckBox xfCheBoxText;

        private XFLable xfLable7;
        public XFButton xfBtnFilePath;
        public XFTextBox xfTxtBoxFilePath;
        private XFLable xfLblFilePath;
        private DataColumn FilePath13;
        /// <summary>
        /// Empty until a path is chosen or an export runs. After that it holds one of the two
        /// check-box Tag strings.
        /// </summary>
        private string filter = "";
        /// <summary>
        /// The base path all output names are derived from. It is set after a successful save or
        /// when a saved record is reopened.
        /// </summary>
        private string savePath = "";


        private XFLable xfLable1;
        private XFComboBox xfComBoxOrderByID;
        private DataColumn OrderByID9;
        private XFButton xfBtnCreateStorageIn;
        /// <summary>
        /// Copied from the generation-record picker when export is clicked. Every export call to
        /// the manager passes it.
        /// </summary>
        private int inApplyBarCodeID=0;
        /// <summary>
        /// Already cleaned of the characters Windows forbids in file names, because it forms the
        /// start of the default file name.
        /// </summary>
        private string goodsName=string.Empty;
        private string applyBatch=string.Empty;
        private int amount=0;
        /// <summary>
        /// Starts at 1, so the packaging and full-list files are skipped until a picked record sets
        /// it to 2.
        /// </summary>
        private int inRelCodeTypeID = 1;
        private DataColumn PrintCount;
        private XFLable xfLable3;
        /// <summary>
        /// Disabled in the designer; Init fills its rows and the binding to PrintTypeID shows the
        /// stored value.
        /// </summary>
        private XFComboBox xfComBoxDownPrintID;
        private DataColumn PrintTypeID;
        public XFTextBox xfTxtBoxPrintCount;
        private XFLable xfLable2;

        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

        public Code_DownPrintView()
        {
            InitializeComponent();
            _BaseForm =this;
        }

        /// <summary>
        /// Hands out one shared form and rebuilds it when the stored one is missing or disposed.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed and cannot be shown again, so a fresh one is built
                // whenever the stored form is missing or disposed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Code_DownPrintView();
                }
                return _BaseForm;
            }
            // Assigning null makes the next get build a new form.
            set { _BaseForm = value; }
        }

        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            TabText = Text;
            base.Init();
            // The control and the names set below register this form's table and key columns with
            // the base form. The names match the table and the DownPrintID and InDownPrintID
            // columns defined in InitializeComponent.
            _Code_DownPrintControl=new Code_DownPrintControl(this);
            ViewControl = _Code_DownPrintControl;
            MainObjectName = "Code_DownPrint";
            ObjectIDName = "DownPrintID";
            InObjectIDName = "InDownPrintID";
            ObjectDataSet = dsCode_DownPrint;
            // With Delete, Save and Modify hidden, the record is saved from this form through the
            // export button's call to Save.
            tsBtn_Delete.Visible = false;
            tsBtn_Save.Visible = false;
            tsBtn_Modify.Visible = false;
            ToolStripButton btn = new ToolStripButton(Properties.Resources.查看条码);
            btn.Text = "查看条码";
            btn.Click += new EventHandler(tsBtn_See_Click);
            // Count - 2 places the "查看条码" button ahead of the last two items already on the
            // toolbar, not at the very end.
            this.tbrEditBase.Items.Insert(tbrEditBase.Items.Count - 2, btn);
            // The relation-type manager supplies the rows for the operation-type combo.
            Base_RelTypeManager _Base_RelTypeManager = new Base_RelTypeManager();
            // The operation-type list is loaded here rather than in the designer because its rows
            // come from the relation-type table at run time; the combo is bound to PrintTypeID
            // through SelectedValue.
            DataTable data = _Base_RelTypeManager.GetBase_RelType(EnumBase_RelType.导出唯一码经营方式);
            this.xfComBoxDownPrintID.DataSource = data;
            this.xfComBoxDownPrintID.DisplayMember = "RelTypeName";
            this.xfComBoxDownPrintID.ValueMember = "RelTypeID";
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// After the base open the panel is read-only. It becomes editable again only when the NEW
        /// command runs.
        /// </summary>
        public override void Open()
        {
            base.Open();
            pnlBaseInfo.ReadAble(true);
        }
        
        /// <summary>
        /// Opens an existing record read-only and restores savePath from its FilePath column.
        /// </summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            pnlBaseInfo.ReadAble(true);
            DataRowView drv = bsCode_DownPrint.Current as DataRowView;
            // savePath is kept in a field because the view button and the export build the
            // per-level file names from it; a reopened record uses the path it was saved with.
            if (drv != null)
                this.savePath = QConvert.ToString( drv["FilePath"]);
        }

        /// <summary>
        /// 编辑完成操作
        /// </summary>

        public override void EndEdit()
        {
            // The base edit is ended first, and then the current row view is committed so bound
            // values reach the DataRow.
            base.EndEdit();
            if (bsCode_DownPrint.Current != null)
            {
                ((DataRowView)bsCode_DownPrint.Current).EndEdit();
            }
        }

        /// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 工具栏操作

        /// <summary>
        /// Runs before a toolbar command. Only SAVE with no generation record yields false.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool returnValue = true;
            // Export needs a code-generation record, so saving without one is refused and focus
            // returns to that picker.
            if (commandName.Equals("SAVE"))
            {
                // The export button is re-enabled on every SAVE attempt, before the record check
                // runs.
                this.xfBtnDownBarCode.Enabled = true;
                    if (this.xfTxtBtnInApplyBarCodeID.Key == 0)
                    {
                        MessageBox.Show("【生码记录】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        xfTxtBtnInApplyBarCodeID.Focus();
                        returnValue = false;
                        return returnValue;
                    }
            }
            // NEW unlocks the panel and clears the path box.
            if (commandName.Equals("NEW"))
            {
                this.pnlBaseInfo.ReadAble(false);
                this.xfTxtBoxFilePath.Text = "";
                // A new record starts with an empty path and the export button enabled again,
                // since a finished export disables it.
                this.xfBtnDownBarCode.Enabled = true;
                // The quantity box stays disabled because its value comes from the picked record's
                // Amount, not from typing.
                this.xfTxtBoxPrintCount.Enabled = false;
            }
            return returnValue;
        }
        #endregion 工具栏操作

        #region 添加按钮选择数据

        /// <summary>
        /// 选择操作人员
        /// </summary>
        private void xfTxtBtnDownPrintUser_ButtonClick(object sender, EventArgs e)
        {
            // Single-select user picker. The chosen row is handled in
            // _Base_UserCopyDialog_SelectedDataComplete.
            Base_UserCopyDialog _Base_UserCopyDialog = new Base_UserCopyDialog();
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Uses only the first selected row. A null or empty selection leaves the user unchanged.
        /// Setting Key writes DownPrintUser through the OnPropertyChanged binding.
        /// </summary>
        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {

            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnDownPrintUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
        

        /// <summary>
        /// 选择生码计划
        /// </summary>
        
        private void xfTxtBtnInApplyBarCodeID_ButtonClick(object sender, EventArgs e)
        {
            // The picked record's fields feed the default file name, the quantity box and the
            // relation type used by the export.
            Code_ApplyBarCodeCopyDialog _Code_ApplyBarCodeCopyDialog = new Code_ApplyBarCodeCopyDialog();
            // Only executed generation records whose OPType is 1 or empty can be picked.
            _Code_ApplyBarCodeCopyDialog.Condition = " IsExecute=1 and (OPType=1 or OPType is Null)";
           _Code_ApplyBarCodeCopyDialog.Text = "生码单";
            _Code_ApplyBarCodeCopyDialog.IsCanMultiSelect = false;
            _Code_ApplyBarCodeCopyDialog.Init();
            _Code_ApplyBarCodeCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_ApplyBarCodeCopyDialog_SelectedDataComplete);
            _Code_ApplyBarCodeCopyDialog.ShowDialog();
        }

        void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {

            // A null or empty selection returns before any field changes, so a cancelled pick
            // keeps the earlier record and file-name parts.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInApplyBarCodeID.Key = QConvert.ToInt32(rowCopy[0]["InApplyBarCodeID"]);
            
            // The goods name becomes part of the default file name in SaveDataShow, so every
            // character Windows forbids in file names is replaced with a space.
            goodsName = rowCopy[0]["GoodsName"].ToString();
            goodsName = goodsName.Replace('/', ' ');
            goodsName = goodsName.Replace('\\', ' ');
            goodsName = goodsName.Replace(':', ' ');
            goodsName = goodsName.Replace('*', ' ');
            goodsName = goodsName.Replace('?', ' ');
            goodsName = goodsName.Replace('"', ' ');
            goodsName = goodsName.Replace('<', ' ');
            goodsName = goodsName.Replace('>', ' ');
            goodsName = goodsName.Replace('|', ' ');
            
            // The batch is the middle part of the default file name.
            applyBatch = rowCopy[0]["ApplyBatch"].ToString();
            // Amount is kept for the default file name as well as shown in the quantity box.
            amount = QConvert.ToInt32(rowCopy[0]["Amount"]);
            // The amount is shown as text here, while the int copy is kept for the file name.
            this.xfTxtBoxPrintCount.Text = rowCopy[0]["Amount"].ToString();
            // This type decides whether the packaging and full-list files are also written after
            // the per-level files; only 2 triggers them.
            inRelCodeTypeID =QConvert.ToInt32( rowCopy[0]["InRelCodeTypeID"]);
        }

        #endregion 添加按钮选择数据
        /// <summary>
        /// 执行导出码
        /// </summary>
        private void xfBtnDownBarCode_Click(object sender, EventArgs e)
        {
            // The key is read at click time, so the export uses whatever record the picker holds
            // now.
            inApplyBarCodeID = this.xfTxtBtnInApplyBarCodeID.Key;
            if (inApplyBarCodeID == 0)
            {
                MessageBox.Show("【生码编号】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.xfTxtBtnInApplyBarCodeID.Focus();
            }
            else if (this.xfTxtBtnDownPrintUser.Key == 0)
            {
                MessageBox.Show("【打印人员】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.xfTxtBtnDownPrintUser.Focus();
            }
            else if (QConvert.ToString(this.xfTxtBoxFilePath.Text).Equals(""))
            {
                MessageBox.Show("【文件路径】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (QConvert.ToString(this.xfComBoxOrderByID.Text).Equals(""))
            {
                MessageBox.Show("【排序】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Checks run in form order, and only the first missing field is reported per
                // click.
                if (MsgBox.ShowMsgOKCancelAsterisk("条码将会保存在\r\n" + this.xfTxtBoxFilePath.Text + "\r\n文件里面,确定要导出条码?") == DialogResult.Cancel)
                    return;
                // Pending edits are pushed into the row first so Save stores the chosen user, path
                // and order.
                if (bsCode_DownPrint != null)
                    this.bsCode_DownPrint.EndEdit();
                try
                {
                    // The record is saved before any file is written; if Save fails nothing is
                    // exported, and savePath still holds its earlier value.
                    if (Save())
                    {
                        // Disabling the button after a successful save keeps one record from being
                        // exported twice by repeated clicks.
                        this.xfBtnDownBarCode.Enabled = false;
                        // The file names come from the path that was just saved with the record.
                        savePath = this.xfTxtBoxFilePath.Text;
                        if (filter == "")
                            filter = this.xfCheBoxText.Checked ? this.xfCheBoxText.Tag.ToString() : this.xfCheBoxExcel.Tag.ToString();
                        SaveNeedDownBarCode();
                    }
                }

                catch (Exception ex)
                {
                    // Any exception from Save or from writing the files is shown with its message.
                    // If the failure came after a successful save, the export button stays
                    // disabled.
                    MessageBox.Show("导出条码失败：" + ex.Message);
                }
            }
           
        }


        /// <summary>
        /// Fetches every code of inApplyBarCodeID in the chosen order and splits the rows by Layer.
        /// Each level with rows is written next to savePath with a level suffix. For example,
        /// "D:\out\Milk_B01_500.txt" gives "D:\out\Milk_B01_500(一级).txt" for level 1. The format
        /// comes from filter, and a filter equal to neither Tag string writes no file.
        /// </summary>
        private void SaveNeedDownBarCode()
        {
            DataTable dtExport = new DataTable();
            DataTable dtExportLayer1 = new DataTable();
            DataTable dtExportLayer2 = new DataTable();
            DataTable dtExportLayer3 = new DataTable();
            DataTable dtExportLayer4 = new DataTable();
            DataTable dtExportLayer5 = new DataTable();
            // One manager instance serves the level export and, for type 2, the relation and
            // full-list exports.
            Code_EndowBarCodeManager _Code_EndowBarCodeManager = new Code_EndowBarCodeManager();
            // "降序" asks the manager for descending order with -1; every other choice, including
            // "升序", passes 1.
            if (this.xfComBoxOrderByID.Text == "降序")
                dtExport = _Code_EndowBarCodeManager.ExportPrintBarCode(inApplyBarCodeID,-1);
            else
                dtExport = _Code_EndowBarCodeManager.ExportPrintBarCode(inApplyBarCodeID,1);
            // When no codes come back, only a message is shown, and the stock-in button is not
            // enabled.
            if (dtExport == null || dtExport.Rows.Count <= 0)
            {
                MsgBox.ShowMsgOK("没有数据源条码。");
            }
            else
            {
                // Rows are split by packaging level 1 to 5; a level with no rows gets a null table
                // from ToDataTable and writes no file.
                DataRow[] rows1 = dtExport.Select("Layer=1");
                DataRow[] rows2 = dtExport.Select("Layer=2");
                DataRow[] rows3= dtExport.Select("Layer=3");
                DataRow[] rows4 = dtExport.Select("Layer=4");
                DataRow[] rows5 = dtExport.Select("Layer=5");
                // Each level table carries only the BarCodeValue column built by ToDataTable.
                dtExportLayer1 = ToDataTable(rows1);
                dtExportLayer2 = ToDataTable(rows2);
                dtExportLayer3 = ToDataTable(rows3);
                dtExportLayer4 = ToDataTable(rows4);
                dtExportLayer5 = ToDataTable(rows5);
                // The folder, extension and base name are split once, and each level adds its own
                // suffix before the extension.
                string directoryPath=Path.GetDirectoryName(savePath);
                string extension = Path.GetExtension(savePath);
                string fileName= Path.GetFileNameWithoutExtension(savePath);
                string saveFilePath;
                // Levels with no rows are skipped, so a record with only level 1 codes produces a
                // single level file.
                if (dtExportLayer1 != null&&dtExportLayer1.Rows.Count>0)
                {
                    //第一级条码
                    saveFilePath = directoryPath + @"\" + fileName + "(一级)" + extension;
                    // The export format is picked by comparing against the exact Tag strings of
                    // the two check boxes, so a changed Tag text must be changed here too.
                    if (filter.Equals("文本文件(*.txt)|*.txt"))
                        ExportDataToFile.ExportToTxtWithOutHeader(dtExportLayer1, saveFilePath);
                    else if (filter.Equals("Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx"))
                        ExportToExcel.DataTableExportToExcel(dtExportLayer1, "条码", saveFilePath);

                }
                if (dtExportLayer2 != null && dtExportLayer2.Rows.Count > 0)
                {
                    //第2级条码
                    saveFilePath = directoryPath + @"\" + fileName + "(二级)" + extension;
                    if (filter.Equals("文本文件(*.txt)|*.txt"))
                        ExportDataToFile.ExportToTxtWithOutHeader(dtExportLayer2, saveFilePath);
                    else if (filter.Equals("Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx"))
                        ExportToExcel.DataTableExportToExcel(dtExportLayer2, "条码", saveFilePath);

                }
                if (dtExportLayer3 != null && dtExportLayer3.Rows.Count > 0)
                {
                    //第3级条码
                    saveFilePath = directoryPath + @"\" + fileName + "(三级)" + extension;
                    if (filter.Equals("文本文件(*.txt)|*.txt"))
                        ExportDataToFile.ExportToTxtWithOutHeader(dtExportLayer3, saveFilePath);
                    else if (filter.Equals("Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx"))
                        ExportToExcel.DataTableExportToExcel(dtExportLayer3, "条码", saveFilePath);

                }
                if (dtExportLayer4 != null && dtExportLayer4.Rows.Count > 0)
                {
                    //第4级条码
                    saveFilePath = directoryPath + @"\" + fileName + "(四级)" + extension;
                    if (filter.Equals("文本文件(*.txt)|*.txt"))
                        ExportDataToFile.ExportToTxtWithOutHeader(dtExportLayer4, saveFilePath);
                    else if (filter.Equals("Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx"))
                        ExportToExcel.DataTableExportToExcel(dtExportLayer4, "条码", saveFilePath);

                }
                if (dtExportLayer5 != null && dtExportLayer5.Rows.Count > 0)
                {
                    //第5级条码 保存为选择的文件
                    saveFilePath = directoryPath + @"\" + fileName + "(五级)" + extension;
                    if (filter.Equals("文本文件(*.txt)|*.txt"))
                        ExportDataToFile.ExportToTxtWithOutHeader(dtExportLayer5, savePath);
                    else if (filter.Equals("Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx"))
                        ExportToExcel.DataTableExportToExcel(dtExportLayer5, "条码", savePath);
                }
                // For type 2 the parent-child packaging list and the complete code list go to the
                // "(包装)" and "(所有)" files, using the same order choice as the levels.
                if (inRelCodeTypeID == 2)
                {
                    // The relation rows follow the same ascending or descending choice as the
                    // level files: -1 for "降序", 1 otherwise.
                    DataTable dtExportRel = new DataTable();
                    if (this.xfComBoxOrderByID.Text == "降序")
                        dtExportRel = _Code_EndowBarCodeManager.ExportPrintBarCodeRelation(inApplyBarCodeID,-1);
                    else
                        dtExportRel = _Code_EndowBarCodeManager.ExportPrintBarCodeRelation(inApplyBarCodeID,1);
                    saveFilePath = directoryPath + @"\" + fileName + "(包装)" + extension;
                    if (filter.Equals("文本文件(*.txt)|*.txt"))
                        ExportDataToFile.ExportToTxtWithOutHeader(dtExportRel, saveFilePath);
                    else if (filter.Equals("Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx"))
                        ExportToExcel.DataTableExportToExcel(dtExportRel, "条码", saveFilePath);
                    
                    DataTable dtExportRelAfter = new DataTable();
                    // The full list takes only the record key and no order argument.
                    dtExportRelAfter = _Code_EndowBarCodeManager.ExportPrintAllBarCodeByInApplyID(inApplyBarCodeID);
                    saveFilePath = directoryPath + @"\" + fileName + "(所有)" + extension;
                    if (filter.Equals("文本文件(*.txt)|*.txt"))
                        ExportDataToFile.ExportToTxtWithOutHeader(dtExportRelAfter, saveFilePath);
                    else if (filter.Equals("Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx"))
                        ExportToExcel.DataTableExportToExcel(dtExportRelAfter, "条码", saveFilePath);
                }
                // Creating the stock-in bill is offered only after an export that found codes.
                xfBtnCreateStorageIn.Enabled = true;
            }
        }

        /// <summary>  
        /// object累不能直接转换Datatable ，重DataRow[] 转为 Datatable  
        /// </summary>  
        /// <param name="rows"></param>  
        /// <returns></returns>  
        public DataTable ToDataTable(DataRow[] rows)
        {
            // Returns null, not an empty table, for no rows; every caller checks for null before
            // writing.
            if (rows == null || rows.Length == 0) return null;
            DataTable tmp = new DataTable();
            // Only the first column of each source row is copied, under the single column
            // BarCodeValue, so the export holds one code per line.
            tmp.Columns.Add("BarCodeValue");

            // With the system setting on, each code is written encrypted instead of as stored.
            if (SysParameter.IsEncryptBarCode)
            {
                foreach (DataRow row in rows)
                {
                    DataRow newRow = tmp.NewRow();
                    newRow[0] = EncryptDecrypt.Encrypt(row[0].ToString());
                    tmp.Rows.Add(newRow);
                }
            }
            else
            {
                foreach (DataRow row in rows)
                {
                    DataRow newRow = tmp.NewRow();
                    newRow[0] = row[0];
                    tmp.Rows.Add(newRow);
                }
            }
            // The result is a new table with its own rows, so writing it does not touch dtExport.
            return tmp;

        }

        private void xfBtnFilePath_Click(object sender, EventArgs e)
        {
            SaveDataShow(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        private void SaveDataShow()
        {
            // filter is set here, so the format is fixed at the moment a path is chosen, not at
            // export time; an export with no chosen path takes it from the check boxes.
            if (this.xfCheBoxText.Checked)
                filter = this.xfCheBoxText.Tag.ToString();
            else if (this.xfCheBoxExcel.Checked)
                filter = this.xfCheBoxExcel.Tag.ToString();
            // The dialog is created on each click.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // Default name is goods_batch_amount, e.g. "Milk_B01_500".
            saveFileDialog1.FileName = goodsName+"_"+applyBatch+"_"+amount;
            saveFileDialog1.Filter = filter;
            // The last four characters of the filter give the default extension: ".txt" for text,
            // "xlsx" for Excel.
            saveFileDialog1.DefaultExt = filter.Substring(filter.Length - 4);
            // On OK the chosen name reaches the path box through SelectDataFileFile. Invoke needs
            // a created window handle, which the IsHandleCreated check ensures.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SelectDataFileFileCompleteDelegate fileDelegate = new SelectDataFileFileCompleteDelegate(SelectDataFileFile);
                if (this.IsHandleCreated)
                    this.Invoke(fileDelegate, new object[] { saveFileDialog1.FileName });
            }
            
        }

        /// <summary>
        /// Setting Text pushes the path into FilePath through the OnPropertyChanged binding. Focus
        /// then moves to the export button as the next step.
        /// </summary>
        private void SelectDataFileFile(string filePath)
        {
            this.xfTxtBoxFilePath.Text = filePath;
            this.xfBtnDownBarCode.Focus();
        }

        private void xfCheBoxText_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes act as a pair of radio buttons: one is always checked. Setting the
            // other box to the value it already has raises no event, so the handlers do not loop.
            if (this.xfCheBoxText.Checked)
                this.xfCheBoxExcel.Checked = false;
            else
                this.xfCheBoxExcel.Checked = true;
        }

        /// <summary>
        /// Mirror of xfCheBoxText_CheckedChanged, so unchecking either box checks the other.
        /// </summary>
        private void xfCheBoxExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xfCheBoxExcel.Checked)
                this.xfCheBoxText.Checked = false;
            else
                this.xfCheBoxText.Checked = true;
        }

        private void tsBtn_See_Click(object sender, EventArgs e)
        {
            // Only the level-1 file is opened, built from savePath the same way the export names
            // it.
            if (savePath == "") return;
            // Splits savePath the same way SaveNeedDownBarCode does, so the name matches the
            // level-1 file it wrote.
            string filepaths = Path.GetDirectoryName(this.savePath);
            string extension = Path.GetExtension(savePath);
            string filename = Path.GetFileNameWithoutExtension(this.savePath);
            string fileToOpen = filepaths + "\\" + filename + "(一级)" + extension;
            if (fileToOpen.Length > 0)
            {
                if (File.Exists(fileToOpen))
                {
                    // Opens the file with whatever program is associated with its extension.
                    System.Diagnostics.Process.Start(fileToOpen);
                }
                else
                {
                    // Shown when the level-1 file is missing, for example when the record had no
                    // level-1 codes.
                    MsgBox.ShowMsgOKInformation("文件路径【" + fileToOpen + "】不存在。");
                }
            }
            else
            {
                MsgBox.ShowMsgOKInformation("文件路径为空,不存在保存条码的文件。");
            }
        }

        /// <summary>
        /// 生成采购收货入库单
        /// </summary>
        private void xfBtnCreateStorageIn_Click(object sender, EventArgs e)
        {
            // The user needs create rights on the stock-in bill list before anything is changed.
            if (!RightControl.IsEnableCreate("CK_StorageInBillList"))
                return;
            // Both checks go through the download-print manager, keyed on the generation record
            // and the print-record number.
            Code_DownPrintManager _Code_DownPrintManager = new Code_DownPrintManager();
            // A record may produce only one stock-in bill; a positive count means one already
            // exists.
            int isOK = _Code_DownPrintManager.isCreateStroageIn(this.xfTxtBtnInApplyBarCodeID.Key);
            // A positive count stops here, before any state is changed.
            if (isOK > 0)
            {
                MsgBox.ShowMsgOKInformation("此生码记录已经生成过一次【采购收货入库单】，不能再次生成。");
                return;
            }
            // A result of 0 is taken to mean no export has been done for this record, and the user
            // is told to export first.
            int returResult = _Code_DownPrintManager.UpdateCreateStorageState(this.xfTxtBoxDownPrintID.Text);
            if (returResult > 0)
            {
                Code_ApplyBarCodeManager _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
                
                CK_StorageInBillView _CK_StorageInBillView = new CK_StorageInBillView();
                _CK_StorageInBillView.FunctionID = "CK_StorageInBillView";
                _CK_StorageInBillView.ApplyBarCodeID = this.xfTxtBtnInApplyBarCodeID.Text;
                _CK_StorageInBillView.InApplyBarCodeID = this.xfTxtBtnInApplyBarCodeID.Key;
                _CK_StorageInBillView.Init();
                // The new bill is opened, its edits are committed, and it is shown modally,
                // carrying the record's display number and internal key.
                _CK_StorageInBillView.NewOpenBill();
                // The new bill's edits are committed before it is shown modally.
                _CK_StorageInBillView.EndEdit();
                _CK_StorageInBillView.ShowDialog();

                // Disabled once the bill window closes, so the same record cannot start a second
                // bill from this form.
                this.xfBtnCreateStorageIn.Enabled = false;
            }
            else
            {
                MsgBox.ShowMsgOKInformation("请执行【导出码】,再生成采购收货入库单!");
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCode_DownPrint = new System.Data.DataSet();
            this.dtCode_DownPrint = new System.Data.DataTable();
            this.InDownPrintID0 = new System.Data.DataColumn();
            this.InApplyBarCodeID2 = new System.Data.DataColumn();
            this.DownPrintUser3 = new System.Data.DataColumn();
            this.DownPrintTime4 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.Remark8 = new System.Data.DataColumn();
            this.DownPrintID12 = new System.Data.DataColumn();
            this.FilePath13 = new System.Data.DataColumn();
            this.OrderByID9 = new System.Data.DataColumn();
            this.PrintCount = new System.Data.DataColumn();
            this.PrintTypeID = new System.Data.DataColumn();
            this.bsCode_DownPrint = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblInApplyBarCodeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInApplyBarCodeID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDownPrintUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDownPrintUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDownPrintTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDownPrintTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfCheBoxIsExecute = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.IsExecute9 = new System.Data.DataColumn();
            this.xfBtnDownBarCode = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBoxDownPrintID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCheBoxExcel = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxText = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnFilePath = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxFilePath = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFilePath = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxOrderByID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnCreateStorageIn = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfComBoxDownPrintID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPrintCount = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_DownPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DownPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_DownPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(151, 5);
            // 
            // xfPicBoxFinishQuantity
            // 
            this.xfPicBoxFinishQuantity.Location = new System.Drawing.Point(223, 3);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfComBoxOrderByID);
            this.pnlBaseInfo.Controls.Add(this.xfCheBoxExcel);
            this.pnlBaseInfo.Controls.Add(this.xfComBoxDownPrintID);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfCheBoxText);
            this.pnlBaseInfo.Controls.Add(this.xfLable3);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxFilePath);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPrintCount);
            this.pnlBaseInfo.Controls.Add(this.xfLblTitle);
            this.pnlBaseInfo.Controls.Add(this.xfLable7);
            this.pnlBaseInfo.Controls.Add(this.xfLable2);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnInApplyBarCodeID);
            this.pnlBaseInfo.Controls.Add(this.xfBtnFilePath);
            this.pnlBaseInfo.Controls.Add(this.xfLblFilePath);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDownPrintUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxDownPrintID);
            this.pnlBaseInfo.Controls.Add(this.xfLable6);
            this.pnlBaseInfo.Controls.Add(this.xfBtnDownBarCode);
            this.pnlBaseInfo.Controls.Add(this.xfLblInApplyBarCodeID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfBtnCreateStorageIn);
            this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDownPrintTime);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDownPrintTime);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblDownPrintUser);
            this.pnlBaseInfo.Size = new System.Drawing.Size(685, 342);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDownPrintUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDownPrintTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDownPrintTime, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfBtnCreateStorageIn, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDatTimPicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblInApplyBarCodeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfBtnDownBarCode, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable6, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxDownPrintID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDownPrintUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblFilePath, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfBtnFilePath, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnInApplyBarCodeID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable2, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable7, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblTitle, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxPrintCount, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxFilePath, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable3, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfCheBoxText, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLable1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfComBoxDownPrintID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfCheBoxExcel, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfComBoxOrderByID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCode_DownPrint
            // 
            this.dsCode_DownPrint.DataSetName = "dsCode_DownPrint";
            this.dsCode_DownPrint.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCode_DownPrint});
            // 
            // dtCode_DownPrint
            // 
            this.dtCode_DownPrint.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDownPrintID0,
            this.InApplyBarCodeID2,
            this.DownPrintUser3,
            this.DownPrintTime4,
            this.DoBillUser6,
            this.DoBillDate7,
            this.Remark8,
            this.DownPrintID12,
            this.FilePath13,
            this.OrderByID9,
            this.PrintCount,
            this.PrintTypeID});
            this.dtCode_DownPrint.TableName = "Code_DownPrint";
            // 
            // InDownPrintID0
            // 
            this.InDownPrintID0.ColumnName = "InDownPrintID";
            this.InDownPrintID0.DataType = typeof(int);
            // 
            // InApplyBarCodeID2
            // 
            this.InApplyBarCodeID2.ColumnName = "InApplyBarCodeID";
            this.InApplyBarCodeID2.DataType = typeof(int);
            // 
            // DownPrintUser3
            // 
            this.DownPrintUser3.ColumnName = "DownPrintUser";
            this.DownPrintUser3.DataType = typeof(int);
            // 
            // DownPrintTime4
            // 
            this.DownPrintTime4.ColumnName = "DownPrintTime";
            this.DownPrintTime4.DataType = typeof(System.DateTime);
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            // 
            // DoBillDate7
            // 
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            // 
            // Remark8
            // 
            this.Remark8.ColumnName = "Remark";
            // 
            // DownPrintID12
            // 
            this.DownPrintID12.ColumnName = "DownPrintID";
            // 
            // FilePath13
            // 
            this.FilePath13.ColumnName = "FilePath";
            this.FilePath13.MaxLength = 1000;
            // 
            // OrderByID9
            // 
            this.OrderByID9.ColumnName = "OrderByID";
            this.OrderByID9.DefaultValue = "降序";
            // 
            // PrintCount
            // 
            this.PrintCount.ColumnName = "PrintCount";
            this.PrintCount.DataType = typeof(int);
            // 
            // PrintTypeID
            // 
            this.PrintTypeID.ColumnName = "PrintTypeID";
            this.PrintTypeID.DataType = typeof(int);
            // 
            // bsCode_DownPrint
            // 
            this.bsCode_DownPrint.DataMember = "Code_DownPrint";
            this.bsCode_DownPrint.DataSource = this.dsCode_DownPrint;
            // 
            // xfLblInApplyBarCodeID
            // 
            this.xfLblInApplyBarCodeID.AutoSize = true;
            this.xfLblInApplyBarCodeID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInApplyBarCodeID.Location = new System.Drawing.Point(45, 63);
            this.xfLblInApplyBarCodeID.Name = "xfLblInApplyBarCodeID";
            this.xfLblInApplyBarCodeID.Size = new System.Drawing.Size(53, 12);
            this.xfLblInApplyBarCodeID.TabIndex = 1;
            this.xfLblInApplyBarCodeID.Text = "生码单号";
            this.xfLblInApplyBarCodeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInApplyBarCodeID
            // 
            this.xfTxtBtnInApplyBarCodeID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInApplyBarCodeID.BtnShow = true;
            this.xfTxtBtnInApplyBarCodeID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_DownPrint, "InApplyBarCodeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInApplyBarCodeID.FunctionName = "Code_ApplyBarCodeView";
            this.xfTxtBtnInApplyBarCodeID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInApplyBarCodeID.InObjectIDName = "InApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.IsMaxShow = true;
            this.xfTxtBtnInApplyBarCodeID.Key = 0;
            this.xfTxtBtnInApplyBarCodeID.Location = new System.Drawing.Point(104, 59);
            this.xfTxtBtnInApplyBarCodeID.Name = "xfTxtBtnInApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.ObjectIDName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectIDValue = null;
            this.xfTxtBtnInApplyBarCodeID.ObjectName = "ApplyBarCodeID";
            this.xfTxtBtnInApplyBarCodeID.objectNameValue = null;
            this.xfTxtBtnInApplyBarCodeID.Size = new System.Drawing.Size(305, 21);
            this.xfTxtBtnInApplyBarCodeID.TabIndex = 1;
            this.xfTxtBtnInApplyBarCodeID.TableNameOrViewName = "Code_ApplyBarCode";
            this.xfTxtBtnInApplyBarCodeID.ButtonClick += new System.EventHandler(this.xfTxtBtnInApplyBarCodeID_ButtonClick);
            // 
            // xfLblDownPrintUser
            // 
            this.xfLblDownPrintUser.AutoSize = true;
            this.xfLblDownPrintUser.Location = new System.Drawing.Point(45, 92);
            this.xfLblDownPrintUser.Name = "xfLblDownPrintUser";
            this.xfLblDownPrintUser.Size = new System.Drawing.Size(53, 12);
            this.xfLblDownPrintUser.TabIndex = 2;
            this.xfLblDownPrintUser.Text = "打印人员";
            this.xfLblDownPrintUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDownPrintUser
            // 
            this.xfTxtBtnDownPrintUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnDownPrintUser.BtnShow = true;
            this.xfTxtBtnDownPrintUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_DownPrint, "DownPrintUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDownPrintUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDownPrintUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDownPrintUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDownPrintUser.IsMaxShow = true;
            this.xfTxtBtnDownPrintUser.Key = 0;
            this.xfTxtBtnDownPrintUser.Location = new System.Drawing.Point(104, 88);
            this.xfTxtBtnDownPrintUser.Name = "xfTxtBtnDownPrintUser";
            this.xfTxtBtnDownPrintUser.ObjectIDName = "UserID";
            this.xfTxtBtnDownPrintUser.objectIDValue = null;
            this.xfTxtBtnDownPrintUser.ObjectName = "UserName";
            this.xfTxtBtnDownPrintUser.objectNameValue = null;
            this.xfTxtBtnDownPrintUser.Size = new System.Drawing.Size(174, 21);
            this.xfTxtBtnDownPrintUser.TabIndex = 2;
            this.xfTxtBtnDownPrintUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnDownPrintUser.ButtonClick += new System.EventHandler(this.xfTxtBtnDownPrintUser_ButtonClick);
            // 
            // xfLblDownPrintTime
            // 
            this.xfLblDownPrintTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblDownPrintTime.ForeColor = System.Drawing.Color.White;
            this.xfLblDownPrintTime.Location = new System.Drawing.Point(465, 9);
            this.xfLblDownPrintTime.Name = "xfLblDownPrintTime";
            this.xfLblDownPrintTime.Size = new System.Drawing.Size(60, 21);
            this.xfLblDownPrintTime.TabIndex = 3;
            this.xfLblDownPrintTime.Text = "导出时间";
            this.xfLblDownPrintTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDownPrintTime
            // 
            this.xfDatTimPicDownPrintTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCode_DownPrint, "DownPrintTime", true));
            this.xfDatTimPicDownPrintTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DownPrint, "DownPrintTime", true));
            this.xfDatTimPicDownPrintTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDownPrintTime.Location = new System.Drawing.Point(527, 9);
            this.xfDatTimPicDownPrintTime.Name = "xfDatTimPicDownPrintTime";
            this.xfDatTimPicDownPrintTime.Size = new System.Drawing.Size(130, 21);
            this.xfDatTimPicDownPrintTime.TabIndex = 3;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.AutoSize = true;
            this.xfLblRemark.Location = new System.Drawing.Point(69, 206);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(29, 12);
            this.xfLblRemark.TabIndex = 7;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DownPrint, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(104, 204);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(538, 36);
            this.xfMulTxtBoxRemark.TabIndex = 6;
            // 
            // xfCheBoxIsExecute
            // 
            this.xfCheBoxIsExecute.Location = new System.Drawing.Point(0, 0);
            this.xfCheBoxIsExecute.Name = "xfCheBoxIsExecute";
            this.xfCheBoxIsExecute.Size = new System.Drawing.Size(104, 24);
            this.xfCheBoxIsExecute.TabIndex = 0;
            // 
            // xfBtnDownBarCode
            // 
            this.xfBtnDownBarCode.Location = new System.Drawing.Point(207, 293);
            this.xfBtnDownBarCode.Name = "xfBtnDownBarCode";
            this.xfBtnDownBarCode.Size = new System.Drawing.Size(108, 25);
            this.xfBtnDownBarCode.TabIndex = 18;
            this.xfBtnDownBarCode.Text = "导出唯一条码";
            this.xfBtnDownBarCode.UseVisualStyleBackColor = true;
            this.xfBtnDownBarCode.Click += new System.EventHandler(this.xfBtnDownBarCode_Click);
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCode_DownPrint, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(104, 249);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(174, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 7;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(397, 249);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(65, 21);
            this.xfLblDoBillDate.TabIndex = 22;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.AutoSize = true;
            this.xfLblDoBillUser.Location = new System.Drawing.Point(57, 251);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(41, 12);
            this.xfLblDoBillUser.TabIndex = 20;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCode_DownPrint, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(464, 249);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(174, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 8;
            // 
            // xfTxtBoxDownPrintID
            // 
            this.xfTxtBoxDownPrintID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DownPrint, "DownPrintID", true));
            this.xfTxtBoxDownPrintID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxDownPrintID.Location = new System.Drawing.Point(332, 9);
            this.xfTxtBoxDownPrintID.MaxLength = 30;
            this.xfTxtBoxDownPrintID.Name = "xfTxtBoxDownPrintID";
            this.xfTxtBoxDownPrintID.Size = new System.Drawing.Size(130, 21);
            this.xfTxtBoxDownPrintID.TabIndex = 31;
            // 
            // xfLable6
            // 
            this.xfLable6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable6.ForeColor = System.Drawing.Color.White;
            this.xfLable6.Location = new System.Drawing.Point(296, 9);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(34, 21);
            this.xfLable6.TabIndex = 30;
            this.xfLable6.Text = "单号";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(25, 5);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(76, 21);
            this.xfLblTitle.TabIndex = 33;
            this.xfLblTitle.Text = "导出码";
            // 
            // xfCheBoxExcel
            // 
            this.xfCheBoxExcel.AutoSize = true;
            this.xfCheBoxExcel.Location = new System.Drawing.Point(152, 118);
            this.xfCheBoxExcel.Name = "xfCheBoxExcel";
            this.xfCheBoxExcel.Size = new System.Drawing.Size(54, 16);
            this.xfCheBoxExcel.TabIndex = 4;
            this.xfCheBoxExcel.Tag = "Excel(xls)文件|*.xls|Excel(xlsx)文件|*.xlsx";
            this.xfCheBoxExcel.Text = "Excel";
            this.xfCheBoxExcel.UseVisualStyleBackColor = true;
            this.xfCheBoxExcel.CheckedChanged += new System.EventHandler(this.xfCheBoxExcel_CheckedChanged);
            // 
            // xfCheBoxText
            // 
            this.xfCheBoxText.AutoSize = true;
            this.xfCheBoxText.Checked = true;
            this.xfCheBoxText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheBoxText.Location = new System.Drawing.Point(104, 118);
            this.xfCheBoxText.Name = "xfCheBoxText";
            this.xfCheBoxText.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxText.TabIndex = 3;
            this.xfCheBoxText.Tag = "文本文件(*.txt)|*.txt";
            this.xfCheBoxText.Text = "Text";
            this.xfCheBoxText.UseVisualStyleBackColor = true;
            this.xfCheBoxText.CheckedChanged += new System.EventHandler(this.xfCheBoxText_CheckedChanged);
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Location = new System.Drawing.Point(45, 121);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 38;
            this.xfLable7.Text = "文件类型";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnFilePath
            // 
            this.xfBtnFilePath.Location = new System.Drawing.Point(583, 173);
            this.xfBtnFilePath.Name = "xfBtnFilePath";
            this.xfBtnFilePath.Size = new System.Drawing.Size(59, 23);
            this.xfBtnFilePath.TabIndex = 37;
            this.xfBtnFilePath.Text = "选择...";
            this.xfBtnFilePath.UseVisualStyleBackColor = true;
            this.xfBtnFilePath.Click += new System.EventHandler(this.xfBtnFilePath_Click);
            // 
            // xfTxtBoxFilePath
            // 
            this.xfTxtBoxFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DownPrint, "FilePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxFilePath.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFilePath.Location = new System.Drawing.Point(104, 174);
            this.xfTxtBoxFilePath.MaxLength = 1000;
            this.xfTxtBoxFilePath.Name = "xfTxtBoxFilePath";
            this.xfTxtBoxFilePath.Size = new System.Drawing.Size(473, 21);
            this.xfTxtBoxFilePath.TabIndex = 5;
            // 
            // xfLblFilePath
            // 
            this.xfLblFilePath.AutoSize = true;
            this.xfLblFilePath.Location = new System.Drawing.Point(45, 177);
            this.xfLblFilePath.Name = "xfLblFilePath";
            this.xfLblFilePath.Size = new System.Drawing.Size(53, 12);
            this.xfLblFilePath.TabIndex = 35;
            this.xfLblFilePath.Text = "文件路径";
            this.xfLblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxOrderByID
            // 
            this.xfComBoxOrderByID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DownPrint, "OrderByID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxOrderByID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxOrderByID.FormattingEnabled = true;
            this.xfComBoxOrderByID.Items.AddRange(new object[] {
            "升序",
            "降序"});
            this.xfComBoxOrderByID.Location = new System.Drawing.Point(104, 144);
            this.xfComBoxOrderByID.Name = "xfComBoxOrderByID";
            this.xfComBoxOrderByID.Size = new System.Drawing.Size(173, 20);
            this.xfComBoxOrderByID.TabIndex = 39;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(69, 146);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 40;
            this.xfLable1.Text = "排序";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnCreateStorageIn
            // 
            this.xfBtnCreateStorageIn.Location = new System.Drawing.Point(370, 293);
            this.xfBtnCreateStorageIn.Name = "xfBtnCreateStorageIn";
            this.xfBtnCreateStorageIn.Size = new System.Drawing.Size(128, 25);
            this.xfBtnCreateStorageIn.TabIndex = 18;
            this.xfBtnCreateStorageIn.Text = "生成采购收货入库单";
            this.xfBtnCreateStorageIn.UseVisualStyleBackColor = true;
            this.xfBtnCreateStorageIn.Click += new System.EventHandler(this.xfBtnCreateStorageIn_Click);
            // 
            // xfComBoxDownPrintID
            // 
            this.xfComBoxDownPrintID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsCode_DownPrint, "PrintTypeID", true));
            this.xfComBoxDownPrintID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxDownPrintID.Enabled = false;
            this.xfComBoxDownPrintID.FormattingEnabled = true;
            this.xfComBoxDownPrintID.Location = new System.Drawing.Point(464, 117);
            this.xfComBoxDownPrintID.Name = "xfComBoxDownPrintID";
            this.xfComBoxDownPrintID.Size = new System.Drawing.Size(178, 20);
            this.xfComBoxDownPrintID.TabIndex = 39;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(405, 120);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 40;
            this.xfLable3.Text = "操作类型";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfTxtBoxPrintCount
            // 
            this.xfTxtBoxPrintCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCode_DownPrint, "PrintCount", true));
            this.xfTxtBoxPrintCount.Enabled = false;
            this.xfTxtBoxPrintCount.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPrintCount.Location = new System.Drawing.Point(464, 88);
            this.xfTxtBoxPrintCount.MaxLength = 1000;
            this.xfTxtBoxPrintCount.Name = "xfTxtBoxPrintCount";
            this.xfTxtBoxPrintCount.ReadOnly = true;
            this.xfTxtBoxPrintCount.Size = new System.Drawing.Size(178, 21);
            this.xfTxtBoxPrintCount.TabIndex = 5;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(428, 91);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(29, 12);
            this.xfLable2.TabIndex = 35;
            this.xfLable2.Text = "数量";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Code_DownPrintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 367);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_DownPrintView";
            this.TabText = "导出唯一条码编辑";
            this.Text = "导出唯一条码编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode_DownPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCode_DownPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode_DownPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
