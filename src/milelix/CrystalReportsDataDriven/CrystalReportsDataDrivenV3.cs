using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace milelix.CrystalReportsDataDriven
{
    public class CrystalReportsDataDrivenV3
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
        public List<DataDrivenParameter> DataDrivenParameters { get; set; }




        #region DataDriven

        #region public
        /// <summary>
        /// Prüft die Datadriven
        /// </summary>
        public void CheckDataDriven()
        {
            IsDataDrivenReady = false;
            // Same first-row test as the other variants: the first column's text must contain
            // "DataDriven".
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
            List<CrystalReportDataRowView> CrystalReportDataRowViewsforfor = new List<CrystalReportDataRowView>();
            // Walks at most five levels down, always taking the last row at each level. When a
            // level has no rows, indexing with Count - 1 = -1 throws and the catch ends the walk,
            // keeping the levels collected so far.
            try
            {
                // For example, with top-level rows 0..3, row 3 is taken, then the last child of
                // row 3, and so on.
                var first = ReportDocument.Rows;
                var last = ReportDocument.Rows[first.Count - 1];
                CrystalReportDataRowViewsforfor.Add(last);

                var first1 = last.Rows;
                var last1 = last.Rows[first1.Count - 1];
                CrystalReportDataRowViewsforfor.Add(last1);

                var first2 = last1.Rows;
                var last2 = last1.Rows[first2.Count - 1];
                CrystalReportDataRowViewsforfor.Add(last2);

                var first3 = last2.Rows;
                var last3 = last2.Rows[first3.Count - 1];
                CrystalReportDataRowViewsforfor.Add(last3);

                var first4 = last3.Rows;
                var last4 = last3.Rows[first4.Count - 1];
                CrystalReportDataRowViewsforfor.Add(last4);

            }
            catch (Exception)
            {

            }

            List<DataDrivenParameter> alpha = new List<DataDrivenParameter>();
            foreach (CrystalReportDataRowView crdrv in CrystalReportDataRowViewsforfor)
            {
                // The DataDriven column is excluded, so it never becomes a placeholder. Group
                // records the group path of the child rows of each collected level.
                IEnumerable<DataDrivenParameter> beta = crdrv.DataRowView
                    .Row.Table.Columns
                    .Cast<DataColumn>()
                    .Where(p => p.ColumnName != "DataDriven")
                    .Select(p => new DataDrivenParameter()
                    {
                        Group = crdrv.Rows.GroupPath,
                        Name = p.ColumnName,
                        Value = crdrv.DataRowView.Row[p],
                        Parameter = "%%" + p.ColumnName + "%%"
                    });
                // One entry per column per level, so the same Name can appear several times with
                // different groups.
                alpha.AddRange(beta.ToList());
            }

            DataDrivenParameters = alpha;
        }




        /// <summary>
        /// Resolven um unsere Parameter auch in FolderNames, Filenames und alle Stellen wo man sie braucht
        /// zu ersetzen
        /// </summary>        
        public string ResolveParameter(string szTextzeile)
        {
            // A null text is returned unchanged. DataDrivenParameters must be loaded first;
            // otherwise the loop fails on null.
            if (szTextzeile != null)
            {
                // Replacement follows list order, so when a name repeats across levels, the entry
                // from the outermost level wins. Later entries find no marker left to replace.
                foreach (DataDrivenParameter ddp in DataDrivenParameters)
                    szTextzeile = szTextzeile.Replace(ddp.Parameter, ddp.Value.ToString());
            }
            return szTextzeile;
        }

        #endregion




        #endregion

    }
    public class DataDrivenParameter
    {
        public string Group { get; set; }
        public string Name { get; set; }
        public object Value { get; set; }
        public string Parameter { get; set; }
    }
}
