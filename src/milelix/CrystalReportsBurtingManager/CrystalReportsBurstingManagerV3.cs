/*
 * Reads a Crystal report whose first column holds pipe-separated "KEY:value" pairs marked with
 * "BURSTING:". It turns those pairs into a DataTable with one column per key and can filter the
 * report to one bursting value. CheckBursting tests the first row for the marker, LadeParameter
 * collects the keys in braces, and LadeDataTable then builds columns from those keys and adds one
 * row per report row. ParameterAuflösen puts a row's values into text that contains the brace
 * placeholders.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace milelix.CrystalReportsBurtingManager
{
    public class CrystalReportsBurstingManagerV3
    {
        public ReportDocument ReportDocument { get; set; }

        public List<string> Parameters { get; set; }
        public DataTable DataTable { get; set; }
        public bool IsBurstingReady { get; set; }

        public void FilterAnwenden(string bursting)
        {
            string formula_start = "{ZZZZ_dz21_CRB_DISTINCTBURSTING.BURSTING} = '";
            string formula_end = "'";
            // Single quotes are doubled so the value stays inside the quoted literal of the
            // formula, e.g. O'Neil becomes 'O''Neil'; a null value gives an empty literal ''.
            string formula = formula_start + bursting?.Replace("'", "''") + formula_end;
            ReportDocument.RecordSelectionFormula = formula;
        }

        public void CheckBursting()
        {
            // Reset first so that a report with no rows counts as not ready.
            IsBurstingReady = false;

            if (ReportDocument.Rows.Count > 0)
            {
                var data = ReportDocument.Rows[0];
                var zz = data.DataRowView.Row.ItemArray[0].ToString();
                IsBurstingReady = zz.Contains("BURSTING:");
            }
        }

        public void LadeParameter()
        {
            var data = ReportDocument.Rows[0];
            if (data != null)
            {
                var zz = data.DataRowView.Row.ItemArray[0].ToString();
                if (zz.Contains("BURSTING:"))
                {
                    // For "BURSTING:A|NAME:Nord" this adds {BURSTING} and {NAME}; segments with no
                    // colon or with a colon at position 0 are skipped. Keys come from the first
                    // row only.
                    var zz_list = zz.Split('|').ToList();
                    foreach (var i in zz_list)
                    {
                        var pos = i.IndexOf(':');
                        if (pos > 0)
                        {
                            var new_key = i.Substring(0, pos);
                            this.Parameters.Add("{" + new_key + "}");
                        }
                    }

                }
            }

        }

        public void LadeDataTable()
        {
            // Parameters must already be filled by LadeParameter, because each collected key
            // becomes a column here.
            DataTable.Columns.Add("BURSTING");
            foreach (var k in Parameters)
                DataTable.Columns.Add(k);

            foreach (var data in ReportDocument.Rows)
            {
                var row = this.DataTable.NewRow();
                CrystalDecisions.ReportAppServer.CrystalReportDataRowView d = (CrystalDecisions.ReportAppServer.CrystalReportDataRowView)data;
                row["BURSTING"] = d.DataRowView.Row.ItemArray[0].ToString();

                var zz = d.DataRowView.Row.ItemArray[0].ToString();
                var zz_list = zz.Split('|').ToList();
                foreach (var i in zz_list)
                {
                    var pos = i.IndexOf(':');
                    if (pos > 0)
                    {
                        var new_key = "{" + i.Substring(0, pos) + "}";
                        // Everything after the first colon is the value, so any later colons stay
                        // part of it.
                        var new_value = i.Substring(pos + 1, i.Length - pos - 1);
                        row[new_key] = new_value;
                    }
                }
                DataTable.Rows.Add(row);
            }
        }


        public string ParameterAuflösen(string sz, DataRow row)
        {
            if (sz != null)
            {
                // Every column name, including the plain BURSTING column, is replaced in the text
                // by that row's value.
                var dic = this.GetDictionaryFromRow(row);
                foreach (var i in dic)
                    sz = sz.Replace(i.Key, (string)i.Value);
            }
            return sz;
        }

        public Dictionary<string, object> GetDictionaryFromRow(DataRow row)
        {
            var dictionary = row.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => row[c]);
            return dictionary;
        }

        public CrystalReportsBurstingManagerV3()
        {
            Parameters = new List<string>();
            DataTable = new DataTable();
        }
    }
}
