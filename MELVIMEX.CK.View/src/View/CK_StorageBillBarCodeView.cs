/*
 * A dialog that lists the barcodes recorded against one line of a stock bill, with the bill
 * number, related bill number, goods name and a count under the grid. Callers fill the properties
 * before Init runs, because Init reads them. Init picks the rows in one of three ways. For the
 * assembly/disassembly function it binds the supplied table unchanged. For a bill in state 3 it
 * reloads the rows through Code_OperationInStorageManager. Otherwise it filters the supplied table
 * to one goods item under one parent row. The export button writes whatever the grid shows to
 * Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CK.Logic;
using MELVIMEX.Scanner;
using MELVIMEX.BarCodeManager.Logic;

namespace MELVIMEX.CK.View.View
{
    public class CK_StorageBillBarCodeView : MELVIMEX.UI.Win.Common.BaseForm
    {
        #region 变量
        /// <summary>
        /// Compared in Init with the bill form function IDs to choose which reload query runs when
        /// the bill is in state 3.
        /// </summary>
        private string _RelFunctionID;
        private int _inGoodsID;
        private string _GoodsID;
        private string _GoodsName;
        private int _InStorageBillID;
        private string _StorageBillID;
        private string _RelBillID;
        /// <summary>
        /// Key of the parent bill row. In state 3 it is formatted into the reload filter, and in
        /// other states it is matched against ParentSysNo.
        /// </summary>
        private int _SysNo;
        /// <summary>
        /// Used only in the count label, beside the number of grid rows.
        /// </summary>
        private decimal quantity;
        //出库单状态是否确认，加载条码界面的数据集不同--初始化是否是确认界面
        private int _BillRatifyState = 0;
        /// <summary>
        /// Supplied by the caller, and replaced in Init when the bill state is 3.
        /// </summary>
        private DataTable _dtCK_StorageBillBarCode = null;
        /// <summary>
        /// Used together with RelFunctionID in Init to choose which key column the reload filters
        /// on.
        /// </summary>
        private int inBillTypeID = 0; //主要是针对入库单区分条码
        #endregion

        #region 属性
        public CK_StorageBillBarCodeView()
        {
            InitializeComponent();
        }

        public string RelFunctionID
        {
            get { return _RelFunctionID; }
            set { _RelFunctionID = value; }
        }

        /// <summary>
        /// Reading this after Init on a state-3 bill returns the reloaded table, not the one that
        /// was assigned.
        /// </summary>
        public DataTable DtCK_StoragenBillBarCode
        {
            get { return _dtCK_StorageBillBarCode; }
            set { _dtCK_StorageBillBarCode = value; }
        }
        /// <summary>
        /// 依当前界面显示货品
        /// </summary>
        public int InGoodsID
        {
            get { return _inGoodsID; }
            set { _inGoodsID = value; }
        }
        public string GoodsID
        {
            get { return _GoodsID; }
            set { _GoodsID = value; }
        }
        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }
        /// <summary>
        /// 入库单ID
        /// </summary>
        public int InStorageBillID
        {
            get { return _InStorageBillID; }
            set { _InStorageBillID = value; }
        }
        /// <summary>
        /// 显示在界面上的单据ID
        /// </summary>
        public string StorageBillID
        {
            set { _StorageBillID = value; }
            get { return _StorageBillID; }
        }

        public string RelBillID
        {
            get { return _RelBillID; }
            set { _RelBillID = value; }
        }
        public int SysNo
        {
            get { return _SysNo; }
            set { _SysNo = value; }
        }
        public int BillRatifyState
        {
            get { return _BillRatifyState; }
            set { _BillRatifyState = value; }
        }
        public int InBillTypeID
        {
            get { return inBillTypeID; }
            set { inBillTypeID = value; }
        }

        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        #endregion

        #region 方法
        /// <summary>
        /// Fills the header labels, then binds and shapes the grid for the current function and
        /// bill state, and finally writes the count label. If the goods column is missing in a
        /// non-state-3 bill, it returns early and the grid stays unbound.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Removes the grid's context menu, so the user has no right-click actions on this
            // read-only list.
            xfdgStorageBillBarCode.ContextMenuStrip = null;
            xfLblGoodsNameValue.Text = _GoodsName;
            xfLblInStorageInBillIDValue.Text = _StorageBillID;
            xfLblRelBillIDValue.Text = _RelBillID;

            if (this.FunctionID == "CK_AssDisemblyView")
            {
                // In this branch the table must be non-null and must contain BarCodeValue, because
                // that column is indexed without a Contains check.
                xfdgStorageBillBarCode.DataSource = _dtCK_StorageBillBarCode.DefaultView;
                xfdgStorageBillBarCode.Columns["BarCodeValue"].HeaderText = "条码";
                if (xfdgStorageBillBarCode.Columns.Contains("InAssDisemblyID"))
                {
                    xfdgStorageBillBarCode.Columns["InAssDisemblyID"].Visible = false;
                }
                if (xfdgStorageBillBarCode.Columns.Contains("RelBarCodeValue"))
                {
                    xfdgStorageBillBarCode.Columns["RelBarCodeValue"].HeaderText = "父级条码";
                }
            }
            else
            {
                //判断是否是确认状体
                if (_BillRatifyState == 3)
                {
                    // Each branch below passes the same _SysNo, formatted into a clause that
                    // starts with " and ". The branches differ only in which key column that
                    // clause names.
                    Code_OperationInStorageManager objCode_OperationInStorage = new Code_OperationInStorageManager();
                    //初始化入库
                    if (RelFunctionID == "CK_StorageInitialBillView")
                    {
                        _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InManEntStoID={0}", _SysNo));
                    }
                    else if (RelFunctionID == "CK_StorageInBillView")
                    {
                        if (inBillTypeID == 23)
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InManEntStoID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 50)
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and inTransferInID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 48)
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and inStockTakeInID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 45)
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and inDailyReceiveInID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 15)
                        {//售后入库
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InSaleBackStoID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 52 || inBillTypeID == 53)//外部领料退库-入库
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InTakeMaterialsInID={0}", _SysNo));
                        }
                        else
                        {
                            // Any inbound bill type not listed above falls back to the
                            // InPurEntStoID key.
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InPurEntStoID={0}", _SysNo));
                        }
                    }
                    else if (RelFunctionID == "CK_StorageOutBillView")
                    {
                        if (inBillTypeID == 51)
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and inTransferOutID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 49)
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and inStockTakeOutID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 19 || inBillTypeID == 25)
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InTakeMaterialsOutID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 44) //领料出库修改
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and inDailyReceiveOutID={0}", _SysNo));
                        }
                        else if (inBillTypeID == 8) //采购退货
                        {
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InPurOutStoID={0}", _SysNo));
                        }
                        else 
                        {
                            // Any outbound bill type not listed above falls back to the
                            // InSaleOutStoID key.
                            _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InSaleOutStoID={0}", _SysNo));
                        }
                    }
                    else if (RelFunctionID == "CK_StockTakeView")
                    {
                        // If RelFunctionID matches none of the four function IDs, the table keeps
                        // what the caller supplied and gets no row filter.
                        _dtCK_StorageBillBarCode = objCode_OperationInStorage.GetInBarCodeDtl(string.Format(" and InStockTakeID={0}", _SysNo));
                    }
                }
                else
                {
                    // Narrows the view to one goods item under one parent row. For example,
                    // _inGoodsID 12 and _SysNo 5 give the filter "InGoodsID=12 and ParentSysNo=5".
                    if (_dtCK_StorageBillBarCode.Columns.Contains("InGoodsID"))
                        _dtCK_StorageBillBarCode.DefaultView.RowFilter = string.Format("InGoodsID={0} and ParentSysNo={1}", _inGoodsID, _SysNo);//货品ID和主表SysNo
                    else
                        //不做任何处理
                        return;
                }

                // Binding DefaultView rather than the table keeps any RowFilter set above. A table
                // reloaded in state 3 arrives with its view unfiltered.
                xfdgStorageBillBarCode.DataSource = _dtCK_StorageBillBarCode.DefaultView;
                if (xfdgStorageBillBarCode.Columns.Contains("ParentSysNo")) xfdgStorageBillBarCode.Columns["ParentSysNo"].Visible = false;
                if (xfdgStorageBillBarCode.Columns.Contains("SysNo")) xfdgStorageBillBarCode.Columns["SysNo"].Visible = false;
                // InGoodsID and BarCodeValue are indexed directly, so every path that reaches here
                // needs those columns in the bound table.
                xfdgStorageBillBarCode.Columns["InGoodsID"].Visible = false;
                xfdgStorageBillBarCode.Columns["BarCodeValue"].HeaderText = "条码";
                // Moves the barcode column to the far left, whatever its position in the source
                // table.
                xfdgStorageBillBarCode.Columns["BarCodeValue"].DisplayIndex = 0;
                if (xfdgStorageBillBarCode.Columns.Contains("RelBarCodeValue")) xfdgStorageBillBarCode.Columns["RelBarCodeValue"].HeaderText = "关联条码";
            }

            // Fill stretches the visible columns across the grid's width.
            xfdgStorageBillBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // AllowUserToAddRows is false, so Rows.Count counts only bound rows that pass the
            // filter. For example, 3 barcodes and a quantity of 5 give "条码显示总数为:3;业务单据总数为：5".
            xfLblCount.Text = "条码显示总数为:" + this.xfdgStorageBillBarCode.Rows.Count + ";业务单据总数为：" + quantity;
        }
        #endregion

        #region 事件
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Export button handler. It shows the wait cursor while the grid is exported.
        /// </summary>
        private void xfButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dtOutBill = new DataTable();
            dtOutBill.Columns.Add("单号");
            dtOutBill.Columns.Add("编号");
            dtOutBill.Columns.Add("货品名称");
            dtOutBill.Columns.Add("条码");
            if (_dtCK_StorageBillBarCode == null)
                return;
            foreach (DataRow dr in _dtCK_StorageBillBarCode.Rows)
            {
                DataRow rdr = dtOutBill.NewRow();
                rdr["单号"] = _StorageBillID;
                rdr["编号"] = _inGoodsID;
                rdr["货品名称"] = _GoodsName;
                rdr["条码"] = dr["BarCodeValue"];

                dtOutBill.Rows.Add(rdr);
            }
            
            // Exports the grid as displayed, so hidden columns and the row filter shape the
            // output. The bill number on the form is passed as the second argument.
            ExportToExcel.DataGridViewExportToExcel(xfdgStorageBillBarCode, _StorageBillID);
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 窗体设计
        private XFDataGridView xfdgStorageBillBarCode;
        private XFLable xfLblInStorageInBillID;
        private XFLable xfLblInStorageInBillIDValue;
        private XFLable xfLblGoodsName;
        private XFLable xfLblGoodsNameValue;
        private XFLable xfLblCount;
        private XFLable xfLblRelBillID;
        private XFLable xfLblRelBillIDValue;
        private XFButton xfBtnClose;
        private XFButton xfButton1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns every control created in
        /// InitializeComponent, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout. The grid does not let users add or delete rows, allows
        /// only single selection and disables clipboard copy. The form has no maximize or minimize
        /// box and does not appear in the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfdgStorageBillBarCode = new XFDataGridView(this.components);
            this.xfLblInStorageInBillID = new XFLable(this.components);
            this.xfLblInStorageInBillIDValue = new XFLable(this.components);
            this.xfLblGoodsName = new XFLable(this.components);
            this.xfLblGoodsNameValue = new XFLable(this.components);
            this.xfLblCount = new XFLable(this.components);
            this.xfLblRelBillID = new XFLable(this.components);
            this.xfLblRelBillIDValue = new XFLable(this.components);
            this.xfBtnClose = new XFButton(this.components);
            this.xfButton1 = new XFButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgStorageBillBarCode)).BeginInit();
            this.SuspendLayout();
            // 
            // xfdgStorageBillBarCode
            // 
            this.xfdgStorageBillBarCode.AllowUserToAddRows = false;
            this.xfdgStorageBillBarCode.AllowUserToDeleteRows = false;
            this.xfdgStorageBillBarCode.CellClickColumnName = "";
            this.xfdgStorageBillBarCode.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgStorageBillBarCode.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.xfdgStorageBillBarCode.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgStorageBillBarCode.EnableHeadersVisualStyles = false;
            this.xfdgStorageBillBarCode.FormName = "";
            this.xfdgStorageBillBarCode.Location = new System.Drawing.Point(20, 70);
            this.xfdgStorageBillBarCode.ModelName = "";
            this.xfdgStorageBillBarCode.ModoleDGName = "";
            this.xfdgStorageBillBarCode.MultiSelect = false;
            this.xfdgStorageBillBarCode.Name = "xfdgStorageBillBarCode";
            this.xfdgStorageBillBarCode.OwnerForm = null;
            this.xfdgStorageBillBarCode.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.xfdgStorageBillBarCode.RowTemplate.Height = 23;
            this.xfdgStorageBillBarCode.Size = new System.Drawing.Size(390, 325);
            this.xfdgStorageBillBarCode.StatisticsTypeName = "";
            this.xfdgStorageBillBarCode.TabIndex = 0;
            this.xfdgStorageBillBarCode.UCBillDefItems = null;
            this.xfdgStorageBillBarCode.UCBillQtyMoney = null;
            this.xfdgStorageBillBarCode.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfLblInStorageInBillID
            // 
            this.xfLblInStorageInBillID.AutoSize = true;
            this.xfLblInStorageInBillID.Location = new System.Drawing.Point(23, 7);
            this.xfLblInStorageInBillID.Name = "xfLblInStorageInBillID";
            this.xfLblInStorageInBillID.Size = new System.Drawing.Size(41, 12);
            this.xfLblInStorageInBillID.TabIndex = 1;
            this.xfLblInStorageInBillID.Text = "单号：";
            // 
            // xfLblInStorageInBillIDValue
            // 
            this.xfLblInStorageInBillIDValue.AutoSize = true;
            this.xfLblInStorageInBillIDValue.Location = new System.Drawing.Point(66, 7);
            this.xfLblInStorageInBillIDValue.Name = "xfLblInStorageInBillIDValue";
            this.xfLblInStorageInBillIDValue.Size = new System.Drawing.Size(0, 12);
            this.xfLblInStorageInBillIDValue.TabIndex = 2;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.AutoSize = true;
            this.xfLblGoodsName.Location = new System.Drawing.Point(23, 29);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(41, 12);
            this.xfLblGoodsName.TabIndex = 3;
            this.xfLblGoodsName.Text = "货品：";
            // 
            // xfLblGoodsNameValue
            // 
            this.xfLblGoodsNameValue.AutoSize = true;
            this.xfLblGoodsNameValue.Location = new System.Drawing.Point(66, 29);
            this.xfLblGoodsNameValue.Name = "xfLblGoodsNameValue";
            this.xfLblGoodsNameValue.Size = new System.Drawing.Size(0, 12);
            this.xfLblGoodsNameValue.TabIndex = 4;
            // 
            // xfLblCount
            // 
            this.xfLblCount.AutoSize = true;
            this.xfLblCount.Location = new System.Drawing.Point(25, 406);
            this.xfLblCount.Name = "xfLblCount";
            this.xfLblCount.Size = new System.Drawing.Size(41, 12);
            this.xfLblCount.TabIndex = 5;
            this.xfLblCount.Text = "总数：";
            // 
            // xfLblRelBillID
            // 
            this.xfLblRelBillID.AutoSize = true;
            this.xfLblRelBillID.Location = new System.Drawing.Point(23, 52);
            this.xfLblRelBillID.Name = "xfLblRelBillID";
            this.xfLblRelBillID.Size = new System.Drawing.Size(77, 12);
            this.xfLblRelBillID.TabIndex = 6;
            this.xfLblRelBillID.Text = "引用单据号：";
            // 
            // xfLblRelBillIDValue
            // 
            this.xfLblRelBillIDValue.AutoSize = true;
            this.xfLblRelBillIDValue.Location = new System.Drawing.Point(106, 52);
            this.xfLblRelBillIDValue.Name = "xfLblRelBillIDValue";
            this.xfLblRelBillIDValue.Size = new System.Drawing.Size(0, 12);
            this.xfLblRelBillIDValue.TabIndex = 7;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(351, 401);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(50, 23);
            this.xfBtnClose.TabIndex = 8;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfButton1
            // 
            this.xfButton1.Location = new System.Drawing.Point(295, 401);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(50, 23);
            this.xfButton1.TabIndex = 8;
            this.xfButton1.Text = "导出";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // CK_StorageBillBarCodeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 431);
            this.Controls.Add(this.xfButton1);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLblRelBillIDValue);
            this.Controls.Add(this.xfLblRelBillID);
            this.Controls.Add(this.xfLblCount);
            this.Controls.Add(this.xfLblGoodsNameValue);
            this.Controls.Add(this.xfLblGoodsName);
            this.Controls.Add(this.xfLblInStorageInBillIDValue);
            this.Controls.Add(this.xfLblInStorageInBillID);
            this.Controls.Add(this.xfdgStorageBillBarCode);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CK_StorageBillBarCodeView";
            this.ShowInTaskbar = false;
            this.Text = "查看出入库条码";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgStorageBillBarCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
