// Stands in for the DevExpress library (DevExpress.XtraEditors, DevExpress.Utils); written from this project's callers, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Asterisk, Error, Information, Question, Warning }
    public class KeyShortcut { public KeyShortcut() { } public KeyShortcut(Keys key) { Key = key; } public Keys Key { get; } }

    /// <summary>Collection with AddRange that reports changes to its owner.</summary>
    public class NotifyCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class FormatInfo
    {
        FormatType type; string format = "";
        internal event EventHandler Changed;
        public FormatType FormatType { get => type; set { type = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => format; set { format = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class AppearanceOptions { public bool UseBackColor { get; set; } }

    public class AppearanceObject
    {
        Color fore, back;
        internal event EventHandler Changed;
        public Color ForeColor { get => fore; set { fore = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get => back; set { back = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Regular, RegEx, Numeric, DateTime }
    public class MaskProperties
    {
        MaskType type; string mask = "";
        internal event EventHandler Changed;
        public MaskType MaskType { get => type; set { type = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get => mask; set { mask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, OK, Delete, Search, Clear }
    public enum StyleIndeterminate { Grayed, Checked, Unchecked, Inactive }
    public class EditorButton { public EditorButton() : this(ButtonPredefines.Ellipsis) { } public EditorButton(ButtonPredefines kind) { Kind = kind; } public ButtonPredefines Kind { get; set; } public bool Visible { get; set; } = true; }
    public class EditorButtonCollection : NotifyCollection<EditorButton> { }
    public class ComboBoxItemCollection : NotifyCollection<object> { }
    public class RadioGroupItem { public RadioGroupItem() { } public RadioGroupItem(object value, string description) { Value = value; Description = description; } public object Value { get; set; } public string Description { get; set; } = ""; }
    public class RadioGroupItemCollection : NotifyCollection<RadioGroupItem> { }
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName, 20) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        public string FieldName { get; set; } = ""; public string Caption { get; set; } = ""; public int Width { get; set; } = 20; public bool Visible { get; set; } = true;
    }
    public class LookUpColumnInfoCollection : NotifyCollection<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        BorderStyles border;
        internal event EventHandler Changed;
        protected internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        public string Name { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get => border; set { border = value; OnChanged(); } }
        public void BeginInit() { }
        public void EndInit() => OnChanged();
    }
    public class RepositoryItemCollection : NotifyCollection<RepositoryItem> { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; CharacterCasing casing; char passwordChar;
        public RepositoryItemTextEdit() { DisplayFormat.Changed += (s, e) => OnChanged(); EditFormat.Changed += (s, e) => OnChanged(); Mask.Changed += (s, e) => OnChanged(); }
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }
    }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit { public EditorButtonCollection Buttons { get; } = new EditorButtonCollection(); }
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit { public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.None); }
    public class RepositoryItemComboBox : RepositoryItemPopupBase { public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection(); }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        object nullDate;
        public object NullDate { get => nullDate; set { nullDate = value; OnChanged(); } }
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }
    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource; string valueMember = "", displayMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
    }
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public StyleIndeterminate NullStyle { get; set; } = StyleIndeterminate.Grayed;
        public bool AutoHeight { get; set; } = true;
        /// <summary>Raised by the grid after a click on a check cell has toggled and stored the value.</summary>
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, IsNotBlank }
    public abstract class ValidationRuleBase { public string ErrorText { get; set; } = ""; public abstract bool Validate(Control control, object value); }
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }
        public override bool Validate(Control control, object value)
        {
            string s = value == null || value is DBNull ? "" : Convert.ToString(value);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !string.IsNullOrWhiteSpace(s);
                default: return true;
            }
        }
    }
    /// <summary>An ErrorProvider (so GetError(control) shows the message) that checks registered controls on Validate().</summary>
    public class DXValidationProvider : ErrorProvider, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        public DXValidationProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXValidationProvider(IContainer container) : base(container) { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rule != null) rules[control] = rule;
            else { rules.Remove(control); SetError(control, ""); }
        }
        public bool Validate()
        {
            bool all = true;
            foreach (var kv in rules.ToList())
            {
                object value = kv.Key is TextEdit te ? te.EditValue : kv.Key.Text;
                bool ok = kv.Value.Validate(kv.Key, value);
                SetError(kv.Key, ok ? "" : kv.Value.ErrorText);
                all &= ok;
            }
            return all;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// In this stub this draws as a plain Form, without the skins DevExpress applies to an
    /// XtraForm.
    /// </summary>
    public class XtraForm : Form { }
    /// <summary>
    /// In this stub this is a plain WinForms Label, while DevExpress's LabelControl is its own
    /// styled control with Appearance settings.
    /// </summary>
    public class LabelControl : Label { }
    public class GroupControl : GroupBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        /// <summary>
        /// Here only NoBorder removes the frame, and every other BorderStyles value draws the same
        /// single line; DevExpress paints each style differently.
        /// </summary>
        public new BorderStyles BorderStyle { get => border; set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public void BeginInit() { } public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// In this stub this is a WinForms Button with the image before the text, while
        /// DevExpress's SimpleButton is its own control derived from BaseButton.
        /// </summary>
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; ImageAlign = ContentAlignment.MiddleLeft; }
    }

    /// <summary>A TextBox whose Properties (MaxLength, CharacterCasing, Appearance, BorderStyle) are applied to the box.</summary>
    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit props;
        public TextEdit()
        {
            props = CreateProperties();
            props.Changed += (s, e) => OnPropertiesChanged();
            OnPropertiesChanged();
        }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => props;
        [DefaultValue(false)] public bool EnterMoveNextControl { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        /// <summary>
        /// Here EditValue is the Text, so setting 5 reads back as "5"; a DevExpress TextEdit
        /// returns the object it was given.
        /// </summary>
        public virtual object EditValue { get => Text; set => Text = value == null || value is DBNull ? "" : value.ToString(); }

        protected virtual void OnPropertiesChanged()
        {
            // A MaxLength of 0 becomes 32767, the TextBox default, so text is capped there,
            // whereas in DevExpress a MaxLength of 0 sets no limit.
            MaxLength = props.MaxLength > 0 ? props.MaxLength : 32767;
            CharacterCasing = props.CharacterCasing;
            PasswordChar = props.PasswordChar;
            var a = props.Appearance;
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty && a.BackColor.A == 255) BackColor = a.BackColor;
            base.BorderStyle = props.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        // Focus() asked for in a Leave handler wins once the focus has moved on, as on Windows, and
        // the editor that the focus passed through meanwhile raises no Leave of its own.
        bool leaving;
        static bool refocusing;
        protected override void OnLeave(EventArgs e)
        {
            if (refocusing) return;
            leaving = true;
            try { base.OnLeave(e); } finally { leaving = false; }
        }
        public new bool Focus()
        {
            if (!leaving) return base.Focus();
            BeginInvoke(new Action(() => { refocusing = true; try { base.Focus(); } finally { refocusing = false; } }));
            return true;
        }

        protected virtual bool HasPopup => false;
        protected virtual void OpenPopup() { }

        // Enter (when EnterMoveNextControl) moves to the next control in tab order; F4 / Alt+Down open a drop-down.
        // Checked in ProcessCmdKey and again in OnKeyDown, since Mono delivers Enter in a TextBox only to the latter.
        bool HandleKey(Keys keyData)
        {
            if (keyData == Keys.Enter && EnterMoveNextControl)
            {
                Control top = (Control)FindForm() ?? Parent;
                top?.SelectNextControl(this, true, true, true, true);
                return true;
            }
            if (HasPopup && (keyData == Keys.F4 || keyData == (Keys.Alt | Keys.Down))) { OpenPopup(); return true; }
            return false;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => HandleKey(keyData) || base.ProcessCmdKey(ref msg, keyData);
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (HandleKey(e.KeyData)) { e.Handled = true; e.SuppressKeyPress = true; return; }
            base.OnKeyDown(e);
        }
    }

    /// <summary>Date editor: shows the date in DisplayFormat.FormatString; reads typed text with the current culture, else with the format.</summary>
    public class DateEdit : TextEdit
    {
        DateTime? value; string shown;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        IEnumerable<string> Formats => new[] { Properties.DisplayFormat.FormatString, Properties.EditFormat.FormatString, Properties.Mask.EditMask }.Where(f => !string.IsNullOrEmpty(f));
        string Format => Formats.FirstOrDefault() ?? "d";

        DateTime? Parse(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            foreach (var f in Formats)
                if (DateTime.TryParseExact(s.Trim(), f, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }
        void SetValue(DateTime? d)
        {
            value = d;
            shown = d.HasValue ? d.Value.ToString(Format, CultureInfo.CurrentCulture) : "";
            base.Text = shown;
        }
        DateTime? Current => value.HasValue && base.Text == shown ? value : Parse(base.Text);

        public override string Text
        {
            get => base.Text;
            set
            {
                if (base.Properties == null) { base.Text = value; return; }
                var d = Parse(value);
                if (d.HasValue) SetValue(d); else { this.value = null; shown = null; base.Text = value ?? ""; }
            }
        }
        public override object EditValue
        {
            get => Current;
            set { if (value is DateTime d) SetValue(d); else if (value == null || value is DBNull) SetValue(null); else Text = value.ToString(); }
        }
        /// <summary>The date shown, or Properties.NullDate when the editor is empty or unreadable.</summary>
        public DateTime DateTime
        {
            get => Current ?? (Properties.NullDate is DateTime n ? n : DateTime.MinValue);
            set => SetValue(value);
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (value.HasValue && base.Text == shown) SetValue(value);
        }
        protected override void OnLeave(EventArgs e)
        {
            if (!(value.HasValue && base.Text == shown)) { var d = Parse(base.Text); if (d.HasValue) SetValue(d); }
            base.OnLeave(e);
        }
    }

    /// <summary>Text editor with a drop-down button; the drop-down is a ContextMenuStrip (button, F4 or Alt+Down).</summary>
    public abstract class PopupBaseEdit : TextEdit
    {
        readonly Button drop = new Button { Dock = DockStyle.Right, Width = 16, TabStop = false, Cursor = Cursors.Default };
        ContextMenuStrip menu;
        protected PopupBaseEdit()
        {
            drop.Click += (s, e) => ShowPopup();
            drop.Paint += (s, e) =>
            {
                int cx = drop.Width / 2, cy = drop.Height / 2;
                e.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
            };
            Controls.Add(drop);
        }
        protected override bool HasPopup => true;
        protected override void OpenPopup() => ShowPopup();
        public bool IsPopupOpen => menu != null && menu.Visible;
        /// <summary>
        /// In this stub the list is a ContextMenuStrip rebuilt on each opening, and nothing opens
        /// when it has no items; DevExpress editors open their own popup windows instead.
        /// </summary>
        public void ShowPopup()
        {
            ClosePopup();
            menu?.Dispose();
            menu = new ContextMenuStrip { Font = PopupFont ?? Font };
            FillPopup(menu.Items);
            if (menu.Items.Count == 0) return;
            menu.MinimumSize = new Size(Math.Max(Width, PopupWidth), 0);
            Focus();
            menu.Show(this, new Point(0, Height));
        }
        public void ClosePopup() { if (IsPopupOpen) menu.Close(); }
        protected virtual int PopupWidth => 0;
        protected virtual Font PopupFont => null;
        protected abstract void FillPopup(ToolStripItemCollection items);
        protected void AddPopupItem(ToolStripItemCollection items, string text, bool current, Action pick)
        {
            var it = new ToolStripMenuItem(text) { Checked = current };
            it.Click += (s, e) => { pick(); SelectAll(); };
            items.Add(it);
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override void FillPopup(ToolStripItemCollection items)
        {
            foreach (var item in Properties.Items)
            {
                string s = Convert.ToString(item);
                // Picking an item sets Text, so EditValue then returns the item's string, while
                // DevExpress's ComboBoxEdit keeps the item object itself as EditValue.
                AddPopupItem(items, s, s == Text, () => Text = s);
            }
        }
    }

    /// <summary>Shows the DisplayMember of the chosen DataSource row; EditValue is that row's ValueMember.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        object value; bool setting;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override int PopupWidth => Properties.PopupWidth;

        string DM => string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember;
        string VM => string.IsNullOrEmpty(Properties.ValueMember) ? Properties.DisplayMember : Properties.ValueMember;
        IEnumerable<DataRow> Rows
        {
            get
            {
                var ds = Properties.DataSource;
                // This stub reads only a DataView, a DataTable's default view or a DataSet's first
                // table. Any other DataSource, such as a list, gives no rows here, unlike
                // DevExpress, which binds lists too.
                var view = ds as DataView ?? (ds as DataTable)?.DefaultView ?? ((ds as DataSet)?.Tables.Count > 0 ? ((DataSet)ds).Tables[0].DefaultView : null);
                return view == null ? Enumerable.Empty<DataRow>() : view.Cast<DataRowView>().Select(r => r.Row).ToList();
            }
        }
        static object Field(DataRow r, string name) => !string.IsNullOrEmpty(name) && r.Table.Columns.Contains(name) ? r[name] : null;
        static string Str(object o) => o == null || o is DBNull ? "" : Convert.ToString(o).TrimEnd();

        public override object EditValue { get => value; set { this.value = value is DBNull ? null : value; ShowValue(); } }
        void ShowValue()
        {
            var row = value == null ? null : Rows.FirstOrDefault(r => Equals(Field(r, VM), value) || Str(Field(r, VM)) == Str(value));
            setting = true;
            try { base.Text = row == null ? "" : Str(Field(row, DM)); } finally { setting = false; }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            if (!setting && base.Properties != null)
            {
                string t = Text.Trim();
                var row = t.Length == 0 ? null : Rows.FirstOrDefault(r => string.Equals(Str(Field(r, DM)), t, StringComparison.OrdinalIgnoreCase));
                value = row == null ? null : Field(row, VM);
            }
            base.OnTextChanged(e);
        }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (value != null) ShowValue(); }
        protected override void OnLeave(EventArgs e) { if (value != null) ShowValue(); base.OnLeave(e); }
        protected override Font PopupFont => new Font(FontFamily.GenericMonospace, Font.Size);
        /// <summary>
        /// In this stub the visible columns appear as monospace text in a menu, each padded to its
        /// widest cell or caption and joined by two spaces; DevExpress shows a popup grid instead.
        /// For example, caption Code with cells A1 and B22 gives a width of 4.
        /// </summary>
        protected override void FillPopup(ToolStripItemCollection items)
        {
            var cols = Properties.Columns.Where(c => c.Visible).ToList();
            bool header = cols.Count > 0;
            if (!header) cols.Add(new LookUpColumnInfo(DM));
            var rows = Rows.Select(r => new { v = Field(r, VM), cells = cols.Select(c => Str(Field(r, c.FieldName))).ToArray() }).ToList();
            var widths = cols.Select((c, i) => rows.Select(r => r.cells[i].Length).DefaultIfEmpty(0).Max()).Select((w, i) => Math.Max(w, header ? cols[i].Caption.Length : 0)).ToArray();
            string Line(IEnumerable<string> cells) => string.Join("  ", cells.Select((c, i) => c.PadRight(widths[i]))).TrimEnd();
            if (header) items.Add(new ToolStripMenuItem(Line(cols.Select(c => c.Caption))) { Enabled = false });
            foreach (var r in rows)
            {
                var v = r.v;
                AddPopupItem(items, Line(r.cells), value != null && Str(v) == Str(value), () => EditValue = v);
            }
        }
    }

    /// <summary>One RadioButton per item: in a row when they fit the width, else one under another.</summary>
    public class RadioGroup : Panel
    {
        /// <summary>
        /// In this stub the group is a Panel with only SelectedIndex, whereas DevExpress's
        /// RadioGroup is an editor whose EditValue holds the chosen item's Value.
        /// </summary>
        readonly RepositoryItemRadioGroup props = new RepositoryItemRadioGroup();
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int index = -1; bool syncing;
        public event EventHandler SelectedIndexChanged;
        public RadioGroup() { props.Changed += (s, e) => ApplyProperties(); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public RepositoryItemRadioGroup Properties => props;

        public int SelectedIndex
        {
            get => index;
            set
            {
                if (value < -1 || value >= props.Items.Count) value = -1;
                if (value == index) return;
                index = value; Sync();
                OnSelectedIndexChanged(EventArgs.Empty);
            }
        }
        protected virtual void OnSelectedIndexChanged(EventArgs e) => SelectedIndexChanged?.Invoke(this, e);

        void Sync()
        {
            syncing = true;
            try { for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index; } finally { syncing = false; }
        }
        void ApplyProperties()
        {
            var a = props.Appearance;
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) BackColor = a.BackColor.A == 255 ? a.BackColor : Color.Empty;
            base.BorderStyle = props.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            var descriptions = props.Items.Select(i => i.Description ?? "").ToList();
            if (descriptions.SequenceEqual(buttons.Select(b => b.Text))) return;
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < descriptions.Count; i++)
            {
                int n = i;
                var rb = new RadioButton { Text = descriptions[i], AutoSize = false, Checked = i == index };
                rb.CheckedChanged += (s, e) => { if (!syncing && rb.Checked && index != n) { index = n; OnSelectedIndexChanged(EventArgs.Empty); } };
                buttons.Add(rb); Controls.Add(rb);
            }
            if (index >= buttons.Count) index = -1;
            ResumeLayout(true);
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (buttons.Count == 0) return;
            var area = DisplayRectangle;
            int need = buttons.Sum(b => TextRenderer.MeasureText(b.Text, Font).Width + 24);
            bool across = need <= area.Width || area.Height / buttons.Count < Font.Height + 2;
            for (int i = 0; i < buttons.Count; i++)
            {
                if (across) { int w = area.Width / buttons.Count; buttons[i].SetBounds(area.X + i * w, area.Y, w, area.Height); }
                else { int h = area.Height / buttons.Count; buttons[i].SetBounds(area.X, area.Y + i * h, area.Width, h); }
            }
        }
    }
}
