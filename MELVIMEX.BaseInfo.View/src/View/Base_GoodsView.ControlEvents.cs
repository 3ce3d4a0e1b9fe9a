/*
 * Event handlers for the goods editing form. They relabel the user-defined fields from stored
 * column settings and set the decimal places of the price and measure boxes. They fill ID fields
 * from picker dialogs, each of which reports its choice through SelectedDataComplete and has only
 * its first row read. The packaging-unit grid is backed by dtBase_GoodsUnit: CellEnter records
 * colIndex and rowIndex for the PackIndex combo overlay, whose selection handler writes back to
 * that cell, while the context menu adds and deletes unit rows under level rules. The print
 * handler gathers the goods barcode plus every unit row's barcode into one table for the print
 * view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.PMS.Logic;
using WeifenLuo.WinFormsUI.Docking;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_GoodsView : EditBaseForm
    {

        #region 自定义列名初始化
        /// <summary>
        /// Copies each stored description onto the label of its field, so renamed user fields show
        /// their configured captions; it is called again after the column-setting dialog closes.
        /// </summary>
        private void LoadCustomDefColumnSetData()
        {
            Base_CustomDefColumnSetManager manager = new Base_CustomDefColumnSetManager();
            DataTable dt = manager.LoadGoodsCustomDefColumnSetData();
            // Select() with no filter expression returns every row of the table.
            DataRow[] rows = dt.Select();

            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    // Any ColumnName without a case is ignored, and if two rows share a name the
                    // later one's description stays on the label.
                    switch (row["ColumnName"].ToString())
                    {
                        case "UserDef1":
                            xfLblUserDef1.Text = row["Description"].ToString();
                            break;
                        case "UserDef2":
                            xfLblUserDef2.Text = row["Description"].ToString();
                            break;
                        case "UserDef3":
                            xfLblUserDef3.Text = row["Description"].ToString();
                            break;
                        case "UserDef4":
                            xfLblUserDef4.Text = row["Description"].ToString();
                            break;
                        case "UserDef5":
                            xfLblUserDef5.Text = row["Description"].ToString();
                            break;
                        case "UserDef6":
                            xfLblUserDef6.Text = row["Description"].ToString();
                            break;
                        case "UserDef7":
                            xfLblUserDef7.Text = row["Description"].ToString();
                            break;
                        case "UserDef8":
                            xfLblUserDef8.Text = row["Description"].ToString();
                            break;
                        case "UserDef9":
                            xfLblUserDef9.Text = row["Description"].ToString();
                            break;
                        case "UserDef10":
                            xfLblUserDef10.Text = row["Description"].ToString();
                            break;
                        case "UserDef11":
                            xfLblUserDef11.Text = row["Description"].ToString();
                            break;
                        case "UserDef12":
                            xfLblUserDef12.Text = row["Description"].ToString();
                            break;
                        case "FirstSalePrice":
                            xfLblFirstSalePrice.Text = row["Description"].ToString();
                            break;
                        case "SecondSalePrice":
                            xfLblSecondSalePrice.Text = row["Description"].ToString();
                            break;
                        case "ThirdSalePrice":
                            xfLblThirdSalePrice.Text = row["Description"].ToString();
                            break;
                        case "GoodsCustomAName":
                            xfLblInGoodsCustomAID.Text = row["Description"].ToString();
                            break;
                        case "GoodsCustomBName":
                            xfLblInGoodsCustomBID.Text = row["Description"].ToString();
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 设置显示小数位位数
        /// </summary>
        private void SetControlFormatNumber()
        {
            // The seven price and cost boxes take the money precision; the measure and quantity
            // boxes and user fields 9 to 12 below take the general numeric precision.
            xfTxtBoxPurchasePrice.intDecimal = SysParameter.FormatNumberMoney;
            xfTxtBoxSalePrice.intDecimal = SysParameter.FormatNumberMoney;
            xfTxtBoxFirstSalePrice.intDecimal = SysParameter.FormatNumberMoney;
            xfTxtBoxSecondSalePrice.intDecimal = SysParameter.FormatNumberMoney;
            xfTxtBoxThirdSalePrice.intDecimal = SysParameter.FormatNumberMoney;
            xfTxtBoxCostPrice.intDecimal = SysParameter.FormatNumberMoney;
            xfTxtBoxLowerSalePrice.intDecimal = SysParameter.FormatNumberMoney;

            xfDecTxtBoxLength.intDecimal = SysParameter.FormatNumber;
            xfDecTxtBoxWidth.intDecimal = SysParameter.FormatNumber;
            xfDecTxtBoxHeight.intDecimal = SysParameter.FormatNumber;
            xfDecTxtBoxWeight.intDecimal = SysParameter.FormatNumber;
            xfDecTxtBoxUnitQty.intDecimal = SysParameter.FormatNumber;
            XFDecTxtBoxUserDef9.intDecimal = SysParameter.FormatNumber;
            XFDecTxtBoxUserDef10.intDecimal = SysParameter.FormatNumber;
            XFDecTxtBoxUserDef11.intDecimal = SysParameter.FormatNumber;
            XFDecTxtBoxUserDef12.intDecimal = SysParameter.FormatNumber;            
        }

        #region 商品名称改变事件
        private void xfTxtBoxGoodsName_TextChanged(object sender, System.EventArgs e)
        {
            // The memory code is rebuilt from the name on every keystroke, so any manual edit of
            // it is overwritten when the name changes. The name is written to its row first: Mono
            // pushes the whole row back into the controls when the memory code is written.
            foreach (Binding b in xfTxtBoxGoodsName.DataBindings) if (b.IsBinding) b.WriteValue();
            // ChineseToSpell.GetChineseSpell turns the current name text into the memory code.
            xfTxtBoxMemoryCode.Text = ChineseToSpell.GetChineseSpell(xfTxtBoxGoodsName.Text);
        }
        #endregion

        #region 成本价格启用
        /// <summary>
        /// 成本价格启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCmboBoxCostMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 of the cost-method list colours the cost-price label blue and any other
            // index colours it black, flagging the label only for the first method.
            if (xfCmboBoxCostMethod.SelectedIndex == 0)
            {
                xflblCostPrice.ForeColor = Color.Blue;
            }
            else
            {
                xflblCostPrice.ForeColor = Color.Black;
            }
        }
        #endregion

        #region 点击可手动弹出外部条码机生成条码事件
        /// <summary>
        /// Double-clicking the barcode box and clicking the link label both open the same barcode
        /// generator via SetBarCode.
        /// </summary>
        private void xftxtBarCode_DoubleClick(object sender, EventArgs e)
        {
            SetBarCode();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetBarCode();
        }

        /// <summary>
        /// 点击可手动弹出外部条码机生成条码
        /// </summary>
        private void SetBarCode()
        {
            // Nothing opens while xftxtBarCode.Able is true. Otherwise the generator runs modally,
            // and its BarCode is copied only when the dialog returns OK.
            if (xftxtBarCode.Able) return;
            Base_EANCodeView barView = new Base_EANCodeView();
            barView.Init();
            if (barView.ShowDialog() == DialogResult.OK)
            {
                xftxtBarCode.Text = barView.BarCode;
            }
        }
        #endregion

        #region 将当前商品默认为仓位商品
        /// <summary>
        /// 将当前商品默认分配所选仓库
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // A new single-select warehouse picker is built on every click, and its completion
            // handler is subscribed to that instance only.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
            _Base_WareHouseCopyDialog.Init();
            _Base_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete2);
            _Base_WareHouseCopyDialog.ShowDialog();
        }

        void _Base_WareHouseCopyDialog_SelectedDataComplete2(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current warehouse unchanged. Otherwise the
            // first row's InWareHouseID becomes the box's Key.
            if (rowCopy == null || rowCopy.Length == 0) return;
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        #endregion

        #region 选择工艺线
        private void xfTxtBtnInProcessLineID_ButtonClick(object sender, EventArgs e)
        {
            // The process-line picker is created by assembly and type name, so this form needs no
            // compile-time reference to that module. The cast requires the created form to derive
            // from CopyMulitDataBase.
            CopyMulitDataBase _SC_ProcessLineCopyDialog = (CopyMulitDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ProcessLineCopyDialog");
            _SC_ProcessLineCopyDialog.Init();
            _SC_ProcessLineCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessLineCopyDialog_SelectedDataComplete);
            // Show is non-modal here, so the handler runs whenever the user completes the picker,
            // possibly after this method has returned.
            _SC_ProcessLineCopyDialog.Show();
        }

        void _SC_ProcessLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is used, even though multi-select is not turned off for
            // this picker.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInProcessLineID.Key = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);
            }
        }
        #endregion

        #region 选择工序
        private void xfTxtBtnInWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            // The work-operation picker is loaded by name like the process-line one, but it is
            // limited to one row and shown modally.
            CopyMulitDataBase _SC_WorkOperationCopyDialog = (CopyMulitDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog");
            _SC_WorkOperationCopyDialog.IsCanMultiSelect = false;
            _SC_WorkOperationCopyDialog.Init();
            _SC_WorkOperationCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkOperationCopyDialog_SelectedDataComplete);
            _SC_WorkOperationCopyDialog.ShowDialog();
        }

        void _SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }            
        }
        #endregion

        #region 选择编码规则
        private void xfTxtBtnInDefRuleID_ButtonClick(object sender, EventArgs e)
        {
            // The code-rule picker is loaded by name from the barcode module and shown modally.
            CopyMulitDataBase _Code_DefRuleCopyDialog = (CopyMulitDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.CopyDialog.Code_DefRuleCopyDialog");
            _Code_DefRuleCopyDialog.Init();
            _Code_DefRuleCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_DefRuleCopyDialog_SelectedDataComplete);
            _Code_DefRuleCopyDialog.ShowDialog();
        }

        void _Code_DefRuleCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // After the rule's key is stored, the unit grid is tidied with
            // RemoveDataGridViewNullRow keyed on the InGoodsID column.
            xfTxtBtnInDefRuleID.Key = QConvert.ToInt32(rowCopy[0]["InDefRuleID"]);
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgBase_GoodsUnit, "InGoodsID");
        }
        #endregion

        #region 选择自定义B
        private void xfTxtBtnInGoodsCustomBID_ButtonClick(object sender, EventArgs e)
        {
            // The custom-B picker is single-select but non-modal, so its key is set whenever the
            // user confirms, not before this method returns.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCustomBCopyDialog _Base_GoodsCustomBCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCustomBCopyDialog();
            _Base_GoodsCustomBCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCustomBCopyDialog.Init();
            _Base_GoodsCustomBCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCustomBCopyDialog_SelectedDataComplete);
            _Base_GoodsCustomBCopyDialog.Show();
        }

        void _Base_GoodsCustomBCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInGoodsCustomBID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsCustomBID"]);
        }
        #endregion

        #region 选择包装级别触发事件
        private void xfdgBase_GoodsUnit_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The grid's child controls are cleared on every cell entry, removing the PackIndex
            // combo left over from a previous cell.
            xfdgBase_GoodsUnit.Controls.Clear();
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // The entered cell's position is kept in colIndex and rowIndex, because the combo's
            // selection handler writes to that cell rather than to whatever cell is current when
            // it fires.
            colIndex = e.ColumnIndex;
            rowIndex = e.RowIndex;
            //如果是选择列时，则弹出ComboBox控件
            if (xfdgBase_GoodsUnit.Columns[e.ColumnIndex].Name.ToString().Equals("PackIndex"))
            {
                // With EditOnKeystrokeOrF2, entering the cell does not start the built-in editor,
                // which would otherwise sit under the combo placed over it.
                xfdgBase_GoodsUnit.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                Rectangle rect = new Rectangle();
                // The cell's display rectangle is relative to the grid, and that matches the
                // combo's coordinates once it is added to the grid's Controls.
                rect = xfdgBase_GoodsUnit.GetCellDisplayRectangle(xfdgBase_GoodsUnit.CurrentCell.ColumnIndex, xfdgBase_GoodsUnit.CurrentCell.RowIndex, false);
                comboxParaValue.Items.Clear();
                comboxParaValue.DropDownStyle = ComboBoxStyle.DropDownList;
                // Package levels offered are 1 to 5; the add handler assigns levels up to 5, so
                // every added row's level is selectable.
                comboxParaValue.Items.Add("1");
                comboxParaValue.Items.Add("2");
                comboxParaValue.Items.Add("3");
                comboxParaValue.Items.Add("4");
                comboxParaValue.Items.Add("5");

                comboxParaValue.Left = rect.Left;
                comboxParaValue.Top = rect.Top;
                comboxParaValue.Width = rect.Width;
                comboxParaValue.Height = rect.Height;
                // Setting Text on a DropDownList selects the matching item, which can raise
                // comboxParaValue_SelectedIndexChanged and hide the combo. Visible and
                // Controls.Add come afterwards, so the combo still ends up shown.
                comboxParaValue.Text = Convert.ToString(xfdgBase_GoodsUnit.CurrentCell.Value);
                comboxParaValue.Visible = true;
                xfdgBase_GoodsUnit.Controls.Add(comboxParaValue);//只用创建，无需挂接，内有Left，Top等属性，已设置为相对于dgUnitGroup
            }
        }
        #endregion

        #region dgUnitGroup单元格点击事件
        private void xfdgBase_GoodsUnit_CellButtonClick(object sender, EventArgs e)
        {
            // The handler stops when no cell or row is current, because the column name and the
            // row's SysNo are read from them.
            if (e == null || xfdgBase_GoodsUnit.CurrentCell == null || xfdgBase_GoodsUnit.CurrentRow == null) return;
            // Only the UnitName and DefRuleName columns open a picker; a button click in any other
            // column only triggers the tidy-up below.
            string ColumnName = xfdgBase_GoodsUnit.CurrentCell.OwningColumn.Name;
            //取计量单位资料
            if (ColumnName.Equals("UnitName"))
            {
                SelectBase_GoodsUnit();
            }
            else if (ColumnName.Equals("DefRuleName"))
            {
                SelectCode_DefRule();
            }
            // This runs on every button click, whether or not a picker was opened or anything was
            // chosen.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgBase_GoodsUnit, "InGoodsID");
        }

        /// <summary>
        /// 选择计量单位
        /// </summary>
        private void SelectBase_GoodsUnit()
        {
            // The unit picker is modal, so its completion handler runs against the same current
            // row that was clicked.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UnitCopyDialog _Base_UnitCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UnitCopyDialog();
            _Base_UnitCopyDialog.IsCanMultiSelect = false;
            _Base_UnitCopyDialog.Init();
            _Base_UnitCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UnitCopyDialog_SelectedDataComplete);
            _Base_UnitCopyDialog.ShowDialog();
        }

        void _Base_UnitCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // A SysNo converting to 0 means the current grid row has no stored unit record. In
            // that case a new table row gets a fresh ID and the chosen unit, instead of the blank
            // row being edited in place.
            if (QConvert.ToInt32(xfdgBase_GoodsUnit.CurrentRow.Cells["SysNo"].Value) == 0)
            {
                DataRow row = dtBase_GoodsUnit.NewRow();
                row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsUnit");
                // The owning goods ID comes from the goods-ID box's Tag, the same source the add
                // handler uses.
                row["InGoodsID"] = xfTxtBoxGoodsID.Tag;
                row["InUnitID"] = QConvert.ToInt32(rowCopy[0]["InUnitID"]);
                row["UnitName"] = QConvert.ToString(rowCopy[0]["UnitName"]);
                dtBase_GoodsUnit.Rows.Add(row);
            }
            else
            {
                // An existing row is edited through its grid cells, so the change flows into the
                // bound table row through the grid.
                xfdgBase_GoodsUnit.CurrentRow.Cells["InUnitID"].Value = QConvert.ToInt32(rowCopy[0]["InUnitID"]);
                xfdgBase_GoodsUnit.CurrentRow.Cells["UnitName"].Value = QConvert.ToString(rowCopy[0]["UnitName"]);
            }
        }

        /// <summary>
        /// 选择编码规则
        /// </summary>
        private void SelectCode_DefRule()
        {
            CopyMulitDataBase _Code_DefRuleCopyDialog = (CopyMulitDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.CopyDialog.Code_DefRuleCopyDialog");
            _Code_DefRuleCopyDialog.Init();
            _Code_DefRuleCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_DefRuleCopyDialog_SelectedDataComplete1);
            _Code_DefRuleCopyDialog.ShowDialog();
        }

        void _Code_DefRuleCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // This is the same new-versus-existing split as the unit picker, but it fills the
            // code-rule columns InDefRuleID and DefRuleName instead.
            if (QConvert.ToInt32(xfdgBase_GoodsUnit.CurrentRow.Cells["SysNo"].Value) == 0)
            {
                DataRow row = dtBase_GoodsUnit.NewRow();
                row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsUnit");
                row["InGoodsID"] = xfTxtBoxGoodsID.Tag;
                row["InDefRuleID"] = QConvert.ToInt32(rowCopy[0]["InDefRuleID"]);
                row["DefRuleName"] = QConvert.ToString(rowCopy[0]["DefRuleName"]);
                dtBase_GoodsUnit.Rows.Add(row);
            }
            else
            {
                xfdgBase_GoodsUnit.CurrentRow.Cells["InDefRuleID"].Value = QConvert.ToInt32(rowCopy[0]["InDefRuleID"]);
                xfdgBase_GoodsUnit.CurrentRow.Cells["DefRuleName"].Value = QConvert.ToString(rowCopy[0]["DefRuleName"]);
            }
        }
        #endregion

        #region 右键添加辅助单位
        /// <summary>
        /// 右键添加辅助单位
        /// </summary>
        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            // Four rows is the cap. With 0 to 3 rows a new one is added, and a fifth attempt only
            // shows the message.
            if (dtBase_GoodsUnit != null && dtBase_GoodsUnit.Rows.Count >= 4)
            {
                MsgBox.ShowMsgOK("最多只能设定四个辅助单位!");
            }
            else
            {
                DataRow row = dtBase_GoodsUnit.NewRow();
                row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsUnit");
                row["InGoodsID"] = QConvert.ToInt32(xfTxtBoxGoodsID.Tag);
                // A new row's level is the row count before adding plus 2. For example, 0 rows
                // gives level 2 and 3 rows gives level 5, the highest the combo offers.
                row["PackIndex"] = dtBase_GoodsUnit.Rows.Count + 1 + 1;
                dtBase_GoodsUnit.Rows.Add(row);
            }
        }
        #endregion

        #region 右键删除触发事件
        /// <summary>
        /// 右键删除触发事件
        /// </summary>

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // Deletion needs a current cell on a real row; the confirmation prompt comes before
            // anything is checked.
            if (xfdgBase_GoodsUnit.CurrentCell == null || xfdgBase_GoodsUnit.CurrentCell.RowIndex < 0) return;

            DialogResult dr = MsgBox.ShowMsgOKCancel("确定要删除包装级别信息吗？");
            if (dr == DialogResult.Cancel) return;

            //先删除包装级别，进行删除操作，此种方案较为合理（删除原因：只有删除当前级别时，才会删除上级）
            int PackIndex = QConvert.ToInt32(xfdgBase_GoodsUnit.Rows[xfdgBase_GoodsUnit.CurrentCell.RowIndex].Cells["PackIndex"].Value);
            bool _Blean = true;
            // Only the highest level can be deleted. With levels 2, 3 and 4 present, deleting
            // level 3 is refused because a row at level 4 exists.
            foreach (DataRow dr1 in dtBase_GoodsUnit.Rows)
            {
                if (QConvert.ToInt32(dr1["PackIndex"]) > PackIndex)
                {
                    MsgBox.ShowMsgOK("资料中存在比当前删除的辅助单位更高级别的包装单位，请先删除高级别的包装单位！");
                    _Blean = false;
                    break;
                }
            }

            if (_Blean)//当删除包装级别时，要执行删除操作
            {
                int intSysNo = QConvert.ToInt32(xfdgBase_GoodsUnit.Rows[xfdgBase_GoodsUnit.CurrentCell.RowIndex].Cells["SysNo"].Value);
                Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
                // The stored record is deleted at once through Base_GoodsManager, before and
                // regardless of any later save of the form.
                _Base_GoodsManager.DeleteBase_GoodsUnit(intSysNo);
                DataRow[] rows = dtBase_GoodsUnit.Select(string.Format("SysNo={0}", intSysNo));
                // Rows.Remove detaches the row instead of marking it Deleted, so the table keeps
                // no record of it for a later update. The lookup matches on SysNo, so only the
                // first row with that ID is removed.
                if (rows != null && rows.Length > 0) dtBase_GoodsUnit.Rows.Remove(rows[0]);
            }
        }
        #endregion

        #region xfBtnPrintBarCode 事件
        private void xfBtnPrintBarCode_Click(object sender, EventArgs e)
        {
            // An empty barcode box blocks printing. The comparison uses the untrimmed text, so
            // whitespace-only text passes here but is trimmed in the first row below.
            if (xftxtBarCode.Text.Equals(""))
            {
                MessageBox.Show("请先录入商品条码，再点击打印");
                return;
            }
            // The print table has one BarCode column: row 0 holds the goods barcode and each unit
            // row adds its own BarCode, in table order.
            DataTable _DataTable = new DataTable();
            _DataTable.Columns.Add("BarCode");

            DataRow row = _DataTable.NewRow();
            row["BarCode"] = xftxtBarCode.Text.Trim();
            _DataTable.Rows.Add(row);

            foreach (DataRow drUncode in dtBase_GoodsUnit.Rows)
            {
                DataRow rowUncode = _DataTable.NewRow();
                rowUncode["BarCode"] = drUncode["BarCode"].ToString();
                _DataTable.Rows.Add(rowUncode);
            }

            Base_DirectPrintView _Base_DirectPrintView = new Base_DirectPrintView();
            _Base_DirectPrintView.DtBarCode = _DataTable;
            _Base_DirectPrintView.InGoodsID = QConvert.ToInt32(xfTxtBoxGoodsID.Tag);
            _Base_DirectPrintView.GoodsID = xfTxtBoxGoodsID.Text;
            _Base_DirectPrintView.GoodsName = xfTxtBoxGoodsName.Text;
            _Base_DirectPrintView.Spec = xfTxtBoxSpec.Text;
            _Base_DirectPrintView.ShortName = xfTxtBoxShortName.Text;
            _Base_DirectPrintView.SalePrice = xfTxtBoxSalePrice.Text;
            _Base_DirectPrintView.UnitName = xfComBoxTreInUnitID.Text;
            // GoodsBarcode is assigned after Init, unlike the other properties. The view is then
            // shown docked in this form's DockPanel without blocking.
            _Base_DirectPrintView.Init();
            _Base_DirectPrintView.GoodsBarcode = xftxtBarCode.Text;
            _Base_DirectPrintView.Show(this.DockPanel);
        }
        #endregion

        #region comboxParaValue选取值后触发的事件
        private void comboxParaValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xfdgBase_GoodsUnit.CurrentCell == null) return;
            // The combo's text is converted to an integer and stored in the cell saved at
            // CellEnter, between BeginEdit and EndEdit so the grid commits it.
            xfdgBase_GoodsUnit.BeginEdit(true);
            int lInt = QConvert.ToInt32(comboxParaValue.Text.ToString());
            xfdgBase_GoodsUnit[colIndex, rowIndex].Value = lInt;
            xfdgBase_GoodsUnit.EndEdit();
            // After the value is written the combo is hidden and detached; the next CellEnter on a
            // PackIndex cell rebuilds it.
            comboxParaValue.Visible = false;
            xfdgBase_GoodsUnit.Controls.Clear();
        }
        #endregion

        #region 自动分割按事件
        private void xfCheckBoxAssDisembly_CheckedChanged(object sender, EventArgs e)
        {
            // The disassembly-type list is usable only while automatic disassembly is checked.
            if (xfCheckBoxAssDisembly.Checked)
                xfComboBoxAssDisemblyType.Enabled = true;
            else
                xfComboBoxAssDisemblyType.Enabled = false;
        }
        #endregion

        #region 设置自定义列名
        private void xfBtnSet_Click(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCustomDefColumnSet _Base_GoodsCustomDefColumnSet = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCustomDefColumnSet();
            // The column-setting dialog is modal; the labels are reloaded once it closes, whatever
            // result it returns.
            _Base_GoodsCustomDefColumnSet.ShowDialog();
            LoadCustomDefColumnSetData();
        }
        #endregion
    }
}
