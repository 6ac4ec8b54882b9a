// Stand-in for Infragistics (namespaces Infragistics.Win.UltraWinTabControl, .UltraWinTabs): a tab
// control whose pages are the UltraTabPageControls the designer adds, with a strip of tab buttons
// (none in wizard style), raising SelectedTabChanged. Written from ReportOrganizer's callers only.
// Not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabLayoutStyle { Default, SingleRowJustified }
    public enum TabOrientation { Default, TopLeft, BottomLeft }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Wizard }

    public class UltraTabPageControl : Panel { }
    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        internal UltraTabControl m_Control;
        string m_szText; bool m_bVisible = true; Appearance m_App;
        public string Key { get; set; }
        public string Text { get => m_szText; set { m_szText = value; m_Control?.ShowTabs(); } }
        public bool Visible { get => m_bVisible; set { m_bVisible = value; m_Control?.ShowTabs(); } }
        public UltraTabPageControl TabPage { get; set; }
        public Appearance Appearance
        {
            get { if (m_App == null) { m_App = new Appearance(); m_App.Changed += () => m_Control?.ShowTabs(); } return m_App; }
        }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        readonly UltraTabControl m_Control;
        internal readonly List<UltraTab> m_List = new List<UltraTab>();
        internal UltraTabsCollection(UltraTabControl control) { m_Control = control; }
        public UltraTab this[int index] => m_List[index];
        public UltraTab this[string key] => m_List.FirstOrDefault(t => t.Key == key) ?? throw new ArgumentException("No tab with key " + key, nameof(key));
        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) { t.m_Control = m_Control; m_List.Add(t); } m_Control.ShowTabs(); }
        public IEnumerator<UltraTab> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        internal SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class UltraTabControl : Panel, ISupportInitialize
    {
        readonly ToolStrip m_Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.System };
        UltraTab m_Selected;
        UltraTabControlStyle m_Style;
        TabOrientation m_Orientation;

        public UltraTabControl() { Tabs = new UltraTabsCollection(this); Controls.Add(m_Strip); }

        public UltraTabsCollection Tabs { get; }
        public Insets TabPageMargins { get; } = new Insets();
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// TabPadding and TabLayoutStyle are stored but never used for the strip buttons; in
        /// Infragistics they set the space around tab text and how tabs fill their row.
        /// </summary>
        public Size TabPadding { get; set; }
        public string StyleSetName { get; set; }
        public TabLayoutStyle TabLayoutStyle { get; set; }
        public TabOrientation TabOrientation { get => m_Orientation; set { m_Orientation = value; ShowTabs(); } }
        /// <summary>Wizard style shows no tab strip: the code switches the pages.</summary>
        public UltraTabControlStyle Style { get => m_Style; set { m_Style = value; ShowTabs(); } }
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTab SelectedTab
        {
            get => m_Selected;
            set
            {
                if (value == m_Selected) return;
                m_Selected = value;
                ShowTabs();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value));
            }
        }
        /// <summary>
        /// Reads and sets the selected tab here, while in Infragistics the active tab is the one
        /// with input focus and can differ from the selected one.
        /// </summary>
        public UltraTab ActiveTab { get => m_Selected; set => SelectedTab = value; }

        public void BeginInit() { }
        public void EndInit() => ShowTabs();

        /// <summary>Shows the strip's buttons and only the selected tab's page.</summary>
        internal void ShowTabs()
        {
            if (m_Selected == null || !m_Selected.Visible)
            {
                var first = Tabs.FirstOrDefault(t => t.Visible);
                if (first != null && first != m_Selected) { SelectedTab = first; return; }
            }
            m_Strip.Items.Clear();
            foreach (var tab in Tabs.Where(t => t.Visible))
            {
                var b = new ToolStripButton(tab.Text ?? tab.Key) { Checked = tab == m_Selected };
                if (!tab.Appearance.ForeColor.IsEmpty) b.ForeColor = tab.Appearance.ForeColor;
                b.Click += (s, e) => SelectedTab = tab;
                m_Strip.Items.Add(b);
            }
            m_Strip.Visible = m_Style != UltraTabControlStyle.Wizard;
            m_Strip.Dock = m_Orientation == TabOrientation.BottomLeft ? DockStyle.Bottom : DockStyle.Top;
            Padding = new Padding(TabPageMargins.Left, TabPageMargins.Top, TabPageMargins.Right, TabPageMargins.Bottom);
            foreach (Control c in Controls)
            {
                // The shared page is always hidden here, so its controls show on no tab, whereas
                // Infragistics shows the shared page's controls on every tab page.
                if (c is UltraTabSharedControlsPage) c.Visible = false;
                if (!(c is UltraTabPageControl page)) continue;
                page.Dock = DockStyle.Fill;
                page.Visible = page == m_Selected?.TabPage;
            }
            m_Strip.SendToBack();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl || e.Control is UltraTabSharedControlsPage) e.Control.Visible = e.Control == m_Selected?.TabPage;
        }
    }
}
