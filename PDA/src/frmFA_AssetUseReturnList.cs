/*
 * List form for asset-return bills, built on the FA_AssetUseReturn data methods. LoadDataSource
 * calls GetFA_AssetUseReturn with an empty filter, so every bill appears, newest first, with
 * RatifyState already turned into text. New opens frmFA_AssetUseReturnView to create a bill, then
 * frmFA_AssetUseReturnBarCode for barcode entry; View opens the same barcode form for the current
 * row. Delete and DeleteAll call DeleteFA_AssetUseReturn, which removes detail rows before the
 * header. Every barcode form's Closing and every successful delete reload dtFA_AssetUseReturn, the
 * grid and the count label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// frmFA_AssetUseReturnList:单据列表
    /// 主表名称[FA_AssetUseReturn]
    /// 开单日期[UseReturnDate]
    /// </summary>
    public class frmFA_AssetUseReturnList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Replaced on every LoadDataSource call; its row count decides whether Delete, DeleteAll
        /// and View do anything, and DeleteAll takes PKIDs from its rows.
        /// </summary>
        DataTable dtFA_AssetUseReturn = new DataTable();

        public frmFA_AssetUseReturnList()
        {
            this.InitializeComponent();
            // When CanDirect is "False" and CommunicationWay is "有线", New starts disabled;
            // CanNewBill in LoadData can only add to this restriction.
            if (SysParameter.CanDirect.Equals("False") && SysParameter.CommunicationWay.Equals("有线"))
                this.menuItem_New.Enabled = false;

            // This runs after InitializeComponent has set Dock to None, so the grid ends up
            // filling its panel.
            this.dataGrid1.Dock = DockStyle.Fill;

        }

        /// <summary>
        /// 清理所有正在使用的资源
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
        /// Resizes and restyles the base form's inherited panels, label, button and grid; the grid
        /// is 422 pixels high above a 33-pixel panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMenu
            // 
            this.btnMenu.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 422);
            this.panel2.Size = new System.Drawing.Size(638, 33);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            // 
            // dataGrid1
            // 
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.None;
            this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGrid1.Size = new System.Drawing.Size(638, 422);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(638, 422);
            // 
            // frmFA_AssetUseReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmFA_AssetUseReturnList";
            this.Text = "资产退还";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // The style added here maps to the TableName "FA_AssetUseReturn" that LoadDataSource
            // gives the loaded table.
            SetDGStyle();

            LoadDataSource();
            if (!PublicFuction.CanNewBill("FA_AssetUseReturnList"))
            {
                this.menuItem_New.Enabled = false;
            }
        }

        /// <summary>
        /// 加载数据源
        /// </summary>
        private void LoadDataSource()
        {
            // Empty text becomes a single space in GetFA_AssetUseReturn, so there is no WHERE
            // clause and every bill is loaded.
            string sqlWhere = "";

            dtFA_AssetUseReturn = FA_AssetUseReturn.GetFA_AssetUseReturn(sqlWhere);
            dtFA_AssetUseReturn.TableName = "FA_AssetUseReturn";

            dataGrid1.DataSource = dtFA_AssetUseReturn;
            // The label shows how many bills were loaded, e.g. 12 rows gives "总共12条记录".
            lblInfo.Text = "总共" + dtFA_AssetUseReturn.Rows.Count.ToString() + "条记录";

        }

        /// <summary>
        /// DataGrid表格格式
        /// </summary>
        private void SetDGStyle()
        {
            DataGridTableStyle dgStyle = new DataGridTableStyle();
            dgStyle.MappingName = "FA_AssetUseReturn";

            //---隐藏系统编号
            DataGridColumnStyle objCol0 = new DataGridTextBoxColumn();
            objCol0.MappingName = "InAssetUseReturnID";
            objCol0.HeaderText = "系统编号";
            // A zero-width column hides the system number while View can still read it from the
            // current row.
            objCol0.Width = 0;
            dgStyle.GridColumnStyles.Add(objCol0);

            //-------PKID隐藏字段
            DataGridColumnStyle objCol10 = new DataGridTextBoxColumn();
            objCol10.MappingName = "PKID";
            objCol10.HeaderText = "GUID编号";
            objCol10.Width = 0;
            dgStyle.GridColumnStyles.Add(objCol10);
            //-------单据编号
            DataGridColumnStyle objCol1 = new DataGridTextBoxColumn();
            objCol1.MappingName = "AssetUseReturnID";
            objCol1.HeaderText = "单据编号";
            objCol1.Width = 125;
            dgStyle.GridColumnStyles.Add(objCol1);

            //-------开单时间
            DataGridColumnStyle objCol2 = new DataGridTextBoxColumn();
            objCol2.MappingName = "UseReturnDate";
            objCol2.HeaderText = "开单日期";
            objCol2.Width = 80;
            dgStyle.GridColumnStyles.Add(objCol2);

            //-------审核状态
            DataGridColumnStyle objCol3 = new DataGridTextBoxColumn();
            // This column holds the text from the query's CASE, e.g. '等待审核' for state 2, or empty
            // for states outside 1 to 6.
            objCol3.MappingName = "RatifyState";
            objCol3.HeaderText = "审核状态";
            objCol3.Width = 100;
            dgStyle.GridColumnStyles.Add(objCol3);

            dataGrid1.TableStyles.Add(dgStyle);
        }
        #endregion

        #region 增删查改

        public override void New()
        {
            base.New();
            NewBill();
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        private void NewBill()
        {
            try
            {
                // Held as frmBaseFormView so that InBillID, BillID and PKID can be read after the
                // dialog closes.
                frmBaseFormView frm = new frmFA_AssetUseReturnView();
                frm.Text = this.Text;
                frm.Init();
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK) //如果正确加载
                {  //成功取得单据ID
                    //判断是否能打开单据
                    if (IsCanCQ(frm.InBillID))
                    {
                        frmFA_AssetUseReturnBarCode f = new frmFA_AssetUseReturnBarCode();
                        f.InAssetUseReturnID = frm.InBillID;
                        f.AssetUseReturnID = frm.BillID;
                        f.PKID = frm.PKID;
                        f.Text = this.Text;
                        // Matches the label GetFA_AssetUseReturn gives RatifyState 1, the state a
                        // new bill is shown with.
                        f.RatifyInfo = "未申请审核";
                        f.Init();

                        // The list reloads when the barcode form closes, so the new bill and its
                        // state appear without a manual refresh.
                        f.Closing += new CancelEventHandler(_frmFA_AssetUseReturnBarCode_Closing);
                        f.ShowDialog();
                    }
                }
                else //取消取加载
                    LoadDataSource();
            }
            catch (Exception ex)
            {
                // Errors from creating or opening the bill are only shown, and the list is left as
                // it was.
                MessageBox.Show(ex.Message);
            }
        }

        void _frmFA_AssetUseReturnBarCode_Closing(object sender, CancelEventArgs e)
        {
            LoadDataSource();
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public override void Delete()
        {
            base.Delete();
            // An empty table leaves no current row, so the method returns before asking.
            if (dtFA_AssetUseReturn.Rows.Count <= 0)
                return;

            if (MessageBox.Show("确认要删除选中的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }
            // PKID is read by its enumFA_AssetUseReturn index, which must match the grid column
            // order set in SetDGStyle.
            string pkid = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, (int)enumFA_AssetUseReturn.PKID]);

            // The count includes detail rows, so a bill with two barcodes returns 3; only 0 is
            // reported as failure.
            int iCnt = FA_AssetUseReturn.DeleteFA_AssetUseReturn(pkid);
            if (iCnt > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataSource();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public override void DeleteAll()
        {
            base.DeleteAll();
            if (dtFA_AssetUseReturn.Rows.Count <= 0)
                return;

            if (MessageBox.Show("确认要删除全部的记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            int iCnt = 0;
            // Each loaded bill is deleted by its PKID and the counts are summed, so one successful
            // delete among several failures still reports success.
            foreach (DataRow dr in dtFA_AssetUseReturn.Rows)
            {
                iCnt += FA_AssetUseReturn.DeleteFA_AssetUseReturn(QConvert.ToString(dr["PKID"]));
            }

            if (iCnt > 0)
            {
                MessageBox.Show("删除成功!", "提示");
                LoadDataSource();
            }
            else
            {
                MessageBox.Show("删除失败!", "提示");
            }
        }

        /// <summary>
        /// 浏览
        /// </summary>
        public override void View()
        {
            base.View();
            if (dtFA_AssetUseReturn.Rows.Count <= 0)
                return;

            //取单据编号
            int inAssetUseReturnID = QConvert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, (int)enumFA_AssetUseReturn.InAssetUseReturnID]);
            string pkID = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, (int)enumFA_AssetUseReturn.PKID]);
            string assetUseReturnID = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, (int)enumFA_AssetUseReturn.AssetUseReturnID]);
            // RatifyInfo passed on is the displayed label such as '审核通过', not the numeric
            // RatifyState.
            string RatifyInfo = QConvert.ToString(dataGrid1[dataGrid1.CurrentCell.RowNumber, (int)enumFA_AssetUseReturn.RatifyState]);
            //判断是否能打开单据
            if (IsCanCQ(inAssetUseReturnID))
            {

                frmFA_AssetUseReturnBarCode f = new frmFA_AssetUseReturnBarCode();
                f.InAssetUseReturnID = inAssetUseReturnID;
                f.AssetUseReturnID = assetUseReturnID;
                f.PKID = pkID;
                f.Text = this.Text;
                f.RatifyInfo = RatifyInfo;
                f.Init();

                f.Closing += new CancelEventHandler(_frmFA_AssetUseReturnBarCode_Closing);
                f.ShowDialog();

            }

        }

        #endregion


        /// <summary>
        /// 判断当前单据是否能够被打开
        /// </summary>
        public bool IsCanCQ(int inAssetUseReturnID)
        {

            bool Flag = true;

            // Outside the "无线" mode no lookup is made and the bill always opens; in that mode a
            // state of 0 from PDAUpDown means the bill is treated as deleted.
            if (SysParameter.CommunicationWay.Equals("无线"))
            {
                //判断单据是否已被删除
                int ratifyState = PDAUpDown.PDA_GetBillRatifyState("FA_AssetUseReturn", inAssetUseReturnID);
                if (ratifyState.Equals(0))
                {
                    MessageBox.Show("单据已被删除不能打开!", "提示");
                    Flag = false;
                }
            }
            return Flag;
        }
    }
}
