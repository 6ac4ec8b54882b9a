using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace milelix.CrystalReportsDataDriven
{
    public class CrystalReportsDataDrivenV1
    {
        /// <summary>
        /// Hier fügen wir unser Crystalreport ein, bevor wir irgendetwas da dran machen.
        /// </summary>
        public ReportDocument ReportDocument { get; set; }

        /// <summary>
        /// Prüft ob das Rows[0] in den ReportDocument Datarive ist. Die Zielklasse mus min. 2 TP enthalten
        /// </summary>
        public bool IsDataDrivenReady { get; set; }

        /// <summary>
        /// Die Datadriven Parameter Namen kann man selber gestalten,
        /// nur muss er in ich wie folgt "%%XY%%" definieren, das ist die Standardstellenumarkierung um unsere Parameter überall im Report
        /// zu ersetzen wo immer man es auch haben möchte
        /// </summary>
        public List<ColumnValue> ColumnValues { get; set; }






        #region Test Datadriven

        #region public
        /// <summary>
        /// Filtert die Daten
        /// </summary>
        public void FilterAnwenden(string bursting)
        {
            // The result is "{" + bursting + "}%%", set as the record selection formula. For
            // example, "Tab.Feld" becomes "{Tab.Feld}%%". This replaces any previous formula.
            string BurstingValueStart = "{";
            string BurstingValueEnd = "}%%";
            string bursting_value = BurstingValueStart + bursting + BurstingValueEnd;
    
            this.ReportDocument.RecordSelectionFormula = bursting_value;
        }




        /// <summary>
        /// Prüft die Datadriven
        /// </summary>
        public void CheckDataDriven()
        {
            this.IsDataDrivenReady = false;
            // The report is data-driven only when the first column of its first row contains
            // "DataDriven"; an empty report stays false.
            if (this.ReportDocument.Rows.Count > 0)
            {

                CrystalReportDataRowView crystalReportDataRowView1 = this.ReportDocument.Rows[0];
                string groupPath = crystalReportDataRowView1.DataRowView.Row.ItemArray[0].ToString();
                this.IsDataDrivenReady = groupPath.Contains("DataDriven");
            }
        }




        /// <summary>
        /// Resolven um unsere Parameter auch in FolderNames, Filenames und alle Stellen wo man sie braucht
        /// zu ersetzen
        /// </summary>
        public string ParameterAuflösen(string sz, DataRow row)
        {
            if (sz != null)
            {
                // Keys here are bare column names, not %%name%% markers. So column "Ort" replaces
                // every occurrence of "Ort" in the text. Column values of any type are converted
                // to their text form; null values become an empty string.
                var dic = GetDictionaryFromRow(row);
                foreach (var v in dic)
                    sz = sz.Replace(v.Key, Convert.ToString(v.Value));
            }
            return sz;
        }




        /// <summary>
        /// Hier erstellen wir aus der Zeile ein Key Value Dictionarry aus Spaltenname und Inhalt.
        /// </summary>
        public Dictionary<string, object> GetDictionaryFromRow(DataRow row)
        {
            // ToDictionary needs unique column names, which a DataTable already enforces. Values
            // are the raw row objects, including DBNull.
            var columnValues = row.Table.Columns
                              .Cast<DataColumn>()
                              .ToDictionary(c => c.ColumnName, c => row[c]);
            return columnValues;
        }




        /// <summary>
        /// Hier holen wir den DataDriven aus RowS(CrystalReportDataRowView crystalReportDataRowView1) 
        /// und übergeben ihn dem ColumnValue ergo der DataDrivenclasse unseren Namen und Values
        /// </summary>
        public void LadeFelderAusErsterRow()
        {
            // Requires at least one row; it throws on an empty report. Only the first row's
            // columns and values are taken.
            CrystalReportDataRowView crystalReportDataRowView1 = this.ReportDocument.Rows[0];
            var columnValues = GetDictionaryFromRow(crystalReportDataRowView1.DataRowView.Row);
            var cvList = crystalReportDataRowView1.DataRowView.Row.Table.Columns
                .Cast<DataColumn>()
                .Select(c => new ColumnValue
                {
                    ColumnName = c.ColumnName,
                    Value = crystalReportDataRowView1.DataRowView.Row[c]
                })
                .ToList();


            this.ColumnValues = cvList;
        }
        #endregion
        #endregion
    }
    public class ColumnValue
    {
        public string ColumnName { get; set; }
        public object Value { get; set; }
    }
}
