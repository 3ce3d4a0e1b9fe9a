using System;
using WeifenLuo.WinFormsUI.Docking;

namespace TraceBackRecall
{
    /// <summary>
    /// DockPanelSuite 3 docks nothing until DockPanel.Theme is set, and its package ships no public
    /// theme (the Visual Studio themes are packages of their own; the library's own plain theme is
    /// internal and refused as a theme). This theme takes the plain theme's parts.
    /// </summary>
    internal class DockTheme : ThemeBase
    {
        public DockTheme()
        {
            Type type = typeof(DockPanel).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme", true);
            DockPanelExtender plain = ((ThemeBase)Activator.CreateInstance(type, true)).Extender;
            Extender.AutoHideStripFactory = plain.AutoHideStripFactory;
            Extender.AutoHideWindowFactory = plain.AutoHideWindowFactory;
            Extender.WindowSplitterControlFactory = plain.WindowSplitterControlFactory;
            Extender.DockWindowFactory = plain.DockWindowFactory;
            Extender.DockPaneSplitterControlFactory = plain.DockPaneSplitterControlFactory;
            Extender.DockPaneCaptionFactory = plain.DockPaneCaptionFactory;
            Extender.DockPaneStripFactory = plain.DockPaneStripFactory;
            Extender.DockIndicatorFactory = plain.DockIndicatorFactory;
            Extender.DockOutlineFactory = plain.DockOutlineFactory;
            Extender.PaneIndicatorFactory = plain.PaneIndicatorFactory;
            Extender.PanelIndicatorFactory = plain.PanelIndicatorFactory;
        }
    }
}
