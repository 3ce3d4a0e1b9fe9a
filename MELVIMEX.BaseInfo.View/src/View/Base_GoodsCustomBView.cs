namespace MELVIMEX.BaseInfo.View.View
{
	public partial class Base_GoodsCustomBView : MELVIMEX.UI.Win.Common.EditBaseForm
	{
		public Base_GoodsCustomBView() {
			InitializeComponent();
            _BaseForm = this;
		}
		
		static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
		public static MELVIMEX.UI.Win.Common.BaseForm Instance
		{
			get
			{
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_GoodsCustomBView();
				}
				return _BaseForm;
			}
			set
			{
				_BaseForm = value;
			}
		}
		
        private MELVIMEX.BaseInfo.View.Control.Base_GoodsCustomBControl _Base_GoodsCustomBControl;
		public override void Init()
		{
			this.TabText = this.Text;
			base.Init();
            _Base_GoodsCustomBControl = new MELVIMEX.BaseInfo.View.Control.Base_GoodsCustomBControl(this);
			this.ViewControl = _Base_GoodsCustomBControl;

            //初始化表
            this.MainObjectName = "Base_GoodsCustomB";
            this.ObjectIDName = "GoodsCustomBID";
            this.InObjectIDName = "InGoodsCustomBID";
            this.ObjectDataSet = dsBase_GoodsCustomB;
        }
		
		public override void EndInit()
		{
			base.EndInit();
		}
		
		public override void EndEdit()
		{
			base.EndEdit();
			if (bsBase_GoodsCustomB.Current != null) (bsBase_GoodsCustomB.Current as System.Data.DataRowView).EndEdit();
        } 
        #region 内部保存等方法（外部请调用工具栏）
        /// <summary>
        /// 执行前,执行操作有失败作用，返回false时，执行将不再进行
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            if (commandName.Equals("SAVE"))
            {
                //自定义名
                if (MELVIMEX.SolveZa.QConvert.ToString(xfTxtBoxGoodsCustomBName.Text.ToString()).Equals(""))
                {
                    System.Windows.Forms.MessageBox.Show("【自定义名称】不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    result = false;
                    return result;
                }
            }
            if(MELVIMEX.SolveZa.QConvert.ToInt32(xfTxtBoxGoodsCustomBID.Tag) == xfComBoxTreParentGoodsCustomBID.Key)
            {
                System.Windows.Forms.MessageBox.Show("【上级自定义名称】与【自定义名称】不能一致！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                result = false;
                return result;
            }
            return result;
        } 
        #endregion
    }
}
