// Stand-in for the DevExpress.Utils part of the DevExpress WinForms controls, which no package
// registry here serves: own code on System.Windows.Forms with only the members LanveRel uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>A bag of named settings; every change raises Changed (after EndInit when inside BeginInit).</summary>
    public class BaseOptions : ISupportInitialize
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        bool initializing;
        public event EventHandler Changed;

        protected T Get<T>(T otherwise = default(T), [CallerMemberName] string name = null)
        {
            object value;
            return values.TryGetValue(name, out value) ? (T)value : otherwise;
        }

        protected T GetNew<T>([CallerMemberName] string name = null) where T : new()
        {
            object value;
            if (!values.TryGetValue(name, out value))
            {
                values[name] = value = new T();
                var options = value as BaseOptions;
                if (options != null) options.Changed += (s, e) => OnChanged();
            }
            return (T)value;
        }

        protected void Set(object value, [CallerMemberName] string name = null)
        {
            values[name] = value;
            OnChanged();
        }

        protected void OnChanged()
        {
            if (!initializing) Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; OnChanged(); }
    }

    public class AppearanceOptions : BaseOptions
    {
        public bool UseFont { get => Get<bool>(); set => Set(value); }
        public bool UseForeColor { get => Get<bool>(); set => Set(value); }
        public bool UseBackColor { get => Get<bool>(); set => Set(value); }
        public bool UseTextOptions { get => Get<bool>(); set => Set(value); }
        public bool UseImage { get => Get<bool>(); set => Set(value); }
    }

    public class TextOptions : BaseOptions
    {
        public WordWrap WordWrap { get => Get<WordWrap>(); set => Set(value); }
        public HorzAlignment HAlignment { get => Get<HorzAlignment>(); set => Set(value); }
    }

    public class AppearanceObject : BaseOptions
    {
        public Font Font { get => Get<Font>(); set => Set(value); }
        public Color ForeColor { get => Get<Color>(); set => Set(value); }
        public Color BackColor { get => Get<Color>(); set => Set(value); }
        public Image Image { get => Get<Image>(); set => Set(value); }
        public AppearanceOptions Options => GetNew<AppearanceOptions>();
        public TextOptions TextOptions => GetNew<TextOptions>();

        /// <summary>Puts the font and colours that were set onto the control.</summary>
        public void ApplyTo(Control control)
        {
            if (Font != null) control.Font = Font;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            if (!BackColor.IsEmpty)
            {
                try { control.BackColor = BackColor; }
                catch (ArgumentException) { control.BackColor = Color.White; }
            }
        }

        /// <summary>Applies this appearance to the control now and after each change.</summary>
        public AppearanceObject Follow(Control control)
        {
            Changed += (s, e) => ApplyTo(control);
            return this;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Shows the text of its items when the mouse rests on a control it is attached to.</summary>
    public class SuperToolTip
    {
        static readonly ToolTip tip = new ToolTip();
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        public void Attach(Control control)
        {
            // Only the items' texts are shown, one per line; each item's Image and Appearance are
            // ignored here, while the DevExpress SuperToolTip draws them in the tip.
            control.MouseHover += (s, e) =>
                tip.Show(string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text)), control, control.Width / 2, control.Height);
            control.MouseLeave += (s, e) => tip.Hide(control);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position)
        {
            SelectedControl = control;
            ControlMousePosition = position;
        }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Asks GetActiveObjectInfo for the object under the mouse and shows its text.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        object shown;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }

        /// <summary>
        /// This Appearance is never applied to the tip shown below, unlike DevExpress, where it
        /// styles the controller's tooltips.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void Attach(Control control)
        {
            control.MouseMove += (s, e) => ShowFor(control, e.Location);
            control.MouseLeave += (s, e) => { tip.Hide(control); shown = null; };
        }

        public void ShowFor(Control control, Point position)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, args);
            if (args.Info == null)
            {
                tip.Hide(control);
                shown = null;
            }
            else if (!Equals(args.Info.Object, shown))
            {
                shown = args.Info.Object;
                tip.Show(args.Info.Text, control, position.X + 12, position.Y + 18);
            }
        }
    }

    static class Product
    {
        /// <summary>The informational version of the assembly that holds the type, as .NET's ProductVersion gives it.</summary>
        public static string VersionOf(Type type)
        {
            var attribute = type.Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            return attribute != null ? attribute.InformationalVersion : type.Assembly.GetName().Version.ToString();
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, Squeeze, MiddleCenter }
}
