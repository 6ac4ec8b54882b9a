// Stand-in for Infragistics (namespace Infragistics.Win.UltraWinGrid): the grid object model on a
// System.Windows.Forms.DataGridView. It binds a list, BindingSource or DataTable, shows the
// designer's columns (dotted keys are property paths), hides, orders, sorts and filters rows, keeps
// selected and active rows, and saves its layout as XML. Written from ReportOrganizer's callers
// only. Not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum CellClickAction { Default, EditAndSelectText, RowSelect, CellSelect }
    public enum RowSelectorHeaderStyle { Default, None, SeparateElement, ColumnChooserButton }
    public enum HeaderClickAction { Default, SortMulti }
    public enum FilterUIType { Default, FilterRow }
    public enum FilterOperatorDefaultValue { Default, Contains }
    public enum ShowExpansionIndicator { Default, CheckOnExpand }
    public enum AllowColSizing { Default, Synchronized }
    [Flags] public enum AllowMultiCellOperation { None = 0, Copy = 1, Paste = 2, Undo = 4 }
    public enum AutoFitStyle { None, ExtendLastColumn }
    public enum Activation { AllowEdit, ActivateOnly, Disabled }
    public enum ExcludeFromColumnChooser { Default, True, False }
    /// <summary>
    /// Only three operators exist in this stub; the Infragistics enum also has others, such as
    /// NotEquals, LessThan, GreaterThan and Like.
    /// </summary>
    public enum FilterComparisionOperator { Equals, Contains, StartsWith }
    public enum FilterLogicalOperator { And, Or }
    public enum PerformAutoSizeType { None }
    public enum PropertyCategories { Default, All }
    public enum SortIndicator { None, Ascending, Descending }

    public class AfterSelectChangeEventArgs : EventArgs { }
    /// <summary>
    /// Empty in this stub, so a DoubleClickRow handler can't learn which row was double-clicked;
    /// the Infragistics event arguments carry the row.
    /// </summary>
    public class DoubleClickRowEventArgs : EventArgs { }
    public class RowEventArgs : EventArgs
    {
        internal RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    // ---------------------------------------------------------------- layout objects

    public class HeaderBase
    {
        internal Action m_Changed;
        internal Func<string> m_Default;
        internal int m_iPos; internal string m_szCaption;
        public int VisiblePosition { get => m_iPos; set { m_iPos = value; m_Changed?.Invoke(); } }
        /// <summary>The text shown; by default the bound property's display name or the key.</summary>
        public string Caption { get => m_szCaption ?? m_Default?.Invoke(); set { m_szCaption = value; m_Changed?.Invoke(); } }
        public Appearance Appearance { get; } = new Appearance();
    }
    public class ColumnHeader : HeaderBase { }
    public class GroupHeader : HeaderBase { }

    public class RowLayoutGroupInfo { public int LabelSpan { get; set; } }

    public class UltraGridColumn
    {
        internal UltraGridBand m_Band;
        internal int m_iGroupId = -1;
        internal SortIndicator m_InitialSort;
        internal Func<object, object> m_Getter;
        internal PropertyDescriptor m_Property;
        internal bool m_bChaptered;
        internal DataGridViewColumn m_View;
        bool m_bHidden; string m_szFormat, m_szMask; int m_iWidth, m_iMinWidth, m_iMaxWidth;
        Activation m_Activation; Appearance m_CellAppearance = new Appearance();

        public UltraGridColumn(string key)
        {
            Key = key; Header = new ColumnHeader { m_Changed = Changed, m_Default = () => m_Property?.DisplayName ?? Key }; DataType = typeof(object);
            Header.Appearance.Changed += Changed; m_CellAppearance.Changed += Changed;
        }
        /// <summary>A designer column: key, group id and its origin in the group.</summary>
        public UltraGridColumn(string key, int bandIndex, object valueList, int groupId, int originX, int originY) : this(key)
        {
            m_iGroupId = groupId; Header.VisiblePosition = originX;
        }
        public UltraGridColumn(string key, int bandIndex, object valueList, int groupId, int originX, int originY, int spanX, SortIndicator sort, bool hidden)
            : this(key, bandIndex, valueList, groupId, originX, originY)
        {
            m_InitialSort = sort; m_bHidden = hidden;
        }

        public string Key { get; }
        public ColumnHeader Header { get; }
        public Type DataType { get; internal set; }
        /// <summary>
        /// Only stored: cells show the raw item value, whereas Infragistics shows a value list's
        /// display text for each data value and offers its entries while editing.
        /// </summary>
        public object ValueList { get; set; }
        /// <summary>Date/time mask; shown as the cell format when no Format is set.</summary>
        public string MaskInput { get => m_szMask; set { m_szMask = value; Changed(); } }
        public string ForceApplyResources { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public bool Hidden { get => m_bHidden; set { m_bHidden = value; Changed(); } }
        public string Format { get => m_szFormat; set { m_szFormat = value; Changed(); } }
        public int Width { get => m_View?.Width ?? m_iWidth; set { m_iWidth = value; if (m_View != null && value > 0) m_View.Width = value; } }
        public int MinWidth { get => m_iMinWidth; set { m_iMinWidth = value; Changed(); } }
        public int MaxWidth { get => m_iMaxWidth; set { m_iMaxWidth = value; Changed(); } }
        /// <summary>
        /// ActivateOnly and Disabled both only make the column read-only in this stub; in
        /// Infragistics, Disabled cells also can't be activated and are drawn as disabled.
        /// </summary>
        public Activation CellActivation { get => m_Activation; set { m_Activation = value; Changed(); } }
        /// <summary>
        /// Only the fore colour, back colour and alignment of this appearance reach the cells here,
        /// whereas Infragistics applies the whole appearance.
        /// </summary>
        public Appearance CellAppearance { get => m_CellAppearance; set { m_CellAppearance = value ?? new Appearance(); m_CellAppearance.Changed += Changed; Changed(); } }

        internal UltraGridGroup Group => m_Band?.Groups.FirstOrDefault(g => g.m_iId == m_iGroupId && m_iGroupId != -1);
        internal bool Shown => !m_bHidden && !m_bChaptered && m_Getter != null && Group?.Hidden != true;
        internal void Changed() => m_Band?.Changed();
        internal object ValueOf(object item) => m_Getter == null || item == null ? null : m_Getter(item);
        public override string ToString() => Key;
    }

    public class UltraGridGroup
    {
        internal UltraGridBand m_Band;
        internal readonly int m_iId;
        bool m_bHidden;
        /// <summary>
        /// Groups only order and hide their columns in this stub; Infragistics also draws each
        /// group's header above the columns of that group.
        /// </summary>
        public UltraGridGroup(string key, int id) { Key = key; m_iId = id; Header = new GroupHeader { m_Changed = () => m_Band?.Changed(), m_Default = () => Key }; }
        public string Key { get; set; }
        public bool Hidden { get => m_bHidden; set { m_bHidden = value; m_Band?.Changed(); } }
        public GroupHeader Header { get; }
        public RowLayoutGroupInfo RowLayoutGroupInfo { get; } = new RowLayoutGroupInfo();
        /// <summary>The band's columns that belong to this group.</summary>
        public List<UltraGridColumn> Columns => m_Band == null ? new List<UltraGridColumn>() : m_Band.Columns.Where(c => c.m_iGroupId == m_iId).ToList();
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand m_Band;
        internal readonly List<UltraGridColumn> m_List = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { m_Band = band; }
        public int Count => m_List.Count;
        public UltraGridColumn this[int index] => m_List[index];
        public UltraGridColumn this[string key] => Find(key) ?? throw new ArgumentException("No column with key " + key, nameof(key));
        internal bool Contains(UltraGridColumn c) => m_List.Contains(c);
        internal UltraGridColumn Find(string key) => m_List.FirstOrDefault(c => c.Key == key);
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); m_Band.Changed(); }
        internal void Add(UltraGridColumn c)
        {
            c.m_Band = m_Band; m_List.Add(c);
            if (c.m_InitialSort != SortIndicator.None) m_Band.SortedColumns.Add(c.Key, c.m_InitialSort == SortIndicator.Descending);
        }
        public IEnumerator<UltraGridColumn> GetEnumerator() => m_List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GroupsCollection : IEnumerable<UltraGridGroup>
    {
        readonly UltraGridBand m_Band;
        readonly List<UltraGridGroup> m_List = new List<UltraGridGroup>();
        internal GroupsCollection(UltraGridBand band) { m_Band = band; }
        public UltraGridGroup this[string key] => m_List.FirstOrDefault(g => g.Key == key) ?? throw new ArgumentException("No group with key " + key, nameof(key));
        public void AddRange(UltraGridGroup[] groups) { foreach (var g in groups) { g.m_Band = m_Band; m_List.Add(g); } m_Band.Changed(); }
        public IEnumerator<UltraGridGroup> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SortedColumnsCollection
    {
        readonly UltraGridBand m_Band;
        internal readonly List<KeyValuePair<string, bool>> m_List = new List<KeyValuePair<string, bool>>();
        internal SortedColumnsCollection(UltraGridBand band) { m_Band = band; }
        public void Clear() { m_List.Clear(); m_Band.Resort(); }
        /// <summary>Sorts by the column after the ones already sorted by, descending if asked.</summary>
        public void Add(string key, bool descending)
        {
            m_List.RemoveAll(p => p.Key == key);
            m_List.Add(new KeyValuePair<string, bool>(key, descending));
            m_Band.Resort();
        }
    }

    public class FilterCondition
    {
        public FilterCondition() { }
        internal FilterCondition(FilterComparisionOperator op, object value) { ComparisionOperator = op; CompareValue = value; }
        public FilterComparisionOperator ComparisionOperator { get; set; }
        /// <summary>The value to compare with; a FilterCondition here is applied to the cell itself.</summary>
        public object CompareValue { get; set; }
        public object Tag { get; set; }

        /// <summary>
        /// Whether a cell passes. Text is compared ignoring case, as the cell shows it (format);
        /// Equals converts a text to the cell's type first. An empty text restricts nothing.
        /// </summary>
        internal bool Matches(object cell, string format)
        {
            if (CompareValue is FilterCondition inner) return inner.Matches(cell, format);
            if (cell is DBNull) cell = null;
            object value = CompareValue is DBNull ? null : CompareValue;
            if (value as string == "") return true;
            if (ComparisionOperator == FilterComparisionOperator.Equals)
            {
                if (cell == null || value == null) return cell == null && value == null;
                if (value is string sv && !(cell is string))
                    try { value = Convert.ChangeType(sv, cell.GetType(), CultureInfo.CurrentCulture); }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
                if (cell.GetType() == value.GetType() && !(cell is string)) return cell.Equals(value);
                return string.Equals(Text(cell, format), Text(value, null), StringComparison.CurrentCultureIgnoreCase);
            }
            string s = Text(cell, format), v = Text(value, null);
            return ComparisionOperator == FilterComparisionOperator.StartsWith
                ? s.StartsWith(v, StringComparison.CurrentCultureIgnoreCase)
                : s.IndexOf(v, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
        static string Text(object o, string format) =>
            o == null ? "" : format != null && o is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(o, CultureInfo.CurrentCulture);
    }

    /// <summary>The conditions of one column filter; enumerating works on a copy, so removing while looping is safe.</summary>
    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        readonly List<FilterCondition> m_List = new List<FilterCondition>();
        readonly Action m_Changed;
        internal FilterConditionsCollection(Action changed) { m_Changed = changed; }
        public int Count => m_List.Count;
        public void Add(FilterCondition condition) { m_List.Add(condition); m_Changed(); }
        public FilterCondition Add(FilterComparisionOperator op, object compareValue)
        {
            var c = new FilterCondition(op, compareValue); Add(c); return c;
        }
        public bool Remove(FilterCondition condition) { bool b = m_List.Remove(condition); m_Changed(); return b; }
        public void Clear() { m_List.Clear(); m_Changed(); }
        public IEnumerator<FilterCondition> GetEnumerator() => m_List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnFilter
    {
        readonly UltraGridBand m_Band;
        FilterLogicalOperator m_Op;
        internal ColumnFilter(UltraGridBand band, string key) { m_Band = band; Key = key; FilterConditions = new FilterConditionsCollection(band.Refilter); }
        internal string Key { get; }
        public FilterConditionsCollection FilterConditions { get; }
        public FilterLogicalOperator LogicalOperator { get => m_Op; set { m_Op = value; m_Band.Refilter(); } }

        internal bool Matches(object cell, string format) => FilterConditions.Count == 0
            || (m_Op == FilterLogicalOperator.And ? FilterConditions.All(c => c.Matches(cell, format)) : FilterConditions.Any(c => c.Matches(cell, format)));
    }

    /// <summary>One filter per column key, made when first asked for.</summary>
    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        readonly UltraGridBand m_Band;
        readonly Dictionary<string, ColumnFilter> m_Filters = new Dictionary<string, ColumnFilter>();
        internal ColumnFiltersCollection(UltraGridBand band) { m_Band = band; }
        public ColumnFilter this[string key]
        {
            get
            {
                if (!m_Filters.TryGetValue(key, out var f)) m_Filters[key] = f = new ColumnFilter(m_Band, key);
                return f;
            }
        }
        public int Count => m_Band.Columns.Select(c => c.Key).Union(m_Filters.Keys).Count();
        public void ClearAllFilters() { foreach (var f in m_Filters.Values) f.FilterConditions.Clear(); }
        internal IEnumerable<ColumnFilter> Active => m_Filters.Values.Where(f => f.FilterConditions.Count > 0);
        public IEnumerator<ColumnFilter> GetEnumerator() =>
            m_Band.Columns.Select(c => c.Key).Union(m_Filters.Keys).ToList().Select(k => this[k]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridOverride
    {
        internal Action m_Changed;
        CellClickAction m_Click; DefaultableBoolean m_Selectors; RowSelectorHeaderStyle m_SelectorHeader;
        Appearance m_CellApp = new Appearance(), m_RowApp = new Appearance();
        public CellClickAction CellClickAction { get => m_Click; set { m_Click = value; m_Changed?.Invoke(); } }
        public DefaultableBoolean RowSelectors { get => m_Selectors; set { m_Selectors = value; m_Changed?.Invoke(); } }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get => m_SelectorHeader; set { m_SelectorHeader = value; m_Changed?.Invoke(); } }
        public Appearance CellAppearance { get => m_CellApp; set { m_CellApp = value ?? new Appearance(); m_Changed?.Invoke(); } }
        public Appearance RowAppearance { get => m_RowApp; set { m_RowApp = value ?? new Appearance(); m_Changed?.Invoke(); } }
        /// <summary>
        /// From here to the end of the class the properties are only stored and nothing reads them,
        /// whereas Infragistics draws and behaves by them (header, active-row and group-by colours,
        /// borders, padding, header click action, filter row, row deletion, column sizing and
        /// multi-cell copy and paste).
        /// </summary>
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public HeaderStyle RowSelectorStyle { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridBand
    {
        internal UltraGridLayout m_Layout;
        internal bool m_bDefault;
        bool m_bHeaders = true;
        /// <summary>
        /// parentIndex is ignored and only band 0 is ever shown, whereas Infragistics uses it to
        /// hang a child band under its parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key; Columns = new ColumnsCollection(this); Groups = new GroupsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this); SortedColumns = new SortedColumnsCollection(this);
        }
        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public GroupsCollection Groups { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public SortedColumnsCollection SortedColumns { get; }
        /// <summary>
        /// Never read here: only DisplayLayout.Override shapes the grid, whereas in Infragistics a
        /// band's Override takes precedence over the layout's for that band.
        /// </summary>
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public int Indentation { get; set; }
        public bool ColHeadersVisible { get => m_bHeaders; set { m_bHeaders = value; Changed(); } }

        internal UltraGridBase Grid => m_Layout?.m_Grid;
        internal void Changed() => Grid?.ApplyColumns();
        internal void Refilter() => Grid?.ApplyFilter();
        internal void Resort() => Grid?.ApplySort();
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        internal readonly List<UltraGridBand> m_List = new List<UltraGridBand>();
        public int Count => m_List.Count;
        public UltraGridBand this[int index] => m_List[index];
        public IEnumerator<UltraGridBand> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Takes the bands the designer declares.</summary>
    public class BandsSerializer
    {
        readonly UltraGridLayout m_Layout;
        internal BandsSerializer(UltraGridLayout layout) { m_Layout = layout; }
        public void Add(object band) => m_Layout.AddBand((UltraGridBand)band);
    }

    public class UltraGridLayout
    {
        internal UltraGridBase m_Grid;
        AutoFitStyle m_AutoFit; Appearance m_App = new Appearance();

        internal UltraGridLayout(UltraGridBase grid)
        {
            m_Grid = grid;
            Override = new UltraGridOverride { m_Changed = () => m_Grid?.ApplyColumns() };
            BandsSerializer = new BandsSerializer(this);
            Bands.m_List.Add(new UltraGridBand("Band 0", -1) { m_bDefault = true, m_Layout = this });
        }

        internal void AddBand(UltraGridBand band)
        {
            band.m_Layout = this;
            if (Bands.Count == 1 && Bands[0].m_bDefault) Bands.m_List[0] = band;
            else Bands.m_List.Add(band);
            if (m_Grid?.DataSource != null) m_Grid.Bind(); else band.Changed();
        }

        public BandsCollection Bands { get; } = new BandsCollection();
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; }
        /// <summary>
        /// Only stored; no group-by box is drawn, unlike Infragistics, where it shows above the
        /// rows when the view style is OutlookGroupBy.
        /// </summary>
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Appearance Appearance { get => m_App; set { m_App = value ?? new Appearance(); m_Grid?.ApplyColumns(); } }
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public AutoFitStyle AutoFitStyle { get => m_AutoFit; set { m_AutoFit = value; m_Grid?.ApplyColumns(); } }
        /// <summary>
        /// This and the settings below are only stored: OutlookGroupBy makes no group-by rows here,
        /// and no caption, border, scroll regions, delete prompt or selection colours are used,
        /// while Infragistics shows and applies them.
        /// </summary>
        public ViewStyleBand ViewStyleBand { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public int MaxBandDepth { get; set; }
        public bool ShowDeleteRowsPrompt { get; set; }
        public Color DefaultSelectedBackColor { get; set; }
        public Color DefaultSelectedForeColor { get; set; }

        /// <summary>Sizes the shown columns to their header and the rows loaded (past 500 rows: the rows on screen).</summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType type, bool includeHeader)
        {
            if (m_Grid == null) return;
            bool bAll = m_Grid.m_Rows.Count <= 500;
            m_Grid.AutoResizeColumns(includeHeader ? (bAll ? DataGridViewAutoSizeColumnsMode.AllCells : DataGridViewAutoSizeColumnsMode.DisplayedCells)
                : bAll ? DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader : DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader);
        }

        public void SaveAsXml(string fileName) => SaveAsXml(fileName, PropertyCategories.Default);
        /// <summary>
        /// categories is ignored and the XML is this stub's own short format, which differs from
        /// the layout XML that Infragistics writes and reads, so files from one can't be loaded by
        /// the other.
        /// </summary>
        public void SaveAsXml(string fileName, PropertyCategories categories) { using (var s = File.Create(fileName)) SaveAsXml(s); }
        public void SaveAsXml(Stream stream) => GridLayoutXml.Save(this).Save(stream);
        public void LoadFromXml(string fileName) => LoadFromXml(fileName, PropertyCategories.Default);
        public void LoadFromXml(string fileName, PropertyCategories categories) { using (var s = File.OpenRead(fileName)) LoadFromXml(s); }
        public void LoadFromXml(Stream stream) => GridLayoutXml.Load(this, XDocument.Load(stream));
    }

    /// <summary>The layout as XML: per band its columns (position, width, hidden, caption), groups, sort and filters.</summary>
    static class GridLayoutXml
    {
        internal static XDocument Save(UltraGridLayout layout) => new XDocument(new XElement("GridLayout",
            layout.Bands.Select(b => new XElement("Band", new XAttribute("Key", b.Key),
                b.Columns.Select(c => new XElement("Column", new XAttribute("Key", c.Key), new XAttribute("Hidden", c.Hidden),
                    new XAttribute("Position", c.m_View?.DisplayIndex ?? c.Header.VisiblePosition), new XAttribute("Width", c.Width),
                    c.Header.m_szCaption == null ? null : new XAttribute("Caption", c.Header.m_szCaption))),
                b.Groups.Select(g => new XElement("Group", new XAttribute("Key", g.Key), new XAttribute("Hidden", g.Hidden), new XAttribute("Position", g.Header.VisiblePosition))),
                b.SortedColumns.m_List.Select(p => new XElement("Sort", new XAttribute("Key", p.Key), new XAttribute("Descending", p.Value))),
                b.ColumnFilters.Active.Select(f => new XElement("Filter", new XAttribute("Key", f.Key), new XAttribute("Operator", f.LogicalOperator),
                    f.FilterConditions.Where(c => c.CompareValue == null || c.CompareValue is IConvertible).Select(c => new XElement("Condition",
                        new XAttribute("Operator", c.ComparisionOperator),
                        c.CompareValue == null ? null : new XAttribute("Type", c.CompareValue.GetType().FullName),
                        c.CompareValue == null ? null : new XAttribute("Value", Convert.ToString(c.CompareValue, CultureInfo.InvariantCulture)),
                        c.Tag == null ? null : new XAttribute("Tag", c.Tag.ToString())))))))));

        internal static void Load(UltraGridLayout layout, XDocument doc)
        {
            var bands = doc.Root.Elements("Band").ToList();
            for (int i = 0; i < bands.Count && i < layout.Bands.Count; i++)
            {
                var band = layout.Bands[i]; var x = bands[i];
                foreach (var e in x.Elements("Column"))
                {
                    var c = band.Columns.Find((string)e.Attribute("Key"));
                    if (c == null) continue;
                    c.Hidden = (bool)e.Attribute("Hidden"); c.Header.VisiblePosition = (int)e.Attribute("Position");
                    c.Width = (int)e.Attribute("Width"); if (e.Attribute("Caption") != null) c.Header.Caption = (string)e.Attribute("Caption");
                }
                foreach (var e in x.Elements("Group"))
                {
                    var g = band.Groups.FirstOrDefault(k => k.Key == (string)e.Attribute("Key"));
                    if (g != null) { g.Hidden = (bool)e.Attribute("Hidden"); g.Header.VisiblePosition = (int)e.Attribute("Position"); }
                }
                band.SortedColumns.m_List.Clear();
                foreach (var e in x.Elements("Sort")) band.SortedColumns.m_List.Add(new KeyValuePair<string, bool>((string)e.Attribute("Key"), (bool)e.Attribute("Descending")));
                band.ColumnFilters.ClearAllFilters();
                foreach (var e in x.Elements("Filter"))
                {
                    var f = band.ColumnFilters[(string)e.Attribute("Key")];
                    f.LogicalOperator = (FilterLogicalOperator)Enum.Parse(typeof(FilterLogicalOperator), (string)e.Attribute("Operator"));
                    foreach (var ce in e.Elements("Condition"))
                    {
                        var t = ce.Attribute("Type") == null ? null : Type.GetType((string)ce.Attribute("Type"));
                        var c = new FilterCondition((FilterComparisionOperator)Enum.Parse(typeof(FilterComparisionOperator), (string)ce.Attribute("Operator")),
                            t == null ? null : Convert.ChangeType((string)ce.Attribute("Value"), t, CultureInfo.InvariantCulture));
                        c.Tag = (string)ce.Attribute("Tag");
                        f.FilterConditions.Add(c);
                    }
                }
                band.Changed(); band.Resort();
            }
        }
    }

    // ---------------------------------------------------------------- rows and selection

    public class UltraGridCell
    {
        Appearance m_App;
        readonly UltraGridColumn m_Column;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; m_Column = column; }
        public UltraGridRow Row { get; }
        /// <summary>Colours of this cell alone; shown as soon as they are set.</summary>
        public Appearance Appearance
        {
            get
            {
                if (m_App != null) return m_App;
                m_App = new Appearance();
                m_App.Changed += Show;
                return m_App;
            }
        }
        /// <summary>
        /// Only ForeColor and BackColor are copied to the cell here, whereas Infragistics applies
        /// the whole cell appearance.
        /// </summary>
        internal void Show()
        {
            var cell = m_Column.m_View == null || Row.m_View?.DataGridView == null ? null : Row.m_View.Cells[m_Column.m_View.Index];
            if (cell == null || m_App == null) return;
            cell.Style.ForeColor = m_App.ForeColor; cell.Style.BackColor = m_App.BackColor;
        }
    }

    public class CellsCollection
    {
        readonly UltraGridRow m_Row;
        readonly Dictionary<string, UltraGridCell> m_Cells = new Dictionary<string, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { m_Row = row; }
        public UltraGridCell this[string key]
        {
            get
            {
                if (!m_Cells.TryGetValue(key, out var c)) m_Cells[key] = c = new UltraGridCell(m_Row, m_Row.m_Band.Columns[key]);
                return c;
            }
        }
    }

    public class UltraGridRow
    {
        internal readonly UltraGridBand m_Band;
        internal DataGridViewRow m_View;
        internal UltraGridRow(UltraGridBand band, object listObject) { m_Band = band; ListObject = listObject; Cells = new CellsCollection(this); }
        public object ListObject { get; }
        public CellsCollection Cells { get; }
        public bool Selected { get => m_View?.Selected ?? false; set { if (m_View?.DataGridView != null) m_View.Selected = value; } }
        internal bool Visible => m_View?.Visible ?? false;
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGridBase m_Grid;
        internal RowsCollection(UltraGridBase grid) { m_Grid = grid; }
        public UltraGridBand Band => m_Grid.DisplayLayout.Bands[0];
        public int Count => m_Grid.RowsShown.Count();
        public UltraGridRow this[int index] => m_Grid.RowsShown.ElementAt(index);
        /// <summary>The rows the filters let through, in display order.</summary>
        public UltraGridRow[] GetFilteredInNonGroupByRows() => m_Grid.RowsShown.Where(r => r.Visible).ToArray();
        /// <summary>Every data row, filtered in or out (this stand-in has no group-by rows).</summary>
        public UltraGridRow[] GetAllNonGroupByRows() => m_Grid.RowsShown.ToArray();
        public IEnumerator<UltraGridRow> GetEnumerator() => m_Grid.RowsShown.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGridBase m_Grid;
        internal SelectedRowsCollection(UltraGridBase grid) { m_Grid = grid; }
        List<UltraGridRow> Rows() => m_Grid.RowsShown.Where(r => r.Selected).ToList();
        public int Count => Rows().Count;
        public UltraGridRow this[int index] => Rows()[index];
        public void Clear() { foreach (var r in Rows()) r.Selected = false; }
        public IEnumerator<UltraGridRow> GetEnumerator() => Rows().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Cells selected on their own (not as part of a selected row).</summary>
    public class SelectedCellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridBase m_Grid;
        internal SelectedCellsCollection(UltraGridBase grid) { m_Grid = grid; }
        public IEnumerator<UltraGridCell> GetEnumerator() => m_Grid.SelectedCells.Cast<DataGridViewCell>()
            .Where(c => !c.OwningRow.Selected && c.OwningRow.Tag is UltraGridRow && c.OwningColumn.Tag is UltraGridColumn)
            .Select(c => ((UltraGridRow)c.OwningRow.Tag).Cells[((UltraGridColumn)c.OwningColumn.Tag).Key]).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedItems
    {
        internal SelectedItems(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); Cells = new SelectedCellsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
        public SelectedCellsCollection Cells { get; }
    }

    // ---------------------------------------------------------------- the controls

    /// <summary>
    /// The grid control: a DataGridView in unbound mode whose rows mirror the items of the data
    /// source. Binding waits for EndInit when the designer sets the source inside Begin/EndInit.
    /// </summary>
    public class UltraGridBase : DataGridView, ISupportInitialize
    {
        object m_DataSource;
        IBindingList m_Watched;
        int m_iInit;
        bool m_bFilling, m_bApplying, m_bRefreshing;
        internal readonly List<UltraGridRow> m_Rows = new List<UltraGridRow>();

        public UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToOrderColumns = true; AllowUserToResizeRows = false;
            BackgroundColor = SystemColors.Window; RowHeadersWidth = 24; SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
        }

        public UltraGridLayout DisplayLayout { get; }

        public new object DataSource
        {
            get => m_DataSource;
            set { m_DataSource = value; if (m_iInit == 0) Bind(); }
        }

        public void BeginInit() => m_iInit++;
        public void EndInit() { if (m_iInit > 0 && --m_iInit == 0) Bind(); }

        internal UltraGridBand Band0 => DisplayLayout.Bands[0];

        /// <summary>The rows in display order.</summary>
        internal IEnumerable<UltraGridRow> RowsShown => base.Rows.Cast<DataGridViewRow>().Select(r => r.Tag).OfType<UltraGridRow>();

        internal UltraGridRow ActiveRowCore
        {
            get => CurrentRow?.Tag as UltraGridRow;
            set
            {
                var cell = value?.m_View?.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (value == null || cell != null && value.m_View.Visible) CurrentCell = cell;
            }
        }

        /// <summary>Reads the item properties of the source and builds columns and rows.</summary>
        internal void Bind()
        {
            if (m_Watched != null) m_Watched.ListChanged -= OnListChanged;
            m_Watched = null;
            var band = Band0;
            foreach (var k in Columns.Cast<DataGridViewColumn>().Where(k => !band.Columns.Contains((UltraGridColumn)k.Tag)).ToList()) Columns.Remove(k);
            if (m_DataSource != null)
            {
                var props = ItemProperties(m_DataSource);
                foreach (PropertyDescriptor p in props)
                    if (band.Columns.Find(p.Name) == null) band.Columns.Add(new UltraGridColumn(p.Name) { Header = { VisiblePosition = band.Columns.Count } });
                foreach (var c in band.Columns) Resolve(c, props);
                m_Watched = ListBindingHelper.GetList(m_DataSource) as IBindingList;
                if (m_Watched != null) m_Watched.ListChanged += OnListChanged;
            }
            ApplyColumns();
            FillRows();
        }

        /// <summary>The properties of the list's declared item type (mono reads the first item's type, an EF proxy
        /// whose properties can't read the plain objects added later).</summary>
        static PropertyDescriptorCollection ItemProperties(object dataSource)
        {
            object list = ListBindingHelper.GetList(dataSource);
            while (list is BindingSource bs) list = bs.List;
            Type item = list is ITypedList ? null : list?.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))?.GetGenericArguments()[0];
            return item != null ? TypeDescriptor.GetProperties(item) : ListBindingHelper.GetListItemProperties(dataSource);
        }

        /// <summary>Finds a column's value: a property, or a dotted path of properties (a leading segment that is no property is skipped).</summary>
        static void Resolve(UltraGridColumn c, PropertyDescriptorCollection props)
        {
            var parts = c.Key.Split('.');
            if (parts.Length > 1 && props.Find(parts[0], false) == null) parts = parts.Skip(1).ToArray();
            var chain = new List<PropertyDescriptor>();
            var current = props;
            foreach (var part in parts)
            {
                var p = current?.Find(part, false);
                if (p == null) { chain = null; break; }
                chain.Add(p); current = TypeDescriptor.GetProperties(p.PropertyType);
            }
            if (chain == null) { c.m_Getter = null; c.m_Property = null; c.DataType = typeof(object); return; }
            c.m_Getter = item => { object o = item; foreach (var p in chain) o = o == null ? null : p.GetValue(o); return o; };
            c.m_Property = chain.Count == 1 ? chain[0] : null;
            c.DataType = chain.Last().PropertyType;
            // A collection-typed property becomes a hidden chaptered column and its items are
            // never shown, whereas Infragistics shows such a property as a child band of rows
            // under each parent row.
            c.m_bChaptered = c.DataType != typeof(string) && c.DataType != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(c.DataType);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < m_Rows.Count && e.NewIndex < m_Watched.Count
                && ReferenceEquals(m_Rows[e.NewIndex].ListObject, m_Watched[e.NewIndex]))
                UpdateValues(m_Rows[e.NewIndex]);
            else if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorAdded) Bind();
            else FillRows();
        }

        /// <summary>Makes one DataGridView column per grid column and shows each as the layout says.</summary>
        internal void ApplyColumns()
        {
            if (m_iInit > 0 || IsDisposed || m_bApplying) return;
            m_bApplying = true;
            try { ApplyColumnsCore(); } finally { m_bApplying = false; }
        }

        void ApplyColumnsCore()
        {
            var layout = DisplayLayout; var o = layout.Override; var band = Band0;
            if (!layout.Appearance.BackColor.IsEmpty) BackgroundColor = layout.Appearance.BackColor;
            var mode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            if (SelectionMode != mode) SelectionMode = mode;
            RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            ColumnHeadersVisible = band.ColHeadersVisible;
            if (!o.CellAppearance.ForeColor.IsEmpty) DefaultCellStyle.ForeColor = o.CellAppearance.ForeColor;
            if (!o.RowAppearance.BackColor.IsEmpty) RowsDefaultCellStyle.BackColor = o.RowAppearance.BackColor;

            foreach (var c in band.Columns.Where(k => k.m_View == null && (k.m_Getter != null || m_DataSource != null)))
            {
                var t = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
                DataGridViewColumn v = t == typeof(bool) ? new DataGridViewCheckBoxColumn { ThreeState = t != c.DataType } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                v.Name = c.Key; v.Tag = c; v.ValueType = t; v.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (c.Width > 0) v.Width = c.Width;
                c.m_View = v; Columns.Add(v);
            }
            var ordered = band.Columns.Where(c => c.m_View != null)
                .OrderBy(c => c.Group?.Header.VisiblePosition ?? 0).ThenBy(c => c.Header.VisiblePosition).ToList();
            for (int i = 0; i < ordered.Count; i++)
            {
                var c = ordered[i]; var v = c.m_View;
                v.DisplayIndex = i;
                v.HeaderText = c.Header.Caption;
                v.Visible = c.Shown;
                v.MinimumWidth = Math.Max(2, c.MinWidth);
                if (c.MaxWidth > 0 && v.Width > c.MaxWidth) v.Width = c.MaxWidth;
                v.ReadOnly = c.CellActivation != Activation.AllowEdit || o.CellClickAction == CellClickAction.RowSelect || c.m_Getter == null;
                v.DefaultCellStyle.Format = c.Format ?? Masks.DateFormat(c.MaskInput);
                var align = c.CellAppearance.Alignment(ContentAlignment.MiddleLeft);
                v.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)(int)align;
                v.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)(int)c.Header.Appearance.Alignment(ContentAlignment.MiddleLeft);
                if (!c.CellAppearance.ForeColor.IsEmpty) v.DefaultCellStyle.ForeColor = c.CellAppearance.ForeColor;
                if (!c.CellAppearance.BackColor.IsEmpty) v.DefaultCellStyle.BackColor = c.CellAppearance.BackColor;
                v.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            }
            var last = ordered.LastOrDefault(c => c.Shown);
            if (last != null && layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn) last.m_View.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>Builds the rows from the items of the source, keeping the active and selected items.</summary>
        void FillRows()
        {
            if (m_iInit > 0 || IsDisposed) return;
            var active = ActiveRowCore?.ListObject;
            var selected = new HashSet<object>(RowsShown.Where(r => r.Selected).Select(r => r.ListObject));
            m_bFilling = true;
            try
            {
                base.Rows.Clear(); m_Rows.Clear();
                var list = m_DataSource == null ? null : ListBindingHelper.GetList(m_DataSource) as IEnumerable;
                if (list != null && Columns.Count > 0)
                {
                    var views = new List<DataGridViewRow>();
                    foreach (var item in list)
                    {
                        var row = new UltraGridRow(Band0, item);
                        var v = new DataGridViewRow { Tag = row };
                        v.CreateCells(this, Columns.Cast<DataGridViewColumn>().Select(k => ((UltraGridColumn)k.Tag).ValueOf(item)).ToArray());
                        row.m_View = v; m_Rows.Add(row); views.Add(v);
                    }
                    base.Rows.AddRange(views.ToArray());
                }
                ApplySort(); ApplyFilter();
                ClearSelection();
                foreach (var r in m_Rows) if (r.ListObject != null && selected.Contains(r.ListObject) && r.Visible) r.Selected = true;
                var again = m_Rows.FirstOrDefault(r => r.ListObject != null && r.ListObject.Equals(active) && r.Visible);
                if (again != null) ActiveRowCore = again;
            }
            finally { m_bFilling = false; }
        }

        void UpdateValues(UltraGridRow row)
        {
            if (row.m_View?.DataGridView == null) return;
            m_bFilling = true;
            try { foreach (DataGridViewColumn k in Columns) row.m_View.Cells[k.Index].Value = ((UltraGridColumn)k.Tag).ValueOf(row.ListObject); }
            finally { m_bFilling = false; }
        }

        /// <summary>Reads every shown value again from the items, then repaints.</summary>
        public override void Refresh()
        {
            if (!m_bRefreshing)
            {
                m_bRefreshing = true;
                try { foreach (var r in m_Rows) UpdateValues(r); } finally { m_bRefreshing = false; }
            }
            base.Refresh();
        }

        /// <summary>Orders the rows by the band's sorted columns (stable, nulls first).</summary>
        internal void ApplySort()
        {
            if (m_iInit > 0 || base.Rows.Count == 0) return;
            var keys = Band0.SortedColumns.m_List.Where(p => Band0.Columns.Find(p.Key)?.m_View != null).ToList();
            if (keys.Count > 0) SortRows(keys);
            foreach (DataGridViewColumn k in Columns) k.HeaderCell.SortGlyphDirection = SortOrder.None;
            foreach (var p in keys) Band0.Columns[p.Key].m_View.HeaderCell.SortGlyphDirection = p.Value ? SortOrder.Descending : SortOrder.Ascending;
        }

        void SortRows(List<KeyValuePair<string, bool>> keys)
        {
            var order = m_Rows.Select((r, i) => new { r, i }).ToList();
            order.Sort((a, b) =>
            {
                foreach (var p in keys)
                {
                    var c = Band0.Columns[p.Key];
                    int n = Compare(c.ValueOf(a.r.ListObject), c.ValueOf(b.r.ListObject));
                    if (n != 0) return p.Value ? -n : n;
                }
                return a.i.CompareTo(b.i);
            });
            var rank = order.Select((x, i) => new { x.r, i }).ToDictionary(x => x.r.m_View, x => x.i);
            Sort(new RowComparer(rank));
        }

        sealed class RowComparer : IComparer
        {
            readonly Dictionary<DataGridViewRow, int> m_Rank;
            internal RowComparer(Dictionary<DataGridViewRow, int> rank) { m_Rank = rank; }
            public int Compare(object a, object b) => m_Rank[(DataGridViewRow)a].CompareTo(m_Rank[(DataGridViewRow)b]);
        }

        static int Compare(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>Hides the rows that a column filter of band 0 rejects.</summary>
        internal void ApplyFilter()
        {
            if (m_iInit > 0 || IsDisposed || m_Rows.Count == 0) return;
            var filters = Band0.ColumnFilters.Active.Select(f => new { f, c = Band0.Columns.Find(f.Key) }).Where(x => x.c != null).ToList();
            var active = ActiveRowCore;
            if (CurrentCell != null) CurrentCell = null;
            foreach (var r in m_Rows)
            {
                bool show = filters.All(x => x.f.Matches(x.c.ValueOf(r.ListObject), x.c.Format ?? Masks.DateFormat(x.c.MaskInput)));
                if (r.m_View.Visible != show) { if (!show) r.m_View.Selected = false; r.m_View.Visible = show; }
            }
            if (active != null && active.Visible) ActiveRowCore = active;
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (e.Button != MouseButtons.Left || !(Columns[e.ColumnIndex].Tag is UltraGridColumn c)) return;
            var sorted = Band0.SortedColumns.m_List;
            int i = sorted.FindIndex(p => p.Key == c.Key);
            bool descending = i >= 0 && !sorted[i].Value;
            if ((ModifierKeys & Keys.Control) == 0) sorted.Clear();
            Band0.SortedColumns.Add(c.Key, descending);
        }

        /// <summary>With a column chooser button, the top-left header cell lists the columns to show or hide.</summary>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex != -1 || e.ColumnIndex != -1 || DisplayLayout.Override.RowSelectorHeaderStyle != RowSelectorHeaderStyle.ColumnChooserButton) return;
            var menu = new ContextMenuStrip();
            foreach (var c in Band0.Columns.Where(k => k.m_View != null && !k.m_bChaptered && k.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True))
            {
                var item = new ToolStripMenuItem(c.Header.Caption) { Checked = !c.Hidden, CheckOnClick = true };
                item.CheckedChanged += (s, a) => c.Hidden = !item.Checked;
                menu.Items.Add(item);
            }
            menu.Show(this, e.Location);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!m_bFilling) OnAfterSelectChange();
        }
        internal virtual void OnAfterSelectChange() { }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (m_bFilling || e.RowIndex < 0 || !(base.Rows[e.RowIndex].Tag is UltraGridRow row) || !(Columns[e.ColumnIndex].Tag is UltraGridColumn c) || c.m_Property == null) return;
            object value = base.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            c.m_Property.SetValue(row.ListObject, value == null && c.DataType.IsValueType && Nullable.GetUnderlyingType(c.DataType) == null ? Activator.CreateInstance(c.DataType) : value);
            // Raised after each single cell edit is written to the item, whereas Infragistics
            // raises AfterRowUpdate once a row's changes are committed, by default when the user
            // leaves the row.
            OnAfterRowUpdate(row);
        }
        internal virtual void OnAfterRowUpdate(UltraGridRow row) { }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (e.Column.Tag is UltraGridColumn c && c.MaxWidth > 0 && e.Column.Width > c.MaxWidth) e.Column.Width = c.MaxWidth;
        }

        /// <summary>Columns the user drags keep their new place when the layout is applied again.</summary>
        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            if (!m_bApplying)
                foreach (DataGridViewColumn k in Columns) if (k.Tag is UltraGridColumn c) c.Header.m_iPos = k.DisplayIndex;
        }

        /// <summary>The active row moves the position of the bound list along, as a bound control does.</summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (m_bFilling || m_DataSource == null || BindingContext == null || !(ActiveRowCore is UltraGridRow row)) return;
            int i = m_Rows.IndexOf(row);
            if (BindingContext[m_DataSource] is CurrencyManager cm && i < cm.Count && cm.Position != i) cm.Position = i;
        }
    }

    public class UltraGrid : UltraGridBase
    {
        public UltraGrid() { Selected = new SelectedItems(this); Rows = new RowsCollection(this); }

        public SelectedItems Selected { get; }
        public new RowsCollection Rows { get; }
        public UltraGridRow ActiveRow { get => ActiveRowCore; set => ActiveRowCore = value; }

        /// <summary>Reads the data source again.</summary>
        public void DataBind() => Bind();
        public void SaveDisplayLayoutAsXml(string fileName) => DisplayLayout.SaveAsXml(fileName);
        public void LoadDisplayLayoutFromXml(string fileName) => DisplayLayout.LoadFromXml(fileName);

        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event RowEventHandler AfterRowUpdate;

        internal override void OnAfterSelectChange() => AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        internal override void OnAfterRowUpdate(UltraGridRow row) => AfterRowUpdate?.Invoke(this, new RowEventArgs(row));
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs());
        }
    }

    /// <summary>A grid shown as a drop-down list (only its layout and events are used).</summary>
    public class UltraCombo : UltraGridBase
    {
        /// <summary>
        /// Never raised: this combo is a plain grid with no drop-down part, unlike the Infragistics
        /// UltraCombo, which drops down a grid of its rows and raises AfterDropDown once it has
        /// opened.
        /// </summary>
        public event EventHandler AfterDropDown;
    }

    /// <summary>
    /// A plain grid here; in Infragistics an UltraDropDown is shown as the drop-down list of a grid
    /// column that uses it as its ValueList.
    /// </summary>
    public class UltraDropDown : UltraGridBase { }
}
