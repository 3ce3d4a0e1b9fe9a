/*
 * Base WinForms user control that, at runtime, fills in localized text for its child controls and
 * offers protected helpers that forward text and message lookups to
 * CommonSettings.LanguageInsance. The Load handler wired in InitializeComponent calls LoadText,
 * which copies the Controls collection and hands it to LoadControlText for a recursive walk that
 * builds each key as ParentNode plus "/" plus the control's Name. Text is only loaded, and the
 * background only made transparent, when CommonSettings.RuntimeMode is true. ParentNode should be
 * set before Load fires, or every key starts with a bare "/".
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using SelbeRix.Controls.RibbonControls;

namespace CustomControls
{
    /// <summary>
    /// 所有控件的基类
    /// </summary>
    [ToolboxItem(false)]
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// Prefix for every lookup key; while empty, keys become "/name" or "Common//key".
        /// </summary>
        private string _parentNode = string.Empty;
        private Designer _parentControl;

        public BaseUserControl()
        {
            // InitializeComponent also subscribes BaseUserControl_Load, so the runtime text
            // loading depends on this call.
            InitializeComponent();

            //解决背景会卡的问题
            this.DoubleBuffered = true;
        }


        /// <summary>
        /// 用于子页面取得公共语言package值使用.
        /// </summary>
        public string ParentNode
        {
            get { return _parentNode; }
            set { _parentNode = value; }
        }

        public Designer ParentControl
        {
            set { _parentControl = value; }
            get { return _parentControl; }
        }

        /// <summary>
        /// 载入自定义配置方案
        /// </summary>
        public virtual void LoadCustomerSettings()
        {

        }

        /// <summary>
        /// 载入默认配置方案
        /// </summary>
        public virtual void LoadDefault()
        {

        }

        /// <summary>
        /// 更新条码尺寸
        /// </summary>
        public virtual void UpdateBarcodeSize()
        {

        }

        public void LoadText()
        {
            if (CommonSettings.RuntimeMode)
            {
                // The walk runs over an array copy of the collection rather than over Controls
                // itself.
                var controls = new System.Windows.Forms.Control[this.Controls.Count];
                this.Controls.CopyTo(controls, 0);
                LoadControlText(controls);
            }
        }

        private void LoadControlText(System.Windows.Forms.Control[] args)
        {
            foreach (System.Windows.Forms.Control control in args)
            {
                string s;
                // Input-style controls are skipped along with all of their children, so their
                // user-entered or drawn content is never overwritten.
                if (control is TextBox || control is ComboBox || control is PictureBox || control is NumericUpDown || control is CustomControls.Control.NumberTextBox || control is CustomControls.Control.Ruler) continue;
                // A GroupBox gets its caption assigned even when the lookup returns null or empty,
                // and then still falls through to the recursion below for its children.
                if (control is SelbeRix.Controls.RibbonControls.GroupBox)
                {
                    s = CommonSettings.LanguageInsance.GetText(ParentNode + "/" + control.Name);
                    control.Text = s;
                }
                // A container with children has its own Text left alone (GroupBox aside) and only
                // its descendants are translated; for example, a Label "lblName" inside a Panel
                // with ParentNode "Inventory" is looked up as "Inventory/lblName".
                if (control.Controls.Count > 0)
                {
                    var temp = new System.Windows.Forms.Control[control.Controls.Count];
                    control.Controls.CopyTo(temp, 0);
                    this.LoadControlText(temp);
                }
                else
                {
                    // Leaf controls keep their designer text when the lookup yields null or empty,
                    // so a missing entry leaves the original caption visible.
                    if (control is GlassButton)
                    {
                        s = CommonSettings.LanguageInsance.GetText(ParentNode + "/" + control.Name);
                        if (!string.IsNullOrEmpty(s))
                        {
                            (control as GlassButton).Text = s;
                        }
                    }
                    else
                    {
                        s = CommonSettings.LanguageInsance.GetText(ParentNode + "/" + control.Name);
                        if (!string.IsNullOrEmpty(s))
                        {
                            control.Text = s;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取得文本，自动添加公共父节点。
        /// </summary>
        /// <param name="key">'Common'下的每一个子节点都是该类型子系统共有的。如Inventory/Properties</param>
        /// <returns></returns>
        protected string GetText(string key)
        {
            // Unlike LoadControlText, keys here are placed under "Common": ParentNode "Inventory"
            // and key "Title" give "Common/Inventory/Title".
            return CommonSettings.LanguageInsance.GetText("Common/" + _parentNode + "/" + key);
        }

        /// <summary>
        /// 取得公共文本。
        /// </summary>
        /// <param name="key">'Common'节点下的子节点名称</param>
        /// <returns></returns>
        protected string GetCommonText(string key)
        {
            // The key is passed through unchanged, with no ParentNode prefix.
            return CommonSettings.LanguageInsance.GetText(key);
        }

        /// <summary>
        /// 通过Common节点下的子节点获取包含占位符的公共文本，并用参数格式化返回。
        /// </summary>
        /// <param name="key"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        protected string GetCommonText(string key, params string[] args)
        {
            return CommonSettings.LanguageInsance.GetText(key, args);
        }

        protected string GetCommonRootText(string key)
        {
            return CommonSettings.LanguageInsance.GetCommonRootText(key);
        }

        /// <summary>
        /// 通过Message节点获取消息对应子节点的消息文本，并用参数格式化返回。
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        protected string GetMessage(int messageId, params object[] args)
        {
            // The numeric id is turned into its decimal string as the message key, and only the
            // MessageText of the result is returned.
            return CommonSettings.LanguageInsance.GetMessage(messageId.ToString(), args).MessageText;
        }

        /// <summary>
        /// 加载控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseUserControl_Load(object sender, EventArgs e)
        {
            if (CommonSettings.RuntimeMode)
            {
                LoadText();
                // Transparency is applied only at runtime, so the designer keeps the ordinary
                // background.
                this.BackColor = Color.Transparent;
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on explicit disposal, not from the finalizer
            // path.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // BaseUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BaseUserControl";
            this.Size = new System.Drawing.Size(175, 150);
            this.Load += new System.EventHandler(this.BaseUserControl_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
