/*
 * Edit form for goods-type records. A static instance is kept and rebuilt once disposed. Init
 * hands the control object, the object names and the designer dataset to the base form. EndInit
 * then sets the save and delete buttons and the panel's read-only state from the current row's
 * IsSystem flag. Before a SAVE command, the name must not be empty and the parent key must differ
 * from the row's own internal id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 货品类型编辑视图类
    /// </summary>
    public partial class Base_GoodsTypeView : EditBaseForm
    {
        //货品类型编辑窗体操作对象
        private static BaseForm _BaseForm;

        //货品类型控制对象
        private Base_GoodsTypeControl _Base_GoodsTypeControl;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_GoodsTypeView()
        {
            InitializeComponent();
            // Each construction overwrites the shared static, so Instance returns the most
            // recently created form, even one created directly with new.
            _BaseForm = this;

        }
        /// <summary>
        /// 返回货品类型编辑视图类实例化对象
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                //如果货品类型编辑视图类实例化对象为null,或者已经被关闭
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // A closed form is disposed and can't be shown again, so a fresh one replaces
                    // it.
                    _BaseForm = new Base_GoodsTypeView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }


        }


        /// <summary>
        /// 初始化设置
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            // The control object is created here rather than in the constructor, so ViewControl
            // stays unset until Init is called.
            _Base_GoodsTypeControl = new Base_GoodsTypeControl(this);
            this.ViewControl = _Base_GoodsTypeControl;
            this.MainObjectName = "Base_GoodsType";
            this.ObjectIDName = "GoodsTypeID";
            this.InObjectIDName = "InGoodsTypeID";
            // These names match the "Base_GoodsType" table and its "GoodsTypeID" and
            // "InGoodsTypeID" columns built in the designer dataset.
            this.ObjectDataSet = dsBase_GoodsType;
        }
        /// <summary>
        /// 结束初始化
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

            // Runs after base.EndInit, so it reads whichever row the binding source is positioned
            // on at that point.
            this.SetEnableOperation();
        }

        /// <summary>
        /// 通过当前编辑对象控制保存，删除等按钮可否使用
        /// </summary>
        public void SetEnableOperation()
        {
            DataRowView drv = bsBase_GoodsType.Current as DataRowView;
            // With no current row, the buttons and panel keep whatever state they already had.
            if (drv != null)
            {
                // Rows flagged IsSystem become read-only: both buttons are disabled and the whole
                // panel is locked.
                if (QConvert.ToBoolean(drv["IsSystem"]))
                {
                    this.tsBtn_Delete.Enabled = false;
                    this.tsBtn_Save.Enabled = false;
                    this.pnlBaseInfo.ReadAble(true);
                }
                else
                {
                    this.tsBtn_Save.Enabled = true;
                    this.tsBtn_Delete.Enabled = true;
                    this.pnlBaseInfo.ReadAble(false);
                }
            }
        }
        /// <summary>
        /// 结束当前编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Bindings push values to the row as each property changes, but the row stays in edit
            // mode until this commits it to the table.
            if (bsBase_GoodsType.Current != null)
                (bsBase_GoodsType.Current as DataRowView).EndEdit();
        }
        /// <summary>
        /// 重写基类的方法,此方法在执行工具条命令之前执行，这里进行重写
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool b = true;
            if (commandName.Equals("SAVE"))//新增、保存前
            {

                //填入的数据时货品类型名称不能为空
                if (QConvert.ToString(xfTxtBoxGoodsTypeName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【货品类型】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    b = false;
                    return b;
                }//填入的数据时上级分类名称不能为本身
                // Tag is bound to InGoodsTypeID and the tree combo's Key to ParentGoodsTypeID, so
                // this stops a type being its own parent; for example, Tag 5 with Key 5 blocks the
                // save.
                if (QConvert.ToInt32(xfTxtBoxGoodsTypeID.Tag) == xfComBoxTreParentGoodsTypeID.Key)
                {
                    MessageBox.Show("【上级类型名称】与【货品类型】不能一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    b = false;
                    return b;
                }
            }
            // Returning false cancels the command; commands other than SAVE always pass.
            return b;
        }
    }
}
