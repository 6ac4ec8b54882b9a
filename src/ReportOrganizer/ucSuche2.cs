#region using

using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

#endregion

namespace ReportOrganizer
{
    public class ucSuche2 : UserControl
    {
        /// <summary>
        /// Set by both fSet overloads. Enter, Escape, layout and auto-size use this field,
        /// not myGrid.
        /// </summary>
        public UltraGrid                        ultragrid;
        /// <summary>
        /// Column filters of band 0 only. Conditions on child bands are not seen here.
        /// </summary>
        public ColumnFiltersCollection          myColumnFilter;

        /// <summary>
        /// Main column key. The character buttons filter on it, and clearing returns the combo to
        /// it.
        /// </summary>
        string                                  szAktuelleSpalte;
        bool                                    bAlleFilterungenEntfernen = false;
        string                                  szSuchSpalte;

        /// <summary>
        /// Operator for the search box. cboFilterArt sets it, and it defaults to Equals until that
        /// combo first changes.
        /// </summary>
        FilterComparisionOperator               FilterOperator = FilterComparisionOperator.Equals;

        bool                                    bShowButtons = true;
        /// <summary>
        /// Showing or hiding the buttons also changes the control's height in fButtonVisible, so
        /// the parent layout moves.
        /// </summary>
        public bool ShowButtons
        {
            get { return bShowButtons; }
            set
            {
                bShowButtons = value;

                fButtonVisible(value);
                this.pnlButtons.Visible = value;


            }
        }

        bool                                    bShowLabels = true;
        public bool ShowLabels
        {
            get { return bShowLabels; }
            set
            {
                bShowLabels = value;
                this.lblWobei.Visible = value;
                this.lblSpalte.Visible = value;
            }
        }

        bool                                    bShowIcon = true;
        public bool ShowIcon
        {
            get { return bShowIcon; }
            set
            {
                bShowIcon = value;
                pbUeberschriftBild.Visible = value;
            }

        }

        bool                                    bShowFilterOptions = true;
        public bool ShowFilterOptions
        {
            get { return bShowFilterOptions; }
            set
            {
                bShowFilterOptions = value;
                cboFilterArt.Visible = value;

            }
        }

        System.Drawing.Image                    imgUeberschriftBild;
        public System.Drawing.Image ÜberschriftBild
        {
            get { return imgUeberschriftBild; }
            set
            {
                imgUeberschriftBild = value;
                pbUeberschriftBild.Image = value;
            }
        }

        UltraGrid                               myGrid;
        public UltraGrid Grid
        {
            get { return myGrid; }
            set { myGrid = value; }
        }

        string                                  szHauptSpalte;
        public string HauptSpalte
        {
            get { return szHauptSpalte; }
            set { szHauptSpalte = value; }
        }

        string                                  szUeberschrift;
        public string Überschrift
        {
            get { return szUeberschrift; }
            set
            {
                szUeberschrift = value;
                lblUeberschrift.Text = szUeberschrift;
            }
        }

        /// <summary>
        /// Binds the bar to the grid and main column already set through Grid and HauptSpalte. Both
        /// must be set before the call. Items are added to cboSpalte on every call and are never
        /// cleared first, so a second call lists each column twice.
        /// </summary>
        public void fSet()
        {
            myColumnFilter  = myGrid.DisplayLayout.Bands[0].ColumnFilters;
            szAktuelleSpalte = szHauptSpalte;

            this.ultragrid  = myGrid;

            List<string[]> myList = new List<string[]>();
            foreach (UltraGridColumn Column in myGrid.Rows.Band.Columns)
            {
                // Hidden columns are skipped unless their caption matches a fixed constant, so the
                // one column it names can be picked even while hidden.
                if (!Column.Hidden || Column.Header.Caption == iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3652))
                    myList.Add(new[] { Column.ToString(), Column.Header.Caption.ToString() });
            }

            ValueListItem[] Items = new ValueListItem[myList.Count];
            for (int i = 0; i < myList.Count; i++)
                Items[i] = new ValueListItem(myList[i][0].ToString(), myList[i][1].ToString());

            cboSpalte.Items.AddRange(Items);

            // The main column is located by its data value and then selected through its display
            // text. If the key is not in the list, a message box is shown, nothing is selected,
            // and typing then fails for lack of a selected item.
            if (cboSpalte.Items.ValueList.FindByDataValue(szAktuelleSpalte) != null)

                cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(cboSpalte.Items.ValueList.FindByDataValue(szAktuelleSpalte).DisplayText)];
            else

                frmMessageBox.ShowDialog(iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3672), iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3732));
        }

        /// <summary>
        /// Overload that takes the grid and main column directly. Like the parameterless overload, it
        /// sets ultragrid, which the Enter key, layout and auto-size handlers rely on.
        /// </summary>
        public void fSet(UltraGrid grid, string szMainColumn)
        {
            myColumnFilter  = grid.DisplayLayout.Bands[0].ColumnFilters;
            szAktuelleSpalte = szMainColumn;

            this.ultragrid  = grid;

            List<string[]> myList = new List<string[]>();
            foreach (UltraGridColumn Column in grid.Rows.Band.Columns)
            {
                // Every column is listed, hidden or not, with Column.Key as the data value.
                myList.Add(new[] { Column.Key, Column.Header.Caption.ToString() });
            }

            ValueListItem[] Items = new ValueListItem[myList.Count];
            for (int i = 0; i < myList.Count; i++)
                Items[i] = new ValueListItem(myList[i][0].ToString(), myList[i][1].ToString());

            cboSpalte.Items.AddRange(Items);

            // Here the main column is looked up by the text passed in, not by its data value. This
            // only succeeds when that text matches an entry in the combo list.
            if (cboSpalte.Items.ValueList.FindString(szAktuelleSpalte) != -1)

                cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(szAktuelleSpalte)];
            else

                frmMessageBox.ShowDialog(iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3672), iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3732));
        }

        public void fSelectSucheTextFeld()
        {
            txtSuchtext.Select();
        }

        /// <summary>
        /// The heights 76 and 47 are the control with and without the 29-pixel button panel: 47 +
        /// 29 = 76.
        /// </summary>
        public void fButtonVisible(bool bSichtbar)
        {
            if (bSichtbar)
                this.Height = 76;
            else
                this.Height = 47;

            btn0.Visible = bSichtbar;
            btn1.Visible = bSichtbar;
            btnP.Visible = bSichtbar;
            btnU.Visible = bSichtbar;
            btnR.Visible = bSichtbar;
            btn2.Visible = bSichtbar;
            btn3.Visible = bSichtbar;
            btn4.Visible = bSichtbar;
            btn5.Visible = bSichtbar;
            btn6.Visible = bSichtbar;
            btn7.Visible = bSichtbar;
            btn8.Visible = bSichtbar;
            btn9.Visible = bSichtbar;
            btnA.Visible = bSichtbar;
            btnB.Visible = bSichtbar;
            btnC.Visible = bSichtbar;
            btnD.Visible = bSichtbar;
            btnE.Visible = bSichtbar;
            btnF.Visible = bSichtbar;
            btnG.Visible = bSichtbar;
            btnH.Visible = bSichtbar;

            btnP.Visible = bSichtbar;
            btnI.Visible = bSichtbar;
            btnJ.Visible = bSichtbar;
            btnK.Visible = bSichtbar;
            btnM.Visible = bSichtbar;
            btnO.Visible = bSichtbar;
        }

        /// <summary>
        /// Shows the Entfernen button and decides whether the next removal takes only this bar's
        /// tagged conditions or all tagged conditions. The flag stays in effect until the next
        /// call.
        /// </summary>
        public void fShowFilter(bool bAlleFilterungenEntfernen)
        {
            this.bAlleFilterungenEntfernen = bAlleFilterungenEntfernen;
            btnEntfernen.Visible = true;
        }

        /// <summary>
        /// Resets the bar after removing conditions. The text is emptied, which raises ValueChanged
        /// and clears the selected column without adding a condition. The filter kind goes back to index 0 and the
        /// main column is selected again.
        /// </summary>
        public void fFilterEntfernen()
        {
            foreach (var item in myColumnFilter)
            {
                foreach (var Filter in item.FilterConditions.Cast<FilterCondition>().ToList())
                {
                    if (Filter.Tag != null)
                    {
                        // A condition is removed when its tag equals the same constant the
                        // character buttons and the search box stamp on the conditions they add,
                        // or when fShowFilter last set bAlleFilterungenEntfernen to true, which
                        // removes every tagged condition whatever its tag. Conditions with no tag
                        // are never removed here.
                        if (Filter.Tag.ToString() == iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768) || bAlleFilterungenEntfernen)
                            item.FilterConditions.Remove(Filter);
                    }
                }
            }

            txtSuchtext.Text = "";
            btnEntfernen.Visible = false;

            // Index 0 is the first item in cboFilterArt. Setting it raises
            // cboFilterArt_ValueChanged, which sets FilterOperator from that item's text.
            cboFilterArt.SelectedIndex = 0;

            if (cboSpalte.Items.ValueList.FindByDataValue(szAktuelleSpalte) != null)
                cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(cboSpalte.Items.ValueList.FindByDataValue(szAktuelleSpalte).DisplayText)];

            txtSuchtext.Select();
        }

        /// <summary>
        /// Jumps to a value: clears the filters, selects szSpalte and then puts szSuchtext in the
        /// box, which filters through txtSuchtext_ValueChanged. It needs ultragrid, so fSet must
        /// have prepared the bar for it.
        /// </summary>
        public void fGeheZu(string szSuchtext, string szSpalte, bool bExakt)
        {
            fFilterEntfernen();

            if (cboSpalte.Items.ValueList.FindString(szSpalte) != -1)

                cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(szSpalte)];
            else

            frmMessageBox.ShowDialog(iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3672), iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3732));

            if (bExakt)
                cboFilterArt.SelectedIndex = 1;
            else
                cboFilterArt.SelectedIndex = 1;

            // Setting the text last means the filter is built with the column and operator chosen
            // just above.
            txtSuchtext.Text = szSuchtext;

            ultragrid.Refresh();
            // Columns are resized after the filter so their widths follow the rows that are still
            // shown.
            ultragrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

#region Constructor

        public ucSuche2()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void ucSuche2_Load(object sender, EventArgs e)
        {
            // Starting at index 0 raises cboFilterArt_ValueChanged once, so FilterOperator follows
            // the first item before any search.
            cboFilterArt.SelectedIndex = 0;
        }
        #endregion

        #region Toolbar

        private void btn0_Click(object sender, EventArgs e)
        {
            // Character buttons replace every condition on the current column with a single
            // StartsWith condition. They use szAktuelleSpalte, the main column from fSet, not the
            // column picked in cboSpalte.
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3786));
            // Same tag as the search box, so Entfernen and Escape remove it again.
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3792));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3798));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnU_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3804));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnR_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3810));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3816));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3822));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3828));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3834));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3840));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3846));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3852));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3858));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnA_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(944));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnB_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3864));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3870));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnD_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3876));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnE_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3882));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3888));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnG_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3894));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnH_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3900));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnI_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3906));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnJ_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3912));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnK_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3918));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnM_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3924));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        private void btnO_Click(object sender, EventArgs e)
        {
            myColumnFilter[szAktuelleSpalte].FilterConditions.Clear();
            FilterCondition pFilter = myColumnFilter[szAktuelleSpalte].FilterConditions.Add(FilterComparisionOperator.StartsWith, iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3930));
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        /// <summary>
        /// A new column starts with an empty box. The search condition on the previous column is
        /// removed, and emptying the text raises txtSuchtext_ValueChanged, which clears the newly
        /// selected column.
        /// </summary>
        private void Spalte_ValueChanged(object sender, EventArgs e)
        {
            if (szSuchSpalte != null && myColumnFilter != null)
                myColumnFilter[szSuchSpalte].FilterConditions.Clear();
            szSuchSpalte = null;

            txtSuchtext.Text = "";
        }

        private void cboSpalte_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            cboSpalte.SelectedItem = cboSpalte.Items[cboSpalte.FindString(szAktuelleSpalte)];
        }

        private void txtSuchtext_ValueChanged(object sender, EventArgs e)
        {
            // The previous condition on the selected column is cleared first, so each keystroke
            // leaves one condition on that column, built from the whole current text, rather than
            // adding one per keystroke.
            if (cboSpalte.SelectedItem == null)
                return;

            if (myColumnFilter.Count > 0)
                myColumnFilter[cboSpalte.SelectedItem.DataValue.ToString()].FilterConditions.Clear();

            if (txtSuchtext.Text == "")
                return;

            // The column comes from the DataValue of the selected combo item, which fSet filled
            // with the column key or ToString. SelectedItem must therefore be set before the user
            // types.
            FilterCondition pFilter = myColumnFilter[cboSpalte.SelectedItem.DataValue.ToString()].FilterConditions.Add(FilterOperator, txtSuchtext.Text);
            szSuchSpalte = cboSpalte.SelectedItem.DataValue.ToString();
            // The tag marks this condition as created by the search bar, so fFilterEntfernen can
            // tell it apart from conditions set elsewhere on the grid.
            pFilter.Tag = iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3768);
            btnEntfernen.Visible = true;
        }

        /// <summary>
        /// Escape clears the filters exactly as the Entfernen button does.
        /// </summary>
        private void txtSuchtext_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnEntfernen_Click(null, null);

            // Enter moves the focus into the grid and activates the first row left by the filter,
            // or no row if none is left. Handled stops the key from reaching the text box.
            if (e.KeyCode == Keys.Return)
            {
                ultragrid.Select();
                ultragrid.ActiveRow = ultragrid.Rows.GetFilteredInNonGroupByRows().FirstOrDefault();
                e.Handled = true;
            }
        }

        private void cboSpalte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnEntfernen_Click(null, null);
        }

        private void btnEntfernen_Click(object sender, EventArgs e)
        {
            fFilterEntfernen();
        }

        private void tsmiAnzeigeSpeichern_Click(object sender, EventArgs e)
        {
            // The file name is built from the parent name and grid name, so each grid on each
            // parent keeps its own layout. The path is relative, so it resolves against the
            // current working directory. Parent must not be null.
            string szKey = this.Parent.Name + "_" + ultragrid.Name + "_XmlLayout.xml";

            ultragrid.DisplayLayout.SaveAsXml(szKey, PropertyCategories.All);
        }

        private void tsmiAnzeigeLaden_Click(object sender, EventArgs e)
        {
            string szKey = this.Parent.Name + "_" + ultragrid.Name + "_XmlLayout.xml";

            // Loads the file written by tsmiAnzeigeSpeichern_Click. It uses the same name, so the
            // parent and grid names must be unchanged since saving.
            ultragrid.DisplayLayout.LoadFromXml(szKey, PropertyCategories.All);


        }

        /// <summary>
        /// Does nothing until fSet has set ultragrid, so it can be called at any time.
        /// Double-clicking the header and the Aktualisieren button both lead here.
        /// </summary>
        private void tsmiAutoGroesse_Click(object sender, EventArgs e)
        {
            if (ultragrid != null)
            {
                ultragrid.Refresh();
                ultragrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            }
        }

        private void cboFilterArt_ValueChanged(object sender, EventArgs e)
        {
            // The display text of the selected item is compared with a constant. Any item whose
            // text differs falls back to Contains, so Equals applies only on an exact text match.
            if (cboFilterArt.SelectedItem.DisplayText == iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3954))
                FilterOperator = FilterComparisionOperator.Equals;
            else
                FilterOperator = FilterComparisionOperator.Contains;


            // The operator change only reaches the grid when the condition is rebuilt, so an
            // existing search term is filtered again at once under the new operator. With an empty
            // box nothing is added.
            if (txtSuchtext.Text != "")
                txtSuchtext_ValueChanged(null, null);
        }

        private void pnlKopf_DoubleClickClient(object sender, EventArgs e)
        {
            tsmiAutoGroesse_Click(null, null);
        }

        private void btnAktualisieren_Click(object sender, EventArgs e)
        {
            tsmiAutoGroesse_Click(null, null);
        }

        #endregion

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
        /// Erforderliche Methode für die Designerunterstützung - 
        /// der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportOrganizer.ucSuche2));
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            this.txtSuchtext = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnO = new Infragistics.Win.Misc.UltraButton();
            this.btnM = new Infragistics.Win.Misc.UltraButton();
            this.btnK = new Infragistics.Win.Misc.UltraButton();
            this.btnJ = new Infragistics.Win.Misc.UltraButton();
            this.btnI = new Infragistics.Win.Misc.UltraButton();
            this.btnH = new Infragistics.Win.Misc.UltraButton();
            this.btnG = new Infragistics.Win.Misc.UltraButton();
            this.btnF = new Infragistics.Win.Misc.UltraButton();
            this.btnE = new Infragistics.Win.Misc.UltraButton();
            this.btnD = new Infragistics.Win.Misc.UltraButton();
            this.btnC = new Infragistics.Win.Misc.UltraButton();
            this.btnB = new Infragistics.Win.Misc.UltraButton();
            this.btnA = new Infragistics.Win.Misc.UltraButton();
            this.btn9 = new Infragistics.Win.Misc.UltraButton();
            this.btn8 = new Infragistics.Win.Misc.UltraButton();
            this.btn7 = new Infragistics.Win.Misc.UltraButton();
            this.btn6 = new Infragistics.Win.Misc.UltraButton();
            this.btn5 = new Infragistics.Win.Misc.UltraButton();
            this.btn4 = new Infragistics.Win.Misc.UltraButton();
            this.btn3 = new Infragistics.Win.Misc.UltraButton();
            this.btn2 = new Infragistics.Win.Misc.UltraButton();
            this.btn0 = new Infragistics.Win.Misc.UltraButton();
            this.btn1 = new Infragistics.Win.Misc.UltraButton();
            this.btnP = new Infragistics.Win.Misc.UltraButton();
            this.btnU = new Infragistics.Win.Misc.UltraButton();
            this.cboSpalte = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnR = new Infragistics.Win.Misc.UltraButton();
            this.gblPanel = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.lblGleich = new Infragistics.Win.Misc.UltraLabel();
            this.lblSuchenIn = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpalten = new Infragistics.Win.Misc.UltraLabel();
            this.cboSpalten = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtSuche = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblWobei = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpalte = new Infragistics.Win.Misc.UltraLabel();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAnzeigeSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAnzeigeLaden = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAutoGroesse = new System.Windows.Forms.ToolStripMenuItem();
            this.cboFilterArt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnEntfernen = new Infragistics.Win.Misc.UltraButton();
            this.pnlKopf = new Infragistics.Win.Misc.UltraPanel();
            this.pbUeberschriftBild = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblUeberschrift = new Infragistics.Win.Misc.UltraLabel();
            this.btnAktualisieren = new Infragistics.Win.Misc.UltraButton();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuchtext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpalte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gblPanel)).BeginInit();
            this.gblPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpalten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuche)).BeginInit();
            this.cmsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterArt)).BeginInit();
            this.pnlKopf.ClientArea.SuspendLayout();
            this.pnlKopf.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSuchtext
            // 
            this.txtSuchtext.Location = new System.Drawing.Point(318, 22);
            this.txtSuchtext.MaximumSize = new System.Drawing.Size(150, 0);
            this.txtSuchtext.MinimumSize = new System.Drawing.Size(150, 0);
            this.txtSuchtext.Name = "txtSuchtext";
            this.txtSuchtext.Size = new System.Drawing.Size(150, 21);
            this.txtSuchtext.TabIndex = 1;
            this.txtSuchtext.ValueChanged += new System.EventHandler(this.txtSuchtext_ValueChanged);
            this.txtSuchtext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuchtext_KeyDown);
            // 
            // btnO
            // 
            this.btnO.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnO.Location = new System.Drawing.Point(603, 3);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(23, 23);
            this.btnO.TabIndex = 30;
            this.btnO.TabStop = false;
            this.btnO.Text = "O";
            this.btnO.Click += new System.EventHandler(this.btnO_Click);
            // 
            // btnM
            // 
            this.btnM.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnM.Location = new System.Drawing.Point(579, 3);
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(23, 23);
            this.btnM.TabIndex = 30;
            this.btnM.TabStop = false;
            this.btnM.Text = "M";
            this.btnM.Click += new System.EventHandler(this.btnM_Click);
            // 
            // btnK
            // 
            this.btnK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnK.Location = new System.Drawing.Point(555, 3);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(23, 23);
            this.btnK.TabIndex = 30;
            this.btnK.TabStop = false;
            this.btnK.Text = "K";
            this.btnK.Click += new System.EventHandler(this.btnK_Click);
            // 
            // btnJ
            // 
            this.btnJ.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnJ.Location = new System.Drawing.Point(531, 3);
            this.btnJ.Name = "btnJ";
            this.btnJ.Size = new System.Drawing.Size(23, 23);
            this.btnJ.TabIndex = 30;
            this.btnJ.TabStop = false;
            this.btnJ.Text = "J";
            this.btnJ.Click += new System.EventHandler(this.btnJ_Click);
            // 
            // btnI
            // 
            this.btnI.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnI.Location = new System.Drawing.Point(507, 3);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(23, 23);
            this.btnI.TabIndex = 30;
            this.btnI.TabStop = false;
            this.btnI.Text = "I";
            this.btnI.Click += new System.EventHandler(this.btnI_Click);
            // 
            // btnH
            // 
            this.btnH.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnH.Location = new System.Drawing.Point(483, 3);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(23, 23);
            this.btnH.TabIndex = 30;
            this.btnH.TabStop = false;
            this.btnH.Text = "H";
            this.btnH.Click += new System.EventHandler(this.btnH_Click);
            // 
            // btnG
            // 
            this.btnG.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnG.Location = new System.Drawing.Point(459, 3);
            this.btnG.Name = "btnG";
            this.btnG.Size = new System.Drawing.Size(23, 23);
            this.btnG.TabIndex = 30;
            this.btnG.TabStop = false;
            this.btnG.Text = "G";
            this.btnG.Click += new System.EventHandler(this.btnG_Click);
            // 
            // btnF
            // 
            this.btnF.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnF.Location = new System.Drawing.Point(435, 3);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(23, 23);
            this.btnF.TabIndex = 30;
            this.btnF.TabStop = false;
            this.btnF.Text = "F";
            this.btnF.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnE
            // 
            this.btnE.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnE.Location = new System.Drawing.Point(411, 3);
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(23, 23);
            this.btnE.TabIndex = 30;
            this.btnE.TabStop = false;
            this.btnE.Text = "E";
            this.btnE.Click += new System.EventHandler(this.btnE_Click);
            // 
            // btnD
            // 
            this.btnD.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnD.Location = new System.Drawing.Point(387, 3);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(23, 23);
            this.btnD.TabIndex = 30;
            this.btnD.TabStop = false;
            this.btnD.Text = "D";
            this.btnD.Click += new System.EventHandler(this.btnD_Click);
            // 
            // btnC
            // 
            this.btnC.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnC.Location = new System.Drawing.Point(363, 3);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(23, 23);
            this.btnC.TabIndex = 30;
            this.btnC.TabStop = false;
            this.btnC.Text = "C";
            this.btnC.Click += new System.EventHandler(this.btnC_Click);
            // 
            // btnB
            // 
            this.btnB.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnB.Location = new System.Drawing.Point(339, 3);
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(23, 23);
            this.btnB.TabIndex = 30;
            this.btnB.TabStop = false;
            this.btnB.Text = "B";
            this.btnB.Click += new System.EventHandler(this.btnB_Click);
            // 
            // btnA
            // 
            this.btnA.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnA.Location = new System.Drawing.Point(315, 3);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(23, 23);
            this.btnA.TabIndex = 30;
            this.btnA.TabStop = false;
            this.btnA.Text = "A";
            this.btnA.Click += new System.EventHandler(this.btnA_Click);
            // 
            // btn9
            // 
            this.btn9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn9.Location = new System.Drawing.Point(291, 3);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(23, 23);
            this.btn9.TabIndex = 30;
            this.btn9.TabStop = false;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn8
            // 
            this.btn8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn8.Location = new System.Drawing.Point(267, 3);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(23, 23);
            this.btn8.TabIndex = 30;
            this.btn8.TabStop = false;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn7
            // 
            this.btn7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn7.Location = new System.Drawing.Point(243, 3);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(23, 23);
            this.btn7.TabIndex = 30;
            this.btn7.TabStop = false;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn6
            // 
            this.btn6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn6.Location = new System.Drawing.Point(219, 3);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(23, 23);
            this.btn6.TabIndex = 30;
            this.btn6.TabStop = false;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btn5
            // 
            this.btn5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn5.Location = new System.Drawing.Point(195, 3);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(23, 23);
            this.btn5.TabIndex = 30;
            this.btn5.TabStop = false;
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btn4
            // 
            this.btn4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn4.Location = new System.Drawing.Point(171, 3);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(23, 23);
            this.btn4.TabIndex = 30;
            this.btn4.TabStop = false;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn3
            // 
            this.btn3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn3.Location = new System.Drawing.Point(147, 3);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(23, 23);
            this.btn3.TabIndex = 30;
            this.btn3.TabStop = false;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn2
            // 
            this.btn2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn2.Location = new System.Drawing.Point(123, 3);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(23, 23);
            this.btn2.TabIndex = 30;
            this.btn2.TabStop = false;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn0
            // 
            this.btn0.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn0.Location = new System.Drawing.Point(3, 3);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(23, 23);
            this.btn0.TabIndex = 30;
            this.btn0.TabStop = false;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn1
            // 
            this.btn1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn1.Location = new System.Drawing.Point(27, 3);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(23, 23);
            this.btn1.TabIndex = 30;
            this.btn1.TabStop = false;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btnP
            // 
            this.btnP.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnP.Location = new System.Drawing.Point(51, 3);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(23, 23);
            this.btnP.TabIndex = 30;
            this.btnP.TabStop = false;
            this.btnP.Text = "P";
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // btnU
            // 
            this.btnU.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnU.Location = new System.Drawing.Point(75, 3);
            this.btnU.Name = "btnU";
            this.btnU.Size = new System.Drawing.Size(23, 23);
            this.btnU.TabIndex = 30;
            this.btnU.TabStop = false;
            this.btnU.Text = "U";
            this.btnU.Click += new System.EventHandler(this.btnU_Click);
            // 
            // cboSpalte
            // 
            this.cboSpalte.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSpalte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSpalte.Location = new System.Drawing.Point(162, 23);
            this.cboSpalte.MaximumSize = new System.Drawing.Size(150, 0);
            this.cboSpalte.MinimumSize = new System.Drawing.Size(150, 0);
            this.cboSpalte.Name = "cboSpalte";
            this.cboSpalte.Size = new System.Drawing.Size(150, 21);
            this.cboSpalte.TabIndex = 0;
            this.cboSpalte.ValueChanged += new System.EventHandler(this.Spalte_ValueChanged);
            this.cboSpalte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSpalte_KeyDown);
            // 
            // btnR
            // 
            this.btnR.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnR.Location = new System.Drawing.Point(99, 3);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(23, 23);
            this.btnR.TabIndex = 30;
            this.btnR.TabStop = false;
            this.btnR.Text = "R";
            this.btnR.Click += new System.EventHandler(this.btnR_Click);
            // 
            // gblPanel
            // 
            this.gblPanel.Controls.Add(this.lblGleich);
            this.gblPanel.Controls.Add(this.lblSuchenIn);
            this.gblPanel.Controls.Add(this.lblSpalten);
            this.gblPanel.Controls.Add(this.cboSpalten);
            this.gblPanel.Location = new System.Drawing.Point(0, 0);
            this.gblPanel.Name = "gblPanel";
            this.gblPanel.Size = new System.Drawing.Size(200, 100);
            this.gblPanel.TabIndex = 0;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginX = 4;
            gridBagConstraint1.OriginY = 0;
            this.gblPanel.SetGridBagConstraint(this.lblGleich, gridBagConstraint1);
            this.lblGleich.Location = new System.Drawing.Point(171, 28);
            this.lblGleich.Name = "lblGleich";
            this.gblPanel.SetPreferredSize(this.lblGleich, new System.Drawing.Size(96, 22));
            this.lblGleich.Size = new System.Drawing.Size(29, 22);
            this.lblGleich.TabIndex = 32;
            this.lblGleich.Text = "=";
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 0;
            this.gblPanel.SetGridBagConstraint(this.lblSuchenIn, gridBagConstraint2);
            this.lblSuchenIn.Location = new System.Drawing.Point(0, 28);
            this.lblSuchenIn.Name = "lblSuchenIn";
            this.lblSuchenIn.Padding = new System.Drawing.Size(0, 3);
            this.gblPanel.SetPreferredSize(this.lblSuchenIn, new System.Drawing.Size(268, 22));
            this.lblSuchenIn.Size = new System.Drawing.Size(83, 22);
            this.lblSuchenIn.TabIndex = 0;
            this.lblSuchenIn.Text = "Suchen in";
            // 
            // lblSpalten
            // 
            this.lblSpalten.AutoSize = true;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 2;
            gridBagConstraint3.OriginY = 0;
            this.gblPanel.SetGridBagConstraint(this.lblSpalten, gridBagConstraint3);
            this.lblSpalten.Location = new System.Drawing.Point(83, 28);
            this.lblSpalten.Name = "lblSpalten";
            this.lblSpalten.Padding = new System.Drawing.Size(0, 3);
            this.gblPanel.SetPreferredSize(this.lblSpalten, new System.Drawing.Size(266, 22));
            this.lblSpalten.Size = new System.Drawing.Size(52, 20);
            this.lblSpalten.TabIndex = 1;
            this.lblSpalten.Text = "Spalten";
            // 
            // cboSpalten
            // 
            this.cboSpalten.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSpalten.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Right = 10;
            gridBagConstraint4.OriginX = 2;
            gridBagConstraint4.OriginY = 1;
            this.gblPanel.SetGridBagConstraint(this.cboSpalten, gridBagConstraint4);
            this.cboSpalten.Location = new System.Drawing.Point(83, 50);
            this.cboSpalten.Name = "cboSpalten";
            this.gblPanel.SetPreferredSize(this.cboSpalten, new System.Drawing.Size(256, 21));
            this.cboSpalten.Size = new System.Drawing.Size(78, 21);
            this.cboSpalten.TabIndex = 1;
            this.cboSpalten.ValueChanged += new System.EventHandler(this.Spalte_ValueChanged);
            this.cboSpalten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSpalte_KeyDown);
            // 
            // txtSuche
            // 
            this.txtSuche.Location = new System.Drawing.Point(45, 22);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(258, 21);
            this.txtSuche.TabIndex = 0;
            this.txtSuche.ValueChanged += new System.EventHandler(this.txtSuchtext_ValueChanged);
            this.txtSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuchtext_KeyDown);
            // 
            // lblWobei
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lblWobei.Appearance = appearance3;
            this.lblWobei.AutoSize = true;
            this.lblWobei.Location = new System.Drawing.Point(318, 2);
            this.lblWobei.Name = "lblWobei";
            this.lblWobei.Padding = new System.Drawing.Size(0, 3);
            this.lblWobei.Size = new System.Drawing.Size(40, 20);
            this.lblWobei.TabIndex = 35;
            this.lblWobei.Text = "Wobei";
            // 
            // lblSpalte
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.lblSpalte.Appearance = appearance11;
            this.lblSpalte.AutoSize = true;
            this.lblSpalte.Location = new System.Drawing.Point(162, 3);
            this.lblSpalte.Name = "lblSpalte";
            this.lblSpalte.Padding = new System.Drawing.Size(0, 3);
            this.lblSpalte.Size = new System.Drawing.Size(43, 20);
            this.lblSpalte.TabIndex = 35;
            this.lblSpalte.Text = "Spalte";
            // 
            // cmsGrid
            // 
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAnzeigeSpeichern,
            this.tsmiAnzeigeLaden,
            this.tsmiAutoGroesse});
            this.cmsGrid.Name = "cmsGrid";
            this.cmsGrid.Size = new System.Drawing.Size(230, 70);
            // 
            // tsmiAnzeigeSpeichern
            // 
            this.tsmiAnzeigeSpeichern.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Save;
            this.tsmiAnzeigeSpeichern.Name = "tsmiAnzeigeSpeichern";
            this.tsmiAnzeigeSpeichern.Size = new System.Drawing.Size(229, 22);
            this.tsmiAnzeigeSpeichern.Text = "Anzeige &speichern";
            this.tsmiAnzeigeSpeichern.Visible = false;
            this.tsmiAnzeigeSpeichern.Click += new System.EventHandler(this.tsmiAnzeigeSpeichern_Click);
            // 
            // tsmiAnzeigeLaden
            // 
            this.tsmiAnzeigeLaden.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Load;
            this.tsmiAnzeigeLaden.Name = "tsmiAnzeigeLaden";
            this.tsmiAnzeigeLaden.Size = new System.Drawing.Size(229, 22);
            this.tsmiAnzeigeLaden.Text = "Anzeige &laden";
            this.tsmiAnzeigeLaden.Visible = false;
            this.tsmiAnzeigeLaden.Click += new System.EventHandler(this.tsmiAnzeigeLaden_Click);
            // 
            // tsmiAutoGroesse
            // 
            this.tsmiAutoGroesse.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenRefresh;
            this.tsmiAutoGroesse.Name = "tsmiAutoGroesse";
            this.tsmiAutoGroesse.Size = new System.Drawing.Size(229, 22);
            this.tsmiAutoGroesse.Text = "&Autogröße der Spalten";
            this.tsmiAutoGroesse.Click += new System.EventHandler(this.tsmiAutoGroesse_Click);
            // 
            // cboFilterArt
            // 
            this.cboFilterArt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "ist gleich";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "beinhaltet";
            this.cboFilterArt.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cboFilterArt.LimitToList = true;
            this.cboFilterArt.Location = new System.Drawing.Point(396, 0);
            this.cboFilterArt.Name = "cboFilterArt";
            this.cboFilterArt.Size = new System.Drawing.Size(72, 21);
            this.cboFilterArt.TabIndex = 3;
            this.cboFilterArt.ValueChanged += new System.EventHandler(this.cboFilterArt_ValueChanged);
            // 
            // btnEntfernen
            // 
            appearance12.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Filter;
            this.btnEntfernen.Appearance = appearance12;
            this.btnEntfernen.Location = new System.Drawing.Point(474, 21);
            this.btnEntfernen.Name = "btnEntfernen";
            this.btnEntfernen.Size = new System.Drawing.Size(79, 23);
            this.btnEntfernen.TabIndex = 2;
            this.btnEntfernen.TabStop = false;
            this.btnEntfernen.Text = "E&ntfernen";
            this.btnEntfernen.Visible = false;
            this.btnEntfernen.Click += new System.EventHandler(this.btnEntfernen_Click);
            // 
            // pnlKopf
            // 
            // 
            // pnlKopf.ClientArea
            // 
            this.pnlKopf.ClientArea.Controls.Add(this.pbUeberschriftBild);
            this.pnlKopf.ClientArea.Controls.Add(this.lblUeberschrift);
            this.pnlKopf.ClientArea.Controls.Add(this.cboSpalte);
            this.pnlKopf.ClientArea.Controls.Add(this.btnAktualisieren);
            this.pnlKopf.ClientArea.Controls.Add(this.cboFilterArt);
            this.pnlKopf.ClientArea.Controls.Add(this.lblSpalte);
            this.pnlKopf.ClientArea.Controls.Add(this.btnEntfernen);
            this.pnlKopf.ClientArea.Controls.Add(this.lblWobei);
            this.pnlKopf.ClientArea.Controls.Add(this.txtSuchtext);
            this.pnlKopf.ContextMenuStrip = this.cmsGrid;
            this.pnlKopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKopf.Location = new System.Drawing.Point(0, 0);
            this.pnlKopf.Name = "pnlKopf";
            this.pnlKopf.Size = new System.Drawing.Size(712, 47);
            this.pnlKopf.TabIndex = 37;
            this.pnlKopf.DoubleClickClient += new System.EventHandler(this.pnlKopf_DoubleClickClient);
            // 
            // pbUeberschriftBild
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.pbUeberschriftBild.Appearance = appearance13;
            this.pbUeberschriftBild.BackColor = System.Drawing.Color.Transparent;
            this.pbUeberschriftBild.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbUeberschriftBild.Image = ((object)(resources.GetObject("dGFW4NabIr.Image")));
            this.pbUeberschriftBild.Location = new System.Drawing.Point(2, 2);
            this.pbUeberschriftBild.Name = "pbUeberschriftBild";
            this.pbUeberschriftBild.Size = new System.Drawing.Size(48, 40);
            this.pbUeberschriftBild.TabIndex = 86;
            // 
            // lblUeberschrift
            // 
            appearance114.BackColor = System.Drawing.Color.Transparent;
            appearance114.FontData.BoldAsString = "True";
            appearance114.TextVAlignAsString = "Middle";
            this.lblUeberschrift.Appearance = appearance114;
            this.lblUeberschrift.Location = new System.Drawing.Point(53, 3);
            this.lblUeberschrift.Name = "lblUeberschrift";
            this.lblUeberschrift.Padding = new System.Drawing.Size(0, 3);
            this.lblUeberschrift.Size = new System.Drawing.Size(101, 39);
            this.lblUeberschrift.TabIndex = 41;
            this.lblUeberschrift.Text = "ucSuche2";
            this.lblUeberschrift.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // btnAktualisieren
            // 
            appearance115.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenRefresh;
            this.btnAktualisieren.Appearance = appearance115;
            this.btnAktualisieren.Location = new System.Drawing.Point(559, 21);
            this.btnAktualisieren.Name = "btnAktualisieren";
            this.btnAktualisieren.Size = new System.Drawing.Size(67, 23);
            this.btnAktualisieren.TabIndex = 40;
            this.btnAktualisieren.Text = "&Aktualisieren";
            this.btnAktualisieren.Click += new System.EventHandler(this.btnAktualisieren_Click);
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btn0);
            this.pnlButtons.ClientArea.Controls.Add(this.btn8);
            this.pnlButtons.ClientArea.Controls.Add(this.btnF);
            this.pnlButtons.ClientArea.Controls.Add(this.btnO);
            this.pnlButtons.ClientArea.Controls.Add(this.btn2);
            this.pnlButtons.ClientArea.Controls.Add(this.btn9);
            this.pnlButtons.ClientArea.Controls.Add(this.btnE);
            this.pnlButtons.ClientArea.Controls.Add(this.btnM);
            this.pnlButtons.ClientArea.Controls.Add(this.btnG);
            this.pnlButtons.ClientArea.Controls.Add(this.btn7);
            this.pnlButtons.ClientArea.Controls.Add(this.btn3);
            this.pnlButtons.ClientArea.Controls.Add(this.btnR);
            this.pnlButtons.ClientArea.Controls.Add(this.btn1);
            this.pnlButtons.ClientArea.Controls.Add(this.btnA);
            this.pnlButtons.ClientArea.Controls.Add(this.btnD);
            this.pnlButtons.ClientArea.Controls.Add(this.btnK);
            this.pnlButtons.ClientArea.Controls.Add(this.btnH);
            this.pnlButtons.ClientArea.Controls.Add(this.btn6);
            this.pnlButtons.ClientArea.Controls.Add(this.btn4);
            this.pnlButtons.ClientArea.Controls.Add(this.btnJ);
            this.pnlButtons.ClientArea.Controls.Add(this.btnP);
            this.pnlButtons.ClientArea.Controls.Add(this.btnB);
            this.pnlButtons.ClientArea.Controls.Add(this.btnC);
            this.pnlButtons.ClientArea.Controls.Add(this.btnU);
            this.pnlButtons.ClientArea.Controls.Add(this.btnI);
            this.pnlButtons.ClientArea.Controls.Add(this.btn5);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 46);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(712, 29);
            this.pnlButtons.TabIndex = 38;
            // 
            // ucSuche2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlKopf);
            this.Name = "ucSuche2";
            this.Size = new System.Drawing.Size(712, 75);
            this.Load += new System.EventHandler(this.ucSuche2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSuchtext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpalte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gblPanel)).EndInit();
            this.gblPanel.ResumeLayout(false);
            this.gblPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpalten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuche)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterArt)).EndInit();
            this.pnlKopf.ClientArea.ResumeLayout(false);
            this.pnlKopf.ClientArea.PerformLayout();
            this.pnlKopf.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion
        #region Variablen

        private System.ComponentModel.IContainer components;

        Infragistics.Win.UltraWinEditors.UltraTextEditor txtSuchtext;
        Infragistics.Win.Misc.UltraButton btnO;
        Infragistics.Win.Misc.UltraButton btnM;
        Infragistics.Win.Misc.UltraButton btnK;
        Infragistics.Win.Misc.UltraButton btnJ;
        Infragistics.Win.Misc.UltraButton btnI;
        Infragistics.Win.Misc.UltraButton btnH;
        Infragistics.Win.Misc.UltraButton btnG;
        Infragistics.Win.Misc.UltraButton btnF;
        Infragistics.Win.Misc.UltraButton btnE;
        Infragistics.Win.Misc.UltraButton btnD;
        Infragistics.Win.Misc.UltraButton btnC;
        Infragistics.Win.Misc.UltraButton btnB;
        Infragistics.Win.Misc.UltraButton btnA;
        Infragistics.Win.Misc.UltraButton btn9;
        Infragistics.Win.Misc.UltraButton btn8;
        Infragistics.Win.Misc.UltraButton btn7;
        Infragistics.Win.Misc.UltraButton btn6;
        Infragistics.Win.Misc.UltraButton btn5;
        Infragistics.Win.Misc.UltraButton btn4;
        Infragistics.Win.Misc.UltraButton btn3;
        Infragistics.Win.Misc.UltraButton btn2;
        Infragistics.Win.Misc.UltraButton btn0;
        Infragistics.Win.Misc.UltraButton btn1;
        Infragistics.Win.Misc.UltraButton btnP;
        Infragistics.Win.Misc.UltraButton btnU;
        Infragistics.Win.UltraWinEditors.UltraComboEditor cboSpalte;
        Infragistics.Win.Misc.UltraButton btnR;
        Infragistics.Win.Misc.UltraGridBagLayoutPanel gblPanel;
        Infragistics.Win.Misc.UltraLabel lblGleich;
        Infragistics.Win.Misc.UltraLabel lblSuchenIn;
        Infragistics.Win.Misc.UltraLabel lblSpalten;
        Infragistics.Win.UltraWinEditors.UltraComboEditor cboSpalten;
        Infragistics.Win.UltraWinEditors.UltraTextEditor txtSuche;
        Infragistics.Win.Misc.UltraLabel lblSpalte;
        Infragistics.Win.Misc.UltraLabel lblWobei;
        Infragistics.Win.Misc.UltraButton btnEntfernen;
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem tsmiAnzeigeSpeichern;
        private System.Windows.Forms.ToolStripMenuItem tsmiAnzeigeLaden;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoGroesse;
        Infragistics.Win.UltraWinEditors.UltraComboEditor cboFilterArt;
        Infragistics.Win.Misc.UltraPanel pnlKopf;
        Infragistics.Win.Misc.UltraPanel pnlButtons;
        Infragistics.Win.Misc.UltraButton btnAktualisieren;
        Infragistics.Win.Misc.UltraLabel lblUeberschrift;
        Infragistics.Win.UltraWinEditors.UltraPictureBox pbUeberschriftBild;
        #endregion

    }
}
