/*
 * Provides an outbound stock bill form, built on the simple out-bill view, that fills its detail
 * grid from assembly/disassembly bill data in one of two ways. If a caller sets
 * BRO_CK_DisAssDisembly before the bill is opened, NewOpenBill copies that source bill's
 * unfinished detail rows and stamps header fields. Otherwise, Execute dropdown items built from
 * bill-dispose configuration rows open a copy dialog, and the rows selected there are appended to
 * the grid. Both paths add lines through StorageOutBillDtl using the source row's virtual
 * quantity, then strip the blank trailing grid row. One shared instance is served through
 * Instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.Scanner;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.ListData;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 拆卸出库单
    /// 拆卸表筛选条件，只能拉取，拆装类型的单，状态为审批的数据
    /// </summary>
    public class CK_DisAssemblyOutBillView : CK_OutBillSimpleView
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by every caller of Instance; a value assigned through the setter is what later
        /// gets return until it is disposed.
        /// </summary>
        private static BaseForm _BaseForm;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.Location = new System.Drawing.Point(13, 8);
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.Text = "拆卸出库单";
            // 
            // CK_DisAssemblyOutBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_DisAssemblyOutBillView";
            this.TabText = "拆卸出库编辑";
            this.Text = "拆卸出库编辑";
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Set by a caller before the bill is opened; NewOpenBill uses it once and then clears it,
        /// so a later NewOpenBill does not reapply the same source bill.
        /// </summary>
        MELVIMEX.SolveZa.BillRelObject _BRO_CK_DisAssDisembly = null;
        /// <summary>
        /// Receives the bill binding source and detail table in BeforeInit; no other member shown
        /// here calls it.
        /// </summary>
        CK_AddStorageOutDtl _CK_AddStorageOutDtl = new CK_AddStorageOutDtl();

        public CK_DisAssemblyOutBillView() : base()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// 当前窗体实例属性
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // After the user closes the form, IsDisposed is true, so the next get builds a
                // fresh form instead of returning the dead one.
                if ((_BaseForm == null) || (_BaseForm.IsDisposed))
                {
                    _BaseForm = new CK_DisAssemblyOutBillView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 父子单关联关系数据
        /// </summary>
        public MELVIMEX.SolveZa.BillRelObject BRO_CK_DisAssDisembly
        {
            get { return _BRO_CK_DisAssDisembly; }
            set { _BRO_CK_DisAssDisembly = value; }
        }
        #region 初始化信息

        /// <summary>
        /// 初始化前构造方法
        /// </summary>
        public override void BeforeInit()
        {
            // The base setup runs first, so the binding source and detail table exist before they
            // are handed to the helper and before the menu is built.
            base.BeforeInit();
            //初始化单据类型
            this.InBillTypeID = 58;
            
            _CK_AddStorageOutDtl.BsCK_StorageOutBill = this.bsCK_StorageOutBill;
            _CK_AddStorageOutDtl.DtCK_StorageOutBillDtl = this.dtCK_StorageOutBillDtl;
            SetBillMeun();
        }

        /// <summary>
        /// 新建或打开窗体时
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            // The relation object is checked here and again inside CreateCK_DisAssDisemblyBill;
            // clearing it afterwards makes it a one-shot input.
            if (_BRO_CK_DisAssDisembly != null) CreateCK_DisAssDisemblyBill();
            _BRO_CK_DisAssDisembly = null;
        }
        #endregion
        #region 工具条菜单状态
        /// <summary>
        /// 设置工具条按钮，脚本执行菜单及明细表字段权限菜单
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Called after the base toolbar logic, so its PDA visibility setting is applied last.
            base.SetUpPDAVisible();
        }

        /// <summary>
        /// 设置单据制单按钮
        /// </summary>
        private void SetBillMeun()
        {
            //设置本单据自带的执行按钮
            this.BillExecuteControlsVisible();

            MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager _Base_BillDisposeManager = new MELVIMEX.BaseInfo.Logic.Base_BillDisposeManager();
            System.Data.DataTable dtBillDispose = _Base_BillDisposeManager.GetBillDisposeFunction(this.Name);
            // If no rows are configured for this form name, the Execute dropdown gets no extra
            // items.
            if ((dtBillDispose == null) || (dtBillDispose.Rows.Count <= 0)) return; 
            
            
            ToolStripMenuItem tsmItem;
            
            
            // Each configured row becomes one menu item. Tag holds the InBillTypeID text and Name
            // holds the UseInBillTypeID text; tsmItem_Click reads both back.
            foreach (System.Data.DataRow drDis in dtBillDispose.Rows)
            {
                // 新建窗体菜单
                tsmItem = new ToolStripMenuItem();
                // tag放入单据类型
                tsmItem.Tag = drDis["InBillTypeID"].ToString();
                tsmItem.Text = drDis["BillName"].ToString();
                //name放入使用单据类型
                tsmItem.Name = drDis["UseInBillTypeID"].ToString();
                //绑定新建方法事件
                tsmItem.Click += new EventHandler(tsmItem_Click);
                //加入主菜单
                this.tsBtn_Execute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmItem });
            }
        }

        /// <summary>
        /// 新建菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsmItem_Click(object sender, EventArgs e)
        {
            System.Data.DataRowView drView = this.bsCK_StorageOutBill.Current as System.Data.DataRowView;
            // Menu clicks are ignored when the binding source has no current header row.
            if (drView == null) return;
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                int intInBillTypeID = MELVIMEX.SolveZa.QConvert.ToInt32(((ToolStripMenuItem)sender).Tag);
                string strUseInBillTypeID = MELVIMEX.SolveZa.QConvert.ToString(((ToolStripMenuItem)sender).Name);
                // Only a Tag value of 62 opens the copy dialog; any other value, including a Tag
                // that converts to 0, does nothing.
                switch (intInBillTypeID)
                {
                    case 62:
                        SelectCK_DisAssDisemblyView(drView, intInBillTypeID);
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        #region 输入单据类型
        /// <summary>
        /// 根据拆卸单生成出库明细
        /// </summary>
        private void CreateCK_DisAssDisemblyBill()
        {
            if (_BRO_CK_DisAssDisembly == null) return;
            // Both IDs must be positive; zero or negative values leave the bill untouched.
            if (_BRO_CK_DisAssDisembly.InObjectIDValue > 0 && _BRO_CK_DisAssDisembly.InBillTypeIDValue > 0)
            {
                MELVIMEX.CK.Logic.CK_AssDisemblyManager _CK_AssDisemblyManager = new MELVIMEX.CK.Logic.CK_AssDisemblyManager();
                MELVIMEX.BaseInfo.Logic.Base_UserManager _Base_UserManager = new Base_UserManager();
                // Gets the unfinished detail rows of the source bill. A null table skips both the
                // header setup and the detail setup.
                System.Data.DataTable dataSource = _CK_AssDisemblyManager.GetNoFinishCK_DisAssDisemblyDtl(_BRO_CK_DisAssDisembly.InObjectIDValue);
                if (dataSource != null)
                {
                    //设置单头信息
                    System.Data.DataRowView drv = this.bsCK_StorageOutBill.Current as System.Data.DataRowView;
                    if (drv != null)
                    {
                        // The header writes are grouped in one edit, and they set RatifyState to 1
                        // and RelBillID to the source bill's ObjectIDValue.
                        drv.BeginEdit();
                        drv["InBillTypeID"] = _BRO_CK_DisAssDisembly.InBillTypeIDValue;
                        drv["InDeptID"] = MELVIMEX.SolveZa.UserInfo.InDeptID;
                        drv["SaleUser"] = MELVIMEX.SolveZa.UserInfo.InUserID; ;
                        drv["RatifyState"] = 1;
                        drv["RelBillID"] = _BRO_CK_DisAssDisembly.ObjectIDValue;                        
                        drv.EndEdit();
                    }
                    foreach (System.Data.DataRow dr in dataSource.Rows)
                    {
                        // Each source row adds one detail line whose quantity is its
                        // VirtualQuantity, and the relation object is passed along with it.
                        StorageOutBillDtl(dr, MELVIMEX.SolveZa.QConvert.ToDecimal(dr["VirtualQuantity"]),_BRO_CK_DisAssDisembly);
                    }
                    
                    //清空最后一行
                    MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageOutBillDtl, "InGoodsID");
                }
            }
        }
        
        /// <summary>
        /// 打开拆卸单查找对话框
        /// </summary>
        /// <param name="rowView"></param>
        private void SelectCK_DisAssDisemblyView(System.Data.DataRowView rowView, int inBillTypeID)
        {
            // A new dialog is created on each call, so the completion handler below is attached
            // only to this instance.
            MELVIMEX.CK.View.CopyDialog.CK_AssDisemblyCopyDialogAllDtl _CK_AssDisemblyCopyDialogAllDtl2 = new MELVIMEX.CK.View.CopyDialog.CK_AssDisemblyCopyDialogAllDtl();
            //拆卸单筛选条件
            _CK_AssDisemblyCopyDialogAllDtl2.FilterStr = " CK_AssDisembly.InBillTypeID =62  and  CK_AssDisembly.RatifyState=1  and  isNull(CK_AssDisembly.Dr,0)<>1 ";
            _CK_AssDisemblyCopyDialogAllDtl2.InBillTypeID = inBillTypeID;
            _CK_AssDisemblyCopyDialogAllDtl2.Init();
            //绑定拆卸单拉单后返回数据事件
            _CK_AssDisemblyCopyDialogAllDtl2.SelectedDataComplete += new SelectedDataComplete3EventHander(_CK_AssDisemblyCopyDialogAllDtl2_SelectedDataComplete);            
            // Shown modally; the selection comes back only through the SelectedDataComplete
            // handler bound above.
            _CK_AssDisemblyCopyDialogAllDtl2.ShowDialog();
        }

        /// <summary>
        /// 打开拆卸单返回数据事件
        /// </summary>
        /// <param name="rowCopy"></param>
        void _CK_AssDisemblyCopyDialogAllDtl2_SelectedDataComplete(DataRow[] rowMainCopy, DataRow[] rowCopy)
        {
            // A header row and at least one detail row are both needed; an empty selection leaves
            // the grid unchanged.
            if (rowMainCopy == null || rowCopy == null || rowCopy.Length <= 0) return;
            MELVIMEX.SolveZa.BillRelObject billRelObject = new MELVIMEX.SolveZa.BillRelObject();
            // Only the first header row supplies the relation, so every appended line is linked to
            // that one bill.
            billRelObject.InObjectIDValue = MELVIMEX.SolveZa.QConvert.ToInt32(rowMainCopy[0]["InAssDisemblyID"]);
            billRelObject.ObjectIDValue = MELVIMEX.SolveZa.QConvert.ToString(rowMainCopy[0]["AssDisemblyID"]);
            billRelObject.ObjectTableName = "CK_AssDisembly";
            bool isExit = false;
            // A selected row is skipped when a grid line already has the same InGoodsID and a
            // RelBillID equal to the row's AssDisemblyID, compared as formatted strings. For
            // example, goods 15 from bill A1 already in the grid is skipped, while goods 15 from
            // bill A2 is added.
            foreach (DataRow InDr in rowCopy)
            {
                isExit = false;
                foreach (DataGridViewRow dgvr in this.xfdgCK_StorageOutBillDtl.Rows)
                {
                    if (MELVIMEX.SolveZa.QConvert.ToString(dgvr.Cells["InGoodsID"].FormattedValue).Equals(InDr["InGoodsID"].ToString())
                        && MELVIMEX.SolveZa.QConvert.ToString(dgvr.Cells["RelBillID"].FormattedValue).Equals(InDr["AssDisemblyID"].ToString()))
                    {
                        isExit = true;
                        break;
                    }
                }
                if (!isExit)
                {
                    StorageOutBillDtl(InDr, MELVIMEX.SolveZa.QConvert.ToDecimal(InDr["virtualQuantity"]), billRelObject);
                }
            }
            //清空最后一行
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.RemoveDataGridViewNullRow(this.xfdgCK_StorageOutBillDtl, "InGoodsID");
            if (bsCK_StorageOutBill != null)
            {
                DataRowView rvBill = bsCK_StorageOutBill.Current as DataRowView;
                if (rvBill != null)
                {
                    // The header RelBillID is overwritten with the first selected bill's number.
                    // The EndEdit below then commits it to the binding source.
                    rvBill["RelBillID"] = billRelObject.ObjectIDValue;
                }
                bsCK_StorageOutBill.EndEdit();
            }
        }
        #endregion
    }
}
