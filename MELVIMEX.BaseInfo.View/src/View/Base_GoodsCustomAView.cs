/*
 * Edit form for one Base_GoodsCustomA record, kept as a single reusable window through the static
 * Instance property. Init hands the base form this form's control object, table and key column
 * names and dataset; EndEdit pushes pending edits into the current row;
 * ExecuteToolStripCommandBefore checks the record before a command runs and returns false to block
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 自定义A编辑
    /// </summary>
    public partial class Base_GoodsCustomAView : EditBaseForm
    {
        public Base_GoodsCustomAView()
        {
            InitializeComponent();
            // Each newly built form replaces the shared static, so Instance returns the most
            // recent one.
            _BaseForm = this;
        }

        //声明类对象
        static BaseForm _BaseForm;
        //获取类的实例 编辑常用此操作，其他是new
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed, so it is rebuilt instead of being reused.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_GoodsCustomAView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        MELVIMEX.BaseInfo.View.Control.Base_GoodsCustomAControl _Base_GoodsCustomAControl;

        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();

            _Base_GoodsCustomAControl = new MELVIMEX.BaseInfo.View.Control.Base_GoodsCustomAControl(this);
            base.ViewControl = _Base_GoodsCustomAControl;
            base.MainObjectName = "Base_GoodsCustomA";
            base.ObjectIDName = "GoodsCustomAID";
            base.InObjectIDName = "InGoodsCustomAID";
            base.ObjectDataSet = dsBase_GoodsCustomA;
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the bound row's pending edit into the DataSet; skipped when the binding has
            // no current row.
            if (this.bsBase_GoodsCustomA.Current != null) (this.bsBase_GoodsCustomA.Current as DataRowView).EndEdit();
        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;

            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(this.xfTxtBoxGoodsCustomAName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【自定义名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
            }

            // Runs for every command, not only SAVE: Tag holds the record's internal id and Key
            // its chosen parent, so a record with id 5 and parent 5 is rejected.
            if (QConvert.ToInt32(this.xfTxtBoxGoodsCustomAID.Tag) == this.xfComBoxTreParentGoodsCustomAID.Key)
            {
                MessageBox.Show("【上级自定义名称】与【自定义名称】不能一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                result = false;
                return result;
            }
            return result;
        }
    }
}
