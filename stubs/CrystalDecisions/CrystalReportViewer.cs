// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer (Crystal Reports runtime, not obtainable here): a
// WinForms control that shows the same plain text the stand-in's Export writes, with an optional tool bar and status
// bar line. Only the members ReportOrganizer uses.
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox m_Text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };
        private readonly Label m_Toolbar = new Label { Dock = DockStyle.Top, Height = 20, Text = "Report" };
        private readonly Label m_StatusBar = new Label { Dock = DockStyle.Bottom, Height = 20 };
        private object m_ReportSource;

        public CrystalReportViewer()
        {
            Controls.Add(m_Text);
            Controls.Add(m_Toolbar);
            Controls.Add(m_StatusBar);
        }

        public object ReportSource
        {
            get { return m_ReportSource; }
            set
            {
                m_ReportSource = value;
                try
                {
                    // Only a ReportDocument gives text here, and any other value leaves the box
                    // empty; the Crystal viewer also accepts a report file path.
                    m_Text.Text = (value as ReportDocument)?.RenderText("Viewer").Replace("\n", "\r\n").Replace("\r\r", "\r") ?? "";
                    m_StatusBar.Text = value == null ? "" : "Report: " + m_Text.Lines.Length + " lines";
                }
                catch (EngineException ex)
                {
                    m_Text.Text = ex.Message;
                    m_StatusBar.Text = ex.GetType().Name;
                }
            }
        }

        public ParameterFields ParameterFieldInfo => (m_ReportSource as ReportDocument)?.ParameterFields ?? new ParameterFields(new ParameterField[0]);

        /// <summary>1 = page width, 2 = whole page (both shown at 100 %), else a percentage.</summary>
        public void Zoom(int zoomLevel)
        {
            m_Text.Font = new Font(FontFamily.GenericMonospace, zoomLevel <= 2 ? 9f : 9f * zoomLevel / 100f);
        }

        public bool ReuseParameterValuesOnRefresh { get; set; }
        public bool DisplayToolbar { get { return m_Toolbar.Visible; } set { m_Toolbar.Visible = value; } }
        public bool DisplayStatusBar { get { return m_StatusBar.Visible; } set { m_StatusBar.Visible = value; } }
        /// <summary>
        /// These settings are only stored and change nothing shown, unlike the Crystal viewer,
        /// where they switch parts of its display.
        /// </summary>
        public bool DisplayBackgroundEdge { get; set; } = true;
        public int ActiveViewIndex { get; set; }
        public bool EnableDrillDown { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowLogo { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
    }
}
