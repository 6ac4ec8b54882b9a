// Stand-in for Infragistics (namespace Infragistics.Win.UltraWinExplorerBar): a navigation list of
// groups and item buttons raising ItemClick with the item. Written from ReportOrganizer's callers
// only. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle { Default, OutlookNavigationPane }
    public enum ItemStyle { Default, Button, Separator }

    public class AppearancesHolder { public Appearance Appearance { get; set; } = new Appearance(); }
    public class ItemSettings
    {
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public ItemStyle Style { get; set; }
    }
    public class GroupSettings { public DefaultableBoolean HeaderVisible { get; set; } }

    public class UltraExplorerBarItem
    {
        internal UltraExplorerBar m_Bar;
        string m_szText; bool m_bVisible = true;
        public string Key { get; set; }
        public string Text { get => m_szText; set { m_szText = value; m_Bar?.Rebuild(); } }
        public bool Visible { get => m_bVisible; set { m_bVisible = value; m_Bar?.Rebuild(); } }
        public ItemSettings Settings { get; } = new ItemSettings();
        public string ForceApplyResources { get; set; }
    }

    public class UltraExplorerBarItemsCollection : List<UltraExplorerBarItem>
    {
        public UltraExplorerBarItem this[string key] => this.FirstOrDefault(i => i.Key == key) ?? throw new ArgumentException("No item with key " + key, nameof(key));
    }

    public class UltraExplorerBarGroup
    {
        internal UltraExplorerBar m_Bar;
        string m_szText; bool m_bEnabled = true;
        public string Key { get; set; }
        public string Text { get => m_szText; set { m_szText = value; m_Bar?.Rebuild(); } }
        public bool Enabled { get => m_bEnabled; set { m_bEnabled = value; m_Bar?.Rebuild(); } }
        public UltraExplorerBarItemsCollection Items { get; } = new UltraExplorerBarItemsCollection();
        public string ForceApplyResources { get; set; }
    }

    public class UltraExplorerBarGroupsCollection : List<UltraExplorerBarGroup>
    {
        public UltraExplorerBarGroup this[string key] => this.FirstOrDefault(g => g.Key == key) ?? throw new ArgumentException("No group with key " + key, nameof(key));
    }

    public class ItemEventArgs : EventArgs
    {
        internal ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    /// <summary>Groups (with a header unless hidden) and their visible items as flat buttons, top to bottom.</summary>
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        bool m_bInit;
        UltraExplorerBarItem m_Active;
        readonly Dictionary<UltraExplorerBarItem, Button> m_Buttons = new Dictionary<UltraExplorerBarItem, Button>();

        public UltraExplorerBar() { AutoScroll = true; BackColor = SystemColors.Window; }
        public UltraExplorerBarGroupsCollection Groups { get; } = new UltraExplorerBarGroupsCollection();
        public GroupSettings GroupSettings { get; } = new GroupSettings();
        /// <summary>
        /// Never read here, since Rebuild styles each item only from that item's own Settings,
        /// whereas Infragistics takes the bar's ItemSettings as defaults for items that set nothing
        /// of their own.
        /// </summary>
        public ItemSettings ItemSettings { get; } = new ItemSettings();
        public string SettingsKey { get; set; }
        public string StyleSetName { get; set; }
        /// <summary>
        /// Only stored: this stub always draws a flat column of group headers and item buttons,
        /// whereas Infragistics draws an Outlook-style navigation pane when the style is
        /// OutlookNavigationPane.
        /// </summary>
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarItem ActiveItem { get => m_Active; set { m_Active = value; Highlight(); } }
        public event ItemClickEventHandler ItemClick;

        public void BeginInit() => m_bInit = true;
        public void EndInit() { m_bInit = false; Rebuild(); }

        internal void Rebuild()
        {
            if (m_bInit) return;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            m_Buttons.Clear();
            var shown = new List<Control>();
            foreach (var g in Groups)
            {
                g.m_Bar = this;
                if (GroupSettings.HeaderVisible != DefaultableBoolean.False)
                    shown.Add(new Label { Text = g.Text ?? g.Key, Font = new Font(Font, FontStyle.Bold), Height = 24, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.Control });
                foreach (var item in g.Items)
                {
                    item.m_Bar = this;
                    if (!item.Visible) continue;
                    if (item.Settings.Style == ItemStyle.Separator) { shown.Add(new Label { Height = 2, BorderStyle = BorderStyle.Fixed3D }); continue; }
                    var b = new Button
                    {
                        Text = item.Text ?? item.Key, Height = 28, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft,
                        Image = item.Settings.AppearancesSmall.Appearance.Image as Image, ImageAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText, Enabled = g.Enabled && Enabled,
                    };
                    b.FlatAppearance.BorderSize = 0;
                    b.Click += (s, e) => { ActiveItem = item; ItemClick?.Invoke(this, new ItemEventArgs(item)); };
                    m_Buttons[item] = b; shown.Add(b);
                }
            }
            shown.Reverse();
            foreach (var c in shown) { c.Dock = DockStyle.Top; Controls.Add(c); }
            Highlight();
            ResumeLayout();
        }

        void Highlight()
        {
            foreach (var p in m_Buttons)
            {
                p.Value.BackColor = p.Key == m_Active ? SystemColors.Highlight : BackColor;
                p.Value.ForeColor = p.Key == m_Active ? SystemColors.HighlightText : ForeColor;
            }
        }
    }
}
