/*
 * Edits the CSV settings of a JobDestination in a modal dialog. The caller sets JobDestination
 * before showing the form. The Load handler copies its delimiter, separator and two section
 * options into the controls, and OK writes the controls back into the same object before closing
 * with DialogResult.OK. Cancel closes without writing, so the object keeps its earlier values.
 * Both option sets map to the enum by item position 0, 1, 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using milelix;
using milelix.StyleService;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.WinFrm
{
    public class frmJobModDestModCsvMod : frm
    {
        private IContainer components = null;
        private UltraPanel pnlButtons;
        private UltraButton btnOk;
        private UltraButton btnCancel;
        private BindingSource bindingSourceFormatOption;
        private UltraPanel pnlHeader;
        private UltraPictureBox picLogo;
        private UltraGroupBox grpCsv;
        private UltraLabel lblDelimiter;
        private UltraLabel lblSeparator;
        private UltraTextEditor txtSeparator;
        private UltraTextEditor txtDelimiter;
        private UltraLabel lblReportSections;
        private UltraOptionSet optReportSections;
        private UltraLabel lblGroupSections;
        private UltraOptionSet optGroupSections;
        private UltraButton btnSemicolon;
        private UltraButton btnAdjustSelection;

        /// <summary>
        /// Must be non-null before the form loads, since fWerteAnForm reads it without a check; OK
        /// writes its edits into this same instance.
        /// </summary>
        public JobDestination JobDestination { get; set; }

        public void fWerteAnForm()
        {
            txtDelimiter.Text = JobDestination.CsvDelimeter;
            txtSeparator.Text = JobDestination.CsvSeparator;
            // An enum value outside the three handled cases matches no branch, so the option set
            // keeps whatever index it already had.
            switch (JobDestination.CsvReportSectionsOption)
            {
                case JobDestinationExcelFormatOption.OptionNone:
                    optReportSections.CheckedIndex = 0;
                    break;
                case JobDestinationExcelFormatOption.OptionSeparateSheets:
                    optReportSections.CheckedIndex = 1;
                    break;
                case JobDestinationExcelFormatOption.OptionSingleSheet:
                    optReportSections.CheckedIndex = 2;
                    break;
            }
            switch (JobDestination.CsvGroupSectionsOption)
            {
                case JobDestinationExcelFormatOption.OptionNone:
                    optGroupSections.CheckedIndex = 0;
                    break;
                case JobDestinationExcelFormatOption.OptionSeparateSheets:
                    optGroupSections.CheckedIndex = 1;
                    break;
                case JobDestinationExcelFormatOption.OptionSingleSheet:
                    optGroupSections.CheckedIndex = 2;
                    break;
            }
        }

        public void fWerteAnObject()
        {
            JobDestination.CsvDelimeter = txtDelimiter.Text;
            JobDestination.CsvSeparator = txtSeparator.Text;
            // A CheckedIndex of -1 (no item chosen) matches no case, so the stored option is left
            // as it was.
            switch (optReportSections.CheckedIndex)
            {
                case 0:
                    JobDestination.CsvReportSectionsOption = JobDestinationExcelFormatOption.OptionNone;
                    break;
                case 1:
                    JobDestination.CsvReportSectionsOption = JobDestinationExcelFormatOption.OptionSeparateSheets;
                    break;
                case 2:
                    JobDestination.CsvReportSectionsOption = JobDestinationExcelFormatOption.OptionSingleSheet;
                    break;
            }
            // The index order must match the item order built in InitializeComponent: 0 is the
            // none item, 1 the separate-file item and 2 the single-file item.
            switch (optGroupSections.CheckedIndex)
            {
                case 0:
                    JobDestination.CsvGroupSectionsOption = JobDestinationExcelFormatOption.OptionNone;
                    break;
                case 1:
                    JobDestination.CsvGroupSectionsOption = JobDestinationExcelFormatOption.OptionSeparateSheets;
                    break;
                case 2:
                    JobDestination.CsvGroupSectionsOption = JobDestinationExcelFormatOption.OptionSingleSheet;
                    break;
            }
        }

        public frmJobModDestModCsvMod()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the styling call sees the fully built control
            // tree.
            StyleService.Standards(Controls);
        }

        private void frmJobModDestModCsv_Load(object sender, EventArgs e)
        {
            fWerteAnForm();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Writing back before setting DialogResult means the caller already sees the updated
            // values when ShowDialog returns.
            fWerteAnObject();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void UBtnDelimiterOn_Click(object sender, EventArgs e)
        {
            txtSeparator.Text = ";";
            // Focusing the box and selecting the inserted ";" lets the user overwrite it at once
            // by typing.
            txtSeparator.Select();
            txtSeparator.SelectAll();
        }

        private void UBtnAuswahlAnpassen_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components holds bindingSourceFormatOption, so disposing components also releases
            // that binding source.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header, the CSV group, the two option sets and the button panel. Layout is
        /// suspended and the ISupportInitialize controls are begun first, so all properties are
        /// applied in one pass before EndInit and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Label lblTitle;
            Infragistics.Win.Appearance appearanceLogo = new Infragistics.Win.Appearance();
            ValueListItem itemReportNone = new ValueListItem();
            ValueListItem itemReportSeparate = new ValueListItem();
            ValueListItem itemReportSingle = new ValueListItem();
            ValueListItem itemGroupNone = new ValueListItem();
            ValueListItem itemGroupSeparate = new ValueListItem();
            ValueListItem itemGroupSingle = new ValueListItem();
            this.pnlButtons = new UltraPanel();
            this.btnAdjustSelection = new UltraButton();
            this.btnOk = new UltraButton();
            this.btnCancel = new UltraButton();
            this.pnlHeader = new UltraPanel();
            this.picLogo = new UltraPictureBox();
            this.grpCsv = new UltraGroupBox();
            this.btnSemicolon = new UltraButton();
            this.txtSeparator = new UltraTextEditor();
            this.txtDelimiter = new UltraTextEditor();
            this.lblSeparator = new UltraLabel();
            this.lblDelimiter = new UltraLabel();
            this.lblReportSections = new UltraLabel();
            this.optReportSections = new UltraOptionSet();
            this.lblGroupSections = new UltraLabel();
            this.optGroupSections = new UltraOptionSet();
            this.bindingSourceFormatOption = new BindingSource(this.components);
            lblTitle = new Label();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlHeader.ClientArea.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((ISupportInitialize)this.grpCsv).BeginInit();
            this.grpCsv.SuspendLayout();
            ((ISupportInitialize)this.txtSeparator).BeginInit();
            ((ISupportInitialize)this.txtDelimiter).BeginInit();
            ((ISupportInitialize)this.optReportSections).BeginInit();
            ((ISupportInitialize)this.optGroupSections).BeginInit();
            ((ISupportInitialize)this.bindingSourceFormatOption).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.Location = new Point(54, 18);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(150, 17);
            lblTitle.TabIndex = 78;
            lblTitle.Text = "CSV-Einstellungen";
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnAdjustSelection);
            this.pnlButtons.ClientArea.Controls.Add(this.btnOk);
            this.pnlButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 237);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(469, 43);
            this.pnlButtons.TabIndex = 63;
            // 
            // btnAdjustSelection
            // 
            this.btnAdjustSelection.Location = new Point(12, 9);
            this.btnAdjustSelection.Name = "btnAdjustSelection";
            this.btnAdjustSelection.Size = new Size(152, 23);
            this.btnAdjustSelection.TabIndex = 88;
            this.btnAdjustSelection.Text = "Auswahl anpassen";
            this.btnAdjustSelection.Click += new EventHandler(this.UBtnAuswahlAnpassen_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Location = new Point(301, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Location = new Point(382, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.ClientArea.Controls.Add(this.picLogo);
            this.pnlHeader.ClientArea.Controls.Add(lblTitle);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(469, 52);
            this.pnlHeader.TabIndex = 85;
            // 
            // picLogo
            // 
            appearanceLogo.ImageBackground = Properties.Resources.ro;
            appearanceLogo.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            this.picLogo.Appearance = appearanceLogo;
            this.picLogo.BorderShadowColor = Color.Empty;
            this.picLogo.Location = new Point(3, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(45, 46);
            this.picLogo.TabIndex = 70;
            // 
            // grpCsv
            // 
            this.grpCsv.Controls.Add(this.btnSemicolon);
            this.grpCsv.Controls.Add(this.txtSeparator);
            this.grpCsv.Controls.Add(this.txtDelimiter);
            this.grpCsv.Controls.Add(this.lblSeparator);
            this.grpCsv.Controls.Add(this.lblDelimiter);
            this.grpCsv.Location = new Point(12, 58);
            this.grpCsv.Name = "grpCsv";
            this.grpCsv.Size = new Size(445, 88);
            this.grpCsv.TabIndex = 87;
            this.grpCsv.Text = "CSV-Trennzeichen";
            // 
            // btnSemicolon
            // 
            this.btnSemicolon.Location = new Point(198, 50);
            this.btnSemicolon.Name = "btnSemicolon";
            this.btnSemicolon.Size = new Size(134, 23);
            this.btnSemicolon.TabIndex = 90;
            this.btnSemicolon.Text = "Semikolon verwenden";
            this.btnSemicolon.Click += new EventHandler(this.UBtnDelimiterOn_Click);
            // 
            // txtSeparator
            // 
            this.txtSeparator.Location = new Point(112, 51);
            this.txtSeparator.MaxLength = 50;
            this.txtSeparator.Name = "txtSeparator";
            this.txtSeparator.Size = new Size(80, 21);
            this.txtSeparator.TabIndex = 89;
            this.txtSeparator.Text = "";
            // 
            // txtDelimiter
            // 
            this.txtDelimiter.Location = new Point(112, 27);
            this.txtDelimiter.MaxLength = 50;
            this.txtDelimiter.Name = "txtDelimiter";
            this.txtDelimiter.Size = new Size(80, 21);
            this.txtDelimiter.TabIndex = 88;
            this.txtDelimiter.Text = "";
            // 
            // lblSeparator
            // 
            this.lblSeparator.AutoSize = true;
            this.lblSeparator.Location = new Point(19, 55);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new Size(57, 14);
            this.lblSeparator.TabIndex = 1;
            this.lblSeparator.Text = "Trenner:";
            // 
            // lblDelimiter
            // 
            this.lblDelimiter.AutoSize = true;
            this.lblDelimiter.Location = new Point(19, 31);
            this.lblDelimiter.Name = "lblDelimiter";
            this.lblDelimiter.Size = new Size(52, 14);
            this.lblDelimiter.TabIndex = 0;
            this.lblDelimiter.Text = "Begrenzer:";
            // 
            // lblReportSections
            // 
            this.lblReportSections.AutoSize = true;
            this.lblReportSections.Location = new Point(12, 162);
            this.lblReportSections.Name = "lblReportSections";
            this.lblReportSections.Size = new Size(137, 14);
            this.lblReportSections.TabIndex = 88;
            this.lblReportSections.Text = "Berichtsabschnitte:";
            // 
            // optReportSections
            // 
            this.optReportSections.BorderStyle = UIElementBorderStyle.None;
            itemReportNone.DataValue = JobDestinationExcelFormatOption.OptionNone;
            itemReportSeparate.DataValue = "Getrennte Datei je Berichtsabschnitt";
            itemReportSingle.DataValue = "Eine Datei";
            this.optReportSections.Items.AddRange(new ValueListItem[] { itemReportNone, itemReportSeparate, itemReportSingle });
            this.optReportSections.Location = new Point(31, 182);
            this.optReportSections.Name = "optReportSections";
            this.optReportSections.Size = new Size(221, 47);
            this.optReportSections.TabIndex = 89;
            // 
            // lblGroupSections
            // 
            this.lblGroupSections.AutoSize = true;
            this.lblGroupSections.Location = new Point(261, 162);
            this.lblGroupSections.Name = "lblGroupSections";
            this.lblGroupSections.Size = new Size(83, 14);
            this.lblGroupSections.TabIndex = 90;
            this.lblGroupSections.Text = "Gruppenabschnitte:";
            // 
            // optGroupSections
            // 
            this.optGroupSections.BorderStyle = UIElementBorderStyle.None;
            itemGroupNone.DataValue = JobDestinationExcelFormatOption.OptionNone;
            itemGroupSeparate.DataValue = "Getrennte Datei je Gruppe";
            itemGroupSingle.DataValue = "Eine Datei";
            this.optGroupSections.Items.AddRange(new ValueListItem[] { itemGroupNone, itemGroupSeparate, itemGroupSingle });
            this.optGroupSections.Location = new Point(280, 182);
            this.optGroupSections.Name = "optGroupSections";
            this.optGroupSections.Size = new Size(202, 42);
            this.optGroupSections.TabIndex = 91;
            // 
            // bindingSourceFormatOption
            // 
            this.bindingSourceFormatOption.DataSource = typeof(JobDestinationExcelFormatOption);
            // 
            // frmJobModDestModCsvMod
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(469, 280);
            this.Controls.Add(this.optGroupSections);
            this.Controls.Add(this.lblGroupSections);
            this.Controls.Add(this.optReportSections);
            this.Controls.Add(this.lblReportSections);
            this.Controls.Add(this.grpCsv);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJobModDestModCsvMod";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CSV-Einstellungen";
            this.Load += new EventHandler(this.frmJobModDestModCsv_Load);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlHeader.ClientArea.ResumeLayout(false);
            this.pnlHeader.ClientArea.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            ((ISupportInitialize)this.grpCsv).EndInit();
            this.grpCsv.ResumeLayout(false);
            this.grpCsv.PerformLayout();
            ((ISupportInitialize)this.txtSeparator).EndInit();
            ((ISupportInitialize)this.txtDelimiter).EndInit();
            ((ISupportInitialize)this.optReportSections).EndInit();
            ((ISupportInitialize)this.optGroupSections).EndInit();
            ((ISupportInitialize)this.bindingSourceFormatOption).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
