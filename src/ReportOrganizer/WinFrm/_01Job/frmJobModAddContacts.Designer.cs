using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using milelix.GridService;
using milelix.StyleService;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm.Properties;

namespace ReportOrganizer.WinFrm._01Job;

public class frmJobModAddContacts : Form
{
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<string> _selectedContacts;
  private Bll app = new Bll(Singleton.Instance.Einstellung.ConnectionString);
  private IContainer components = null;
  private UltraPanel ultraPanel1;
  private UltraGrid ubContacts;
  private BindingSource contactBindingSource;
  private ucSuche2 usucheContacts;
  private UltraPanel ultraPanel2;
  private UltraGrid ubDLs;
  private ucSuche2 ucSucheDLs;
  private UltraSplitter ultraSplitter1;
  private BindingSource distributionListBindingSource;
  private UltraButton cmdAllAuswählen;
  private UltraButton ultraButton1;

  public List<string> SelectedContacts
  {
    get => _selectedContacts;
    set => _selectedContacts = value;
  }

  public frmJobModAddContacts()
  {
    InitializeComponent();
    StyleService.Standards(Controls);
  }

  public void fUpdate()
  {
    app = new Bll(Singleton.Instance.Einstellung.ConnectionString);
    contactBindingSource.DataSource = app.db.Contact.OrderBy(r => r.Email).Select(t => new ContactViewModel
    {
      Contact = t
    }).ToList();
    ubContacts.DataBind();
    ubContacts.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
    distributionListBindingSource.DataSource = Queryable.Select(Queryable.OrderBy(app.db.DistributionList, r => r.Name), t => new DistributionListViewModel
    {
      DistributionList = t
    }).ToList();
    ubDLs.DataBind();
    ubDLs.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
  }

  private void SelectAnzeigen()
  {
    if (ubContacts.Selected.Rows.Count < 1)
    {
      cmdAllAuswählen.Enabled = false;
      cmdAllAuswählen.Text = Resources.frmCompanyAddContacts_SelectAnzeigen_NoneSelected;
    }
    else
    {
      cmdAllAuswählen.Enabled = true;
      cmdAllAuswählen.Text = string.Format(Resources.frmCompanyAddContacts_SelectAnzeigen_x__x_Selected, ubContacts.Selected.Rows.Count);
    }
    if (ubDLs.Selected.Rows.Count < 1)
    {
      ultraButton1.Enabled = false;
      ultraButton1.Text = Resources.frmCompanyAddContacts_SelectAnzeigen_NoneSelected;
    }
    else
    {
      ultraButton1.Enabled = true;
      ultraButton1.Text = string.Format(Resources.frmCompanyAddContacts_SelectAnzeigen_x__x_Selected, ubDLs.Selected.Rows.Count);
    }
  }

  private void FormVerknüpfungeRechner_Load(object sender, EventArgs e)
  {
    fUpdate();
    ubContacts.DisplayLayout.Bands[0].Override.BorderStyleRow = UIElementBorderStyle.None;
    ubDLs.DisplayLayout.Bands[0].Override.BorderStyleRow = UIElementBorderStyle.None;
    usucheContacts.fSet(ubContacts, nameof(Contact.Email));
    usucheContacts.fSelectSucheTextFeld();
    ucSucheDLs.fSet(ubDLs, nameof(DistributionList.Name));
    frmJobModAddContacts_Resize(null, null);
  }

  private void frmJobModAddContacts_Resize(object sender, EventArgs e)
  {
    ultraPanel2.Width = Width / 2;
  }

  private void ubContacts_MouseClick(object sender, MouseEventArgs e)
  {
    if (e.Button != MouseButtons.Right)
      return;
    ubContacts.Selected.Rows.Clear();
    ubContacts.ActiveRow = null;
  }

  private void ubDLs_MouseClick(object sender, MouseEventArgs e)
  {
    if (e.Button != MouseButtons.Right)
      return;
    ubDLs.Selected.Rows.Clear();
    ubDLs.ActiveRow = null;
  }

  private void ubContacts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
  {
    SelectAnzeigen();
  }

  private void ubDLs_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
  {
    SelectAnzeigen();
  }

  private void cmdOK_Click(object sender, EventArgs e)
  {
    var contactViewModelList1 = GridService.GetAllSelected<ContactViewModel>(ubContacts).ToList();
    var modelDlList = GridService.GetAllSelected<DistributionListViewModel>(ubDLs).ToList();

    var modelEmailList = new List<string>();

    foreach (var contactViewModel in contactViewModelList1)
      modelEmailList.Add(contactViewModel.Email);
    foreach (var vm in modelDlList)
      modelEmailList.Add(Resources.ModelJobAddMail_DistributionList_startTemplate + vm.Name + Resources.ModelJobAddMail_DistributionList_endTemplate);

    SelectedContacts = modelEmailList;
  }

  private void cmdAllAuswählen_Click(object sender, EventArgs e)
  {
    var contactViewModelList1 = GridService.GetAllSelected<ContactViewModel>(ubContacts).ToList();
    var modelEmailList = new List<string>();
    foreach (var contactViewModel in contactViewModelList1)
      modelEmailList.Add(contactViewModel.Email);

    SelectedContacts = modelEmailList;
    DialogResult = DialogResult.OK;
  }

  private void ultraButton1_Click(object sender, EventArgs e)
  {
    var modelList = GridService.GetAllSelected<DistributionListViewModel>(ubDLs).ToList();
    var modelEmailList = new List<string>();

    foreach (var vm in modelList)
      modelEmailList.Add(Resources.ModelJobAddMail_DistributionList_startTemplate + vm.Name + Resources.ModelJobAddMail_DistributionList_endTemplate);

    SelectedContacts = modelEmailList;
    DialogResult = DialogResult.OK;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
      components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    components = new Container();
    var appearance1 = new Infragistics.Win.Appearance();
    var ultraGridBand1 = new UltraGridBand("", -1);
    var ultraGridColumn1 = new UltraGridColumn("Contact");
    var ultraGridColumn2 = new UltraGridColumn("ContactID");
    var ultraGridColumn3 = new UltraGridColumn("Email");
    var appearance2 = new Infragistics.Win.Appearance();
    var ultraGridColumn4 = new UltraGridColumn("Name");
    var ultraGridColumn5 = new UltraGridColumn("FirstName");
    var ultraGridColumn6 = new UltraGridColumn("Position");
    var ultraGridColumn7 = new UltraGridColumn("Sex");
    var ultraGridColumn8 = new UltraGridColumn("Tel");
    var ultraGridColumn9 = new UltraGridColumn("Mobile");
    var ultraGridColumn10 = new UltraGridColumn("Fax");
    var ultraGridColumn11 = new UltraGridColumn("Web");
    var appearance3 = new Infragistics.Win.Appearance();
    var appearance4 = new Infragistics.Win.Appearance();
    var appearance5 = new Infragistics.Win.Appearance();
    var appearance6 = new Infragistics.Win.Appearance();
    var appearance7 = new Infragistics.Win.Appearance();
    var appearance8 = new Infragistics.Win.Appearance();
    var appearance9 = new Infragistics.Win.Appearance();
    var appearance10 = new Infragistics.Win.Appearance();
    var appearance11 = new Infragistics.Win.Appearance();
    var appearance12 = new Infragistics.Win.Appearance();
    var appearance13 = new Infragistics.Win.Appearance();
    var appearance14 = new Infragistics.Win.Appearance();
    var appearance15 = new Infragistics.Win.Appearance();
    var appearance16 = new Infragistics.Win.Appearance();
    var ultraGridBand2 = new UltraGridBand("", -1);
    var ultraGridColumn12 = new UltraGridColumn("DistributionList");
    var ultraGridColumn13 = new UltraGridColumn("DistributionListID");
    var ultraGridColumn14 = new UltraGridColumn("Name");
    var appearance17 = new Infragistics.Win.Appearance();
    var ultraGridColumn15 = new UltraGridColumn("Email");
    var ultraGridColumn16 = new UltraGridColumn("Note");
    var appearance18 = new Infragistics.Win.Appearance();
    var appearance19 = new Infragistics.Win.Appearance();
    var appearance20 = new Infragistics.Win.Appearance();
    var appearance21 = new Infragistics.Win.Appearance();
    var appearance22 = new Infragistics.Win.Appearance();
    var appearance23 = new Infragistics.Win.Appearance();
    var appearance24 = new Infragistics.Win.Appearance();
    var appearance25 = new Infragistics.Win.Appearance();
    var appearance26 = new Infragistics.Win.Appearance();
    var appearance27 = new Infragistics.Win.Appearance();
    var appearance28 = new Infragistics.Win.Appearance();
    var appearance29 = new Infragistics.Win.Appearance();
    var appearance30 = new Infragistics.Win.Appearance();
    ultraPanel1 = new UltraPanel();
    ubContacts = new UltraGrid();
    contactBindingSource = new BindingSource(components);
    cmdAllAuswählen = new UltraButton();
    ultraPanel2 = new UltraPanel();
    ubDLs = new UltraGrid();
    distributionListBindingSource = new BindingSource(components);
    ultraButton1 = new UltraButton();
    ultraSplitter1 = new UltraSplitter();
    usucheContacts = new ucSuche2();
    ucSucheDLs = new ucSuche2();
    ultraPanel1.ClientArea.SuspendLayout();
    ultraPanel1.SuspendLayout();
    ((ISupportInitialize)ubContacts).BeginInit();
    ((ISupportInitialize)contactBindingSource).BeginInit();
    ultraPanel2.ClientArea.SuspendLayout();
    ultraPanel2.SuspendLayout();
    ((ISupportInitialize)ubDLs).BeginInit();
    ((ISupportInitialize)distributionListBindingSource).BeginInit();
    SuspendLayout();
    ultraPanel1.ClientArea.Controls.Add(ubContacts);
    ultraPanel1.ClientArea.Controls.Add(cmdAllAuswählen);
    ultraPanel1.ClientArea.Controls.Add(usucheContacts);
    ultraPanel1.Dock = DockStyle.Fill;
    ultraPanel1.Location = new Point(0, 0);
    ultraPanel1.Name = "ultraPanel1";
    ultraPanel1.Size = new Size(558, 619);
    ultraPanel1.TabIndex = 3;
    ubContacts.DataSource = contactBindingSource;
    appearance1.BackColor = SystemColors.Window;
    appearance1.BorderColor = SystemColors.InactiveCaption;
    ubContacts.DisplayLayout.Appearance = appearance1;
    ultraGridColumn1.Header.VisiblePosition = 0;
    ultraGridColumn1.Hidden = true;
    ultraGridColumn2.Header.VisiblePosition = 1;
    ultraGridColumn2.Hidden = true;
    appearance2.BackColor = Color.FromArgb(239, 249, 232);
    ultraGridColumn3.CellAppearance = appearance2;
    ultraGridColumn3.Header.VisiblePosition = 2;
    ultraGridColumn3.MinWidth = 150;
    ultraGridColumn4.Header.VisiblePosition = 3;
    ultraGridColumn5.Header.VisiblePosition = 4;
    ultraGridColumn6.Header.VisiblePosition = 5;
    ultraGridColumn7.Header.VisiblePosition = 6;
    ultraGridColumn8.Header.VisiblePosition = 7;
    ultraGridColumn9.Header.VisiblePosition = 8;
    ultraGridColumn10.Header.VisiblePosition = 9;
    ultraGridColumn11.Header.VisiblePosition = 10;
    ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10, ultraGridColumn11 });
    ubContacts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
    ubContacts.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
    appearance3.Image = Resources.Users__Green__32x321;
    ubContacts.DisplayLayout.CaptionAppearance = appearance3;
    ubContacts.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
    appearance4.BackColor = SystemColors.ActiveBorder;
    appearance4.BackColor2 = SystemColors.ControlDark;
    appearance4.BackGradientStyle = GradientStyle.Vertical;
    appearance4.BorderColor = SystemColors.Window;
    ubContacts.DisplayLayout.GroupByBox.Appearance = appearance4;
    appearance5.ForeColor = SystemColors.GrayText;
    ubContacts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
    ubContacts.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
    appearance6.BackColor = SystemColors.ControlLightLight;
    appearance6.BackColor2 = SystemColors.Control;
    appearance6.BackGradientStyle = GradientStyle.Horizontal;
    appearance6.ForeColor = SystemColors.GrayText;
    ubContacts.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
    ubContacts.DisplayLayout.MaxColScrollRegions = 1;
    ubContacts.DisplayLayout.MaxRowScrollRegions = 1;
    appearance7.BackColor = SystemColors.Window;
    appearance7.ForeColor = SystemColors.ControlText;
    ubContacts.DisplayLayout.Override.ActiveCellAppearance = appearance7;
    appearance8.BackColor = SystemColors.Highlight;
    appearance8.ForeColor = SystemColors.HighlightText;
    ubContacts.DisplayLayout.Override.ActiveRowAppearance = appearance8;
    ubContacts.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
    ubContacts.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
    appearance9.BackColor = SystemColors.Window;
    ubContacts.DisplayLayout.Override.CardAreaAppearance = appearance9;
    appearance10.BorderColor = Color.Silver;
    appearance10.TextTrimming = TextTrimming.EllipsisCharacter;
    ubContacts.DisplayLayout.Override.CellAppearance = appearance10;
    ubContacts.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
    ubContacts.DisplayLayout.Override.CellPadding = 0;
    appearance11.BackColor = SystemColors.Control;
    appearance11.BackColor2 = SystemColors.ControlDark;
    appearance11.BackGradientAlignment = GradientAlignment.Element;
    appearance11.BackGradientStyle = GradientStyle.Horizontal;
    appearance11.BorderColor = SystemColors.Window;
    ubContacts.DisplayLayout.Override.GroupByRowAppearance = appearance11;
    appearance12.TextHAlignAsString = "Left";
    ubContacts.DisplayLayout.Override.HeaderAppearance = appearance12;
    ubContacts.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
    ubContacts.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
    appearance13.BackColor = SystemColors.Window;
    appearance13.BorderColor = Color.Silver;
    ubContacts.DisplayLayout.Override.RowAppearance = appearance13;
    ubContacts.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
    appearance14.BackColor = SystemColors.ControlLight;
    ubContacts.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
    ubContacts.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
    ubContacts.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
    ubContacts.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
    ubContacts.Dock = DockStyle.Fill;
    ubContacts.Location = new Point(0, 76);
    ubContacts.Name = "ubContacts";
    ubContacts.Size = new Size(558, 501);
    ubContacts.TabIndex = 17;
    ubContacts.Text = "Selektion";
    ubContacts.AfterSelectChange += ubContacts_AfterSelectChange;
    ubContacts.MouseClick += ubContacts_MouseClick;
    contactBindingSource.DataSource = typeof(ContactViewModel);
    appearance15.Image = Resources.GreenCheck1;
    cmdAllAuswählen.Appearance = appearance15;
    cmdAllAuswählen.Dock = DockStyle.Bottom;
    cmdAllAuswählen.Enabled = false;
    cmdAllAuswählen.Location = new Point(0, 577);
    cmdAllAuswählen.Margin = new Padding(30);
    cmdAllAuswählen.Name = "cmdAllAuswählen";
    cmdAllAuswählen.Size = new Size(558, 42);
    cmdAllAuswählen.TabIndex = 24;
    cmdAllAuswählen.Text = "Hinzufügen";
    cmdAllAuswählen.Click += cmdAllAuswählen_Click;
    ultraPanel2.ClientArea.Controls.Add(ubDLs);
    ultraPanel2.ClientArea.Controls.Add(ultraButton1);
    ultraPanel2.ClientArea.Controls.Add(ucSucheDLs);
    ultraPanel2.Dock = DockStyle.Right;
    ultraPanel2.Location = new Point(576, 0);
    ultraPanel2.Name = "ultraPanel2";
    ultraPanel2.Size = new Size(554, 619);
    ultraPanel2.TabIndex = 30;
    ubDLs.DataSource = distributionListBindingSource;
    appearance16.BackColor = SystemColors.Window;
    appearance16.BorderColor = SystemColors.InactiveCaption;
    ubDLs.DisplayLayout.Appearance = appearance16;
    ultraGridColumn12.Header.VisiblePosition = 0;
    ultraGridColumn12.Hidden = true;
    ultraGridColumn13.Header.VisiblePosition = 1;
    ultraGridColumn13.Hidden = true;
    appearance17.BackColor = Color.FromArgb(239, 249, 232);
    ultraGridColumn14.CellAppearance = appearance17;
    ultraGridColumn14.Header.VisiblePosition = 2;
    ultraGridColumn14.MinWidth = 150;
    ultraGridColumn15.Header.VisiblePosition = 3;
    ultraGridColumn16.Header.VisiblePosition = 4;
    ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15, ultraGridColumn16 });
    ubDLs.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
    ubDLs.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
    appearance18.Image = Resources.Users__Green__32x32;
    appearance18.TextHAlignAsString = "Left";
    ubDLs.DisplayLayout.CaptionAppearance = appearance18;
    ubDLs.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
    appearance19.BackColor = SystemColors.ActiveBorder;
    appearance19.BackColor2 = SystemColors.ControlDark;
    appearance19.BackGradientStyle = GradientStyle.Vertical;
    appearance19.BorderColor = SystemColors.Window;
    ubDLs.DisplayLayout.GroupByBox.Appearance = appearance19;
    appearance20.ForeColor = SystemColors.GrayText;
    ubDLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
    ubDLs.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
    appearance21.BackColor = SystemColors.ControlLightLight;
    appearance21.BackColor2 = SystemColors.Control;
    appearance21.BackGradientStyle = GradientStyle.Horizontal;
    appearance21.ForeColor = SystemColors.GrayText;
    ubDLs.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
    ubDLs.DisplayLayout.MaxColScrollRegions = 1;
    ubDLs.DisplayLayout.MaxRowScrollRegions = 1;
    appearance22.BackColor = SystemColors.Window;
    appearance22.ForeColor = SystemColors.ControlText;
    ubDLs.DisplayLayout.Override.ActiveCellAppearance = appearance22;
    appearance23.BackColor = SystemColors.Highlight;
    appearance23.ForeColor = SystemColors.HighlightText;
    ubDLs.DisplayLayout.Override.ActiveRowAppearance = appearance23;
    ubDLs.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
    ubDLs.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
    appearance24.BackColor = SystemColors.Window;
    ubDLs.DisplayLayout.Override.CardAreaAppearance = appearance24;
    appearance25.BorderColor = Color.Silver;
    appearance25.TextTrimming = TextTrimming.EllipsisCharacter;
    ubDLs.DisplayLayout.Override.CellAppearance = appearance25;
    ubDLs.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
    ubDLs.DisplayLayout.Override.CellPadding = 0;
    appearance26.BackColor = SystemColors.Control;
    appearance26.BackColor2 = SystemColors.ControlDark;
    appearance26.BackGradientAlignment = GradientAlignment.Element;
    appearance26.BackGradientStyle = GradientStyle.Horizontal;
    appearance26.BorderColor = SystemColors.Window;
    ubDLs.DisplayLayout.Override.GroupByRowAppearance = appearance26;
    appearance27.TextHAlignAsString = "Left";
    ubDLs.DisplayLayout.Override.HeaderAppearance = appearance27;
    ubDLs.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
    ubDLs.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
    appearance28.BackColor = SystemColors.Window;
    appearance28.BorderColor = Color.Silver;
    ubDLs.DisplayLayout.Override.RowAppearance = appearance28;
    ubDLs.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
    appearance29.BackColor = SystemColors.ControlLight;
    ubDLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
    ubDLs.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
    ubDLs.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
    ubDLs.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
    ubDLs.Dock = DockStyle.Fill;
    ubDLs.Location = new Point(0, 76);
    ubDLs.Name = "ubDLs";
    ubDLs.Size = new Size(554, 501);
    ubDLs.TabIndex = 17;
    ubDLs.Text = "Selektion";
    ubDLs.AfterSelectChange += ubDLs_AfterSelectChange;
    ubDLs.MouseClick += ubDLs_MouseClick;
    distributionListBindingSource.DataSource = typeof(DistributionListViewModel);
    appearance30.Image = Resources.GreenCheck1;
    ultraButton1.Appearance = appearance30;
    ultraButton1.Dock = DockStyle.Bottom;
    ultraButton1.Enabled = false;
    ultraButton1.Location = new Point(0, 577);
    ultraButton1.Margin = new Padding(30);
    ultraButton1.Name = "cmdAllAuswählen";
    ultraButton1.Size = new Size(554, 42);
    ultraButton1.TabIndex = 25;
    ultraButton1.Text = "Hinzufügen";
    ultraButton1.Click += ultraButton1_Click;
    ultraSplitter1.BackColor = SystemColors.Control;
    ultraSplitter1.Dock = DockStyle.Right;
    ultraSplitter1.Location = new Point(558, 0);
    ultraSplitter1.Name = "ultraSplitter1";
    ultraSplitter1.RestoreExtent = int.MaxValue;
    ultraSplitter1.Size = new Size(18, 619);
    ultraSplitter1.TabIndex = 21;
    usucheContacts.Dock = DockStyle.Top;
    usucheContacts.Grid = null;
    usucheContacts.HauptSpalte = null;
    usucheContacts.Location = new Point(0, 0);
    usucheContacts.Name = "usucheContacts";
    usucheContacts.ShowButtons = true;
    usucheContacts.ShowFilterOptions = false;
    usucheContacts.ShowIcon = true;
    usucheContacts.ShowLabels = true;
    usucheContacts.Size = new Size(558, 76);
    usucheContacts.TabIndex = 23;
    usucheContacts.Überschrift = Resources.SelektionTitle;
    usucheContacts.ÜberschriftBild = Resources.Users__Green__32x321;
    ucSucheDLs.Dock = DockStyle.Top;
    ucSucheDLs.Grid = null;
    ucSucheDLs.HauptSpalte = null;
    ucSucheDLs.Location = new Point(0, 0);
    ucSucheDLs.Name = "ucSucheDLs";
    ucSucheDLs.ShowButtons = true;
    ucSucheDLs.ShowFilterOptions = false;
    ucSucheDLs.ShowIcon = true;
    ucSucheDLs.ShowLabels = true;
    ucSucheDLs.Size = new Size(554, 76);
    ucSucheDLs.TabIndex = 22;
    ucSucheDLs.Überschrift = Resources.frmCompanyAddContacts_InitializeComponent_DistributionLists;
    ucSucheDLs.ÜberschriftBild = Resources.Users__Green__32x32;
    AutoScaleDimensions = new SizeF(6F, 13F);
    AutoScaleMode = AutoScaleMode.Font;
    ClientSize = new Size(1130, 619);
    Controls.Add(ultraPanel1);
    Controls.Add(ultraSplitter1);
    Controls.Add(ultraPanel2);
    Name = nameof(frmJobModAddContacts);
    StartPosition = FormStartPosition.CenterParent;
    Text = "Kontakte Auswählen";
    Load += FormVerknüpfungeRechner_Load;
    Resize += frmJobModAddContacts_Resize;
    ultraPanel1.ClientArea.ResumeLayout(false);
    ultraPanel1.ResumeLayout(false);
    ((ISupportInitialize)ubContacts).EndInit();
    ((ISupportInitialize)contactBindingSource).EndInit();
    ultraPanel2.ClientArea.ResumeLayout(false);
    ultraPanel2.ResumeLayout(false);
    ((ISupportInitialize)ubDLs).EndInit();
    ((ISupportInitialize)distributionListBindingSource).EndInit();
    ResumeLayout(false);
  }
}
