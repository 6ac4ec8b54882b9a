// Stand-in for Infragistics (namespace Infragistics.Win): appearances, value lists and the shared
// enums, written from ReportOrganizer's callers only. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element }
    public enum UIElementButtonStyle { Default, Flat, Popup }
    public enum ToolTipImage { Default, None }
    public enum ImageBackgroundStyle { Default, Centered, Stretched }
    public enum ButtonDisplayStyle { Always, Never }
    public enum HeaderStyle { Default, WindowsXPCommand }
    public enum ScaleImage { OnlyWhenNeeded, Never, Always }
    public enum TextTrimming { Default, EllipsisCharacter }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum TextRenderingMode { Default, GDI }
    public enum AutoCompleteMode { Default, SuggestAppend }
    public enum BackHatchStyle { Default, UpwardDiagonal, LightUpwardDiagonal }

    /// <summary>Font settings of an appearance ("True"/"False"/"Default" strings).</summary>
    public class FontData
    {
        readonly Appearance m_Owner;
        string m_szBold, m_szItalic;
        internal FontData(Appearance owner) { m_Owner = owner; }
        public string BoldAsString { get => m_szBold; set { m_szBold = value; m_Owner.OnChanged(); } }
        public string ItalicAsString { get => m_szItalic; set { m_szItalic = value; m_Owner.OnChanged(); } }
        internal FontStyle Style =>
            (string.Equals(m_szBold, "True", StringComparison.OrdinalIgnoreCase) ? FontStyle.Bold : 0)
            | (string.Equals(m_szItalic, "True", StringComparison.OrdinalIgnoreCase) ? FontStyle.Italic : 0);
    }

    /// <summary>
    /// Colours, image and alignment of an element. Controls apply the parts they can show and
    /// apply them again whenever a property changes.
    /// </summary>
    public class Appearance
    {
        Color m_BackColor, m_ForeColor;
        object m_Image;
        HAlign m_TextHAlign;
        internal event Action Changed;

        public Appearance() { FontData = new FontData(this); }

        public Color BackColor { get => m_BackColor; set { m_BackColor = value; OnChanged(); } }
        public Color ForeColor { get => m_ForeColor; set { m_ForeColor = value; OnChanged(); } }
        public object Image { get => m_Image; set { m_Image = value; OnChanged(); } }
        public HAlign TextHAlign { get => m_TextHAlign; set { m_TextHAlign = value; OnChanged(); } }
        public string TextHAlignAsString
        {
            get => m_TextHAlign.ToString();
            set => TextHAlign = Enum.TryParse(value, true, out HAlign h) ? h : HAlign.Default;
        }
        public FontData FontData { get; }
        /// <summary>
        /// From here on the properties are only stored: ApplyTo never reads the border, the second
        /// back colour, gradient, hatch, image alignment, vertical text alignment, background image
        /// or trimming, whereas Infragistics draws with them.
        /// </summary>
        public Color BorderColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public BackHatchStyle BackHatchStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextVAlignAsString { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public TextTrimming TextTrimming { get; set; }

        public void Reset()
        {
            // Only the fields ApplyTo uses are cleared: the colours, image, horizontal alignment,
            // bold and italic. The stored-only properties keep their values, where Infragistics'
            // Reset restores every property. A bound control also keeps the old colours and image,
            // because ApplyTo skips empty values.
            m_BackColor = m_ForeColor = Color.Empty; m_Image = null; m_TextHAlign = HAlign.Default;
            FontData.BoldAsString = FontData.ItalicAsString = null;
        }
        public void ResetForeColor() => ForeColor = Color.Empty;

        internal void OnChanged() => Changed?.Invoke();

        internal ContentAlignment Alignment(ContentAlignment fallback) =>
            m_TextHAlign == HAlign.Left ? ContentAlignment.MiddleLeft
            : m_TextHAlign == HAlign.Right ? ContentAlignment.MiddleRight
            : m_TextHAlign == HAlign.Center ? ContentAlignment.MiddleCenter : fallback;

        /// <summary>Shows this appearance on a control now and after each later change.</summary>
        internal static Appearance Bind(Appearance value, Control c)
        {
            value = value ?? new Appearance();
            value.Changed += () => value.ApplyTo(c);
            value.ApplyTo(c);
            return value;
        }

        internal void ApplyTo(Control c)
        {
            try { if (!m_BackColor.IsEmpty) c.BackColor = m_BackColor; } catch (ArgumentException) { }
            if (!m_ForeColor.IsEmpty) c.ForeColor = m_ForeColor;
            if (FontData.Style != 0 && c.Font.Style != FontData.Style) c.Font = new Font(c.Font, FontData.Style);
            if (c is ButtonBase b && !(c is CheckBox))
            {
                if (m_Image is Image img) { b.Image = img; b.TextImageRelation = TextImageRelation.ImageBeforeText; }
                b.TextAlign = Alignment(b.TextAlign);
            }
            else if (c is PictureBox pb) { if (m_Image is Image img) pb.Image = img; }
            else if (c is Label l)
            {
                if (m_Image is Image img) { l.Image = img; l.ImageAlign = ContentAlignment.MiddleLeft; }
                l.TextAlign = Alignment(l.TextAlign);
            }
        }
    }

    static class Masks
    {
        /// <summary>A date/time input mask such as "dd.mm.yyyy hh:mm" as a .NET format: mm is the month before the blank, minutes after it.</summary>
        internal static string DateFormat(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return null;
            var parts = mask.Split(new[] { ' ' }, 2);
            bool bTimeOnly = parts.Length == 1 && mask.Contains(":");
            string date = bTimeOnly ? "" : parts[0].Replace("mm", "MM");
            string time = bTimeOnly ? mask : parts.Length > 1 ? parts[1] : "";
            return (date + " " + time.Replace("hh", "HH")).Trim();
        }
    }

    /// <summary>An entry of a value list: the value stored and the text shown.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => DisplayText ?? DataValue?.ToString() ?? "";
    }

    /// <summary>Look-ups over the items of an editor's list.</summary>
    public class ValueList
    {
        readonly IList<ValueListItem> m_Items;
        internal ValueList(IList<ValueListItem> items) { m_Items = items; }

        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (var item in m_Items) if (Equals(item.DataValue, dataValue)) return item;
            return null;
        }

        /// <summary>Index of the first item whose text starts with s (ignoring case), or -1.</summary>
        public int FindString(string s)
        {
            for (int i = 0; i < m_Items.Count; i++)
                if (m_Items[i].ToString().StartsWith(s ?? "", StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }
    }
}

// Namespaces the project imports without using a type from them.
namespace Infragistics.Shared { internal static class NamespaceAnchor { } }
namespace Infragistics.Documents.Excel { internal static class NamespaceAnchor { } }
