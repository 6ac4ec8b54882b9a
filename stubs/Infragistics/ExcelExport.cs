// Stand-in for Infragistics (namespace Infragistics.Win.UltraWinGrid.ExcelExport): writes the
// grid's shown columns and filtered-in rows, in display order, as an Office Open XML workbook
// (.xlsx content, whatever the file name's extension). Written from ReportOrganizer's callers only.
// Not the vendor's code.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }

        /// <summary>
        /// Values go out raw, with no column widths and no cell styles beyond a date-time format
        /// for dates. The Infragistics exporter also carries the grid's formatting and appearances
        /// into the workbook.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Tag is UltraGridColumn)
                .OrderBy(c => c.DisplayIndex).Select(c => (UltraGridColumn)c.Tag).ToList();
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            sheet.Append("<row r=\"1\">");
            foreach (var c in columns) sheet.Append(Cell(c.Header.Caption));
            sheet.Append("</row>");
            int r = 2;
            foreach (var row in grid.Rows.GetFilteredInNonGroupByRows())
            {
                sheet.Append("<row r=\"").Append(r++).Append("\">");
                foreach (var c in columns) sheet.Append(Cell(c.ValueOf(row.ListObject)));
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");

            using (var zip = new ZipArchive(File.Create(fileName), ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"
                    + "<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/></Types>");
                Part(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Part(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" "
                    + "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Part(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>"
                    + "<Relationship Id=\"rId2\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles\" Target=\"styles.xml\"/></Relationships>");
                Part(zip, "xl/styles.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><styleSheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">"
                    + "<fonts count=\"1\"><font/></fonts><fills count=\"1\"><fill/></fills><borders count=\"1\"><border/></borders><cellStyleXfs count=\"1\"><xf/></cellStyleXfs>"
                    + "<cellXfs count=\"2\"><xf/><xf numFmtId=\"22\" applyNumberFormat=\"1\"/></cellXfs></styleSheet>");
                Part(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        /// <summary>A cell: numbers and dates as numbers (dates with a date-time format), booleans as booleans, the rest as text.</summary>
        static string Cell(object value)
        {
            switch (value)
            {
                case null: case DBNull _: return "<c/>";
                case bool b: return "<c t=\"b\"><v>" + (b ? 1 : 0) + "</v></c>";
                case DateTime d: return "<c s=\"1\"><v>" + d.ToOADate().ToString(CultureInfo.InvariantCulture) + "</v></c>";
                case byte _: case short _: case int _: case long _: case float _: case double _: case decimal _:
                    return "<c><v>" + Convert.ToString(value, CultureInfo.InvariantCulture) + "</v></c>";
                default: return "<c t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(new string(value.ToString().Where(ch => ch >= ' ' || ch == '\t' || ch == '\n' || ch == '\r').ToArray())) + "</t></is></c>";
            }
        }

        static void Part(ZipArchive zip, string name, string xml)
        {
            using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(xml);
        }
    }
}
