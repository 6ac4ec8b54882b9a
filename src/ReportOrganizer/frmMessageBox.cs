/*
 * Shows a modal message dialog with a heading docked at the top, an image panel, the message
 * label, an OK button and a Cancel button that starts hidden. Callers go through the static
 * ShowDialog helpers. Each helper builds the form with one of the two constructors and returns the
 * DialogResult set by the clicked button. Both constructors run InitializeComponent first, then
 * overwrite the designer's texts, image and Cancel visibility.
 */
namespace ReportOrganizer
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using Infragistics.Win;
  using Infragistics.Win.Layout;
  using Infragistics.Win.FormattedLinkLabel;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinGrid;
  using Infragistics.Win.UltraWinGrid.ExcelExport;
  using Infragistics.Win.UltraWinEditors;
  using Infragistics.Win.UltraWinStatusBar;
  using Infragistics.Win.UltraWinTabControl;
  using System.Windows.Forms;
  using Infragistics.Win.UltraWinExplorerBar;

  public class frmMessageBox
    : Form
  {
    private IContainer components = null;
    private UltraPictureBox picBild;
    private UltraButton btnOk;
    private UltraButton btnAbbrechen;
    private UltraGridBagLayoutPanel pnlBild;
    private UltraLabel lblNachricht;
    private UltraButton btnUeberschrift;
    private UltraGroupBox grpRahmen;
    private UltraFormattedLinkLabel lnkLabel;
    private UltraGridBagLayoutPanel pnlButtons;

    public enum eButtons
    {
      Ok,
      OkAbbrechen
    };
    public enum eSounds
    {
      Kein,
      Erfolgreich,
      Hinweis
    };
    public enum eBilder
    {
      Info,
      Frage,
      Warnung,
      Fehler
    };

    public enum eTyps
    {
      Info,
      Erfolgsmeldung,
      Frage,
      Fehlermeldung
    }

    /// <summary>
    /// The heading comes straight from szÜberschrift, and eButton decides whether Cancel is shown.
    /// </summary>
    public frmMessageBox(string szNachricht, string szÜberschrift, bool bUseBGColor, eButtons eButton, eSounds eSound, eBilder eBild)
    {
      InitializeComponent();


      // Replaces the designer's CenterParent: a form that is not placed inside another control has
      // no Parent, so it is centred on the screen.
      StartPosition = (Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent);

      lblNachricht.Text = szNachricht;
      btnUeberschrift.Text = szÜberschrift;

      // btnAbbrechen is created invisible in InitializeComponent, so only OkAbbrechen makes it
      // appear; with eButtons.Ok only OK is offered.
      if (eButton == eButtons.OkAbbrechen) btnAbbrechen.Visible = true;
      switch (eBild)
      {
        case eBilder.Info:
          picBild.Image = WinFrm.Properties.Resources.GreenInfo;
          break;
      }
    }
    public frmMessageBox(string szNachricht, eTyps eTyp)
    {
      InitializeComponent();

      StartPosition = (Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent);

      lblNachricht.Text = szNachricht;
      // Each eTyps value picks its own heading text and image: Erfolgsmeldung gets a check mark
      // and Fehlermeldung the delete image, while Info and Frage share the info image.
      if (eTyp == eTyps.Erfolgsmeldung)
      {
        btnUeberschrift.Text = (iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2292));
        picBild.Image = WinFrm.Properties.Resources.GreenCheck1;
      }
      else if (eTyp == eTyps.Info)
      {
        btnUeberschrift.Text = (iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2228));
        picBild.Image = WinFrm.Properties.Resources.GreenInfo;
      }
      else if (eTyp == eTyps.Frage)
      {
        btnUeberschrift.Text = (iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2254));
        picBild.Image = WinFrm.Properties.Resources.GreenInfo;
        // Frage is the only type that reveals Cancel, so only a question can come back as
        // DialogResult.Cancel through a button.
        btnAbbrechen.Visible = true;
      }
      else if (eTyp == eTyps.Fehlermeldung)
      {
        btnUeberschrift.Text = (iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2310));
        picBild.Image = WinFrm.Properties.Resources._32Delete;
      }
    }

    /// <summary>
    /// Setting DialogResult on a form shown with ShowDialog closes it, and the value becomes
    /// ShowDialog's return value.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void btnAbbrechen_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Uses an empty heading, only the OK button and the info picture.
    /// </summary>
    public static DialogResult ShowDialog(string szNachricht)
    {
      frmMessageBox frm = new frmMessageBox(szNachricht, "", false, eButtons.Ok, eSounds.Kein, eBilder.Info);
      return frm.ShowDialog();
    }

    public static DialogResult ShowDialog(string szNachricht, string szÜberschrift)
    {
      frmMessageBox frm = new frmMessageBox(szNachricht, szÜberschrift, false, eButtons.Ok, eSounds.Kein, eBilder.Info);
      return frm.ShowDialog();
    }

    /// <summary>
    /// eTyp alone chooses heading, image and buttons; for example, eTyps.Frage shows both OK and
    /// Cancel.
    /// </summary>
    public static DialogResult ShowDialog(string szNachricht, eTyps eTyp)
    {
      frmMessageBox frm = new frmMessageBox(szNachricht, eTyp);
      return frm.ShowDialog();
    }

    /// <summary>
    /// components is disposed only on managed disposal and when it is not null; base disposal
    /// always runs afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht
    /// mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      GridBagConstraint gridBagConstraint1 = new GridBagConstraint();
      GridBagConstraint gridBagConstraint2 = new GridBagConstraint();
      GridBagConstraint gridBagConstraint3 = new GridBagConstraint();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      this.picBild = new UltraPictureBox();
      this.btnOk = new UltraButton();
      this.btnAbbrechen = new UltraButton();
      this.lblNachricht = new UltraLabel();
      this.pnlBild = new UltraGridBagLayoutPanel();
      this.btnUeberschrift = new UltraButton();
      this.grpRahmen = new UltraGroupBox();
      this.lnkLabel = new UltraFormattedLinkLabel();
      this.pnlButtons = new UltraGridBagLayoutPanel();
      ((ISupportInitialize)(this.pnlBild)).BeginInit();
      this.pnlBild.SuspendLayout();
      ((ISupportInitialize)(this.grpRahmen)).BeginInit();
      this.grpRahmen.SuspendLayout();
      ((ISupportInitialize)(this.pnlButtons)).BeginInit();
      this.pnlButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // picBild
      // 
      appearance1.ImageHAlign = HAlign.Center;
      appearance1.ImageVAlign = VAlign.Middle;
      this.picBild.Appearance = appearance1;
      this.picBild.AutoSize = true;
      this.picBild.BorderShadowColor = Color.Empty;
      gridBagConstraint1.Fill = FillType.Both;
      gridBagConstraint1.OriginX = 0;
      gridBagConstraint1.OriginY = 0;
      this.pnlBild.SetGridBagConstraint(this.picBild, gridBagConstraint1);
      this.picBild.Location = new Point(20, 34);
      this.picBild.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(326);
      this.pnlBild.SetPreferredSize(this.picBild, new Size(32, 32));
      this.picBild.Size = new Size(16, 16);
      this.picBild.TabIndex = 2;
      // 
      // btnOk
      // 
      gridBagConstraint2.Fill = FillType.Both;
      gridBagConstraint2.Insets.Left = 3;
      gridBagConstraint2.Insets.Right = 3;
      gridBagConstraint2.OriginX = 0;
      gridBagConstraint2.OriginY = 0;
      this.pnlButtons.SetGridBagConstraint(this.btnOk, gridBagConstraint2);
      this.btnOk.Location = new Point(117, 3);
      this.btnOk.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2324);
      this.pnlButtons.SetPreferredSize(this.btnOk, new Size(120, 25));
      this.btnOk.Size = new Size(120, 25);
      this.btnOk.TabIndex = 4;
      this.btnOk.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2354);
      this.btnOk.Click += new EventHandler(this.btnOk_Click);
      // 
      // btnAbbrechen
      // 
      gridBagConstraint3.Fill = FillType.Both;
      gridBagConstraint3.OriginX = 1;
      gridBagConstraint3.OriginY = 0;
      this.pnlButtons.SetGridBagConstraint(this.btnAbbrechen, gridBagConstraint3);
      this.btnAbbrechen.Location = new Point(240, 3);
      this.btnAbbrechen.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2364);
      this.pnlButtons.SetPreferredSize(this.btnAbbrechen, new Size(120, 23));
      this.btnAbbrechen.Size = new Size(120, 25);
      this.btnAbbrechen.TabIndex = 5;
      this.btnAbbrechen.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2274);
      this.btnAbbrechen.Visible = false;
      this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
      // 
      // lblNachricht
      // 
      appearance2.BackColor = Color.Transparent;
      appearance2.TextHAlignAsString = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2408);
      appearance2.TextVAlignAsString = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2424);
      this.lblNachricht.Appearance = appearance2;
      this.lblNachricht.Dock = DockStyle.Left;
      this.lblNachricht.Font = new Font(iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2440), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lblNachricht.Location = new Point(72, 21);
      this.lblNachricht.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2484);
      this.lblNachricht.Size = new Size(331, 101);
      this.lblNachricht.TabIndex = 8;
      this.lblNachricht.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3012);
      // 
      // pnlBild
      // 
      this.pnlBild.BackColor = Color.Transparent;
      this.pnlBild.Controls.Add(this.picBild);
      this.pnlBild.Dock = DockStyle.Left;
      this.pnlBild.Location = new Point(0, 21);
      this.pnlBild.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3234);
      this.pnlBild.Size = new Size(72, 101);
      this.pnlBild.TabIndex = 9;
      // 
      // btnUeberschrift
      // 
      appearance3.TextHAlignAsString = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2570);
      this.btnUeberschrift.Appearance = appearance3;
      this.btnUeberschrift.Dock = DockStyle.Top;
      this.btnUeberschrift.Location = new Point(0, 0);
      this.btnUeberschrift.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2582);
      this.btnUeberschrift.Size = new Size(474, 21);
      this.btnUeberschrift.TabIndex = 10;
      this.btnUeberschrift.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2630);
      // 
      // grpRahmen
      // 
      appearance4.BackColor = Color.White;
      appearance4.BackColor2 = Color.FromArgb(160, 203, 55);
      appearance4.BackGradientStyle = (GradientStyle)12;
      this.grpRahmen.Appearance = appearance4;
      this.grpRahmen.BorderStyle = (GroupBoxBorderStyle)4;
      this.grpRahmen.Controls.Add(this.lnkLabel);
      this.grpRahmen.Controls.Add(this.lblNachricht);
      this.grpRahmen.Controls.Add(this.pnlBild);
      this.grpRahmen.Controls.Add(this.pnlButtons);
      this.grpRahmen.Controls.Add(this.btnUeberschrift);
      this.grpRahmen.Dock = DockStyle.Fill;
      this.grpRahmen.Location = new Point(0, 0);
      this.grpRahmen.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2682);
      this.grpRahmen.Size = new Size(474, 154);
      this.grpRahmen.TabIndex = 11;
      this.grpRahmen.UseAppStyling = false;
      // 
      // lnkLabel
      // 
      appearance5.BackColor = Color.Transparent;
      this.lnkLabel.Appearance = appearance5;
      this.lnkLabel.Location = new Point(87, 92);
      this.lnkLabel.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2828);
      this.lnkLabel.Size = new Size(316, 29);
      this.lnkLabel.TabIndex = 11;
      this.lnkLabel.TabStop = true;
      this.lnkLabel.Value = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3286);
      this.lnkLabel.Visible = false;
      // 
      // pnlButtons
      // 
      this.pnlButtons.BackColor = Color.Transparent;
      this.pnlButtons.Controls.Add(this.btnAbbrechen);
      this.pnlButtons.Controls.Add(this.btnOk);
      this.pnlButtons.Dock = DockStyle.Bottom;
      this.pnlButtons.Location = new Point(0, 122);
      this.pnlButtons.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2776);
      this.pnlButtons.Size = new Size(474, 32);
      this.pnlButtons.TabIndex = 6;
      // 
      // frmMessageBox
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new Size(474, 154);
      this.ControlBox = false;
      this.Controls.Add(this.grpRahmen);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3570);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      ((ISupportInitialize)(this.pnlBild)).EndInit();
      this.pnlBild.ResumeLayout(false);
      this.pnlBild.PerformLayout();
      ((ISupportInitialize)(this.grpRahmen)).EndInit();
      this.grpRahmen.ResumeLayout(false);
      ((ISupportInitialize)(this.pnlButtons)).EndInit();
      this.pnlButtons.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
