using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelbeRix.Controls.RibbonControls
{
    /// <summary>
    /// 带背景图的按钮
    /// </summary>
    public class GlassButton : Button
    {
        private Image backImage;

        public Image BackImage
        {
            get { return backImage; }
            set { backImage = value; BackgroundImage = value; BackgroundImageLayout = ImageLayout.Stretch; }
        }
    }

    public class GroupBox : System.Windows.Forms.GroupBox
    {
    }

    public enum RibbonTabPageDockStyle
    {
        None = 0,
        Fill = 1
    }

    public class RibbonTabPage : TabPage
    {
        private string key = Guid.NewGuid().ToString();
        private RibbonTabPageDockStyle dockStyle = RibbonTabPageDockStyle.Fill;

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public RibbonTabPageDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; }
        }
    }

    /// <summary>
    /// 选项卡控件:SelectIndex/SelectedRibbonTabPage对应当前页,切换页时引发OnSelectIndexChanged
    /// </summary>
    public class RibbonTabControl : TabControl
    {
        public event EventHandler OnSelectIndexChanged;

        public RibbonTabControl()
        {
            SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                if (OnSelectIndexChanged != null)
                    OnSelectIndexChanged(this, e);
            };
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RibbonTabPage SelectedRibbonTabPage
        {
            get { return SelectedTab as RibbonTabPage; }
            set { SelectedTab = value; }
        }

        public int ItemWidth
        {
            get { return ItemSize.Width; }
            set { ItemSize = new Size(value, ItemSize.Height); }
        }

        public int ItemHeigth
        {
            get { return ItemSize.Height; }
            set { ItemSize = new Size(ItemSize.Width, value); }
        }

        public bool CanCloseTab { get; set; }
        public bool ShowDefaultButton { get; set; }
        public string DefaultButtonText { get; set; }
        public RibbonTabPageDockStyle TabPageDockStyle { get; set; }
    }
}
