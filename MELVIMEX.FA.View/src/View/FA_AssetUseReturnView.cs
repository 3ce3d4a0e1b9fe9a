/*
 * Edits an asset return bill held in dsFA_AssetUseReturn: one header row in FA_AssetUseReturn,
 * bound to the top controls through bsFA_AssetUseReturn, and detail rows in FA_AssetUseReturnDtl,
 * shown in the grid. Init hands the dataset, object names, grid and header binding source to the
 * base form and to the barcode control. Detail rows from an asset use bill arrive two ways:
 * through BRO_FA_AssetUse when NewOpenBill runs, or through the lookup button's copy dialog. Both
 * routes end in AddCreateFA_AssetUseReturnDtls, which skips barcodes already on the bill. Before
 * SAVE, ExecuteToolStripCommandBefore checks required header fields and commits pending edits.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.FA.View.Control;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产退还
    /// </summary>
    public partial class FA_AssetUseReturnView : EditEnterpriseForm
    {
        /// <summary>
        /// Static and shared by every instance; the constructor overwrites it, so Instance returns
        /// the most recently constructed form until that one is disposed.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Created in Init and also assigned to ViewControl, so it stays null until Init has run.
        /// </summary>
        FA_AssetUseReturnControl _FA_AssetUseReturnControl;

        //复制部分
        BillRelObject _BRO_FA_AssetUse = null;

        /// <summary>
        /// 
        /// </summary>
        public FA_AssetUseReturnView()
        {
            InitializeComponent();
            _BaseForm = this;
            // Column visibility is set again on Shown, after the grid has built its columns from
            // the binding.
            this.Shown += new EventHandler( FA_AssetUseReturnView_Shown );
        }

        /// <summary>
        /// 当前类的静态实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A null or disposed form is replaced with a new one, so callers always receive a
                // live form.
                if( _BaseForm == null || _BaseForm.IsDisposed )
                {
                    _BaseForm = new FA_AssetUseReturnView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 复制的关联信息对象
        /// </summary>
        public BillRelObject BRO_FA_AssetUse
        {
            get { return _BRO_FA_AssetUse; }
            set { _BRO_FA_AssetUse = value; }
        }

        /// <summary>
        /// 设置列表标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Grid columns are looked up by name, so this must run after Init binds the grid at
            // 781, when it has a column for each table column.
            if( dtFA_AssetUseReturnDtl.Columns.Count > 0 )
            {
                this.xfdgFA_AssetUseReturnDtl.Columns["SysNo"].Visible = false;
                this.xfdgFA_AssetUseReturnDtl.Columns["InAssetUseReturnID"].Visible = false;

                this.xfdgFA_AssetUseReturnDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfdgFA_AssetUseReturnDtl.Columns["Remark"].HeaderText = "备注";
                this.xfdgFA_AssetUseReturnDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                this.xfdgFA_AssetUseReturnDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfdgFA_AssetUseReturnDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfdgFA_AssetUseReturnDtl.Columns["Spec"].HeaderText = "资产规格";
                this.xfdgFA_AssetUseReturnDtl.Columns["Model"].HeaderText = "资产型号";
                this.xfdgFA_AssetUseReturnDtl.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfdgFA_AssetUseReturnDtl.Columns["Quantity"].HeaderText = "资产数量";
                this.xfdgFA_AssetUseReturnDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfdgFA_AssetUseReturnDtl.Columns["CompanyName"].HeaderText = "保管公司";
                this.xfdgFA_AssetUseReturnDtl.Columns["DeptName"].HeaderText = "保管部门";
                this.xfdgFA_AssetUseReturnDtl.Columns["UserName"].HeaderText = "保管人";
                this.xfdgFA_AssetUseReturnDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                this.xfdgFA_AssetUseReturnDtl.Columns["AssetUseID"].HeaderText = "领用单号";

                //列宽格式化
                this.xfdgFA_AssetUseReturnDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format( "N{0}", SysParameter.FormatNumber );
                this.xfdgFA_AssetUseReturnDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format( "N{0}", SysParameter.FormatNumberMoney );



                // DisplayIndex 0 moves the barcode column to the leftmost position whatever its
                // order in the table.
                this.xfdgFA_AssetUseReturnDtl.Columns["AssetBarCode"].DisplayIndex = 0;
                this.xfdgFA_AssetUseReturnDtl.Columns["Dr"].Visible = false;
                this.xfdgFA_AssetUseReturnDtl.Columns["RelSysNo"].Visible = false;
                this.xfdgFA_AssetUseReturnDtl.Columns["InAssetUseID"].Visible = false;

                // The same read-only formatting is applied again after every toolstrip command at
                // 887, so it is not lost after the base form's command handling.
                SetDataGridViewColumn.SetReadOnlyAssetFormat( xfdgFA_AssetUseReturnDtl );

                xfdgFA_AssetUseReturnDtl.SetDGColumnsStyle();
                SetDataGridViewColumn.SetDGVColumnBackColor( xfdgFA_AssetUseReturnDtl ); 
            }
        }

        /// <summary>
        /// 隐藏自动编号列
        /// </summary>
        private void FA_AssetUseReturnView_Shown( object sender, EventArgs e )
        {
            if( xfdgFA_AssetUseReturnDtl.Columns.Count > 0 )
            {
                xfdgFA_AssetUseReturnDtl.Columns["SysNo"].Visible = false; //自动编号列隐藏... 
            }
        }

        #region 重载基本方法
        /// <summary>
        /// 设置控制
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            this.TabText = this.Text; 
            base.Init();
            _FA_AssetUseReturnControl = new FA_AssetUseReturnControl( this );
            this.ViewControl = _FA_AssetUseReturnControl;
            this.MainObjectName = "FA_AssetUseReturn";
            this.ObjectIDName = "AssetUseReturnID"; 
            this.InObjectIDName = "InAssetUseReturnID";
            this.ObjectDataSet = dsFA_AssetUseReturn;
            // The grid receives the same dataset and main object name as the form.
            this.xfdgFA_AssetUseReturnDtl.ObjectDataSet = this.ObjectDataSet;
            this.xfdgFA_AssetUseReturnDtl.MainObjectName = this.MainObjectName;

            // Rebinding the detail source here repeats the designer setup; the grid's DataSource
            // is then set to it.
            this.bsFA_AssetUseReturnDtl.DataSource = dsFA_AssetUseReturn;
            this.bsFA_AssetUseReturnDtl.DataMember = "FA_AssetUseReturnDtl";
            this.xfdgFA_AssetUseReturnDtl.DataSource = bsFA_AssetUseReturnDtl;
            this.xfdgFA_AssetUseReturnDtl.FormName = this.Name;
            // Detail rows use "FA_AssetUseReturnDtl" as the sub object, which matches the detail
            // table name, and SysNo as their key.
            xfdgFA_AssetUseReturnDtl.DataFilter = " isnull(FA_AssetInfo.Dr,0)=0  ";
            xfdgFA_AssetUseReturnDtl.SubObjectName = this.MainObjectName + "Dtl";
            xfdgFA_AssetUseReturnDtl.SubInIDName = "SysNo";
            // The copy button is hidden on this form.
            this.tsBtn_Copy.Visible = false;
            SetColumnCaption();

            // The barcode control gets the same dataset, object names, grid and header binding
            // source as the form, and its SQLFilter replaces the designer value.
            this.ucAssetBarCode1.SetScanGunPoint();
            ucAssetBarCode1.DsBillSource = dsFA_AssetUseReturn;
            ucAssetBarCode1.MainObjectName = MainObjectName;
            ucAssetBarCode1.SubObjectName = MainObjectName + "Dtl";
            ucAssetBarCode1.InObjectIDName = InObjectIDName;
            ucAssetBarCode1.ObjectIDName = ObjectIDName;
            ucAssetBarCode1.XfDgv = xfdgFA_AssetUseReturnDtl;
            ucAssetBarCode1.SQLFilter = " and isnull(Dr,0)=0 ";
            ucAssetBarCode1.ScannerAssetBillType = MELVIMEX.Scanner.EnumScannerAssetBillType.AssetUseReturn;
            ucAssetBarCode1.BindingSource = bsFA_AssetUseReturn;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 对表格或绑定控件的当前行进行验证
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Ends the edit on the current header row view so values typed into bound controls are
            // written to the DataRow.
            if( bsFA_AssetUseReturn.Current != null )
            {
                DataRowView drv = ( DataRowView )bsFA_AssetUseReturn.Current;
                drv.EndEdit();
            }
        }

        /// <summary>
        /// 在TOOLSTRIP执行之前的方法
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore( string commandName )
        {
            bool isSuccess = true;
            // With no current header row, every command is refused by returning false.
            DataRowView drvCurrent = bsFA_AssetUseReturn.Current as DataRowView;
            if( drvCurrent == null ) return false;

            // Checks run only for SAVE and only while the bill is not in the approved state; an
            // approved bill saves without them.
            if( commandName.Equals( "SAVE" ) && QConvert.ToInt32( drvCurrent["RatifyState"] ) != (int)EnumRatifyState.审核通过 )
            {
                if( this.xfTxtBoxAssetUseReturnID.Text.Trim().Length == 0 )
                {
                    MsgBox.ShowMsgOK( "单号不能为空!" );
                    isSuccess = false;
                    return isSuccess;
                }

                // A Key of 0 means no company has been chosen; the department and user pickers are
                // checked the same way below.
                if( ( ( MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree )this.ucBillDeptUserDate1.xfTxtBtnInCompanyID ).Key == 0 )
                {
                    MsgBox.ShowMsgOK( "退还公司不能为空!" );
                    isSuccess = false;
                    return isSuccess;
                }

                if( this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 )
                {
                    MsgBox.ShowMsgOK( "退还部门不能为空!" );
                    isSuccess = false;
                    return isSuccess;
                }

                if( this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 )
                {
                    MsgBox.ShowMsgOK( "退还人不能为空!" );
                    isSuccess = false;
                    return isSuccess;
                }

                //设置编辑状态
                if( this.bsFA_AssetUseReturn != null ) bsFA_AssetUseReturn.EndEdit();
                if( this.bsFA_AssetUseReturnDtl != null ) bsFA_AssetUseReturnDtl.EndEdit();
                this.xfdgFA_AssetUseReturnDtl.CommitEdit( DataGridViewDataErrorContexts.Commit );
                SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode( xfdgFA_AssetUseReturnDtl ,"AssetBarCode");
                // Removes controls hosted inside the grid so none of them stays in edit state
                // during the save.
                this.xfdgFA_AssetUseReturnDtl.Controls.Clear(); //解决DGV里面控件编辑状态的问题.
                //判断DataGridView是否为空
                int indexRows = 0;
                // The grid's new-row placeholder is skipped; two filled rows plus the placeholder
                // give indexRows 2.
                foreach( DataGridViewRow row in this.xfdgFA_AssetUseReturnDtl.Rows )
                {
                    if( !row.IsNewRow ) indexRows++;
                }
                if( indexRows <= 0 )
                {
                    // An empty detail list asks the user; the save goes on only if the answer is
                    // true.
                    isSuccess = MessageInfo.ShowMessageTrueBusiness();
                    if( !isSuccess ) return isSuccess;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// 在TOOLSTRIP执行之后的方法
        /// </summary>
        /// <returns></returns>
        public override void ExecuteToolStripCommandComplete( string commandName, bool isSuccess )
        {
            base.ExecuteToolStripCommandComplete( commandName , isSuccess );
            SetDataGridViewColumn.SetReadOnlyAssetFormat( xfdgFA_AssetUseReturnDtl );
        }

        /// <summary>
        /// 重载按钮的可用
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Whether detail rows can be deleted depends on the current OperationType.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows( xfdgFA_AssetUseReturnDtl , this.OperationType );
        }
        #endregion


        /// <summary>
        /// 开新单据
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
            // The new bill is filled only when an asset use bill was assigned beforehand.
            if( this._BRO_FA_AssetUse != null ) CreateFA_AssetUseReturn();
        }

        /// <summary>
        /// 从别的单子中复制过来的
        /// </summary>
        #region
        /// <summary>
        /// 复制生成资产领用归还
        /// </summary>
        private void CreateFA_AssetUseReturn()
        {
            if( _BRO_FA_AssetUse == null ) return;
            // Ids of zero or below leave the new bill empty.
            if( _BRO_FA_AssetUse.InObjectIDValue > 0 )
            {
                FA_AssetUseManager ASSM = new FA_AssetUseManager();
                // Fetches the detail rows of that asset use bill which have not yet been returned.
                DataTable dtAssetUse = ASSM.GetFA_AssetUseNoReturn( _BRO_FA_AssetUse.InObjectIDValue );

                DataRowView drvReturn = this.bsFA_AssetUseReturn.Current as DataRowView;
                if( drvReturn != null )
                {
                    drvReturn.BeginEdit();
                    // Links the header to the source asset use bill.
                    drvReturn["InAssetUseID"] = _BRO_FA_AssetUse.InObjectIDValue;
                    drvReturn.EndEdit();
                }

                if( dtAssetUse != null && dtAssetUse.Rows.Count > 0 )
                {
                    foreach( DataRow row in dtAssetUse.Rows )
                    {
                        AddCreateFA_AssetUseReturnDtls( row );
                    }
                }
            }
        }

        /// <summary>
        /// 添加具体的明细
        /// </summary>
        /// <param name="row"></param>
        void AddCreateFA_AssetUseReturnDtls( DataRow row )
        {
            bool isErr = false;
            string BarCode = QConvert.ToString( row["AssetBarCode"] );
            // Single quotes are doubled for the Select expression, so barcode A'1 becomes
            // AssetBarCode='A''1'; a null barcode is searched as ''.
            DataRow[] rows = dtFA_AssetUseReturnDtl.Select( string.Format( "AssetBarCode='{0}'" , ( BarCode ?? "" ).Replace( "'", "''" ) ) );
            if( rows != null && rows.Length > 0 )
            {
                // A duplicate is reported and skipped; the caller's loop goes on with the next
                // source row.
                MsgBox.ShowMsgOK( "单据中已经存在 资产名称：" + row[ "AssetInfoName" ].ToString() + " 资产编号：" + row[ "AssetInfoID" ].ToString() + " 资产条码：" + row[ "AssetBarCode" ].ToString() + "的记录!" );
                isErr = true;
            }
            if( isErr ) return;

            DataRow rowReturnDtl = dtFA_AssetUseReturnDtl.NewRow();
            //单据编号
            int InAssetUseReturnDtlID = Sys_BillInIDValueManager.GetBillInIDValue( "FA_AssetUseReturnDtl" );
            rowReturnDtl["SysNo"] = InAssetUseReturnDtlID;
            rowReturnDtl["AssetBarCode"] = row["AssetBarCode"];
            rowReturnDtl["AssetInfoName"] = row["AssetInfoName"];
            rowReturnDtl["AssetInfoID"] = row["AssetInfoID"];
            rowReturnDtl["Spec"] = row["Spec"];
            rowReturnDtl["Model"] = row["Model"];
            rowReturnDtl["Quantity"] = row["Quantity"];
            rowReturnDtl["OriginalCost"] = row["OriginalCost"];
            rowReturnDtl["BuyDate"] = row["BuyDate"];
            rowReturnDtl["CompanyName"] = row["CompanyName"];
            rowReturnDtl["DeptName"] = row["DeptName"];
            rowReturnDtl["UserName"] = row["UserName"];
            rowReturnDtl["Remark"] = row["Remark"];
            rowReturnDtl["AssetTypeName"] = row["AssetTypeName"];
            rowReturnDtl["StoragePlaceName"] = row["StoragePlaceName"];
            rowReturnDtl["InAssetUseID"] = row["InAssetUseID"];
            rowReturnDtl["AssetUseID"] = row["AssetUseID"];
            // RelSysNo keeps the SysNo of the source asset use detail row, linking each returned
            // line back to its source line.
            rowReturnDtl["RelSysNo"] = row["SysNo"];
            dtFA_AssetUseReturnDtl.Rows.Add( rowReturnDtl );
            // After each add, rows with an empty barcode are removed from the grid again.
            SetDataGridViewColumn.RemoveDataGridViewNullRowBarCode( xfdgFA_AssetUseReturnDtl ,"AssetBarCode");
        }

        /// <summary>
        /// 资产领用单的窗体
        /// </summary>
        private void xfTxtBtnInAssetUseID_ButtonClick( object sender, EventArgs e )
        {
            // The dialog allows several detail rows to be chosen and reports the choice through
            // SelectedDataComplete2.
            MELVIMEX.FA.View.CopyDialog.FA_AssetUseCopyDialog dialog = new MELVIMEX.FA.View.CopyDialog.FA_AssetUseCopyDialog();
            dialog.SelectMulitSub = true;
            dialog.Init();
            dialog.SelectedDataComplete2 += new SelectedDataComplete2EventHander( _FA_AssetUseCopyDialog_SelectedDataComplete2 );
            dialog.ShowDialog();
        }

        /// <summary>
        /// 主信息+明细信息获取后
        /// </summary>
        /// <param name="rowMainCopy">主单行对象</param>
        /// <param name="rowSubCopy">明细单行对象</param>
        void _FA_AssetUseCopyDialog_SelectedDataComplete2( DataRow rowMainCopy, DataRow[] rowSubCopy )
        {
            // Nothing changes when no main row or no detail rows were returned.
            if( rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0 )
                return;

            DataRowView drvReturn = this.bsFA_AssetUseReturn.Current as DataRowView;
            if( drvReturn != null )
            {
                drvReturn.BeginEdit();
                // The header's InAssetUseID is taken from the chosen main row; the detail rows are
                // then added one by one with the same duplicate check.
                drvReturn[ "InAssetUseID" ] = rowMainCopy[ "InAssetUseID" ];
                drvReturn.EndEdit();
            }

            foreach( DataRow row in rowSubCopy )
            {
                AddCreateFA_AssetUseReturnDtls( row );
            }
        }
        #endregion
    }
}
