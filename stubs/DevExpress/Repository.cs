// Stand-in for DevExpress.XtraEditors.Repository and .Controls, the editor settings of the DevExpress
// WinForms controls, which no package registry here serves: own code, only the members LanveRel uses.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Only the caption and image are kept; DevExpress's EditorButton also keeps the width,
    /// enabled, visible, left-side, shortcut, appearance, tooltip and tag passed here, which this
    /// stub drops.
    /// </summary>
    public enum ExportMode { Default, Value, Image, DisplayText }

    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; set; }
        public int Value { get; set; }
    }

    public class TrackBarLabelCollection : Collection<TrackBarLabel>
    {
        public void AddRange(TrackBarLabel[] labels) { foreach (var label in labels) Add(label); }
    }

    public class MaskProperties : BaseOptions
    {
        public string EditMask { get => Get<string>(); set => Set(value); }
    }

    /// <summary>The Properties of every editor: the settings the pages give them, raising Changed.</summary>
    public class RepositoryItem : BaseOptions
    {
        public AppearanceObject Appearance => GetNew<AppearanceObject>();
        public AppearanceObject AppearanceDisabled => GetNew<AppearanceObject>();
        public AppearanceObject LabelAppearance => GetNew<AppearanceObject>();
        public MaskProperties Mask => GetNew<MaskProperties>();
        public RepositoryItem CalendarTimeProperties => GetNew<RepositoryItem>();
        public EditorButtonCollection Buttons => GetNew<EditorButtonCollection>();
        public RadioGroupItemCollection Items => GetNew<RadioGroupItemCollection>();
        public TrackBarLabelCollection Labels => GetNew<TrackBarLabelCollection>();
        public DefaultBoolean AllowScrollOnMouseWheel { get => Get(DefaultBoolean.Default); set => Set(value); }
        public bool AllowScrollViaMouseDrag { get => Get<bool>(); set => Set(value); }
        public bool AllowFocused { get => Get(true); set => Set(value); }
        public DefaultBoolean AllowNullInput { get => Get(DefaultBoolean.Default); set => Set(value); }
        public BorderStyles BorderStyle { get => Get<BorderStyles>(); set => Set(value); }
        public BorderStyles ButtonsStyle { get => Get<BorderStyles>(); set => Set(value); }
        public string Caption { get => Get<string>(); set => Set(value); }
        public ExportMode ExportMode { get => Get<ExportMode>(); set => Set(value); }
        public bool IsFloatValue { get => Get(true); set => Set(value); }
        public decimal MinValue { get => Get<decimal>(); set => Set(value); }
        public decimal MaxValue { get => Get<decimal>(); set => Set(value); }
        public int Minimum { get => Get(0); set => Set(value); }
        public int Maximum { get => Get(10); set => Set(value); }
        public string OnText { get => Get("On"); set => Set(value); }
        public string OffText { get => Get("Off"); set => Set(value); }
        public Orientation Orientation { get => Get(Orientation.Horizontal); set => Set(value); }
        public ContentAlignment PictureAlignment { get => Get(ContentAlignment.MiddleCenter); set => Set(value); }
        public bool ReadOnly { get => Get<bool>(); set => Set(value); }
        public bool ShowMenu { get => Get(true); set => Set(value); }
        public TextEditStyles TextEditStyle { get => Get<TextEditStyles>(); set => Set(value); }
        public TickStyle TickStyle { get => Get(TickStyle.BottomRight); set => Set(value); }
        public object ValueChecked { get => Get<object>(true); set => Set(value); }
        public object ValueUnchecked { get => Get<object>(false); set => Set(value); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Delete }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
            Image = image;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; set; }
        public Image Image { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var button in buttons) Add(button); }
    }

    public class RadioGroupItem : BaseOptions
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get => Get<object>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
    }

    /// <summary>The items of a RadioGroup; adding one or changing its description raises Changed.</summary>
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var item in items) Add(item); }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            item.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Calendar
{
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(Graphics graphics, Rectangle bounds, DateTime date)
        {
            Graphics = graphics;
            Bounds = bounds;
            Date = date;
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public DateTime Date { get; }
    }

    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);
}
