/*
 * Edits one consumer record through a binding source over the form's own Base_Consumer table,
 * built in the designer part of this class. Init hands the base form a Base_ConsumerControl, the
 * table name, its key column and the data set, so shared toolbar commands know what to load and
 * save. Before SAVE, the hook blocks an empty barcode and commits pending edits. The query button
 * looks the barcode up in storage data and copies the first matching row into the read-only stock
 * fields, while the details button opens a code-info form for that barcode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// Base_Consumer 的摘要说明。
    /// </summary>
    public partial class Base_ConsumerView : EditBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by Instance; the constructor also stores each new form here, so the most recently
        /// built form becomes the shared one.
        /// </summary>
        private static BaseForm _BaseForm; 
        private Base_ConsumerControl _Base_ConsumerControl;
        public Base_ConsumerView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so a fresh one is built instead of returning a dead
                // window.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_ConsumerView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        } 

        #region 重写默认方法

        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();

            // Must run after base.Init and before the settings below, which tell the base form
            // which table and key columns drive loading and saving.
            _Base_ConsumerControl = new Base_ConsumerControl(this);
            this.ViewControl = _Base_ConsumerControl;

            this.MainObjectName = "Base_Consumer";
            this.ObjectIDName = "InConsumerID";
            this.InObjectIDName = "InConsumerID";
            this.ObjectDataSet = dsBase_Consumer;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the current row's pending edits into the DataTable; skipped when the table
            // has no rows.
            if (bsBase_Consumer.Current != null)
            {
                ((DataRowView)bsBase_Consumer.Current).EndEdit();
            }
        }

        /// <summary>
        /// 数据行提交之前的操作,返回true继续原有操作,返回false放弃原有操作(ExecuteToolStripCommand)
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool ReBool = true;
            //点击工具条的保存按钮
            if (commandName.Equals("SAVE"))
            {
                // The barcode is the only field checked; returning false cancels the SAVE.
                if (MELVIMEX.SolveZa.QConvert.ToString(xfTxtBoxBarCodeValue.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【条码】不能为空！");
                    ReBool = false;
                    return ReBool;
                }

                if (bsBase_Consumer != null) bsBase_Consumer.EndEdit();

            }
            return ReBool;
        }
        #endregion

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            Result();
        }
        private void xfBtnCodeInfo_Click(object sender, EventArgs e)
        {
            // Loaded by assembly and type name and used through dynamic, so CodeValue and Init are
            // resolved at run time; CodeValue is set before Init.
            dynamic x = Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_CodeInfoView");
            x.CodeValue = xfTxtBoxBarCodeValue.Text;
            x.Init();
            x.ShowDialog();
        }
        /// <summary>
        /// 查询部分数据
        /// </summary>
        private void Result()
        {
            MELVIMEX.DataBaseAccess.SqlDataAccess baseAccess = new MELVIMEX.DataBaseAccess.SqlDataAccess();
            MELVIMEX.CK.Logic.CK_StorageOutBillManager x = new MELVIMEX.CK.Logic.CK_StorageOutBillManager();
            object o = baseAccess.GetColumnValueObject("BarCodeValue", xfTxtBoxBarCodeValue.Text, "InManEntStoID", "Code_OperationOutStorage");
            DataTable dt = new System.Data.DataTable();
            // A null result from the Code_OperationOutStorage lookup tries v_CodeInfo first; if
            // that is empty, a second lookup in Code_OperationInStorage picks one of two
            // in-storage views. A non-null result uses v_CodeInfoWhenIsProduction directly.
            if (o == null)
            {
                dt = x.GetCodeInfoByBarCode("v_CodeInfo", xfTxtBoxBarCodeValue.Text.Trim());
                if (dt.Rows.Count == 0)
                {
                    object o2 = baseAccess.GetColumnValueObject("BarCodeValue", xfTxtBoxBarCodeValue.Text, "InManEntStoID", "Code_OperationInStorage");
                    if (o2 == null)
                    {
                        dt = x.GetCodeInfoByBarCode("v_CodeInfoAboutInStorage", xfTxtBoxBarCodeValue.Text.Trim());
                    }
                    else
                    {
                        dt = x.GetCodeInfoByBarCode("v_CodeInfoAboutInStorageWhenISProduction", xfTxtBoxBarCodeValue.Text.Trim());

                    }
                }

            }
            else
            {
                dt = x.GetCodeInfoByBarCode("v_CodeInfoWhenIsProduction", xfTxtBoxBarCodeValue.Text.Trim());

            }

            // Only the first row is used; columns missing from the chosen view leave their boxes
            // as they were.
            if (dt.Rows.Count > 0)
            {
                xfTxtBoxStorageInBillID.Text = dt.Rows[0]["StorageInBillID"].ToString();
                if (dt.Columns.Contains("StorageInBillTime"))
                {
                    xfTxtBoxStorageIn.Text = dt.Rows[0]["StorageInBillTime"].ToString();
                }
                if (dt.Columns.Contains("StorageOutBillID"))
                {
                    // Any view carrying StorageOutBillID must also carry StorageOutBillTime,
                    // ClientName and X_Contacter, since all four are read together.
                    xftxtStorageOutBillID.Text = dt.Rows[0]["StorageOutBillID"].ToString();
                    xfTxtBoxStorageOut.Text = dt.Rows[0]["StorageOutBillTime"].ToString();
                    xfTxtBoxClientName.Text = dt.Rows[0]["ClientName"].ToString();
                    xfTxtS_Contacter.Text = dt.Rows[0]["X_Contacter"].ToString();
                }
                xfTxtBoxSaleGoodsName.Text = dt.Rows[0]["GoodsName"].ToString();
            }
            else
            {
                MsgBox.ShowMsgOKInformation("未查询到相关记录，请确认条码是否正确！");

            }
        }

    }
}
