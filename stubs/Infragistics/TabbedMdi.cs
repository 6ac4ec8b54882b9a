// Stand-in for Infragistics (namespace Infragistics.Win.UltraWinTabbedMdi): shows the MDI children
// of a form as tabs above the MDI client area, each child filling it, raising TabActivated and
// TabClosed. Written from ReportOrganizer's callers only. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiClientBorderStyle { Default, Etched }
    public enum MdiTabGroupPosition { First, Last }

    public class MdiTab
    {
        internal MdiTab(Form form) { Form = form; }
        internal Form Form { get; }
        internal ToolStripButton m_Button;
        public string TextResolved => Form.Text;
        public bool IsFormVisible => Form.Visible;
    }

    /// <summary>
    /// Carries no tab here, unlike Infragistics, whose MdiTabEventArgs name the affected tab
    /// through a Tab property.
    /// </summary>
    public class MdiTabEventArgs : EventArgs { }
    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly List<MdiTab> m_Tabs = new List<MdiTab>();
        readonly ToolStrip m_Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.System, Visible = false };
        Form m_Parent;

        public UltraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
            var close = new ToolStripButton("×") { Alignment = ToolStripItemAlignment.Right, ToolTipText = "Schließen" };
            close.Click += (s, e) => m_Parent?.ActiveMdiChild?.Close();
            m_Strip.Items.Add(close);
        }

        public Form MdiParent
        {
            get => m_Parent;
            set
            {
                if (m_Parent != null) { m_Parent.MdiChildActivate -= OnChildActivate; m_Parent.Controls.Remove(m_Strip); }
                m_Parent = value;
                if (value != null) { value.MdiChildActivate += OnChildActivate; value.Controls.Add(m_Strip); }
            }
        }
        public MdiTab ActiveTab => m_Tabs.FirstOrDefault(t => t.Form == m_Parent?.ActiveMdiChild);
        /// <summary>
        /// SplitterWidth and BorderStyle are stored only, since this stub has one tab group and
        /// leaves the MDI client border alone, whereas Infragistics applies both.
        /// </summary>
        public int SplitterWidth { get; set; }
        public MdiClientBorderStyle BorderStyle { get; set; }
        public string SettingsKey { get; set; }
        public event MdiTabEventHandler TabActivated;
        public event MdiTabEventHandler TabClosed;

        /// <summary>Only one tab group is shown here: the tab stays where it is.</summary>
        public void MoveToNewGroup(MdiTab tab, MdiTabGroupPosition position, Orientation orientation) { }

        public void BeginInit() { }
        public void EndInit() { }

        void OnChildActivate(object sender, EventArgs e)
        {
            var form = m_Parent.ActiveMdiChild;
            if (form == null) return;
            var tab = m_Tabs.FirstOrDefault(t => t.Form == form);
            if (tab == null)
            {
                tab = new MdiTab(form) { m_Button = new ToolStripButton(form.Text) };
                tab.m_Button.Click += (s, a) => { tab.Form.Activate(); };
                form.TextChanged += (s, a) => tab.m_Button.Text = form.Text;
                form.FormClosed += (s, a) => Close(tab);
                m_Tabs.Add(tab);
                m_Strip.Items.Insert(m_Strip.Items.Count - 1, tab.m_Button);
                form.FormBorderStyle = FormBorderStyle.None;
                form.WindowState = FormWindowState.Maximized;
            }
            // Docked after every other control but before the client area, so the strip sits right above it.
            var client = m_Parent.Controls.OfType<MdiClient>().FirstOrDefault();
            m_Parent.Controls.SetChildIndex(m_Strip, 0);
            if (client != null && m_Parent.Controls.GetChildIndex(client) == 1) m_Parent.Controls.SetChildIndex(client, 0);
            m_Strip.Visible = true;
            foreach (var t in m_Tabs) t.m_Button.Checked = t == tab;
            TabActivated?.Invoke(this, new MdiTabEventArgs());
        }

        void Close(MdiTab tab)
        {
            m_Tabs.Remove(tab);
            m_Strip.Items.Remove(tab.m_Button);
            tab.m_Button.Dispose();
            m_Strip.Visible = m_Tabs.Count > 0;
            TabClosed?.Invoke(this, new MdiTabEventArgs());
        }
    }
}
