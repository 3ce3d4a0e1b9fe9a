/*
 * Edit form for a repair-application bill. Init registers a Service_RepairApplyControl and the
 * dsService_RepairApply dataset with the base edit form, fills the repair-type combo from a lookup
 * table, and gives the picture box the picture table. Saving is blocked by
 * ExecuteToolStripCommandBefore until the required fields are filled. Entering a barcode, by the
 * Enter key or the button, runs GetData, which copies client, goods, outbound bill, sale date and
 * pass days from a barcode lookup into the current bound row. Opening a bill reloads its pictures,
 * and starting a new one clears them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Service.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.Service.Logic;
using WeifenLuo.WinFormsUI.Docking; 

namespace MELVIMEX.Service.View.View
{
    public partial class Service_RepairApplyView : EditEnterpriseForm
    {

        /// <summary>
        /// Shared by Instance. The constructor overwrites it, so Instance returns the most recently
        /// built form until that form is disposed.
        /// </summary>
        static BaseForm _BaseForm = null;
        Service_RepairApplyControl _Service_RepairApplyControl = null;
         
        public Service_RepairApplyView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// Builds a new form only when none is held or the held one is disposed; otherwise it
        /// returns the same object.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Service_RepairApplyView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        #region 控制操作

        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();

            _Service_RepairApplyControl = new Service_RepairApplyControl(this);
            base.ViewControl = _Service_RepairApplyControl;

            base.MainObjectName = "Service_RepairApply";//主数据源
            base.ObjectIDName = "RepairApplyID";//主单据编号名
            base.InObjectIDName = "InRepairApplyID";//主内码编号名
            base.ObjectDataSet = dsService_RepairApply;
            Base_RelTypeManager _Base_RelTypeManager = new Base_RelTypeManager();
            // The lookup rows supply RelTypeName for display and RelTypeID as the value, and the
            // designer binds SelectedValue to the RepairType column, so RelTypeID is what gets
            // stored.
            DataTable _dtb = _Base_RelTypeManager.GetBase_RelType(EnumBase_RelType.ServiceRepairType);
            this.xfComBoxRepairType.DataSource = _dtb;
            this.xfComBoxRepairType.DisplayMember = "RelTypeName";
            this.xfComBoxRepairType.ValueMember = "RelTypeID";
            // The picture box works on the dataset's Service_RepairApplyPic table under the same
            // main object name the base form uses.
            ucPictureBox1.DtBillPic = dtService_RepairApplyPic; 
            ucPictureBox1.MainObjectName = base.MainObjectName;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // Commits pending edits on the current row so values typed into bound controls reach
            // the DataTable. This is skipped when the binding list has no current row.
            if (bsService_RepairApply.Current != null)
            {
                ((DataRowView)bsService_RepairApply.Current).EndEdit();
            }
        }

        /// <summary>
        /// Returning false stops the command. Only SAVE is checked. Checks run in order and stop at
        /// the first empty field with its message. Company, department and user count as empty if
        /// either their Key is 0 or their text is blank.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool _b = true;
            if (commandName.Equals("SAVE"))//保存前验证
            {
                if (xfTxtBoxRepairApplyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    _b = false;
                    return _b;
                }
                if (xfTxtBoxBarCodeValue.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【产品条码】不能为空！");
                    _b = false;
                    return _b;
                }
                if (xfMulTxtBoxRepairReason.Text.Trim().Length==0)
                {
                    MsgBox.ShowMsgOKInformation("【故障原因】不能为空！");
                    _b = false;
                    return _b;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    _b = false;
                    return _b;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    _b = false;
                    return _b;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    _b = false;
                    return _b;
                }
            }
            return _b;
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Runs after the base sets toolstrip and control states, then forces the history
            // button enabled.
            xfBtnViewHistory.ReadAble( false);
            xfBtnViewHistory.Enabled = true;
        }

        /// <summary>
        /// 打开指定内码的对应单据
        /// </summary>
        /// <param name="inObjectID"></param>
        public override void OpenCurrentBill(int inObjectID)
        {
            base.OpenCurrentBill(inObjectID);
            // Pictures are loaded only after the base has opened the bill for this ID.
            ucPictureBox1.LoadPic();
        }
        #endregion

       

        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null) return;
            if (e.KeyCode == Keys.Return)
            {
                GetData();
            }
        }

        public override void NewComplete()
        {
            base.NewComplete();
            // Clears pictures left from the previously shown bill.
            ucPictureBox1.Clear();
        }

        private void xfBtnGetInfo_Click(object sender, EventArgs e)
        {
            GetData();
        }

        public void GetData()
        {
            // A blank barcode returns silently, with no lookup and no message.
            if (xfTxtBoxBarCodeValue.Text.Trim().Length == 0) return;
            Service_RepairApplyManager _Service_RepairApplyManager = new Service_RepairApplyManager();
            DataTable _dtb = _Service_RepairApplyManager.getTableInfoByBarCodeValue(xfTxtBoxBarCodeValue.Text.Trim());
            if (_dtb.Rows.Count > 0)
            {
                // The client key comes from the lookup's InCompanyID column.
                xfTxtBtnInClientID.Key = QConvert.ToInt32(_dtb.Rows[0]["InCompanyID"]);

                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(_dtb.Rows[0]["InGoodsID"]);

                xfTxtBtnInStorageOutBillID.Key = QConvert.ToInt32(_dtb.Rows[0]["InStorageOutBillID"]);
                xfDatTimPicSalesTime.Value = Convert.ToDateTime(_dtb.Rows[0]["StorageBillTime"]);
                // Both warranty fields receive the same PassDays value; for example, 365 sets both
                // boxes to 365.
                xfSalePassDays.Text = QConvert.ToString(_dtb.Rows[0]["PassDays"]);
                xfFactoryPassDays.Text = QConvert.ToString(_dtb.Rows[0]["PassDays"]);
                // Values are also written straight into the current row, then EndEdit commits
                // them, so the row holds them even if a control's binding hasn't pushed yet.
                DataRowView _drow = bsService_RepairApply.Current as DataRowView;
                _drow["InClientID"] = xfTxtBtnInClientID.Key;
                _drow["InGoodsID"] = xfTxtBtnInGoodsID.Key;
                _drow["SalePassDays"] = xfSalePassDays.Text;
                _drow["FactoryPassDays"] = xfFactoryPassDays.Text;
                _drow["InStorageOutBillID"] = xfTxtBtnInStorageOutBillID.Key;
                _drow.EndEdit();
            }
            else
            {
                // No matching rows: only a message is shown, and the form is left unchanged.
                MsgBox.ShowMsgOK("没有查询到条码相关的信息");

            }
        }

        private void xfBtnViewHistory_Click(object sender, EventArgs e)
        {
            // The history form is created at runtime from assembly and type names and used through
            // dynamic. BarCodeValue is set before Init, then the form is shown in this form's
            // DockPanel.
            dynamic _Service_RepairDtlStatisticsView = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.Service_RepairDtlStatisticsView");
            _Service_RepairDtlStatisticsView.BarCodeValue = xfTxtBoxBarCodeValue.Text;
            _Service_RepairDtlStatisticsView.Init();
            _Service_RepairDtlStatisticsView.Show(base.DockPanel);
        }
    }
}
