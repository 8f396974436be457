// Stand-in for DevExpress.XtraEditors, the DevExpress WinForms editors, which no package registry
// here serves: own code on System.Windows.Forms with only the members LanveRel uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject().Follow(this); }
        public AppearanceObject Appearance { get; }
        public FormBorderEffect FormBorderEffect { get; set; }
        public new string ProductVersion => Product.VersionOf(GetType());
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject().Follow(this); }
        public AppearanceObject Appearance { get; }
        public new string ProductVersion => Product.VersionOf(GetType());
    }

    /// <summary>
    /// Shows the plain Windows Forms message box, unlike DevExpress, which draws a skinned dialog
    /// of its own.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>A label that sizes itself to its text (AutoSizeMode; a wrapping one keeps its width), with DevExpress appearance.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject().Follow(this);
            Appearance.Changed += (s, e) => { ApplyTextOptions(); Fit(); };
            AutoSize = true;
            UseMnemonic = false;
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Only stored: the text is shown as written, tags included, while DevExpress renders the
        /// HTML tags when this is on.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public SuperToolTip SuperTip { set { value.Attach(this); } }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; Fit(); }
        }

        void ApplyTextOptions()
        {
            var options = Appearance.TextOptions;
            if (options.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.TopCenter;
            else if (options.HAlignment == HorzAlignment.Far) TextAlign = ContentAlignment.TopRight;
        }

        void Fit()
        {
            bool wraps = Appearance.TextOptions.WordWrap == WordWrap.Wrap || autoSizeMode == LabelAutoSizeMode.Vertical;
            AutoSize = autoSizeMode != LabelAutoSizeMode.None && !wraps;
            if (wraps && autoSizeMode != LabelAutoSizeMode.None && Width > 0)
                Height = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Fit(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Fit(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Fit(); }

        // Mono's Label drops a line taller than its box; DevExpress draws it clipped to the box.
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Height >= Font.Height) { base.OnPaint(e); return; }
            using (var format = new StringFormat { Alignment = TextAlign == ContentAlignment.TopCenter ? StringAlignment.Center : TextAlign == ContentAlignment.TopRight ? StringAlignment.Far : StringAlignment.Near })
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
        }
    }

    public class SimpleButton : Button
    {
        BorderStyles buttonStyle;
        bool allowFocus = true;

        public SimpleButton()
        {
            Appearance = new AppearanceObject().Follow(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// ShowFocusRectangle and ImageLocation are only stored here; DevExpress places the image
        /// and draws the focus frame by them.
        /// </summary>
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public SuperToolTip SuperTip { set { value.Attach(this); } }

        public BorderStyles ButtonStyle
        {
            get => buttonStyle;
            set
            {
                buttonStyle = value;
                FlatStyle = value == BorderStyles.NoBorder || value == BorderStyles.UltraFlat ? FlatStyle.Flat : FlatStyle.Standard;
                if (value == BorderStyles.NoBorder) FlatAppearance.BorderSize = 0;
            }
        }

        public bool AllowFocus
        {
            get => allowFocus;
            set { allowFocus = value; TabStop = value; }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties.Changed += (s, e) => OnPropertiesChanged(); }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object MenuManager { get; set; }

        void OnPropertiesChanged()
        {
            ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            Properties.Appearance.ApplyTo(this);
            if (Properties.BorderStyle == BorderStyles.NoBorder) BorderStyle = BorderStyle.None;
        }
    }

    /// <summary>A text editor with a button at its right that raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            var button = new Button { Dock = DockStyle.Right, Width = 22, Text = "...", Cursor = Cursors.Default };
            button.Click += (s, e) => OnButtonClick(new ButtonPressedEventArgs(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : null));
            Controls.Add(button);
        }

        public event ButtonPressedEventHandler ButtonClick;

        public void OnButtonClick(ButtonPressedEventArgs e) => ButtonClick?.Invoke(this, e);
    }

    /// <summary>Shows its text as a link; a click raises OpenLink.</summary>
    public class HyperLinkEdit : Label
    {
        public HyperLinkEdit()
        {
            UseMnemonic = false;
            ForeColor = Color.FromArgb(0, 102, 204);
            Properties.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
            // A click only raises OpenLink; DevExpress then also starts the link itself unless a
            // handler sets Handled.
            Click += (s, e) => OpenLink?.Invoke(this, new OpenLinkEventArgs(EditValue));
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public SuperToolTip SuperTip { set { value.Attach(this); } }

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? "";
        }

        public event OpenLinkEventHandler OpenLink;
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.CenterImage;
            Properties.Changed += (s, e) =>
            {
                Properties.Appearance.ApplyTo(this);
                BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public SuperToolTip SuperTip { set { value.Attach(this); } }

        public object EditValue
        {
            get => Image;
            set
            {
                var bytes = value as byte[];
                Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
            }
        }
    }

    /// <summary>A check box whose EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) =>
            {
                if (Properties.Caption != null) Text = Properties.Caption;
                Properties.Appearance.ApplyTo(this);
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        public object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set => Checked = Equals(value, Properties.ValueChecked);
        }
    }

    /// <summary>A switch showing OnText or OffText; Toggled follows every change of IsOn.</summary>
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Properties.Changed += (s, e) => ShowState();
            ShowState();
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public event EventHandler Toggled;

        public bool IsOn
        {
            get => Checked;
            set => Checked = value;
        }

        void ShowState()
        {
            Text = IsOn ? Properties.OnText : Properties.OffText;
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ShowState();
            Toggled?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A number editor whose Value stays within Properties.MinValue..MaxValue (both 0: no limit).</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            Properties.Changed += (s, e) =>
            {
                DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
                bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
                Minimum = int.MinValue;
                Maximum = limited ? Properties.MaxValue : int.MaxValue;
                Minimum = limited ? Properties.MinValue : int.MinValue;
                Properties.Appearance.ApplyTo(this);
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        public new decimal Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public object EditValue
        {
            get => Value;
            set => Value = Convert.ToDecimal(value);
        }

        public event EventHandler EditValueChanged
        {
            add => ValueChanged += value;
            remove => ValueChanged -= value;
        }
    }

    /// <summary>Hours and minutes, edited with up and down.</summary>
    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm";
            ShowUpDown = true;
            Properties.Changed += (s, e) =>
            {
                string mask = Properties.Mask.EditMask;
                if (!string.IsNullOrEmpty(mask))
                    CustomFormat = mask.Length == 1 ? CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(mask[0])[0] : mask;
                Properties.Appearance.ApplyTo(this);
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        public DateTime Time
        {
            get => Value;
            set => Value = value < MinDate ? MinDate.Date + value.TimeOfDay : value;
        }

        public object EditValue
        {
            get => Time;
            set => Time = Convert.ToDateTime(value);
        }

        public event EventHandler EditValueChanged
        {
            add => ValueChanged += value;
            remove => ValueChanged -= value;
        }
    }

    /// <summary>A date picker: its button drops down a month calendar that raises DrawItem for each day cell.</summary>
    public class DateEdit : Button
    {
        /// <summary>
        /// This editor is a button that shows no date text, unlike the DevExpress DateEdit, which
        /// is a text editor with a drop-down button.
        /// </summary>
        DateTime dateTime = DateTime.Today;

        public DateEdit()
        {
            Text = "▾";
            Properties.Changed += (s, e) =>
            {
                if (Properties.Buttons.Count > 0 && Properties.Buttons[0].Image != null)
                {
                    Image = Properties.Buttons[0].Image;
                    Text = "";
                }
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public event EventHandler EditValueChanged;
        public event CustomDrawDayNumberCellEventHandler DrawItem;

        public DateTime DateTime
        {
            get => dateTime;
            set
            {
                if (value == dateTime) return;
                dateTime = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get => DateTime;
            // A null EditValue leaves the date as it was; DevExpress clears the editor instead.
            set { if (value != null) DateTime = Convert.ToDateTime(value); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var calendar = new CalendarView(this);
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty });
            calendar.Picked += (s, day) => { drop.Close(); DateTime = day; };
            drop.Show(this, 0, Height);
        }

        internal void RaiseDrawItem(CustomDrawDayNumberCellEventArgs e) => DrawItem?.Invoke(this, e);

        /// <summary>A month of day cells; the arrows in the title change the month, a click picks a day.</summary>
        class CalendarView : Control
        {
            const int Cell = 28, Title = 26;
            readonly DateEdit owner;
            DateTime month;

            public CalendarView(DateEdit owner)
            {
                this.owner = owner;
                month = new DateTime(owner.DateTime.Year, owner.DateTime.Month, 1);
                Size = new Size(Cell * 7, Title + Cell * 7);
                BackColor = Color.White;
                DoubleBuffered = true;
            }

            public event EventHandler<DateTime> Picked;

            DateTime FirstCell => month.AddDays(-(int)month.DayOfWeek);

            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                TextRenderer.DrawText(g, "◀   " + month.ToString("yyyy-MM") + "   ▶", Font, new Rectangle(0, 0, Width, Title), ForeColor);
                for (int i = 0; i < 7; i++)
                    TextRenderer.DrawText(g, ((DayOfWeek)i).ToString().Substring(0, 2), Font, new Rectangle(i * Cell, Title, Cell, Cell), Color.Gray);
                for (int i = 0; i < 42; i++)
                {
                    DateTime day = FirstCell.AddDays(i);
                    var bounds = new Rectangle(i % 7 * Cell, Title + Cell + i / 7 * Cell, Cell, Cell);
                    owner.RaiseDrawItem(new CustomDrawDayNumberCellEventArgs(g, bounds, day));
                    if (day == owner.DateTime.Date) g.DrawRectangle(Pens.SteelBlue, bounds.X, bounds.Y, Cell - 1, Cell - 1);
                    TextRenderer.DrawText(g, day.Day.ToString(), Font, bounds, day.Month == month.Month ? ForeColor : Color.Silver);
                }
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                if (e.Y < Title)
                {
                    month = month.AddMonths(e.X < Width / 2 ? -1 : 1);
                    Invalidate();
                }
                else if (e.Y >= Title + Cell)
                {
                    Picked?.Invoke(this, FirstCell.AddDays((e.Y - Title - Cell) / Cell * 7 + e.X / Cell));
                }
            }
        }
    }

    /// <summary>Radio buttons for Properties.Items; the chosen item's Value is EditValue, its index SelectedIndex.</summary>
    public class RadioGroup : Panel
    {
        object editValue;

        public RadioGroup()
        {
            Properties.Items.Changed += (s, e) => Build();
            Properties.Changed += (s, e) => { Properties.Appearance.ApplyTo(this); Build(); };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, editValue)) return i;
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(value, editValue)) return;
                int before = SelectedIndex;
                editValue = value;
                Build();
                if (SelectedIndex != before) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Build()
        {
            var items = Properties.Items;
            while (Controls.Count > items.Count) Controls.RemoveAt(Controls.Count - 1);
            while (Controls.Count < items.Count)
            {
                int index = Controls.Count;
                var radio = new RadioButton { AutoCheck = false };
                radio.Click += (s, e) => SelectedIndex = index;
                Controls.Add(radio);
            }
            bool vertical = Height >= items.Count * 22;
            for (int i = 0; i < items.Count; i++)
            {
                var radio = (RadioButton)Controls[i];
                radio.Text = items[i].Description;
                radio.Checked = i == SelectedIndex;
                radio.Bounds = vertical
                    ? new Rectangle(4, i * Height / items.Count, Width - 8, Height / items.Count)
                    : new Rectangle(4 + i * Width / items.Count, 0, Width / items.Count - 4, Height);
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Build(); }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance = new AppearanceObject().Follow(this); }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Gives the selected item itself; DevExpress returns the item's ValueMember field when one
        /// is set.
        /// </summary>
        public new object SelectedValue => SelectedItem;
        public void BeginInit() { }
        public void EndInit() { }

        // Mono's ListBox raises MouseClick for the left button only; DevExpress raises it for every button.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) OnMouseClick(e);
        }
    }

    /// <summary>A track bar whose Value stays within Properties.Minimum..Maximum.</summary>
    public class TrackBarControl : TrackBar
    {
        public TrackBarControl()
        {
            AutoSize = false;
            Properties.Changed += (s, e) =>
            {
                SetRange(Properties.Minimum, Properties.Maximum);
                TickStyle = Properties.TickStyle;
                Size size = Size;
                Orientation = Properties.Orientation;
                Size = size;
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        public new int Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public object EditValue
        {
            get => Value;
            set => Value = Convert.ToInt32(value);
        }

        public event EventHandler EditValueChanged
        {
            add => ValueChanged += value;
            remove => ValueChanged -= value;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject().Follow(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A progress bar whose EditValue is the percent done.</summary>
    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();

        public object EditValue
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value)));
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object EditValue { get; set; }
    }
}
