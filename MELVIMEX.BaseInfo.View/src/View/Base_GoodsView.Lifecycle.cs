/*
 * Drives the goods master-data edit form: it sets up the goods, unit and supplier bindings and
 * checks a goods record before the toolbar's SAVE command is allowed to proceed. Init wires the
 * control object, data set, unit grid and picture box. ExecuteToolStripCommandBefore runs the
 * field checks, ends pending edits, then checks the unit rows and barcodes, and returns false on
 * the first problem. Per-user rights rows decide which price columns and the panels above them are
 * shown or editable, and they are re-applied after NEW and after the edit command. ModifyBill
 * locks the serial-number, cost-method and unit controls according to rights and to whether
 * barcodes or storage-in records already exist.
 */
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_GoodsView : EditBaseForm
    {
        private IContainer components = null;
        /// <summary>
        /// Created with the form; its selection handler is attached in Init, so that handler cannot
        /// fire until Init has run.
        /// </summary>
        private ComboBox comboxParaValue = new ComboBox();
        private int colIndex = 0;
        private int rowIndex = 0;
        // Methods
        public Base_GoodsView()
        {
            // InitializeComponent must run first so the designer controls exist before the Shown
            // handler uses them.
            this.InitializeComponent();
            // Registers this new form as the shared instance that the Instance property hands
            // back.
            _BaseForm = this;

            this.Shown += new EventHandler(Base_GoodsView_Shown);
        }


        private void Base_GoodsView_Shown(object sender, EventArgs e)
        {
            // Delete permission on the unit grid depends on the current OperationType, so it is
            // set only once the form is actually shown.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgBase_GoodsUnit, OperationType);   
        }

        /// <summary>
        /// Lazily creates one shared form and builds a fresh one once the previous form has been
        /// disposed, so callers never get back a closed window.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if ((_BaseForm == null) || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_GoodsView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Also ends the edit on the current goods row so that typed values reach the DataRow
            // before saving; with no current row only the base end-edit runs.
            if (this.bsBase_Goods.Current != null)
            {
                (this.bsBase_Goods.Current as DataRowView).EndEdit();
            }
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool re = true;
            // A new goods record may set the cost method, main unit, FIFO flag and serial number,
            // which a modified record can have locked by ManageIsModifyCostMethod and
            // ManageSerialNumber.
            if (commandName.Equals("NEW"))
            {
                this.xfCmboBoxCostMethod.Enabled = true;
                this.xfComBoxTreInUnitID.Enabled = true;
                this.xfCheBoxIsStorageFIFO.Enabled = true;
                this.xfTxtBoxSerialNumber.Enabled = true;
                this.xfConMenStrGoodsUnit.Enabled = true;
            }
            // SAVE checks run in a fixed order and stop at the first failure, showing one message
            // and returning false so the save is cancelled.
            if (commandName.Equals("SAVE"))
            {
                              
                if (QConvert.ToString(this.xfTxtBoxGoodsName.Text).Equals(""))
                {
                    MessageBox.Show("【货品名称】不能为空！", "提示");
                    re = false;
                    return re;
                }
                // A tree combo counts as empty when its Key is 0 or its text is blank, so stale
                // text without a key is also rejected.
                if ((this.xfComBoxTreInGoodsTypeID.Key == 0) || (this.xfComBoxTreInGoodsTypeID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【货品类型】不能为空！");
                    this.xfComBoxTreInGoodsTypeID.Focus();
                    re = false;
                    return re;
                }
                if ((this.xfComBoxTreInUnitID.Key == 0) || (this.xfComBoxTreInUnitID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【计量单位】不能为空！");
                    this.xfComBoxTreInUnitID.Focus();
                    re = false;
                    return re;
                }
                // Unit quantity must be greater than zero; an entry such as 0 or -1 is rejected.
                if   (QConvert.ToDecimal(this.xfDecTxtBoxUnitQty.Text) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("【单位数量】不能为空且不能小于等于0！");
                    this.xfComBoxTreInUnitID.Focus();
                    re = false;
                    return re;
                }

                if ((this.xfTxtBtnInWareHouseID.Key == 0) || (this.xfTxtBtnInWareHouseID.Text.Trim().Length == 0))
                {
                    MsgBox.ShowMsgOKInformation("【总部仓库】不能为空！");
                    re = false;
                    return re;
                }
              
                if (this.xfCmboBoxCostMethod.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【计价方法】不能为空！");
                    re = false;
                    return re;
                }



                // Stock limits are optional, but if either is filled the other must be too.
                // Example: lower limit 10 and upper limit 5 gives 5 - 10 = -5, which is rejected;
                // equal limits give 0 and are rejected as well.
                if (!QConvert.ToString(this.xfNumUpDowStockLeastCount.Text).Equals(""))
                {
                    if (QConvert.ToString(this.xfNumcUpDowStockMostCount.Text).Equals(""))
                    {
                        MsgBox.ShowMsgOKInformation("【库存上限】不能为空！");
                        re = false;
                        return re;
                    }
                    if (QConvert.ToInt32(this.xfNumcUpDowStockMostCount.Text) - QConvert.ToInt32(this.xfNumUpDowStockLeastCount.Text) <= 0)
                    {
                        MsgBox.ShowMsgOKInformation("【库存上限】不能小于等于【库存下限】");
                        re = false;
                        return re;
                    }
                }
                else if (!QConvert.ToString(this.xfNumcUpDowStockMostCount.Text).Equals(""))
                {
                    if (QConvert.ToString(this.xfNumUpDowStockLeastCount.Text).Equals(""))
                    {
                        MsgBox.ShowMsgOKInformation("【库存下限】不能为空！");
                        re = false;
                        return re;
                    }
                    if (QConvert.ToInt32(this.xfNumcUpDowStockMostCount.Text) - QConvert.ToInt32(this.xfNumUpDowStockLeastCount.Text) <= 0)
                    {
                        MsgBox.ShowMsgOKInformation("【库存上限】不能小于等于【库存下限】");
                        re = false;
                        return re;
                    }
                }

                // Pending edits in all three binding sources are committed before the row-level
                // checks, so those checks read the values the user just typed.
                if (this.bsBase_Goods != null) this.bsBase_Goods.EndEdit();
                if (this.bsBase_GoodsUnit != null)
                {
                    this.bsBase_GoodsUnit.EndEdit();


                    // Called with the InUnitID column before the grid's CommitEdit and before
                    // CheckGoosBarCodeUnit reads dtBase_GoodsUnit.
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgBase_GoodsUnit, "InUnitID");

                    xfdgBase_GoodsUnit.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                if (this.bsBase_GoodsSupplier != null) this.bsBase_GoodsSupplier.EndEdit();

                // Unit-level rules are checked before the main barcode is checked against the
                // database.
                if (!CheckGoosBarCodeUnit()) return false;


                // A blank main barcode is allowed and is not looked up.
                if (this.xftxtBarCode.Text.Trim().Length > 0)
                {
                    if (!CheckGoodsBarCode(this.xftxtBarCode.Text, QConvert.ToInt32(this.xfTxtBoxGoodsID.Tag))) return false;
                }

            }
            // Reached for every command except a SAVE that failed a check; it removes any child
            // controls hosted on the unit grid.
            this.xfdgBase_GoodsUnit.Controls.Clear();
            return re;
        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // NEW and the edit command both need the delete permission and the price-column rights
            // re-applied for the new OperationType.
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(this.xfdgBase_GoodsUnit, this.OperationType);
                this.xfConMenStrGoodsUnit.Enabled = true;
                SetPriceMoneyDisply();
            }
        }

        public override  void NewComplete()
        {
            base.NewComplete();
            // Clears pictures left over from the previously shown goods record.
            ucPictureBox1.Clear();
        }
        public override void ControlsNewModifyDelete()
        {
            base.ControlsNewModifyDelete();
            // The unit grid's context menu can be used only while creating a new goods record and
            // is disabled in every other operation.
            if (this.OperationType.Equals("NEW"))
            {
                this.xfConMenStrGoodsUnit.Enabled = true;               
            }
            else
            {
                this.xfConMenStrGoodsUnit.Enabled = false;
            }
        }

        /// <summary>
        /// 初始化拆分类型
        /// </summary>
        private void InitAssDisembly()
        {
            // Builds an in-memory two-row lookup table with TypeID 0 and 1 as the combo's values
            // and the names as display text.
            DataTable AssDisblyTypeTab = new DataTable("AssDisblyType");
            AssDisblyTypeTab.Columns.Add("TypeID");
            AssDisblyTypeTab.Columns.Add("TypeName");
            DataRow TypeRow = AssDisblyTypeTab.NewRow();
            TypeRow["TypeID"] = 0;
            TypeRow["TypeName"] = "唯一条码";
            AssDisblyTypeTab.Rows.Add(TypeRow);
            TypeRow = AssDisblyTypeTab.NewRow();
            TypeRow["TypeID"] = 1;
            TypeRow["TypeName"] = "商品条码";
            AssDisblyTypeTab.Rows.Add(TypeRow);
            this.xfComboBoxAssDisemblyType.DataSource = AssDisblyTypeTab;
            this.xfComboBoxAssDisemblyType.ValueMember = "TypeID";
            this.xfComboBoxAssDisemblyType.DisplayMember = "TypeName";
        }

        public override void Init()
        {
            base.TabText = this.Text;
            // base.Init runs before the control object, main object name, ID field names and data
            // set are assigned, and the later setup relies on those being set.
            base.Init();
            _Base_GoodsControl = new Base_GoodsControl(this);
            base.ViewControl = _Base_GoodsControl;
            base.MainObjectName = "Base_Goods";
            base.ObjectIDName = "GoodsID";
            base.InObjectIDName = "InGoodsID";
            base.ObjectDataSet = this.dsBase_Goods;
            InitAssDisembly();

            // The unit grid is bound through bsBase_GoodsUnit, so CheckGoosBarCodeUnit reads the
            // same rows the user edits.
            this.bsBase_GoodsUnit.DataSource = this.dtBase_GoodsUnit;
           this.xfdgBase_GoodsUnit.DataSource = this.bsBase_GoodsUnit;
           this.xfdgBase_GoodsUnit.IsUseEditCell = false;
            
            this.tsBtn_Copy.Visible = true;
            // The picture box shares the goods picture table and the main object name;
            // OpenCurrentBill later supplies the record ID and loads the pictures.
            this.ucPictureBox1.DtBillPic = this.dtBase_GoodsPic ;
            this.ucPictureBox1.MainObjectName = base.MainObjectName;
            this.ucPictureBox1.ts_BtnSetDefaultPic.Visible=true;
            // Grid layout comes before number formatting and custom columns; SetDataGridColumn
            // also applies the price rights through SetPriceMoneyDisply.
            SetDataGridColumn();
            SetControlFormatNumber();
            LoadCustomDefColumnSetData();
            this.xfdgBase_GoodsUnit.CellEnter += new DataGridViewCellEventHandler(this.xfdgBase_GoodsUnit_CellEnter);
            comboxParaValue.SelectedIndexChanged += new EventHandler(this.comboxParaValue_SelectedIndexChanged);

            this.xfComBoxTreInUnitID.WidthAdd = 100;
            //供应商相关信息是否显示
            isVisbleSCInfo();
        }

        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            // The picture box needs the record ID before LoadPic so that it loads this goods
            // record's pictures.
            this.ucPictureBox1.InObjectID = inObjectID;
            this.ucPictureBox1.LoadPic();
        }

        public override void ModifyBill()
        {
            base.ModifyBill();
            // Runs after base.ModifyBill, so these locks override whatever enabled state the base
            // class gave the controls for editing.
            ManageSerialNumber();
            ManageIsModifyCostMethod();
        }

        /// <summary>
        /// 修改时计价方法控制
        /// </summary>
        public void ManageIsModifyCostMethod()
        {
            // No current row means nothing is locked, and the delete menu item stays as it was.
            DataRowView Cur = bsBase_Goods.Current as DataRowView;
            if (Cur != null)
            {
                CK_StorageInBillManager Srg = new CK_StorageInBillManager();
                // A positive count from isStorageIn for this goods ID disables the cost method,
                // FIFO flag and main unit, because stock has already been received under them.
                int I = Srg.isStorageIn(QConvert.ToInt32(Cur["InGoodsID"].ToString()));
                if (I > 0)
                {
                    xfCmboBoxCostMethod.Enabled = false;
                    xfCheBoxIsStorageFIFO.Enabled = false;
                    xfCheBoxIsStorageFIFO.ReadAble(true);
                    xfComBoxTreInUnitID.Enabled = false;
                }
                // In edit mode, deleting unit rows from the grid's context menu is always disabled
                // when a current row exists, whatever the storage-in result.
                this.xfdgBase_GoodsUnit.conMenStrDataGrid.Items["tsmi_Delete"].Enabled = false;
            }
        }

        public override void EndInit()
        {
            base.EndInit();
        }


        /// <summary>
        /// 修改时根据权限和条码生成情况控制流水码是否可编辑。
        /// </summary>
        private void ManageSerialNumber()
        {
            Sys_RightGroupManager rfm = new Sys_RightGroupManager();
            Code_ApplyBarCodeManager m = new Code_ApplyBarCodeManager();
            // Looks up the user's rights rows for this form and whether barcodes have already been
            // generated for this goods ID.
            DataTable dt = rfm.IsCanSee(UserInfo.InUserID, "Base_GoodsView");
            bool IsCreate = m.IsCreateBarCode(QConvert.ToInt32(xfTxtBoxGoodsID.Tag));
            // An admin may edit the serial number only while no barcode has been generated. An
            // admin whose goods already has barcodes falls through to the rights-table check
            // below.
            if (UserInfo.IsAdminRight && !IsCreate)
            {
                xfTxtBoxSerialNumber.Enabled = true;
            }
            else if (dt.Rows.Count > 0)
            {
                // Edit access needs a rights row for the serial-number column with IsCanModify = 1
                // and no generated barcode; otherwise the field keeps its current Enabled state.
                DataRow[] rows = dt.Select("ColumnName='流水码' and  IsCanModify=1");
                if (rows.Length > 0 && !IsCreate)
                {
                    xfTxtBoxSerialNumber.Enabled = QConvert.ToBoolean(rows[0]["IsCanModify"]);
                }
            }
            else
            {
                // A user with no rights rows for this form cannot edit the serial number.
                xfTxtBoxSerialNumber.Enabled = false;
            }

        }

        /// <summary>
        /// 检查【货品条码——商品条码、流水码、货品辅助单位——辅助条码、流水码】是否合法
        /// </summary>
        private bool CheckGoosBarCodeUnit()
        {
            // With no unit rows, nothing is checked here; the main barcode is checked separately
            // in the SAVE path.
            if (dtBase_GoodsUnit.Rows.Count <= 0) return true;
            string[] BarCode = new string[dtBase_GoodsUnit.Rows.Count + 1];
            string[] InUnit = new string[dtBase_GoodsUnit.Rows.Count + 1];
            string[] PackIndex = new string[dtBase_GoodsUnit.Rows.Count + 1];
            string[] SysNo = new string[dtBase_GoodsUnit.Rows.Count + 1];
            string[] DefRule = new string[dtBase_GoodsUnit.Rows.Count + 1];
            BarCode[0] = this.xftxtBarCode.Text.Trim();
            InUnit[0] = this.xfComBoxTreInUnitID.Key.ToString();
            PackIndex[0] = this.xfNumUpDowPackLevel.Value.ToString();
            SysNo[0] = this.xfTxtBoxGoodsID.Tag.ToString();
            DefRule[0] = this.xfTxtBtnInDefRuleID.Key.ToString();

            // Collects each unit row's ExchangeRate so that the rates can be checked for being
            // greater than zero after the barcode checks.
            ArrayList arrRate = new ArrayList();



            for (int I = 1; I <= dtBase_GoodsUnit.Rows.Count; I++)
            {
                BarCode[I] = dtBase_GoodsUnit.Rows[I - 1]["BarCode"].ToString().Trim();
                SysNo[I] = dtBase_GoodsUnit.Rows[I - 1]["SysNo"].ToString();
                InUnit[I] = dtBase_GoodsUnit.Rows[I - 1]["InUnitID"].ToString().Trim();
                PackIndex[I] = dtBase_GoodsUnit.Rows[I - 1]["PackIndex"].ToString().Trim();
                DefRule[I] = dtBase_GoodsUnit.Rows[I - 1]["InDefRuleID"].ToString().Trim();

                arrRate.Add(QConvert.ToDecimal(dtBase_GoodsUnit.Rows[I - 1]["ExchangeRate"]));
            }

            bool b = true;
            // Compares every pair of barcodes among the main unit and all unit rows and skips
            // blank ones. Example: main "A1" and row 2 "A1" set b to false; two blank barcodes do
            // not.
            for (int l = 0; l < BarCode.Length - 1; l++)
            {

                for (int I = l + 1; I < BarCode.Length; I++)
                {
                    if (!BarCode[l].Equals("") && !BarCode[I].Equals(""))
                    {
                        if (BarCode[l] == BarCode[I])
                        {
                            b = false;
                            break;
                        }
                    }
                }
            }
            if (!b)
            {
                MsgBox.ShowMsgOKInformation("该商品存在商品条码相同的情况，请检查确认！");

                return false;
            }
            //检查条码不允许重复
            for (int I = 0; I < BarCode.Length; I++)
            {
                if (!BarCode[I].Equals(""))
                {

                    if (!CheckGoodsBarCode(BarCode[I].ToString(), QConvert.ToInt32(this.xfTxtBoxGoodsID.Tag)))
                    {
                        b = false;
                        break;
                    }


                }
            }
            if (!b) return false;

            //检查辅助单位不允许重复
            b = QConvert.CompareMethod(InUnit);
            if (!b)
            {
                MsgBox.ShowMsgOKInformation("该商品存在相同的计量单位，请检查确认！");

                return false;
            }


            // 辅助单位的转换比例必须大于零
            b = true;
            foreach (decimal s in arrRate)
            {
                if (s <= 0)
                {
                    b = false;
                    break;
                }

            }
            if (!b)
            {
                MsgBox.ShowMsgOKInformation("辅助单位的转换比例必须大于零！");
                return false;
            }
            // The same comparison is applied to the default-rule IDs and then to the pack levels,
            // and each failure has its own message.
            b = QConvert.CompareMethod(DefRule);
            if (!b)
            {
                MsgBox.ShowMsgOKInformation("该商品存在相同的唯一条码规则，请检查确认！");
                return false;
            }

            //检查包装级别不允许重复
            b = QConvert.CompareMethod(PackIndex);
            if (!b)
            {
                MsgBox.ShowMsgOKInformation("该商品存在相同的包装级别，请检查确认！");

                return false;
            }


            return true;

        }

        /// <summary>
        /// 检查【商品条码是否被使用】
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="inKeyValue"></param>
        private bool CheckGoodsBarCode(string barCode, int inKeyValue)
        {
            bool b = true;
            SqlDataAccess sqlComm = new SqlDataAccess();
            // The stored procedure gets the operation type, the barcode and the goods ID; every
            // row it returns is another goods record that already uses this barcode.
            DataTable dt = sqlComm.GetDataTableByProc("Proc_Base_GoodsJudgeExistsSameGoodsID", new object[] { this.OperationType, barCode, inKeyValue });
            string Msg = "";
            // Every conflicting goods code and name is added to one message, so the user sees all
            // conflicts at once; any row makes the result false.
            foreach (DataRow dr in dt.Rows)
            {
                b = false;
                Msg += "货品编号:" + dr["GoodsID"].ToString() + " 货品名称:" + dr["GoodsName"].ToString() + "\r\n使用，请重新设定商品条码！\r\n";

            }


            if (Msg.Length > 0)
            {
                MsgBox.ShowMsgOKInformation("商品条码【" + barCode + "】已经被：\r\n" + Msg);
                return b;
            }

            return b;


        }

        #region 供应商的相关信息是否显示
        /// <summary>
        /// 供应商相关的信息只有在有供应商模块时才显示出来
        /// </summary>
        public void isVisbleSCInfo()
        {

            // Each supplier-related field pair is shown only when its function ID is present in
            // SysParameter.SysRightFunction; this method never hides them.
            DataRow[] dr = SysParameter.SysRightFunction.Select(string.Format(" FunctionID='SC_ProcessLineList' "));
            if (dr != null && dr.Length > 0)
            {
                this.xflblInProcessLineID.Visible = true;
                this.xfTxtBtnInProcessLineID.Visible = true;
            }
            dr = SysParameter.SysRightFunction.Select(string.Format(" FunctionID='SC_WorkOperationList' "));
            if (dr != null && dr.Length > 0)
            {
                this.xflblInWorkOperationID.Visible = true;
                this.xfTxtBtnInWorkOperationID.Visible = true;
            }
        }
        #endregion

        #region 设置dataGridView
        private void SetDataGridColumn()
        {
            // Column settings are applied only when the grid has columns, because every column is
            // then looked up by name.
            if (this.xfdgBase_GoodsUnit.Columns.Count > 0)
            {
                // ID columns are hidden and the display-name columns are shown instead.
                this.xfdgBase_GoodsUnit.Columns["SysNo"].Visible = false;
                this.xfdgBase_GoodsUnit.Columns["InGoodsID"].Visible = false;
                this.xfdgBase_GoodsUnit.Columns["InUnitID"].Visible = false;
                // Column widths follow the widths of the matching header controls, with small
                // offsets, so the grid columns line up under the panels above them.
                this.xfdgBase_GoodsUnit.Columns["UnitName"].Width = this.xfComBoxTreInUnitID.Width;
                //载入规则信息设置
                this.xfdgBase_GoodsUnit.Columns["InDefRuleID"].Visible = false;
                this.xfdgBase_GoodsUnit.Columns["DefRuleName"].Width = this.xfTxtBtnInDefRuleID.Width;
                this.xfdgBase_GoodsUnit.Columns["ExchangeRate"].Width = this.xfTxtBoxRate.Width + 5;
                this.xfdgBase_GoodsUnit.Columns["PackIndex"].Width = this.xfNumUpDowPackLevel.Width + 5;
                this.xfdgBase_GoodsUnit.Columns["BarCode"].Width = this.xftxtBarCode.Width + 4;
                this.xfdgBase_GoodsUnit.Columns["SerialNumber"].Width = this.xfTxtBoxSerialNumber.Width + 6;
                this.xfdgBase_GoodsUnit.Columns["PurchasePrice"].Width = this.xfTxtBoxPurchasePrice.Width + 8;
                this.xfdgBase_GoodsUnit.Columns["SalePrice"].Width = this.xfTxtBoxSalePrice.Width + 8;
                this.xfdgBase_GoodsUnit.Columns["FirstSalePrice"].Width = this.xfTxtBoxFirstSalePrice.Width + 8;
                this.xfdgBase_GoodsUnit.Columns["SecondSalePrice"].Width = this.xfTxtBoxSecondSalePrice.Width + 8;
                this.xfdgBase_GoodsUnit.Columns["ThirdSalePrice"].Width = this.xfTxtBoxThirdSalePrice.Width + 8;
                this.xfdgBase_GoodsUnit.Columns["CostPrice"].Width = this.xfTxtBoxCostPrice.Width + 8;
                this.xfdgBase_GoodsUnit.Columns["LowerSalePrice"].Width = this.xfTxtBoxLowerSalePrice.Width + 7;



                // The "N" format uses SysParameter.FormatNumber decimals; with 2, a value of
                // 1234.5 is shown with two decimals and group separators, such as 1,234.50 in an
                // English culture.
                this.xfdgBase_GoodsUnit.Columns["ExchangeRate"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);


                this.xfdgBase_GoodsUnit.Columns["PurchasePrice"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgBase_GoodsUnit.Columns["SalePrice"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);


                this.xfdgBase_GoodsUnit.Columns["FirstSalePrice"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgBase_GoodsUnit.Columns["SecondSalePrice"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgBase_GoodsUnit.Columns["ThirdSalePrice"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);


                this.xfdgBase_GoodsUnit.Columns["CostPrice"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
                this.xfdgBase_GoodsUnit.Columns["LowerSalePrice"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);

                //价格列靠右边显示

                this.xfdgBase_GoodsUnit.Columns["PurchasePrice"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                this.xfdgBase_GoodsUnit.Columns["SalePrice"].DefaultCellStyle.Alignment =
                 DataGridViewContentAlignment.MiddleRight;


                this.xfdgBase_GoodsUnit.Columns["FirstSalePrice"].DefaultCellStyle.Alignment =
                  DataGridViewContentAlignment.MiddleRight;
                this.xfdgBase_GoodsUnit.Columns["SecondSalePrice"].DefaultCellStyle.Alignment =
                  DataGridViewContentAlignment.MiddleRight;


                this.xfdgBase_GoodsUnit.Columns["ThirdSalePrice"].DefaultCellStyle.Alignment =
               DataGridViewContentAlignment.MiddleRight;
                this.xfdgBase_GoodsUnit.Columns["CostPrice"].DefaultCellStyle.Alignment =
               DataGridViewContentAlignment.MiddleRight;

                this.xfdgBase_GoodsUnit.Columns["LowerSalePrice"].DefaultCellStyle.Alignment =
               DataGridViewContentAlignment.MiddleRight;
            }
            // Price rights are applied here as well, so they take effect on first load and not
            // only after NEW or edit.
            SetPriceMoneyDisply();
        }

       private void SetPriceMoneyDisply()
        {
            Sys_RightGroupManager rfm = new Sys_RightGroupManager();
            // Each rights row names a column. IsCanModify makes it visible and editable; otherwise
            // IsCanSee makes it visible but read-only; otherwise it is hidden. IsCanModify wins
            // even when IsCanSee is false.
            DataTable dt = rfm.GetSys_RightGroupDtl1(UserInfo.InUserID, "Base_GoodsView");
            string ColumnID="";
           
            foreach (DataRow dr in dt.Rows)
            {
                ColumnID = QConvert.ToString(dr["ColumnID"].ToString());
              

                if (QConvert.ToBoolean(dr["IsCanModify"]))
                {
                    #region 设置列属性
                    // Rights rows may name columns that this grid lacks, so the grid is guarded
                    // with Contains while the panel setting below still runs.
                    if (this.xfdgBase_GoodsUnit.Columns.Contains(ColumnID))
                    {
                        this.xfdgBase_GoodsUnit.Columns[ColumnID].Visible = true;
                        this.xfdgBase_GoodsUnit.Columns[ColumnID].ReadOnly = false;

                    }
                    #endregion

                    #region 设置dataGridView表头下面的面板属性
                    SetPriceMoneyDisply(ColumnID, true, false);
                    #endregion
                }
                else
                {
                    if (QConvert.ToBoolean(dr["IsCanSee"]))
                    {
                        #region 显示列属性
                        if (this.xfdgBase_GoodsUnit.Columns.Contains(ColumnID))
                        {
                            this.xfdgBase_GoodsUnit.Columns[ColumnID].Visible = true;
                            this.xfdgBase_GoodsUnit.Columns[ColumnID].ReadOnly = true;

                        }
                         #endregion
                        #region 设置dataGridView表头下面的面板属性
                        SetPriceMoneyDisply(ColumnID, true, true);
                        #endregion
                    }
                    else
                    {
                        #region 隐藏列属性
                        if (this.xfdgBase_GoodsUnit.Columns.Contains(ColumnID))
                        {
                            this.xfdgBase_GoodsUnit.Columns[ColumnID].Visible = false;
                        }
                        #endregion

                        #region 设置dataGridView表头下面的面板属性
                        SetPriceMoneyDisply(ColumnID, false, true);
                        #endregion
                    }
                }
            }
        }
       /// <summary>
       /// Mirrors one column's rights onto the panel and text box above the grid: the panel follows
       /// visible and the text box is enabled when not read-only. Column IDs not listed are
       /// ignored, and hiding a column also disables its box.
       /// </summary>
       private void SetPriceMoneyDisply(string columnID, bool visible, bool readOnly)
       {
           switch (columnID)
           {
               case "PurchasePrice":
                   panelPurchasePrice.Visible = visible;
                   this.xfTxtBoxPurchasePrice.Enabled = !readOnly;
                   break;
               case "SalePrice":
                   panelSalePrice.Visible = visible;
                   this.xfTxtBoxSalePrice.Enabled = !readOnly;
                   break;
                 case "FirstSalePrice" :
                   panelFirstSalePrice.Visible = visible;
                   this.xfTxtBoxFirstSalePrice.Enabled =! readOnly;
                   break;
               case "SecondSalePrice":
                   panelSecondSalePrice.Visible = visible;
                   this.xfTxtBoxSecondSalePrice.Enabled = !readOnly;
                   break;
               case "ThirdSalePrice":
                   panelThirdSalePrice.Visible = visible;
                   this.xfTxtBoxThirdSalePrice.Enabled = !readOnly;
                   break;
               case "CostPrice":
                   panelCostPrice.Visible = visible;
                   this.xfTxtBoxCostPrice.Enabled = !readOnly;
                   break;
               case "LowerSalePrice":
                   panelLowerSalePrice.Visible = visible;
                   this.xfTxtBoxLowerSalePrice.Enabled = !readOnly;
                   break;
                case "SerialNumber"://流水条码 流水号和条码
                       panelSerialNumber.Visible = visible;
                   this.xfTxtBoxSerialNumber.Enabled=!readOnly;
                   break;
           }
       }
        #endregion
    }
}
