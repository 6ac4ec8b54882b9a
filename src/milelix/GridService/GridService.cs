/*
 * Static helpers for Infragistics grids and combos: they add and remove column filter conditions
 * on the first band, clear filters, save and load display layouts as XML, copy one grid's layout
 * to another, and collect the list objects behind selected rows. Every condition added here
 * carries the column key in its Tag. The removal steps match on that Tag, so conditions set up
 * elsewhere with a different Tag or no Tag are left alone. The methods keep no state and work
 * directly on the control passed in.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace milelix.GridService
{
    public static class GridService
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddFilter(UltraGrid grid, string szSpalte, FilterComparisionOperator fco, Nullable<FilterLogicalOperator> filterLogicalOperator, object compareValue)
		{
			// Only band 0 is used, so columns of child bands are never filtered here. With a
			// logical operator given, earlier conditions stay and the new one is appended and
			// joined to them by that operator. With null, conditions tagged with this column are
			// removed first, so the new condition replaces them. Example: GreaterThan 5 with null,
			// then LessThan 10 with And, leaves both conditions; a third call with null leaves
			// only the third.
			ColumnFilter cf = grid.DisplayLayout.Bands[0].ColumnFilters[szSpalte];
			string szName = szSpalte;
			if (filterLogicalOperator != null) cf.LogicalOperator = (FilterLogicalOperator)filterLogicalOperator;
			else
			{
				//remove existing filters
				List<FilterCondition> entfernen = new List<FilterCondition>();
				// Matches are gathered into a separate list and removed afterwards so the
				// condition collection is not changed while it is being enumerated.
				foreach (FilterCondition fc in cf.FilterConditions) if (fc.Tag != null) if (fc.Tag.ToString() == szName) entfernen.Add(fc);
				foreach (FilterCondition fc in entfernen) cf.FilterConditions.Remove(fc);
			}

			FilterCondition newFilter = new FilterCondition();
			newFilter.ComparisionOperator = fco;
			newFilter.CompareValue = compareValue;
			// The Tag is what later AddFilter and RemoveFilter calls use to find this condition
			// again.
			newFilter.Tag = szName;
			cf.FilterConditions.Add(newFilter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddFilter(UltraGrid grid, string szSpalte, FilterComparisionOperator fco, Nullable<FilterLogicalOperator> filterLogicalOperator, FilterCondition filterCondition)
		{
			// Same flow as the overload taking a plain value, except that only the CompareValue of
			// the passed condition is copied; the operator comes from fco, not from that
			// condition.
			ColumnFilter cf = grid.DisplayLayout.Bands[0].ColumnFilters[szSpalte];
			string szName = szSpalte;
			if (filterLogicalOperator != null) cf.LogicalOperator = (FilterLogicalOperator)filterLogicalOperator;
			else
			{
				//remove existing filters
				List<FilterCondition> entfernen = new List<FilterCondition>();
				foreach (FilterCondition fc in cf.FilterConditions) if (fc.Tag != null) if (fc.Tag.ToString() == szName) entfernen.Add(fc);
				foreach (FilterCondition fc in entfernen) cf.FilterConditions.Remove(fc);
			}

			FilterCondition newFilter = new FilterCondition();
			newFilter.ComparisionOperator = fco;
			// The compare value of the given FilterCondition is stored as the compare value.
			newFilter.CompareValue = filterCondition.CompareValue;
			newFilter.Tag = szName;
			cf.FilterConditions.Add(newFilter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddFilter(UltraCombo combo, string szSpalte, FilterComparisionOperator fco, Nullable<FilterLogicalOperator> filterLogicalOperator, object compareValue )
        {
            // Combo version of the same add-or-replace logic, working on the combo's first band.
            ColumnFilter cf = combo.DisplayLayout.Bands[0].ColumnFilters[szSpalte];
            string szName = szSpalte;
            if (filterLogicalOperator != null) cf.LogicalOperator = (FilterLogicalOperator)filterLogicalOperator;
            else
            {
                //remove existing filters
                List<FilterCondition> entfernen = new List<FilterCondition>();
                foreach (FilterCondition fc in cf.FilterConditions) if (fc.Tag != null) if (fc.Tag.ToString() == szName) entfernen.Add(fc);
                foreach (FilterCondition fc in entfernen) cf.FilterConditions.Remove(fc);
            }

            FilterCondition newFilter = new FilterCondition();
            newFilter.ComparisionOperator = fco;
            newFilter.CompareValue = compareValue;
            newFilter.Tag = szName;
            cf.FilterConditions.Add(newFilter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddFilter(UltraCombo combo, string szSpalte, FilterComparisionOperator fco, Nullable<FilterLogicalOperator> filterLogicalOperator, FilterCondition filterCondition)
        {
            ColumnFilter cf = combo.DisplayLayout.Bands[0].ColumnFilters[szSpalte];
            string szName = szSpalte;
            if (filterLogicalOperator != null) cf.LogicalOperator = (FilterLogicalOperator)filterLogicalOperator;
            else 
            {
                //remove existing filters
                List<FilterCondition> entfernen = new List<FilterCondition>();
                foreach (FilterCondition fc in cf.FilterConditions) if (fc.Tag != null) if (fc.Tag.ToString() == szName) entfernen.Add(fc);
                foreach (FilterCondition fc in entfernen) cf.FilterConditions.Remove(fc);
            }

            FilterCondition newFilter = new FilterCondition();
            newFilter.ComparisionOperator = fco;
            newFilter.CompareValue = filterCondition;
            newFilter.Tag = szName;
            cf.FilterConditions.Add(newFilter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveFilter(UltraGrid grid, string szSpalte)
        {
            // Removes only conditions tagged with this column name by the AddFilter overloads; the
            // column's logical operator is left unchanged.
            ColumnFilter cf = grid.DisplayLayout.Bands[0].ColumnFilters[szSpalte];
            string szName = szSpalte;
            List<FilterCondition> entfernen = new List<FilterCondition>();
            foreach (FilterCondition fc in cf.FilterConditions) if (fc.Tag != null) if (fc.Tag.ToString() == szName) entfernen.Add(fc);
            foreach (FilterCondition fc in entfernen) cf.FilterConditions.Remove(fc);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveFilter(UltraCombo combo, string szSpalte)
        {
            ColumnFilter cf = combo.DisplayLayout.Bands[0].ColumnFilters[szSpalte];
            string szName = szSpalte;
            List<FilterCondition> entfernen = new List<FilterCondition>();
            foreach (FilterCondition fc in cf.FilterConditions) if (fc.Tag != null) if (fc.Tag.ToString() == szName) entfernen.Add(fc);
            foreach (FilterCondition fc in entfernen) cf.FilterConditions.Remove(fc);
        }

        //Alle Filtern aufheben
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearAllFilters(UltraGrid grid)
        {
            // Unlike RemoveFilter, this drops every column filter on band 0, tagged or not.
            grid.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadDisplayLayoutFromXml(UltraGrid grid, string fileName)
        {
            // Any exception, such as a missing or unreadable file, is swallowed, so the caller
            // gets no signal that the layout was not loaded.
            try { grid.DisplayLayout.LoadFromXml(fileName); }
            catch (Exception) { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveDisplayLayoutAsXml(UltraGrid grid, string fileName)
        {
            try
            {
                // Filters are cleared on the live grid before saving so the stored layout carries
                // none, and the grid on screen loses its filters as well. Errors are swallowed as
                // in loading.
                grid.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                grid.DisplayLayout.SaveAsXml(fileName);
            }
            catch (Exception) { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetDisplayLayoutViaXml(UltraGrid ultraGridJob1, UltraGrid ultraGridJob2)
        {
            // The relative file name resolves against the process's current directory, and any old
            // copy is deleted first. Exceptions here are not caught and reach the caller, and the
            // file stays on disk afterwards.
            var destinationFile = "ultraGridJob1.Tmp";
            if (File.Exists(destinationFile)) File.Delete(destinationFile);
            ultraGridJob1.DisplayLayout.SaveAsXml(destinationFile);
            ultraGridJob2.DisplayLayout.LoadFromXml(destinationFile);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetDisplayLayoutViaStream(UltraGrid ultraGridJob1, UltraGrid ultraGridJob2)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                ultraGridJob1.DisplayLayout.SaveAsXml(stream);
                // The bytes are decoded and re-encoded as UTF-8 and wrapped in a new stream, which
                // starts at position 0, so LoadFromXml reads from the beginning without rewinding
                // the first stream.
                byte[] byteArray = stream.ToArray();
                string contents = Encoding.UTF8.GetString(byteArray);
				byte[] byteArray2 = Encoding.UTF8.GetBytes(contents);
				MemoryStream stream2 = new MemoryStream(byteArray2);
				ultraGridJob2.DisplayLayout.LoadFromXml(stream2);
            }
        }

        //In der UltraGrid sind alle Zeilen selektiert. 
        //Aber nic alle Zeilen sind selektiert, 
        //sodern n Inhalte, welche sichtbar sind.
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static List<T> GetAllSelected<T>(UltraGrid grid)
		{
            List<UltraGridRow> rows = new List<UltraGridRow>();
            // Rows selected directly come first, then the rows of selected cells, each row only
            // once. Example: rows A and B selected plus cells in B and C give A, B, C.
            foreach (UltraGridRow row in grid.Selected.Rows) if (!rows.Contains(row)) rows.Add(row);
            foreach (UltraGridCell cell in grid.Selected.Cells) if (!rows.Contains(cell.Row)) rows.Add(cell.Row);

            List<T> liste = new List<T>();
			// Rows whose bound object is not a T are skipped, so the result can be shorter than
			// the selection, and it is empty when nothing is selected.
			foreach (UltraGridRow row in rows) if (row.ListObject is T table) liste.Add(table);
			return liste;
		}
    }
}
