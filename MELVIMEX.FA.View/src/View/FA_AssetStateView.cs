/*
 * Edit form for asset-state records, bound through the designer to a one-table DataSet. Init hands
 * the form to a FA_AssetStateControl and gives the base form the table name, both ID column names
 * and the DataSet. The overrides here hook into the base form's editing and toolbar flow. Before a
 * save, the name must be non-empty and pending edits are pushed into the row. Rows flagged
 * IsDefault lock the delete, modify and save buttons. A static Instance keeps one live form and
 * recreates it once disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 名    称：FA_AssetStateView
    /// 类 描 述：资产状态视图
    /// 引用对象：MELVIMEX.UI.Win.Common.EditBaseForm
    /// </summary>
    public partial class FA_AssetStateView : EditBaseForm
    {
        //单例模式
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        private FA_AssetStateControl _FA_AssetStateControl;//资产状态Control

        /// <summary>
        /// 构造函数
        /// </summary>
        public FA_AssetStateView()
        {
            InitializeComponent();
            // Every construction overwrites the shared field, so a form built directly also
            // becomes the one Instance returns.
            _BaseForm = this;
        }


        /// <summary>
        /// 当创建新窗体时使用单例模式
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            set { _BaseForm = value; }
            get
            {
                // A disposed form cannot be shown again, so a closed form is replaced by a new one
                // on the next get.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_AssetStateView();
                }
                return _BaseForm;
            }
        }

        #region  *********************************BaseForm方法
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            base.Init();
            _FA_AssetStateControl = new FA_AssetStateControl(this);
            ViewControl = _FA_AssetStateControl;
            // These names must match the designer's FA_AssetState table: AssetStateID is the
            // visible code, while InAssetStateID is bound to the code box's Tag.
            MainObjectName = "FA_AssetState";
            ObjectIDName = "AssetStateID";
            InObjectIDName = "InAssetStateID";
            ObjectDataSet = dsFA_AssetState;
        }

        /// <summary>
        /// 最后相关设置初始化
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 结束数据编辑_数据有效性验证
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no rows; ending the row edit commits the
            // bound values into the DataRow.
            if (bsFA_AssetState.Current != null)
                (bsFA_AssetState.Current as DataRowView).EndEdit();
        }

        /// <summary>
        /// 执行前的事件
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool _flag = true;
            if (commandName.Equals("SAVE"))//保存
            {
                // An empty name cancels the save by returning false before the pending edit is
                // committed.
                if (QConvert.ToString(xfTxtBoxAssetStateName.Text).Equals(""))
                {
                    MessageBox.Show("【资产状态名称】不能为空!", "提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    _flag = false;
                    return _flag;
                }
                if (bsFA_AssetState != null)
                    bsFA_AssetState.EndEdit();
            }

            return _flag;
        }

        /// <summary>
        /// 增加修改删除保存的按钮
        /// </summary>
        public override void ControlsNewModifyDelete()
        {
            base.ControlsNewModifyDelete();
            //修改删除按钮和状态不可
            DataRowView currentRow = bsFA_AssetState.Current as DataRowView;
            // With no current row, the button states left by the base call stand unchanged.
            if (currentRow == null) return;
            // Default rows become read-only; the else branch re-enables all three buttons when the
            // current row is not a default one.
            if (QConvert.ToBoolean(currentRow["IsDefault"]))
            {
                tsBtn_Delete.Enabled = false;
                tsBtn_Save.Enabled = false;
                tsBtn_Modify.Enabled = false;
            }
            else
            {
                tsBtn_Delete.Enabled = true;
                tsBtn_Modify.Enabled = true;
                tsBtn_Save.Enabled = true;
            }
        }
        #endregion
    }
}
