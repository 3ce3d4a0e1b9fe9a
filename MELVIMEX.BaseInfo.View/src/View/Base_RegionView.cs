/*
 * Edit form for region records. Its controls bind through bsBase_Region to the Base_Region table
 * of dsBase_Region. Init gives the base form a Base_RegionControl plus the table name, key column
 * names and dataset it works on. Before a SAVE command, the form checks the region name and
 * parent, then commits pending binding edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_RegionView : EditBaseForm
    {
        /// <summary>
        /// Shared form handed out by Instance; a disposed form is replaced with a new one on the
        /// next read.
        /// </summary>
        private static BaseForm _BaseForm;
        private Base_RegionControl _Base_RegionControl;
        public DataSet dsBase_Region;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_RegionView()
        {
            InitializeComponent();
            // Every constructed form replaces the shared one, even a form not built through
            // Instance.
            _BaseForm = this;
        }

        /// <summary>
        /// 静态类对象
        /// </summary>
        public new static BaseForm Instance
        {
            get
            {
                if (null == _BaseForm || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_RegionView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }

        }
        #region 系统描述
        /// <summary>
        /// 功能：地区基本资料
        /// </summary>

        public override void Init()
        {
            //设置TabText属性
            TabText = Text;
            base.Init();
            _Base_RegionControl = new Base_RegionControl(this);
            ViewControl = _Base_RegionControl;

            MainObjectName = "Base_Region";
            ObjectIDName = "RegionID";
            InObjectIDName = "InRegionID";
            ObjectDataSet = dsBase_Region;

        }

        #endregion

        #region EndInit
        public override void EndInit()
        {
            base.EndInit();

        }
        #endregion

        #region EndEdit
        public override void EndEdit()
        {
            base.EndEdit();
            // Pushes pending field edits into the current row; skipped when the table has no
            // current row.
            if (this.bsBase_Region.Current != null)
                (this.bsBase_Region.Current as DataRowView).EndEdit();

        }
        #endregion

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool returnValue = true;
            if (commandName.Equals("SAVE"))
            {
                // Returns false at the first failed check, so the later check and the EndEdit
                // below are skipped.
                if (QConvert.ToString(xfTxtBoxRegionName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【地区名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    returnValue = false;
                    return returnValue;
                }

                // A new row has a DBNull InRegionID, which is taken to 0 here, and the parent key
                // also defaults to 0, so the comparison is skipped while the region ID is 0.
                if (QConvert.ToInt32(xfTxtBoxRegionID.Tag) != 0 && QConvert.ToInt32(xfTxtBoxRegionID.Tag) == this.xfComBoxTreParentRegionID.Key)
                {
                    MessageBox.Show("【上级地区名称】与【地区名称】不能一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    returnValue = false;
                    return returnValue;
                }

                // Needed because the telephone box binds with the default update mode, so its text
                // may not yet be in the row.
                if (bsBase_Region != null)
                    bsBase_Region.EndEdit();
            }
            return returnValue;
        }

        #region 清理所有正在使用的资源。
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource and the controls that were constructed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



    }

}
