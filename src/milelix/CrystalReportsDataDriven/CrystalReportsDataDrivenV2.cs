using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace milelix.CrystalReportsDataDriven
{
    public class CrystalReportsDataDrivenV2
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
        /// Darin ist die gesamte Parameter aus Crystal-Parameter
        /// Keyname in diese Stelle : "%%XY%%" wird als Parameter genommen
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }




        #region DataDriven

        #region public
        /// <summary>
        /// Prüft die Datadriven
        /// </summary>
        public void CheckDataDriven()
        {
            IsDataDrivenReady = false;
            // Only the first row is inspected; the report counts as data-driven when its first
            // column, as text, contains "DataDriven". With no rows the flag stays false.
            if (this.ReportDocument.Rows.Count > 0)
            {

                CrystalReportDataRowView crystalReportDataRowView1 = this.ReportDocument.Rows[0];
                string groupPath = crystalReportDataRowView1.DataRowView.Row.ItemArray[0].ToString();
                IsDataDrivenReady = groupPath.Contains("DataDriven");
            }
        }




        /// <summary>
        /// Die Datadriven Parameter Namen kann man selber gestalten,
        /// nur muss er in ich wie folgt "%%XY%%" definieren, das ist die Standardstellenumarkierung um unsere Parameter überall im Report
        /// zu ersetzen wo immer man es auch haben möchte
        /// </summary>
        public void LoadParamater()
        {
            // Requires at least one row; Rows[0] on an empty report throws. Every column of the
            // first row becomes a parameter, keyed by the bare column name without the %% markers.
            CrystalReportDataRowView crystalReportDataRowView1 = this.ReportDocument.Rows[0];
            this.Parameters = ReportDocument.Rows[0].DataRowView.Row.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => (object)ReportDocument.Rows[0].DataRowView.Row[c]);
        }




        /// <summary>
        /// Resolven um unsere Parameter auch in FolderNames, Filenames und alle Stellen wo man sie braucht
        /// zu ersetzen
        /// </summary>        
        public string ResolveParameter(string szTextzeile)
        {
            // A null text is returned unchanged instead of throwing.
            if (szTextzeile != null)
            {
                // Each key is wrapped as %%key%% before replacing, so column "Kunde" replaces
                // "%%Kunde%%". A null value in Parameters throws on ToString.
                foreach (KeyValuePair<string, object> pair in Parameters)
                    szTextzeile = szTextzeile.Replace("%%" + pair.Key + "%%", pair.Value.ToString());
            }
            return szTextzeile;
        }

        #endregion




        #endregion

    }
}
