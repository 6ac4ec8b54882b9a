// Stand-in for CrystalDecisions.CrystalReports.Engine (Crystal Reports runtime, not obtainable here). No .rpt is parsed and
// nothing is rendered: ReportDocument.Load reads a small JSON report description, whatever the file's extension, and
// Export/PrintToPrinter write plain text listing the report, its parameter values, the selection formula and the rows.
//
// Report description (all keys optional):
// { "title": "Umsatz",                     // shown in the output; default: the file name without extension
//   "savedData": true,                     // HasSavedData until Refresh()
//   "connections": [ { "server": "db1", "database": "Sales", "user": "sa", "password": "", "integratedSecurity": false } ],
//   "logon": { "user": "sa", "password": "geheim" },   // if given, data access throws LogOnException unless every
//                                          // connection was set to this user and password (without integrated security)
//   "parameters": [ { "name": "Kunde", "type": "String",  // String|Number|Currency|Bool|Date|DateTime|Time
//                     "kind": "Discrete",                  // Discrete|Range|DiscreteAndRange
//                     "multiple": false, "optional": false, "linked": false } ],
//   "columns": [ "BURSTING", "Kunde", "Betrag" ],
//   "rows": [ [ "BURSTING:1|KUNDE:Müller", "Müller", 10.5 ],
//             { "values": [ "…", "…", 1 ], "group": "Müller", "rows": [ [ … ] ] } ],   // nested rows: Rows / GroupPath
//   "subreports": [ { "name": "Details", "connections": [ … ], "parameters": [ … ], "columns": [ … ], "rows": [ … ] } ] }
//
// A selection formula of the form {Table.Field} = 'value' keeps the rows whose column Field equals value; any other
// formula is kept and listed but not applied. Export and PrintToPrinter fail with ParameterFieldCurrentValueException
// while a non-linked parameter has no value (an optional one may be marked CurrentValues.IsNoValue instead).
//
// PrintToPrinter writes into <base>/<PrinterName>/<title>-<n>.txt (\ / : in the printer name become _); <base> is the environment variable
// CRYSTAL_STANDIN_PRINTERS, else <temp>/CrystalStandInPrinters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class EngineException : Exception { public EngineException(string message) : base(message) { } }
    public class LogOnException : EngineException { public LogOnException(string message) : base(message) { } }
    public class LoadSaveReportException : EngineException { public LoadSaveReportException(string message) : base(message) { } }
    public class ParameterFieldCurrentValueException : EngineException { public ParameterFieldCurrentValueException(string message) : base(message) { } }

    public class ReportDocument : IDisposable
    {
        private JObject m_Description;
        private string m_FileName;
        private string m_ReportName = "";
        private List<InternalConnectionInfo> m_Connections = new List<InternalConnectionInfo>();
        private List<ParameterField> m_OwnFields = new List<ParameterField>();
        private List<ReportDocument> m_Subreports = new List<ReportDocument>();

        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public string RecordSelectionFormula { get; set; } = "";
        public bool HasSavedData { get; private set; }

        public void Load(string filename)
        {
            try
            {
                Init(JObject.Parse(File.ReadAllText(filename)), "");
                m_FileName = filename;
            }
            catch (Exception ex) when (ex is IOException || ex is JsonException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                throw new LoadSaveReportException("Load report failed: " + filename + ": " + ex.Message);
            }
        }

        private void Init(JObject description, string reportName)
        {
            m_Description = description;
            m_ReportName = reportName;
            HasSavedData = (bool?)description["savedData"] ?? false;
            m_Connections = Items(description, "connections").Select(c => new InternalConnectionInfo
            {
                ServerName = (string)c["server"],
                DatabaseName = (string)c["database"],
                UserID = (string)c["user"],
                Password = (string)c["password"],
                IntegratedSecurity = (bool?)c["integratedSecurity"] ?? false
            }).ToList();
            m_OwnFields = Items(description, "parameters").Select(p => new ParameterField
            {
                Name = (string)p["name"],
                ReportName = reportName,
                ValueKind = (ParameterValueKind)Enum.Parse(typeof(ParameterValueKind), (string)p["type"] ?? "String"),
                RangeKind = (DiscreteOrRangeKind)Enum.Parse(typeof(DiscreteOrRangeKind), (string)p["kind"] ?? "Discrete"),
                AllowMultiple = (bool?)p["multiple"] ?? false,
                IsOptionalPrompt = (bool?)p["optional"] ?? false,
                Linked = (bool?)p["linked"] ?? false
            }).ToList();
            m_Subreports = Items(description, "subreports").Select(s =>
            {
                var sub = new ReportDocument { m_FileName = m_FileName };
                sub.Init((JObject)s, (string)s["name"] ?? "");
                return sub;
            }).ToList();
        }

        private static IEnumerable<JToken> Items(JObject o, string key) => (o[key] as JArray) ?? new JArray();

        private JObject Description => m_Description ?? throw new LoadSaveReportException("No report is loaded.");
        private string Title => (string)Description["title"] ?? Path.GetFileNameWithoutExtension(m_FileName ?? "");

        /// <summary>
        /// Only clears HasSavedData. Rows always come from the description, whereas the Crystal
        /// engine rereads the data from the database after a refresh.
        /// </summary>
        public void Refresh() { HasSavedData = false; }

        /// <summary>
        /// Empty here; the Crystal ReportDocument releases the loaded report and its engine
        /// resources when disposed.
        /// </summary>
        public void Dispose() { }

        public SubreportCollection Subreports => new SubreportCollection(m_Subreports);

        public DataSourceConnections DataSourceConnections => new DataSourceConnections(m_Connections);

        /// <summary>The parameters of this report, followed by those of its subreports.</summary>
        public ParameterFields ParameterFields => new ParameterFields(AllFields());

        public DataDefinition DataDefinition => new DataDefinition(new ParameterFieldDefinitions(AllFields().Select(f => new ParameterFieldDefinition(f))));

        public Database Database => new Database(m_Connections);

        private IEnumerable<ParameterField> AllFields() => m_OwnFields.Concat(m_Subreports.SelectMany(s => s.m_OwnFields));

        /// <summary>Sets a parameter of this report (or, if it has none of that name, of a subreport).</summary>
        public void SetParameterValue(string name, object val) =>
            SetValue(AllFields().FirstOrDefault(f => f.Name == name), name, val);

        /// <summary>Sets a parameter of the named subreport.</summary>
        public void SetParameterValue(string name, object val, string subreport) =>
            SetValue(m_Subreports.SelectMany(s => s.m_OwnFields).FirstOrDefault(f => f.Name == name && f.ReportName == subreport), name, val);

        private static void SetValue(ParameterField field, string name, object val)
        {
            if (field == null) throw new EngineException("Invalid parameter field name: " + name);
            field.CurrentValues = new ParameterValues();
            if (val is ParameterValue pv)
                field.CurrentValues.Add(pv);
            else if (val is IEnumerable list && !(val is string))
                foreach (var v in list) field.CurrentValues.Add(v as ParameterValue ?? new ParameterDiscreteValue { Value = v });
            else
                field.CurrentValues.Add(new ParameterDiscreteValue { Value = val });
        }

        public bool HasRecords => Rows.Count > 0;

        /// <summary>The records after the selection formula, with nested rows where the description has them.</summary>
        public RowCollection Rows
        {
            get
            {
                CheckLogOn();
                var columns = Items(Description, "columns").Select(c => (string)c).ToList();
                var table = new DataTable((string)Description["name"] ?? "Table");
                foreach (var c in columns) table.Columns.Add(c, typeof(object));
                var rows = BuildRows(table, Items(Description, "rows"), "");
                var m = Regex.Match(RecordSelectionFormula ?? "", @"^\s*\{(?:[^}]*\.)?([^}.]+)\}\s*=\s*'((?:[^']|'')*)'\s*$");
                if (m.Success && table.Columns.Contains(m.Groups[1].Value))
                {
                    string col = m.Groups[1].Value, value = m.Groups[2].Value.Replace("''", "'");
                    rows = new RowCollection(rows.Where(r => Text(r.DataRowView.Row[col]) == value), rows.GroupPath);
                }
                return rows;
            }
        }

        private static RowCollection BuildRows(DataTable table, IEnumerable<JToken> items, string groupPath)
        {
            var result = new List<CrystalReportDataRowView>();
            foreach (var item in items)
            {
                var values = item is JObject o ? Items(o, "values") : item;
                var row = table.NewRow();
                row.ItemArray = values.Select(v => ((JValue)v).Value ?? DBNull.Value).ToArray();
                table.Rows.Add(row);
                var children = item is JObject g
                    ? BuildRows(table.Clone(), Items(g, "rows"), (string)g["group"] ?? "")
                    : new RowCollection(Enumerable.Empty<CrystalReportDataRowView>(), "");
                result.Add(new CrystalReportDataRowView(new DataView(table)[table.Rows.Count - 1], children));
            }
            return new RowCollection(result, groupPath);
        }

        private void CheckLogOn()
        {
            var logon = Description["logon"];
            if (logon != null && m_Connections.Any(c => c.IntegratedSecurity || c.UserID != (string)logon["user"] || c.Password != (string)logon["password"]))
                throw new LogOnException("Logon failed. Database vendor code: 18456");
        }

        private void CheckReady()
        {
            CheckLogOn();
            foreach (var sub in m_Subreports) sub.CheckLogOn();
            var missing = AllFields().FirstOrDefault(f => !f.Linked && f.CurrentValues.Count == 0 && !(f.IsOptionalPrompt && f.CurrentValues.IsNoValue));
            if (missing != null)
                throw new ParameterFieldCurrentValueException("Missing parameter values: " + missing.Name);
        }

        public void Export()
        {
            var dest = ExportOptions.DestinationOptions as DiskFileDestinationOptions;
            // Only disk file export is accepted here, while the Crystal engine also exports to its
            // other destination types.
            if (ExportOptions.ExportDestinationType != ExportDestinationType.DiskFile || string.IsNullOrEmpty(dest?.DiskFileName))
                throw new EngineException("Invalid export options.");
            CheckReady();
            File.WriteAllText(dest.DiskFileName, RenderText(ExportOptions.ExportFormatType.ToString()), Encoding.UTF8);
        }

        /// <summary>
        /// collated, startPageN and endPageN are ignored, and each copy writes the whole report as
        /// a new text file. The Crystal engine sends the given page range to the printer instead.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            CheckReady();
            // An empty printer name goes to a folder named Standarddrucker, where the Crystal
            // engine would print to the default printer.
            string printer = string.IsNullOrEmpty(PrintOptions.PrinterName) ? "Standarddrucker" : PrintOptions.PrinterName;
            foreach (var c in Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':' })) printer = printer.Replace(c, '_');
            string folder = Path.Combine(Environment.GetEnvironmentVariable("CRYSTAL_STANDIN_PRINTERS") ?? Path.Combine(Path.GetTempPath(), "CrystalStandInPrinters"), printer);
            Directory.CreateDirectory(folder);
            for (int copy = 0; copy < nCopies; copy++)
            {
                int n = 1;
                while (File.Exists(Path.Combine(folder, $"{Title}-{n}.txt"))) n++;
                File.WriteAllText(Path.Combine(folder, $"{Title}-{n}.txt"), RenderText("Printer " + PrintOptions.PrinterName), Encoding.UTF8);
            }
        }

        /// <summary>The plain text that Export, PrintToPrinter and the viewer show.</summary>
        internal string RenderText(string format)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Report: " + Title);
            sb.AppendLine("File: " + m_FileName);
            sb.AppendLine("Format: " + format);
            RenderBody(sb, "");
            foreach (var sub in m_Subreports)
            {
                sb.AppendLine("Subreport: " + sub.m_ReportName);
                sub.RenderBody(sb, "  ");
            }
            return sb.ToString();
        }

        private void RenderBody(StringBuilder sb, string indent)
        {
            sb.AppendLine(indent + "Parameters:");
            foreach (var f in m_OwnFields)
                sb.AppendLine(indent + "  " + f.Name + " = " + (f.CurrentValues.Count > 0
                    ? string.Join("; ", f.CurrentValues.Cast<ParameterValue>().Select(v => v is ParameterRangeValue r ? Text(r.StartValue) + ".." + Text(r.EndValue) : Text(((ParameterDiscreteValue)v).Value)))
                    : f.CurrentValues.IsNoValue ? "(no value)" : "(not set)"));
            sb.AppendLine(indent + "Selection formula: " + RecordSelectionFormula);
            var rows = Rows;
            sb.AppendLine(indent + "Columns: " + string.Join(" | ", Items(Description, "columns").Select(c => (string)c)));
            sb.AppendLine(indent + "Rows:");
            RenderRows(sb, rows, indent + "  ");
        }

        private static void RenderRows(StringBuilder sb, RowCollection rows, string indent)
        {
            foreach (CrystalReportDataRowView r in rows)
            {
                sb.AppendLine(indent + string.Join(" | ", r.DataRowView.Row.ItemArray.Select(Text)));
                if (r.Rows.Count > 0)
                {
                    sb.AppendLine(indent + "  Group: " + r.Rows.GroupPath);
                    RenderRows(sb, r.Rows, indent + "    ");
                }
            }
        }

        private static string Text(object value)
        {
            if (value is DateTime dt) return dt.ToString(dt.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is IFormattable f) return f.ToString(null, CultureInfo.InvariantCulture);
            return value == DBNull.Value ? "" : value?.ToString() ?? "";
        }
    }

    public class SubreportCollection : ReadOnlyCollectionBase
    {
        public SubreportCollection(IEnumerable<ReportDocument> reports) { foreach (var r in reports) InnerList.Add(r); }
    }

    public class InternalConnectionInfo : IConnectionInfo
    {
        public string ServerName { get; internal set; }
        public string DatabaseName { get; internal set; }
        public string UserID { get; internal set; }
        public string Password { get; internal set; }
        public bool IntegratedSecurity { get; set; }

        public void SetConnection(string server, string database, bool useIntegratedSecurity)
        {
            ServerName = server; DatabaseName = database; IntegratedSecurity = useIntegratedSecurity;
        }

        public void SetConnection(string server, string database, string user, string password)
        {
            ServerName = server; DatabaseName = database; UserID = user; Password = password;
        }
    }

    public class DataSourceConnections : IEnumerable
    {
        private readonly List<InternalConnectionInfo> m_List;
        internal DataSourceConnections(List<InternalConnectionInfo> list) { m_List = list; }
        public int Count => m_List.Count;
        public IConnectionInfo this[int index] => m_List[index];
        public IEnumerator GetEnumerator() => m_List.GetEnumerator();
    }

    public class DataDefinition
    {
        internal DataDefinition(ParameterFieldDefinitions fields) { ParameterFields = fields; }
        public ParameterFieldDefinitions ParameterFields { get; }
    }

    public class ParameterFieldDefinitions : IEnumerable
    {
        private readonly List<ParameterFieldDefinition> m_List;
        internal ParameterFieldDefinitions(IEnumerable<ParameterFieldDefinition> list) { m_List = list.ToList(); }
        public int Count => m_List.Count;
        public ParameterFieldDefinition this[int index] => m_List[index];
        public ParameterFieldDefinition this[string name] => m_List.FirstOrDefault(d => d.Name == name)
            ?? throw new EngineException("Invalid parameter field name: " + name);
        public IEnumerator GetEnumerator() => m_List.GetEnumerator();
    }

    public class ParameterFieldDefinition
    {
        private readonly ParameterField m_Field;
        internal ParameterFieldDefinition(ParameterField field) { m_Field = field; }

        public string Name => m_Field.Name;
        public string ReportName => m_Field.ReportName;
        public ParameterValueKind ParameterValueKind => m_Field.ValueKind;
        public DiscreteOrRangeKind DiscreteOrRangeKind => m_Field.RangeKind;
        public bool EnableAllowMultipleValue => m_Field.AllowMultiple;
        public bool IsOptionalPrompt => m_Field.IsOptionalPrompt;
        public bool IsLinked() => m_Field.Linked;
        public ParameterValues CurrentValues => m_Field.CurrentValues;

        public void ApplyCurrentValues(ParameterValues values)
        {
            if (values != m_Field.CurrentValues)
            {
                m_Field.CurrentValues = new ParameterValues();
                foreach (ParameterValue v in values) m_Field.CurrentValues.Add(v);
            }
        }
    }

    public class PrintOptions
    {
        private PageMargins m_Margins;
        public PageMargins PageMargins => m_Margins;
        /// <summary>
        /// Margins are only stored and change no output here, unlike the Crystal engine, where they
        /// set the page layout.
        /// </summary>
        public void ApplyPageMargins(PageMargins margins) { m_Margins = margins; }
        public string PrinterName { get; set; }
    }

    public class Database
    {
        internal Database(IEnumerable<InternalConnectionInfo> connections) { Tables = new Tables(connections.Select(c => new Table(c))); }
        public Tables Tables { get; }
    }

    /// <summary>One table per data source connection of the report.</summary>
    public class Tables : IEnumerable
    {
        private readonly List<Table> m_List;
        internal Tables(IEnumerable<Table> list) { m_List = list.ToList(); }
        public IEnumerator GetEnumerator() => m_List.GetEnumerator();
    }

    public class Table
    {
        private readonly InternalConnectionInfo m_Connection;
        internal Table(InternalConnectionInfo connection) { m_Connection = connection; }

        public TableLogOnInfo LogOnInfo => new TableLogOnInfo
        {
            ConnectionInfo = new ConnectionInfo
            {
                ServerName = m_Connection.ServerName, DatabaseName = m_Connection.DatabaseName, UserID = m_Connection.UserID,
                Password = m_Connection.Password, IntegratedSecurity = m_Connection.IntegratedSecurity
            }
        };

        public void ApplyLogOnInfo(TableLogOnInfo info)
        {
            var c = info.ConnectionInfo;
            m_Connection.IntegratedSecurity = c.IntegratedSecurity;
            if (c.IntegratedSecurity) m_Connection.SetConnection(c.ServerName, c.DatabaseName, true);
            else m_Connection.SetConnection(c.ServerName, c.DatabaseName, c.UserID, c.Password);
        }
    }

    /// <summary>A record of the report; Rows holds its nested (grouped) records.</summary>
    public class CrystalReportDataRowView : CrystalDecisions.ReportAppServer.CrystalReportDataRowView
    {
        internal CrystalReportDataRowView(DataRowView view, RowCollection rows) : base(view) { Rows = rows; }
        public RowCollection Rows { get; }
    }

    public class RowCollection : IEnumerable
    {
        private readonly List<CrystalReportDataRowView> m_List;
        internal RowCollection(IEnumerable<CrystalReportDataRowView> rows, string groupPath) { m_List = rows.ToList(); GroupPath = groupPath; }
        public int Count => m_List.Count;
        public CrystalReportDataRowView this[int index] => m_List[index];
        public string GroupPath { get; }
        public IEnumerator GetEnumerator() => m_List.GetEnumerator();
        internal IEnumerable<CrystalReportDataRowView> Where(Func<CrystalReportDataRowView, bool> predicate) => m_List.Where(predicate);
    }
}

namespace CrystalDecisions.ReportAppServer
{
    public class CrystalReportDataRowView
    {
        protected CrystalReportDataRowView(System.Data.DataRowView view) { DataRowView = view; }
        public System.Data.DataRowView DataRowView { get; }
    }
}
