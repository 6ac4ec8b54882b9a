/*
 * Splits report rows into per-recipient parameters, where each row's first field holds
 * pipe-separated "name:value" segments. LadeParameter takes the names from the first row of
 * ReportDocument.Rows, and LadeDataTable then turns every row into a DataTable row with one column
 * per name. The two must run in that order, because the columns are created from Parameters.
 * ParameterAuflösen then puts one row's values into a template text, and FilterAnwenden limits the
 * report to a single Bursting value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sro.Model;
using System.Linq;
using System.Linq.Expressions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportAppServer;
using NX = CrystalDecisions.Shared;

namespace milelix.CrystalReportsBurtingManager
{
    public class CrystalReportsBurstingManagerV3
    {
        #region Properties
        public CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDocument { get; set; }
        public List<string> Parameters { get; set; }
        public DataTable DataTable { get; set; }
        public bool IsBurstingReady { get; set; }
        #endregion

        public CrystalReportsBurstingManagerV3()
        {
            Parameters = new List<string>();
            DataTable = new DataTable();
        }

        #region Methoden

        public void FilterAnwenden(string bursting)
        {
            // Doubling embedded quotes keeps the value one string literal, so A"B becomes
            // {ReportDataTable.Bursting} = "A""B".
            string vorparameter = "{ReportDataTable.Bursting} = \"";
            string nachparameter = "\"";
            string gesamtparamter = vorparameter + bursting.Replace("\"", "\"\"") + nachparameter;
            ReportDocument.RecordSelectionFormula = gesamtparamter;
        }

        public void CheckBursting()
        {
            // The flag stays false when there are no rows or the first field has no pipe.
            IsBurstingReady = false;
            if (ReportDocument.Rows.Count > 0)
            {
                CrystalReportDataRowView row = (CrystalReportDataRowView)ReportDocument.Rows[0];             
                String v = row.DataRowView.Row.ItemArray[0].ToString();
                IsBurstingReady = v.Contains("|");
            }
        }

        public void LadeParameter()
        {
            // Rows[0] is read without a count check, so at least one row is expected, as
            // CheckBursting tests.
            CrystalReportDataRowView row = (CrystalReportDataRowView)ReportDocument.Rows[0];

            if (row is CrystalReportDataRowView)
            {
                String v = row.DataRowView.Row.ItemArray[0].ToString();
                if(v.Contains("|"))
                {

                
                    List<string> arStringParameterInit = v.Split(new char[] {'|'}).ToList();

                    foreach(string strParameter in arStringParameterInit)
                    {
                        int iTrenner = strParameter.IndexOf(':');
                        // Segments without a colon, or starting with one, are skipped, so
                        // "Kunde:42|x|Jahr:2020" yields {ReportDataTable.Kunde} and
                        // {ReportDataTable.Jahr}.
                        if (iTrenner > 0)
                        {
                            string strParaName = strParameter.Substring(0, iTrenner);
                            Parameters.Add("{ReportDataTable." + strParaName + "}");
                        }
                    }
                }
            }
        }

        public void LadeDataTable()
        {
            // ReportString keeps the raw first field next to the split values.
            DataTable.Columns.Add("ReportString");       

            foreach (String strCol in Parameters)
                DataTable.Columns.Add(strCol);

            foreach (Object oRecord in ReportDocument.Rows)
            {
                DataRow dr = DataTable.NewRow();  
                    
                CrystalReportDataRowView crrowRecord = (CrystalReportDataRowView)oRecord;
                dr["ReportString"] = crrowRecord.DataRowView.Row.ItemArray[0].ToString();

                string strString = crrowRecord.DataRowView.Row.ItemArray[0].ToString();

                List<string> arStringParameterInit = strString.Split(new char[] { '|' }).ToList();

                foreach (string strParameter in arStringParameterInit)
                {
                    int iTrenner = strParameter.IndexOf(':');
                    if (iTrenner > 0)
                    {
                        string strParaName = "{ReportDataTable." + strParameter.Substring(0, iTrenner) + "}";
                        // The value is everything after the first colon, so "Pfad:C:\x" gives
                        // "C:\x".
                        string strParaValue = strParameter.Substring(iTrenner + 1, strParameter.Length - iTrenner - 1);

                        // A name missing from the first row has no column, and the DataRow indexer
                        // then throws.
                        dr[strParaName] = strParaValue;
                    }
                }

                DataTable.Rows.Add(dr);
            }
        }

        public string ParameterAuflösen(string sz, DataRow row)
        {
            // A null template is returned unchanged.
            if (sz is string)
            {
                Dictionary<string, object> dr = GetDictionaryFromRow(row);            

                // Every column name found in the text is replaced by this row's value, so a
                // "{ReportDataTable.Kunde}" placeholder becomes 42.
                foreach (var rx in dr)
                    sz = sz.Replace(rx.Key, (string)rx.Value);
            }

            return sz;
        }

            public Dictionary<string, object> GetDictionaryFromRow(DataRow row)
            {
                // Maps each column name to this row's value in that column.
                Dictionary<string, object> row2 = row.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => (object)row[c]);
                return row2;
            }
        #endregion
    }
}
