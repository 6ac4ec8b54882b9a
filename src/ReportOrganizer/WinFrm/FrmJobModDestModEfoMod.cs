/*
 * A modal dialog that edits the Excel export options stored on a JobDestination. On Load,
 * fWerteAnForm copies the object's Efo values into the controls. OK runs fWerteAnObject to copy
 * them back and closes with DialogResult.OK; Cancel closes without copying. The two option sets
 * switch which neighbouring editors are enabled. Callers must assign JobDestination before the
 * form loads, because every transfer method dereferences it.
 */
namespace ReportOrganizer.WinFrm
{
public class frmJobModDestModEfoMod : frm
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ReportOrganizer.Model.Models.JobDestination _jobDestination;
    /// <summary>
    /// The form edits this object in place, so after ShowDialog returns the caller sees OK's
    /// changes through its own reference.
    /// </summary>
    public ReportOrganizer.Model.Models.JobDestination JobDestination
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return _jobDestination;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            _jobDestination = value;
        }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void fWerteAnForm()
    {
        chkConvertDates.Checked = JobDestination.EfoConvertDateValuesToString;
        cboAreaType.Text = JobDestination.EfoExcelAreaType;
        optColumnWidth.CheckedIndex = (JobDestination.EfoExcelUseConstantColumnWidth ? 1 : 0);
        numColumnWidth.Value = JobDestination.EfoExcelConstantColumnWidth;
        chkPageBreaks.Checked = JobDestination.EfoExportPageBreaksForEachPage;
        cboHeadersFooters.Text = JobDestination.EfoExportPageHeadersAndFooters;
        numFirstPage.Value = JobDestination.EfoFirstPageNumber;
        numLastPage.Value = JobDestination.EfoLastPageNumber;
        chkShowGridLines.Checked = JobDestination.EfoShowGridLines;
        optPageRange.CheckedIndex = (JobDestination.EfoUsePageRange ? 1 : 0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void fWerteAnObject()
    {
        JobDestination.EfoConvertDateValuesToString = chkConvertDates.Checked;
        JobDestination.EfoExcelAreaType = cboAreaType.Text;
        JobDestination.EfoExcelUseConstantColumnWidth = optColumnWidth.CheckedIndex == 1;
        JobDestination.EfoExcelConstantColumnWidth = (double)numColumnWidth.Value;
        JobDestination.EfoExportPageBreaksForEachPage = chkPageBreaks.Checked;
        JobDestination.EfoExportPageHeadersAndFooters = cboHeadersFooters.Text;
        JobDestination.EfoFirstPageNumber = (int)numFirstPage.Value;
        JobDestination.EfoLastPageNumber = (int)numLastPage.Value;
        JobDestination.EfoShowGridLines = chkShowGridLines.Checked;
        JobDestination.EfoUsePageRange = optPageRange.CheckedIndex == 1;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public frmJobModDestModEfoMod()
    {
        R2DlUUjsHjJG67IFcb.nIZD7fO8d85INsw2UG.u5K5IkCz9KlWk();
        components = null;
        InitializeComponent();
        // This runs after InitializeComponent so the styling reaches the fully built control tree.
        milelix.StyleService.StyleService.Standards(Controls);
    }
    private System.ComponentModel.IContainer components;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void frmJobModDestModEfoMod_Load(object sender, System.EventArgs e)
    {
        // Filling the controls here rather than in the constructor lets the caller set
        // JobDestination between constructing and showing the form.
        fWerteAnForm();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btnOk_Click(object sender, System.EventArgs e)
    {
        fWerteAnObject();
        // Setting DialogResult closes the modal form, and by this point the object has already
        // been updated.
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        // This only closes the form, so edits made in the controls are discarded, but values
        // written by the defaults button stay in JobDestination.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void optColumnWidth_ValueChanged(object sender, System.EventArgs e)
    {
        // Index 0 enables the area-type combo and index 1 enables the width editor, so only one is
        // editable at a time. The designer starts at index 0 with numColumnWidth disabled, which
        // is the state this handler sets for index 0.
        cboAreaType.Enabled = (optColumnWidth.CheckedIndex == 0);
        numColumnWidth.Enabled = (optColumnWidth.CheckedIndex == 1);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void optPageRange_ValueChanged(object sender, System.EventArgs e)
    {
        // Both page editors are editable only while the second option is checked, and the designer
        // starts them disabled.
        numFirstPage.Enabled = (optPageRange.CheckedIndex == 1);
        numLastPage.Enabled = (optPageRange.CheckedIndex == 1);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btnDefaults_Click(object sender, System.EventArgs e)
    {
        // Defaults go straight into JobDestination and are then shown through fWerteAnForm.
        // EfoExcelAreaGroupNumber and EfoExcelTabHasColumnHeadings are reset as well, although
        // this form has no control for them. The two strings are the values of the first area-type
        // item and the second header/footer item. The width of 36.0 is above numColumnWidth's
        // minimum of 10.0.
        JobDestination.EfoConvertDateValuesToString = false;
        JobDestination.EfoExcelAreaGroupNumber = 1;
        JobDestination.EfoExcelAreaType = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53214);
        JobDestination.EfoExcelConstantColumnWidth = 36.0;
        JobDestination.EfoExcelTabHasColumnHeadings = true;
        JobDestination.EfoExcelUseConstantColumnWidth = false;
        JobDestination.EfoExportPageBreaksForEachPage = false;
        JobDestination.EfoExportPageHeadersAndFooters = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53240);
        JobDestination.EfoFirstPageNumber = 1;
        JobDestination.EfoLastPageNumber = 1;
        JobDestination.EfoShowGridLines = false;
        JobDestination.EfoUsePageRange = false;
        fWerteAnForm();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        // InitializeComponent creates components and registers bindingSource with it, so disposing
        // components also releases the binding source.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private System.Windows.Forms.BindingSource bindingSource;
    private Infragistics.Win.Misc.UltraPanel pnlHeader;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numColumnWidth;
    private Infragistics.Win.Misc.UltraGroupBox grpColumnWidth;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboAreaType;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optColumnWidth;
    private Infragistics.Win.Misc.UltraLabel lblHeadersFooters;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboHeadersFooters;
    private Infragistics.Win.Misc.UltraGroupBox grpSeparator1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageBreaks;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConvertDates;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowGridLines;
    private Infragistics.Win.Misc.UltraGroupBox grpPageRange;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optPageRange;
    private Infragistics.Win.Misc.UltraGroupBox grpSeparator2;
    private Infragistics.Win.Misc.UltraButton btnCancel;
    private Infragistics.Win.Misc.UltraButton btnOk;
    private Infragistics.Win.Misc.UltraPanel pnlButtons;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numLastPage;
    private Infragistics.Win.Misc.UltraLabel lblTo;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor numFirstPage;
    private Infragistics.Win.Misc.UltraButton btnDefaults;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.Label label = new System.Windows.Forms.Label();
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.ValueListItem valueListItem = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
        bindingSource = new System.Windows.Forms.BindingSource(components);
        pnlHeader = new Infragistics.Win.Misc.UltraPanel();
        picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
        numColumnWidth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        grpColumnWidth = new Infragistics.Win.Misc.UltraGroupBox();
        cboAreaType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        optColumnWidth = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
        lblHeadersFooters = new Infragistics.Win.Misc.UltraLabel();
        cboHeadersFooters = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        grpSeparator1 = new Infragistics.Win.Misc.UltraGroupBox();
        chkPageBreaks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        chkConvertDates = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        chkShowGridLines = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        grpPageRange = new Infragistics.Win.Misc.UltraGroupBox();
        numLastPage = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        lblTo = new Infragistics.Win.Misc.UltraLabel();
        numFirstPage = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        optPageRange = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
        grpSeparator2 = new Infragistics.Win.Misc.UltraGroupBox();
        btnCancel = new Infragistics.Win.Misc.UltraButton();
        btnOk = new Infragistics.Win.Misc.UltraButton();
        pnlButtons = new Infragistics.Win.Misc.UltraPanel();
        btnDefaults = new Infragistics.Win.Misc.UltraButton();
        ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
        pnlHeader.ClientArea.SuspendLayout();
        pnlHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numColumnWidth).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grpColumnWidth).BeginInit();
        grpColumnWidth.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cboAreaType).BeginInit();
        ((System.ComponentModel.ISupportInitialize)optColumnWidth).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboHeadersFooters).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grpSeparator1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkPageBreaks).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkConvertDates).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkShowGridLines).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grpPageRange).BeginInit();
        grpPageRange.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numLastPage).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numFirstPage).BeginInit();
        ((System.ComponentModel.ISupportInitialize)optPageRange).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grpSeparator2).BeginInit();
        pnlButtons.ClientArea.SuspendLayout();
        pnlButtons.SuspendLayout();
        SuspendLayout();
        label.AutoSize = true;
        label.Font = new System.Drawing.Font(iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2440), 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        label.Location = new System.Drawing.Point(54, 18);
        label.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(52300);
        label.Size = new System.Drawing.Size(162, 17);
        label.TabIndex = 78;
        label.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53270);
        bindingSource.DataSource = typeof(ReportOrganizer.Model.Models.JobDestinationExcelFormatOption);
        pnlHeader.ClientArea.Controls.Add(picLogo);
        pnlHeader.ClientArea.Controls.Add(label);
        pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
        pnlHeader.Location = new System.Drawing.Point(0, 0);
        pnlHeader.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(49578);
        pnlHeader.Size = new System.Drawing.Size(515, 52);
        pnlHeader.TabIndex = 85;
        appearance.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.ro;
        appearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
        picLogo.Appearance = appearance;
        picLogo.BorderShadowColor = System.Drawing.Color.Empty;
        picLogo.Location = new System.Drawing.Point(3, 3);
        picLogo.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(52472);
        picLogo.Size = new System.Drawing.Size(45, 46);
        picLogo.TabIndex = 70;
        numColumnWidth.Enabled = false;
        numColumnWidth.Location = new System.Drawing.Point(222, 42);
        numColumnWidth.MinValue = 10.0;
        numColumnWidth.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53314);
        numColumnWidth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
        numColumnWidth.Size = new System.Drawing.Size(114, 21);
        numColumnWidth.TabIndex = 86;
        grpColumnWidth.Controls.Add(cboAreaType);
        grpColumnWidth.Controls.Add(numColumnWidth);
        grpColumnWidth.Controls.Add(optColumnWidth);
        grpColumnWidth.Location = new System.Drawing.Point(12, 58);
        grpColumnWidth.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2682);
        grpColumnWidth.Size = new System.Drawing.Size(496, 72);
        grpColumnWidth.TabIndex = 87;
        grpColumnWidth.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53408);
        cboAreaType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        valueListItem.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53214);
        valueListItem.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53214);
        valueListItem2.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53436);
        valueListItem2.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53436);
        valueListItem3.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53460);
        valueListItem3.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53460);
        valueListItem4.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53486);
        valueListItem4.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53486);
        valueListItem5.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53502);
        valueListItem5.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53502);
        valueListItem6.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53528);
        valueListItem6.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53528);
        valueListItem7.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53552);
        valueListItem7.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53552);
        cboAreaType.Items.AddRange(new Infragistics.Win.ValueListItem[]
        {
            valueListItem,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7
        });
        cboAreaType.LimitToList = true;
        cboAreaType.Location = new System.Drawing.Point(222, 18);
        cboAreaType.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53580);
        cboAreaType.Size = new System.Drawing.Size(268, 21);
        cboAreaType.TabIndex = 1;
        optColumnWidth.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        optColumnWidth.CheckedIndex = 0;
        valueListItem8.CheckState = System.Windows.Forms.CheckState.Checked;
        valueListItem8.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(5560);
        valueListItem8.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53648);
        valueListItem9.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53728);
        valueListItem9.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53760);
        optColumnWidth.Items.AddRange(new Infragistics.Win.ValueListItem[]
        {
            valueListItem8,
            valueListItem9
        });
        optColumnWidth.ItemSpacingVertical = 9;
        optColumnWidth.Location = new System.Drawing.Point(6, 18);
        optColumnWidth.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53832);
        optColumnWidth.Size = new System.Drawing.Size(215, 45);
        optColumnWidth.TabIndex = 0;
        optColumnWidth.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53648);
        optColumnWidth.ValueChanged += new System.EventHandler(optColumnWidth_ValueChanged);
        lblHeadersFooters.AutoSize = true;
        lblHeadersFooters.Location = new System.Drawing.Point(12, 140);
        lblHeadersFooters.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(5132);
        lblHeadersFooters.Size = new System.Drawing.Size(194, 14);
        lblHeadersFooters.TabIndex = 88;
        lblHeadersFooters.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53924);
        cboHeadersFooters.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        valueListItem10.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54000);
        valueListItem10.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54000);
        valueListItem11.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53240);
        valueListItem11.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53240);
        valueListItem12.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54012);
        valueListItem12.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54012);
        cboHeadersFooters.Items.AddRange(new Infragistics.Win.ValueListItem[]
        {
            valueListItem10,
            valueListItem11,
            valueListItem12
        });
        cboHeadersFooters.LimitToList = true;
        cboHeadersFooters.Location = new System.Drawing.Point(234, 136);
        cboHeadersFooters.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54036);
        cboHeadersFooters.Size = new System.Drawing.Size(179, 21);
        cboHeadersFooters.TabIndex = 89;
        grpSeparator1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
        grpSeparator1.Location = new System.Drawing.Point(12, 163);
        grpSeparator1.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(10398);
        grpSeparator1.Size = new System.Drawing.Size(496, 2);
        grpSeparator1.TabIndex = 90;
        chkPageBreaks.Location = new System.Drawing.Point(12, 180);
        chkPageBreaks.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54132);
        chkPageBreaks.Size = new System.Drawing.Size(251, 20);
        chkPageBreaks.TabIndex = 91;
        chkPageBreaks.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54228);
        chkConvertDates.Location = new System.Drawing.Point(12, 198);
        chkConvertDates.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54296);
        chkConvertDates.Size = new System.Drawing.Size(251, 20);
        chkConvertDates.TabIndex = 92;
        chkConvertDates.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54388);
        chkShowGridLines.Location = new System.Drawing.Point(12, 216);
        chkShowGridLines.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54452);
        chkShowGridLines.Size = new System.Drawing.Size(251, 20);
        chkShowGridLines.TabIndex = 93;
        chkShowGridLines.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54520);
        grpPageRange.Controls.Add(numLastPage);
        grpPageRange.Controls.Add(lblTo);
        grpPageRange.Controls.Add(numFirstPage);
        grpPageRange.Controls.Add(optPageRange);
        grpPageRange.Location = new System.Drawing.Point(302, 171);
        grpPageRange.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(8578);
        grpPageRange.Size = new System.Drawing.Size(206, 74);
        grpPageRange.TabIndex = 94;
        grpPageRange.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54552);
        numLastPage.Enabled = false;
        numLastPage.Location = new System.Drawing.Point(143, 43);
        numLastPage.MaskInput = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54576);
        numLastPage.MinValue = 0;
        numLastPage.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54588);
        numLastPage.Size = new System.Drawing.Size(55, 21);
        numLastPage.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
        numLastPage.TabIndex = 97;
        lblTo.AutoSize = true;
        lblTo.Location = new System.Drawing.Point(118, 47);
        lblTo.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(5174);
        lblTo.Size = new System.Drawing.Size(21, 14);
        lblTo.TabIndex = 96;
        lblTo.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(11766);
        numFirstPage.Enabled = false;
        numFirstPage.Location = new System.Drawing.Point(56, 43);
        numFirstPage.MaskInput = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54576);
        numFirstPage.MinValue = 0;
        numFirstPage.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54662);
        numFirstPage.Size = new System.Drawing.Size(55, 21);
        numFirstPage.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
        numFirstPage.TabIndex = 95;
        optPageRange.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        optPageRange.CheckedIndex = 0;
        valueListItem13.CheckState = System.Windows.Forms.CheckState.Checked;
        valueListItem13.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54738);
        valueListItem13.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54738);
        valueListItem14.DataValue = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(11620);
        valueListItem14.DisplayText = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(11620);
        optPageRange.Items.AddRange(new Infragistics.Win.ValueListItem[]
        {
            valueListItem13,
            valueListItem14
        });
        optPageRange.ItemSpacingVertical = 9;
        optPageRange.Location = new System.Drawing.Point(6, 19);
        optPageRange.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54760);
        optPageRange.Size = new System.Drawing.Size(94, 49);
        optPageRange.TabIndex = 1;
        optPageRange.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54738);
        optPageRange.ValueChanged += new System.EventHandler(optPageRange_ValueChanged);
        grpSeparator2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
        grpSeparator2.Location = new System.Drawing.Point(12, 251);
        grpSeparator2.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(9196);
        grpSeparator2.Size = new System.Drawing.Size(496, 2);
        grpSeparator2.TabIndex = 91;
        btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        btnCancel.Location = new System.Drawing.Point(428, 9);
        btnCancel.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2364);
        btnCancel.Size = new System.Drawing.Size(75, 25);
        btnCancel.TabIndex = 3;
        btnCancel.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(2274);
        btnCancel.Click += new System.EventHandler(btnCancel_Click);
        btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        btnOk.Location = new System.Drawing.Point(347, 9);
        btnOk.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(6172);
        btnOk.Size = new System.Drawing.Size(75, 25);
        btnOk.TabIndex = 2;
        btnOk.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(6216);
        btnOk.Click += new System.EventHandler(btnOk_Click);
        pnlButtons.ClientArea.Controls.Add(btnDefaults);
        pnlButtons.ClientArea.Controls.Add(btnOk);
        pnlButtons.ClientArea.Controls.Add(btnCancel);
        pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        pnlButtons.Location = new System.Drawing.Point(0, 259);
        pnlButtons.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(5920);
        pnlButtons.Size = new System.Drawing.Size(515, 43);
        pnlButtons.TabIndex = 63;
        btnDefaults.Location = new System.Drawing.Point(12, 9);
        btnDefaults.Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(52358);
        btnDefaults.Size = new System.Drawing.Size(152, 23);
        btnDefaults.TabIndex = 87;
        btnDefaults.Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(52424);
        btnDefaults.Click += new System.EventHandler(btnDefaults_Click);
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(515, 302);
        Controls.Add(grpSeparator2);
        Controls.Add(grpPageRange);
        Controls.Add(chkShowGridLines);
        Controls.Add(chkConvertDates);
        Controls.Add(chkPageBreaks);
        Controls.Add(grpSeparator1);
        Controls.Add(cboHeadersFooters);
        Controls.Add(lblHeadersFooters);
        Controls.Add(grpColumnWidth);
        Controls.Add(pnlHeader);
        Controls.Add(pnlButtons);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        Name = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(54822);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(53270);
        Load += new System.EventHandler(frmJobModDestModEfoMod_Load);
        ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
        pnlHeader.ClientArea.ResumeLayout(false);
        pnlHeader.ClientArea.PerformLayout();
        pnlHeader.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)numColumnWidth).EndInit();
        ((System.ComponentModel.ISupportInitialize)grpColumnWidth).EndInit();
        grpColumnWidth.ResumeLayout(false);
        grpColumnWidth.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)cboAreaType).EndInit();
        ((System.ComponentModel.ISupportInitialize)optColumnWidth).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboHeadersFooters).EndInit();
        ((System.ComponentModel.ISupportInitialize)grpSeparator1).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkPageBreaks).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkConvertDates).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkShowGridLines).EndInit();
        ((System.ComponentModel.ISupportInitialize)grpPageRange).EndInit();
        grpPageRange.ResumeLayout(false);
        grpPageRange.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)numLastPage).EndInit();
        ((System.ComponentModel.ISupportInitialize)numFirstPage).EndInit();
        ((System.ComponentModel.ISupportInitialize)optPageRange).EndInit();
        ((System.ComponentModel.ISupportInitialize)grpSeparator2).EndInit();
        pnlButtons.ClientArea.ResumeLayout(false);
        pnlButtons.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
}
