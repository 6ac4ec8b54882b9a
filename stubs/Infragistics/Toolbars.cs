// Stand-in for Infragistics (namespace Infragistics.Win.UltraWinToolbars): the ribbon of the main
// window, shown as a tab control of tool groups in the top dock area, raising ToolClick with the
// tool. Written from ReportOrganizer's callers only. Not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolbarStyle { Default, Office2010 }
    public enum DockedPosition { Top, Left, Right, Bottom }
    public enum RibbonToolSize { Default, Normal, Large }
    public enum FileMenuStyle { Default, ApplicationMenu2010 }

    public class AppearancesHolder { public Appearance Appearance { get; set; } = new Appearance(); }

    /// <summary>Settings shared by every instance of a tool key (the manager's root tool holds them).</summary>
    public class SharedProps
    {
        readonly ToolBase m_Tool;
        bool m_bEnabled = true, m_bVisible = true; string m_szCaption;
        internal SharedProps(ToolBase tool) { m_Tool = tool; }
        public bool Enabled { get => m_bEnabled; set { m_bEnabled = value; m_Tool.m_Manager?.ShowEnabled(m_Tool.Key); } }
        /// <summary>Text shown on the tool; the key when none is given.</summary>
        public string Caption { get => m_szCaption; set { m_szCaption = value; m_Tool.m_Manager?.Rebuild(); } }
        public bool Visible { get => m_bVisible; set { m_bVisible = value; m_Tool.m_Manager?.Rebuild(); } }
        /// <summary>
        /// The shortcut is only stored. Nothing here handles keys, so pressing it raises no
        /// ToolClick, unlike Infragistics, where a tool's shortcut invokes the tool.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
    }

    public class InstanceProps { public RibbonToolSize PreferredSizeOnRibbon { get; set; } }

    public class ToolBase
    {
        internal UltraToolbarsManager m_Manager;
        public ToolBase(string key) { Key = key; SharedPropsInternal = new SharedProps(this); }
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; }
        /// <summary>The props of the manager's tool with this key, else this tool's own.</summary>
        public SharedProps SharedProps => m_Manager?.Tools.Find(Key)?.SharedPropsInternal ?? SharedPropsInternal;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }

    /// <summary>
    /// The option set key is ignored and the tool has no checked state, so it acts as a plain
    /// button here. In Infragistics a state button toggles, and tools that share an option set are
    /// checked one at a time.
    /// </summary>
    public class StateButtonTool : ButtonTool { public StateButtonTool(string key, string optionSetKey) : base(key) { } }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        readonly List<ToolBase> m_List = new List<ToolBase>();
        readonly Action m_Changed;
        internal ToolsCollection(Action changed) { m_Changed = changed; }
        public ToolBase this[string key] => Find(key) ?? throw new ArgumentException("No tool with key " + key, nameof(key));
        internal ToolBase Find(string key) => m_List.FirstOrDefault(t => t.Key == key);
        public void AddRange(ToolBase[] tools) { m_List.AddRange(tools); m_Changed?.Invoke(); }
        public IEnumerator<ToolBase> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RibbonGroup
    {
        internal UltraToolbarsManager m_Manager;
        string m_szCaption; bool m_bVisible = true;
        public RibbonGroup(string key) { Key = key; Tools = new ToolsCollection(() => m_Manager?.Rebuild()); }
        public string Key { get; }
        public ToolsCollection Tools { get; }
        public string Caption { get => m_szCaption; set { m_szCaption = value; m_Manager?.Rebuild(); } }
        public bool Visible { get => m_bVisible; set { m_bVisible = value; m_Manager?.Rebuild(); } }
    }

    public class RibbonGroupsCollection : List<RibbonGroup>
    {
        public RibbonGroup this[string key] => this.FirstOrDefault(g => g.Key == key) ?? throw new ArgumentException("No ribbon group with key " + key, nameof(key));
    }

    public class RibbonTab
    {
        internal UltraToolbarsManager m_Manager;
        bool? m_bVisible; string m_szCaption;
        public RibbonTab(string key) { Key = key; }
        public string Key { get; }
        public RibbonGroupsCollection Groups { get; } = new RibbonGroupsCollection();
        public string Caption { get => m_szCaption; set { m_szCaption = value; m_Manager?.Rebuild(); } }
        /// <summary>Contextual tabs are hidden until made visible.</summary>
        public bool Visible { get => m_bVisible ?? ContextualTabGroupKey == null; set { m_bVisible = value; m_Manager?.Rebuild(); } }
        public string ContextualTabGroupKey { get; set; }
    }

    public class RibbonTabsCollection : List<RibbonTab>
    {
        public RibbonTab this[string key] => this.FirstOrDefault(t => t.Key == key) ?? throw new ArgumentException("No ribbon tab with key " + key, nameof(key));
    }

    public class ContextualTabGroup
    {
        public ContextualTabGroup(string key) { Key = key; }
        public string Key { get; set; }
    }

    public class NavigationMenu { public List<ToolBase> NonInheritedTools { get; } = new List<ToolBase>(); }
    public class ApplicationMenu2010 { public NavigationMenu NavigationMenu { get; } = new NavigationMenu(); }

    public class Ribbon
    {
        readonly UltraToolbarsManager m_Manager;
        bool m_bVisible;
        internal Ribbon(UltraToolbarsManager manager) { m_Manager = manager; }
        public RibbonTabsCollection Tabs { get; } = new RibbonTabsCollection();
        public RibbonTabsCollection NonInheritedRibbonTabs => Tabs;
        public List<ContextualTabGroup> NonInheritedContextualTabGroups { get; } = new List<ContextualTabGroup>();
        public ApplicationMenu2010 ApplicationMenu2010 { get; } = new ApplicationMenu2010();
        public DefaultableBoolean AllowAutoHide { get; set; }
        public FileMenuStyle FileMenuStyle { get; set; }
        public bool Visible { get => m_bVisible; set { m_bVisible = value; m_Manager.Rebuild(); } }
    }

    public class ToolClickEventArgs : EventArgs
    {
        internal ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>A side of the form where the toolbars manager shows its tools; the top one holds the ribbon.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        DockedPosition m_Pos; UltraToolbarsManager m_Manager;
        public UltraToolbarsDockArea() { Dock = DockStyle.Top; Height = 0; }
        public DockedPosition DockedPosition
        {
            get => m_Pos;
            set { m_Pos = value; Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : value == DockedPosition.Bottom ? DockStyle.Bottom : DockStyle.Top; }
        }
        public UltraToolbarsManager ToolbarsManager { get => m_Manager; set { m_Manager = value; value?.m_Areas.Add(this); value?.Rebuild(); } }
        public int InitialResizeAreaExtent { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> m_Areas = new List<UltraToolbarsDockArea>();
        readonly Dictionary<string, List<Button>> m_Buttons = new Dictionary<string, List<Button>>();
        bool m_bInit; string m_szSelectedTab;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Tools = new ToolsCollection(Rebuild);
            Ribbon = new Ribbon(this);
        }

        public ToolsCollection Tools { get; }
        public Ribbon Ribbon { get; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        /// <summary>
        /// Stored only: nothing is saved or loaded under this key, unlike Infragistics, which keeps
        /// the user's toolbar customizations under it.
        /// </summary>
        public string SettingsKey { get; set; }
        /// <summary>
        /// Stored only: the ribbon always appears as a plain WinForms tab control, whichever style
        /// is set, whereas Infragistics draws the chosen visual style.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        public event ToolClickEventHandler ToolClick;

        public void BeginInit() => m_bInit = true;
        public void EndInit() { m_bInit = false; Rebuild(); }

        /// <summary>Shows the visible ribbon tabs, groups and tools in the top dock area.</summary>
        internal void Rebuild()
        {
            if (m_bInit) return;
            foreach (var t in Tools) t.m_Manager = this;
            var area = m_Areas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (area == null) return;
            var old = area.Controls.OfType<TabControl>().FirstOrDefault();
            if (old?.SelectedTab != null) m_szSelectedTab = (string)old.SelectedTab.Tag;
            area.Controls.Clear(); old?.Dispose(); m_Buttons.Clear();
            area.Height = Ribbon.Visible ? 130 : 0;
            if (!Ribbon.Visible) return;
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var menu = Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools;
            // The application menu becomes an ordinary first tab captioned "Datei", with its tools
            // as buttons and no group box. In Infragistics it opens from the ribbon's file tab
            // instead of sitting among the tabs.
            if (menu.Count > 0) tabs.TabPages.Add(Page("", "Datei", new[] { Group(null, menu) }));
            foreach (var tab in Ribbon.Tabs)
            {
                tab.m_Manager = this;
                foreach (var g in tab.Groups) { g.m_Manager = this; foreach (var t in g.Tools) t.m_Manager = this; }
                if (tab.Visible) tabs.TabPages.Add(Page(tab.Key, tab.Caption ?? tab.Key, tab.Groups.Where(g => g.Visible).Select(g => Group(g.Caption ?? g.Key, g.Tools))));
            }
            area.Controls.Add(tabs);
            var again = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => (string)p.Tag == m_szSelectedTab);
            if (again != null) tabs.SelectedTab = again;
        }

        static TabPage Page(string key, string text, IEnumerable<Control> groups)
        {
            var page = new TabPage(text) { Tag = key };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            flow.Controls.AddRange(groups.ToArray());
            page.Controls.Add(flow);
            return page;
        }

        Control Group(string caption, IEnumerable<ToolBase> tools)
        {
            var flow = new FlowLayoutPanel { WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Location = new Point(3, 18) };
            foreach (var tool in tools.Where(t => t.SharedProps.Visible))
            {
                var props = tool.SharedProps;
                bool bLarge = tool.InstanceProps.PreferredSizeOnRibbon == RibbonToolSize.Large;
                var b = new Button
                {
                    Text = props.Caption ?? tool.Key, AutoSize = true, Enabled = props.Enabled, Tag = tool,
                    Image = (bLarge ? props.AppearancesLarge : props.AppearancesSmall).Appearance.Image as Image ?? props.AppearancesSmall.Appearance.Image as Image,
                    TextImageRelation = bLarge ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                };
                b.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
                if (!m_Buttons.TryGetValue(tool.Key, out var list)) m_Buttons[tool.Key] = list = new List<Button>();
                list.Add(b); flow.Controls.Add(b);
            }
            if (caption == null) return flow;
            var box = new GroupBox { Text = caption, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            box.Controls.Add(flow);
            return box;
        }

        internal void ShowEnabled(string key)
        {
            if (!m_Buttons.TryGetValue(key, out var list)) return;
            foreach (var button in list) button.Enabled = ((ToolBase)button.Tag).SharedProps.Enabled;
        }
    }
}
