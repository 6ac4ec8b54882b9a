// Stand-in for Infragistics (namespace Infragistics.Win.UltraWinEditors): editors on the matching
// System.Windows.Forms controls, holding their values and raising their change events. Written from
// ReportOrganizer's callers only. Not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>The items of a combo editor or option set; the owner shows them again on each change.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        readonly List<ValueListItem> m_Items = new List<ValueListItem>();
        readonly Action m_Changed;
        internal ValueListItemsCollection(Action changed) { m_Changed = changed; ValueList = new ValueList(m_Items); }

        public ValueList ValueList { get; }
        public int Count => m_Items.Count;
        public ValueListItem this[int index] => m_Items[index];
        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            m_Items.Add(item); m_Changed();
            return item;
        }
        public void AddRange(ValueListItem[] items) { m_Items.AddRange(items); m_Changed(); }
        public void Clear() { m_Items.Clear(); m_Changed(); }
        internal int IndexOf(ValueListItem item) => m_Items.IndexOf(item);
        public IEnumerator<ValueListItem> GetEnumerator() => m_Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class EditorButton
    {
        public string Text { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class EditorButtonEventArgs : EventArgs { }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>The text editing part of a text editor: caret and selected text.</summary>
    public class EditorInfo
    {
        readonly TextBox m_Box;
        internal EditorInfo(TextBox box) { m_Box = box; }
        public int SelectionStart { get => m_Box.SelectionStart; set => m_Box.SelectionStart = value; }
        public string SelectedText { get => m_Box.SelectedText; set => m_Box.SelectedText = value; }
    }

    /// <summary>Key mappings of an editor. This stand-in's editors bring none of their own.</summary>
    public class KeyActionMappingsCollection
    {
        readonly List<Keys> m_Keys = new List<Keys>();
        /// <summary>Removes the mapping at index; an index past the end is ignored.</summary>
        public void Remove(int index) { if (index >= 0 && index < m_Keys.Count) m_Keys.RemoveAt(index); }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        Appearance m_App;
        public UltraTextEditor() { Editor = new EditorInfo(this); }
        public Appearance Appearance { get => m_App ?? (m_App = Appearance.Bind(null, this)); set => m_App = Appearance.Bind(value, this); }
        /// <summary>The text as value (bound by name "Value").</summary>
        public object Value { get => Text; set => Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        public EditorInfo Editor { get; }
        /// <summary>
        /// Buttons in this list are only kept in this stub and are never drawn or clicked;
        /// Infragistics shows them at the left edge of the editor and raises EditorButtonClick when
        /// one is pressed.
        /// </summary>
        public List<EditorButton> ButtonsLeft { get; } = new List<EditorButton>();
        public bool AlwaysInEditMode { get; set; }
        public ScrollBars Scrollbars { get => ScrollBars; set => ScrollBars = value; }
        public event EventHandler ValueChanged;
        public event EventHandler AfterEnterEditMode;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); AfterEnterEditMode?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A number box: Value is an int, double or decimal as NumericType says, or null/DBNull when empty.</summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        Appearance m_App;
        object m_Value;
        bool m_bSetting;
        string m_szMask;

        public Appearance Appearance { get => m_App ?? (m_App = Appearance.Bind(null, this)); set => m_App = Appearance.Bind(value, this); }
        public NumericType NumericType { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool Nullable { get; set; }
        /// <summary>Input mask such as "nnn.nn"; the digits after the point give the decimals shown.</summary>
        public string MaskInput { get => m_szMask; set { m_szMask = value; Show(); } }
        public string FormatString { get; set; }
        /// <summary>
        /// PromptChar and SpinButtonDisplayStyle are only stored in this stub, so no prompt
        /// characters or spin buttons appear; Infragistics shows prompt characters in unfilled mask
        /// places and spin buttons as the style says.
        /// </summary>
        public char PromptChar { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public KeyActionMappingsCollection KeyActionMappings { get; } = new KeyActionMappingsCollection();
        public event EventHandler ValueChanged;

        public object Value
        {
            get => m_Value;
            set { m_Value = ToType(value); Show(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        object ToType(object v)
        {
            if (v == null || v is DBNull || v is string s && s.Trim().Length == 0) return Nullable ? (v as DBNull ?? (object)DBNull.Value) : ToType(0);
            return NumericType == NumericType.Double ? Convert.ToDouble(v, CultureInfo.CurrentCulture)
                : NumericType == NumericType.Decimal ? Convert.ToDecimal(v, CultureInfo.CurrentCulture)
                : (object)Convert.ToInt32(v, CultureInfo.CurrentCulture);
        }

        void Show()
        {
            m_bSetting = true;
            if (m_Value == null || m_Value is DBNull) Text = "";
            else
            {
                // The mask only sets how many decimals are shown, e.g. "nnn.nn" gives format F2.
                // Unlike Infragistics, this stub does not hold typed characters to the mask.
                int iPoint = (m_szMask ?? "").IndexOf('.');
                string fmt = !string.IsNullOrEmpty(FormatString) ? FormatString
                    : iPoint >= 0 ? "F" + m_szMask.Substring(iPoint + 1).Count(c => c == 'n') : null;
                Text = ((IFormattable)m_Value).ToString(fmt, CultureInfo.CurrentCulture);
            }
            m_bSetting = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (m_bSetting) return;
            if (Text.Trim().Length == 0) m_Value = ToType(null);
            else if (decimal.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d))
                m_Value = NumericType == NumericType.Integer ? (object)(int)Math.Max(int.MinValue, Math.Min(int.MaxValue, Math.Round(d))) : ToType(d);
            else return;
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>Leaving the box clamps the value into MinValue..MaxValue and shows it formatted.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (m_Value is IConvertible && !(m_Value is DBNull))
            {
                decimal d = Convert.ToDecimal(m_Value);
                if (MinValue != null && d < Convert.ToDecimal(MinValue)) Value = MinValue;
                else if (MaxValue != null && d > Convert.ToDecimal(MaxValue)) Value = MaxValue;
                else Show();
            }
            base.OnLeave(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A numeric editor holding a decimal amount.</summary>
    public class UltraCurrencyEditor : UltraNumericEditor
    {
        public UltraCurrencyEditor() { NumericType = NumericType.Decimal; FormatString = "C"; }
    }

    /// <summary>A date/time picker whose Value is a DateTime, or null when Nullable and unchecked.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        string m_szMask;
        ButtonDisplayStyle m_DropDown, m_Spin = ButtonDisplayStyle.Never;

        public bool Nullable { get => ShowCheckBox; set => ShowCheckBox = value; }
        public new object Value
        {
            get => ShowCheckBox && !Checked ? null : (object)base.Value;
            set
            {
                if (value == null || value is DBNull) { if (ShowCheckBox) Checked = false; return; }
                if (ShowCheckBox) Checked = true;
                DateTime d = Convert.ToDateTime(value);
                base.Value = d < MinDate ? MinDate : d > MaxDate ? MaxDate : d;
            }
        }
        public DateTime DateTime { get => base.Value; set => Value = value; }
        public string FormatString { get => CustomFormat; set { CustomFormat = value; Format = DateTimePickerFormat.Custom; } }

        /// <summary>Input mask such as "dd.mm.yyyy hh:mm": mm is the month before the blank, minutes after it.</summary>
        public string MaskInput
        {
            get => m_szMask;
            // Here the mask only sets the display format; Infragistics also edits the date through
            // the mask's sections.
            set { m_szMask = value; if (!string.IsNullOrEmpty(value)) FormatString = Masks.DateFormat(value); }
        }
        /// <summary>
        /// ReadOnly disables the picker in this stub, so it greys out and cannot take focus;
        /// Infragistics keeps a read-only editor enabled and only stops changes.
        /// </summary>
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get => m_DropDown; set { m_DropDown = value; ShowUpDown = m_Spin == ButtonDisplayStyle.Always && m_DropDown == ButtonDisplayStyle.Never; } }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get => m_Spin; set { m_Spin = value; ShowUpDown = m_Spin == ButtonDisplayStyle.Always && m_DropDown == ButtonDisplayStyle.Never; } }
        /// <summary>
        /// This stub only focuses the picker and selects no text; Infragistics selects the editor's
        /// text.
        /// </summary>
        public void SelectAll() => Focus();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        Appearance m_App;
        public new Appearance Appearance { get => m_App ?? (m_App = Appearance.Bind(null, this)); set => m_App = Appearance.Bind(value, this); }
        /// <summary>true/false, or null when the box is indeterminate (bound by name "CheckedValue").</summary>
        public object CheckedValue
        {
            get => CheckState == CheckState.Indeterminate ? null : (object)Checked;
            set
            {
                if (value == null || value is DBNull) CheckState = ThreeState ? CheckState.Indeterminate : CheckState.Unchecked;
                else Checked = Convert.ToBoolean(value);
            }
        }
        public event EventHandler CheckedValueChanged;
        protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); CheckedValueChanged?.Invoke(this, e); }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A combo box over <see cref="ValueListItem"/>s; Value is the selected item's DataValue.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        DropDownStyle m_Style = Win.DropDownStyle.DropDown;
        AutoCompleteMode m_AutoComplete;

        public UltraComboEditor() { Items = new ValueListItemsCollection(ShowItems); }

        public new ValueListItemsCollection Items { get; }
        void ShowItems()
        {
            var selected = base.SelectedItem;
            base.Items.Clear();
            base.Items.AddRange(Items.Cast<object>().ToArray());
            if (selected != null && base.Items.Contains(selected)) base.SelectedItem = selected;
        }

        public new ValueListItem SelectedItem { get => base.SelectedItem as ValueListItem; set => base.SelectedItem = value; }
        public object Value
        {
            get => SelectedItem != null ? SelectedItem.DataValue : LimitToList || Text.Length == 0 ? null : Text;
            set
            {
                var item = Items.ValueList.FindByDataValue(value) ?? Items.FirstOrDefault(i => Equals(i.DataValue?.ToString(), value?.ToString()));
                if (item != null) SelectedItem = item;
                else { SelectedIndex = -1; if (m_Style != Win.DropDownStyle.DropDownList) Text = value?.ToString() ?? ""; }
            }
        }
        public new DropDownStyle DropDownStyle
        {
            get => m_Style;
            set { m_Style = value; base.DropDownStyle = value == Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        public new AutoCompleteMode AutoCompleteMode
        {
            get => m_AutoComplete;
            set
            {
                m_AutoComplete = value;
                // Any mode other than SuggestAppend turns autocompletion off in this stub;
                // Infragistics also offers Append and Suggest on their own.
                base.AutoCompleteMode = value == Win.AutoCompleteMode.SuggestAppend ? System.Windows.Forms.AutoCompleteMode.SuggestAppend : System.Windows.Forms.AutoCompleteMode.None;
                AutoCompleteSource = AutoCompleteSource.ListItems;
            }
        }
        /// <summary>When true, text that names no item is put back to the selected item's text on leaving.</summary>
        public bool LimitToList { get; set; }

        public event EventHandler ValueChanged;
        /// <summary>
        /// This event is never raised in this stub, which has no editor buttons; Infragistics
        /// raises it when one of the editor's buttons is clicked.
        /// </summary>
        public event EditorButtonEventHandler EditorButtonClick;

        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); ValueChanged?.Invoke(this, e); }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (base.SelectedIndex < 0 && m_Style != Win.DropDownStyle.DropDownList) ValueChanged?.Invoke(this, e);
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            if (LimitToList && m_Style != Win.DropDownStyle.DropDownList)
            {
                int i = FindStringExact(Text);
                if (i >= 0) SelectedIndex = i; else Text = SelectedItem?.ToString() ?? "";
            }
            base.OnValidating(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Radio buttons, one per item; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        readonly List<RadioButton> m_Buttons = new List<RadioButton>();
        int m_iChecked = -1;
        int m_iSpacing;

        public UltraOptionSet() { Items = new ValueListItemsCollection(ShowItems); }

        public ValueListItemsCollection Items { get; }
        public new UIElementBorderStyle BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid;
            set => base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public int ItemSpacingVertical { get => m_iSpacing; set { m_iSpacing = value; PerformLayout(); } }
        public event EventHandler ValueChanged;

        public int CheckedIndex
        {
            get => m_iChecked;
            set
            {
                if (value == m_iChecked) return;
                m_iChecked = value;
                for (int i = 0; i < m_Buttons.Count; i++) m_Buttons[i].Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public ValueListItem CheckedItem => m_iChecked >= 0 && m_iChecked < Items.Count ? Items[m_iChecked] : null;
        public object Value
        {
            get => CheckedItem?.DataValue;
            set
            {
                var item = Items.FirstOrDefault(i => Equals(i.DataValue, value) || i.DataValue != null && value != null && i.DataValue.ToString() == value.ToString());
                CheckedIndex = item == null ? -1 : Items.IndexOf(item);
            }
        }

        void ShowItems()
        {
            foreach (var b in m_Buttons) { Controls.Remove(b); b.Dispose(); }
            m_Buttons.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                var b = new RadioButton { Text = Items[i].ToString(), AutoSize = true, Checked = i == m_iChecked };
                b.CheckedChanged += (s, e) => { if (b.Checked) CheckedIndex = index; };
                m_Buttons.Add(b); Controls.Add(b);
            }
            PerformLayout();
        }

        /// <summary>Items stacked vertically, or side by side when the set is too low for that.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int h = m_Buttons.Sum(b => b.PreferredSize.Height + m_iSpacing);
            int x = 3, y = 3;
            foreach (var b in m_Buttons)
            {
                b.Location = new Point(x, y);
                if (h <= ClientSize.Height) y += b.PreferredSize.Height + m_iSpacing; else x += b.PreferredSize.Width + 6;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPictureBox : PictureBox
    {
        Appearance m_App;
        ScaleImage m_Scale;
        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }
        public Appearance Appearance { get => m_App ?? (m_App = Appearance.Bind(null, this)); set => m_App = Appearance.Bind(value, this); }
        public new object Image { get => base.Image; set => base.Image = value as Image; }
        public Color BorderShadowColor { get; set; }
        /// <summary>
        /// Always and OnlyWhenNeeded both zoom here, so a small image is enlarged too;
        /// Infragistics' OnlyWhenNeeded scales only an image that is larger than the box.
        /// </summary>
        public ScaleImage ScaleImage { get => m_Scale; set { m_Scale = value; SizeMode = value == ScaleImage.Never ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Zoom; } }
        public new UIElementBorderStyle BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid;
            set => base.BorderStyle = value == UIElementBorderStyle.Solid || value == UIElementBorderStyle.Dotted ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
        }
    }

    public class UltraTrackBar : TrackBar
    {
        Appearance m_App;
        public UltraTrackBar() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Appearance Appearance { get => m_App ?? (m_App = Appearance.Bind(null, this)); set => m_App = Appearance.Bind(value, this); }
        public int MaxValue { get => Maximum; set => Maximum = value; }
        public object ValueObject { get => Value; set => Value = Convert.ToInt32(value); }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
    }
}
