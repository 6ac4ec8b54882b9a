// Stand-in for Infragistics (namespace Infragistics.Win.UltraWinStatusBar): a status bar of
// panels laid out left to right (text, progress bar or a hosted control), raising ButtonClick with
// the panel clicked. Written from ReportOrganizer's callers only. Not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelStyle { Text, AutoStatusText, ControlContainer, ProgressBar }
    public enum PanelSizingMode { Fixed, Automatic, Spring }

    public class ProgressBarInfo
    {
        internal Action m_Changed;
        string m_szLabel; int m_iMax = 100, m_iValue;
        public string Label { get => m_szLabel; set { m_szLabel = value; m_Changed?.Invoke(); } }
        public int Maximum { get => m_iMax; set { m_iMax = value; m_Changed?.Invoke(); } }
        public int Value { get => m_iValue; set { m_iValue = value; m_Changed?.Invoke(); } }
        /// <summary>
        /// SegmentWidth and Style are stored but never applied to the shown ProgressBar, unlike
        /// Infragistics, where they shape how the bar is drawn.
        /// </summary>
        public int SegmentWidth { get; set; }
        public Infragistics.Win.UltraWinProgressBar.ProgressBarStyle Style { get; set; }
    }

    /// <summary>
    /// Empty here; in Infragistics it names which keyboard toggle a key-state panel shows.
    /// </summary>
    public class KeyStateInfo { }

    public class UltraStatusPanel
    {
        internal UltraStatusBar m_Bar;
        internal Control m_View;
        string m_szText, m_szToolTip; bool m_bVisible = true; PanelStyle m_Style; PanelSizingMode m_Sizing;
        int m_iWidth = 100, m_iMinWidth; Control m_Control; Appearance m_App;

        public UltraStatusPanel() { ProgressBarInfo = new ProgressBarInfo { m_Changed = Changed }; }

        public string Key { get; set; }
        public object Tag { get; set; }
        public string ForceApplyResources { get; set; }
        public KeyStateInfo KeyStateInfo { get; } = new KeyStateInfo();
        public ProgressBarInfo ProgressBarInfo { get; }
        public string Text { get => m_szText; set { m_szText = value; Changed(); } }
        public string ToolTipText { get => m_szToolTip; set { m_szToolTip = value; Changed(); } }
        public bool Visible { get => m_bVisible; set { m_bVisible = value; Changed(); } }
        public PanelStyle Style { get => m_Style; set { m_Style = value; Rebuild(); } }
        public PanelSizingMode SizingMode { get => m_Sizing; set { m_Sizing = value; Changed(); } }
        public int Width { get => m_iWidth; set { m_iWidth = value; Changed(); } }
        public int MinWidth { get => m_iMinWidth; set { m_iMinWidth = value; Changed(); } }
        public Control Control { get => m_Control; set { m_Control = value; Rebuild(); } }
        public Appearance Appearance
        {
            get { if (m_App == null) { m_App = new Appearance(); m_App.Changed += Changed; } return m_App; }
            set { m_App = value ?? new Appearance(); m_App.Changed += Changed; Changed(); }
        }

        void Rebuild() { if (m_View != null && m_View != m_Control) m_View.Dispose(); m_View = null; Changed(); }
        void Changed() => m_Bar?.ShowPanel(this);
    }

    public class StatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        readonly UltraStatusBar m_Bar;
        internal readonly List<UltraStatusPanel> m_List = new List<UltraStatusPanel>();
        internal StatusPanelsCollection(UltraStatusBar bar) { m_Bar = bar; }
        public UltraStatusPanel this[string key] => m_List.FirstOrDefault(p => p.Key == key) ?? throw new ArgumentException("No panel with key " + key, nameof(key));
        public UltraStatusPanel Add(PanelStyle style)
        {
            var p = new UltraStatusPanel { Style = style };
            AddRange(new[] { p });
            return p;
        }
        public void AddRange(UltraStatusPanel[] panels) { foreach (var p in panels) { p.m_Bar = m_Bar; m_List.Add(p); m_Bar.ShowPanel(p); } }
        public void Remove(UltraStatusPanel p)
        {
            m_List.Remove(p); p.m_Bar = null;
            if (p.m_View != null && p.m_View != p.Control) { p.m_View.Dispose(); p.m_View = null; }
            m_Bar.PerformLayout();
        }
        public IEnumerator<UltraStatusPanel> GetEnumerator() => m_List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PanelEventArgs : EventArgs
    {
        internal PanelEventArgs(UltraStatusPanel panel) { Panel = panel; }
        public UltraStatusPanel Panel { get; }
    }
    public delegate void PanelEventHandler(object sender, PanelEventArgs e);

    public class UltraStatusBar : Panel, ISupportInitialize
    {
        readonly ToolTip m_Tip = new ToolTip();
        public UltraStatusBar() { Dock = DockStyle.Bottom; Height = 23; Panels = new StatusPanelsCollection(this); }
        public StatusPanelsCollection Panels { get; }
        /// <summary>
        /// Stored only; Infragistics uses it to pick a style set from the loaded application
        /// styling library, which this stub never applies.
        /// </summary>
        public string StyleSetName { get; set; }
        public event PanelEventHandler ButtonClick;
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        /// <summary>Makes or updates the control that shows a panel.</summary>
        internal void ShowPanel(UltraStatusPanel p)
        {
            if (p.m_View == null)
            {
                if (p.Style == PanelStyle.ControlContainer && p.Control != null) p.m_View = p.Control;
                else if (p.Style == PanelStyle.ProgressBar)
                {
                    var box = new Panel(); box.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
                    box.Controls.Add(new ProgressBar { Dock = DockStyle.Right, Width = 80 });
                    p.m_View = box;
                }
                else p.m_View = new Label { TextAlign = System.Drawing.ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.Fixed3D };
                if (p.m_View != p.Control) p.m_View.Click += (s, e) => ButtonClick?.Invoke(this, new PanelEventArgs(p));
                foreach (Control c in p.m_View.Controls) c.Click += (s, e) => ButtonClick?.Invoke(this, new PanelEventArgs(p));
                if (!Controls.Contains(p.m_View)) Controls.Add(p.m_View);
            }
            if (p.m_View is Label l) { l.Text = p.Text; p.Appearance.ApplyTo(l); }
            if (p.Style == PanelStyle.ProgressBar)
            {
                var bar = p.m_View.Controls.OfType<ProgressBar>().First();
                bar.Maximum = Math.Max(1, p.ProgressBarInfo.Maximum);
                bar.Value = Math.Max(0, Math.Min(bar.Maximum, p.ProgressBarInfo.Value));
                p.m_View.Controls.OfType<Label>().First().Text = p.ProgressBarInfo.Label ?? p.Text;
            }
            p.m_View.Visible = p.Visible;
            m_Tip.SetToolTip(p.m_View, p.ToolTipText);
            PerformLayout();
        }

        /// <summary>Panels from left to right: automatic ones as wide as their text, spring ones share what is left.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Panels == null) return;
            var shown = Panels.m_List.Where(p => p.Visible && p.m_View != null).ToList();
            int Width(UltraStatusPanel p) => Math.Max(p.MinWidth, p.SizingMode == PanelSizingMode.Automatic && p.m_View is Label l ? l.PreferredWidth + 4 : p.Width);
            int fixedSum = shown.Where(p => p.SizingMode != PanelSizingMode.Spring).Sum(Width);
            int springs = shown.Count(p => p.SizingMode == PanelSizingMode.Spring);
            int x = 0;
            foreach (var p in shown)
            {
                int w = p.SizingMode == PanelSizingMode.Spring ? Math.Max(p.MinWidth, (ClientSize.Width - fixedSum) / springs) : Width(p);
                p.m_View.SetBounds(x, 1, w, ClientSize.Height - 2);
                x += w + 2;
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) m_Tip.Dispose(); base.Dispose(disposing); }
    }
}
