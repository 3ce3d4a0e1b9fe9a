/*
 * Edit form for one asset source record, whose fields are bound through bsFA_AssetSource to the
 * FA_AssetSource table of dsFA_AssetSource. Init attaches an FA_AssetSourceControl and hands the
 * base form the table name, key column names and dataset; EndEdit and the SAVE check push pending
 * edits into the current row before the base form uses the data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using common = MELVIMEX.UI.Win.Common.DataControls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.Scanner;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 类名：FA_AssetSourceView
    /// 描述：资产来源编辑视图类
    /// </summary>
    public partial class FA_AssetSourceView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        /// <summary>
        /// Shared by Instance and the constructor, so the most recently constructed form becomes
        /// the instance; Instance builds a new one only when this is null or disposed.
        /// </summary>
        private static BaseForm m_formInstance;

        private MELVIMEX.FA.View.Control.FA_AssetSourceControl m_FA_AssetSourceControl;

        #region 自动产生的构造函数和析构函数
        public FA_AssetSourceView()
        {
            InitializeComponent();
            m_formInstance = this;
        }

        #endregion

        #region 自动生成的窗体对象
        public static BaseForm Instance
        {
            get
            {
                if (m_formInstance == null || m_formInstance.IsDisposed)
                {
                    m_formInstance = new FA_AssetSourceView();
                }

                return m_formInstance;
            }
            set { m_formInstance = value; }
        }
        #endregion

        #region 重载基类方法
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            this.m_FA_AssetSourceControl = new MELVIMEX.FA.View.Control.FA_AssetSourceControl(this);
            this.ViewControl = this.m_FA_AssetSourceControl;

            // These strings must match the designer's table name "FA_AssetSource" and its column
            // names "AssetSourceID" and "InAssetSourceID".
            this.MainObjectName = "FA_AssetSource";
            this.ObjectIDName = "AssetSourceID";
            this.InObjectIDName = "InAssetSourceID";

            // 将数据集对象传递给EditBaseFrom
            this.ObjectDataSet = dsFA_AssetSource;


        }

        public override void EndInit()
        {
            base.EndInit();
        }



        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no row, so the row edit is committed
            // only when a row exists.
            if (bsFA_AssetSource.Current != null)
                (bsFA_AssetSource.Current as DataRowView).EndEdit();
        }
        #endregion

        #region 重载按钮操作
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool ret = true;
            // Only "SAVE" is checked; other commands return true. An empty name stops the save
            // before bsFA_AssetSource.EndEdit runs.
            if (commandName.Equals("SAVE"))
            {
                //资产来源名称非空校验
                if (MELVIMEX.SolveZa.QConvert.ToString(this.xfTxtBoxAssetSourceName.Text).Equals(""))
                {
                    MessageBox.Show("【资产来源名称】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ret = false;
                    return ret;
                }
                if (this.bsFA_AssetSource != null)
                    this.bsFA_AssetSource.EndEdit();
            }
            return ret;
        }

       
        #endregion
    }
}
