/*
 * Shows one image in a borderless form that a single picture box fills; double-clicking the
 * picture closes the form. The static Instance reuses one form and builds a new one when none
 * exists or the last one was disposed. Callers must set ImagePic before the form loads, because
 * the Load handler copies it into the picture box only once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_GoodsPicView : CustomControls.BaseForm
    {
        private Image imagePic;

        /// <summary>
        /// 图片
        /// </summary>
        public Image ImagePic
        {
            get { return imagePic; }
            set { imagePic = value; }
        }


        #region 变量定义

        private static CustomControls.BaseForm _BaseForm;

        /// <summary>
        /// 当前操作
        /// </summary>
        public static CustomControls.BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // StartPosition is Manual, so the caller places the form; Instance is typed as
                    // BaseForm, so setting ImagePic needs a cast to this class.
                    _BaseForm = new Base_GoodsPicView();
                    _BaseForm.StartPosition = FormStartPosition.Manual;
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_GoodsPicView()
        {
            InitializeComponent();
        }

        private void Base_GoodsPicView_Load(object sender, EventArgs e)
        {
            xfPicBoxGoodsPic.Image = imagePic;
        }

        private void xfPicBoxGoodsPic_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
