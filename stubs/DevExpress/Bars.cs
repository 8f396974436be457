// Stand-in for DevExpress.XtraBars (menus and the gallery), part of the DevExpress WinForms controls,
// which no package registry here serves: own code on System.Windows.Forms, only what LanveRel uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarDockControl : Control { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A context menu of its linked items; a chosen item raises its ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container.Add(this); }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (var link in LinksPersistInfo)
            {
                BarItem item = link.Item;
                menu.Items.Add(new ToolStripMenuItem(item.Caption, null, (s, e) => item.PerformClick()) { Enabled = item.Enabled });
            }
            menu.Show(screenPoint);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple }
    public enum GalleryScrollMode { Standard, Smooth }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, GalleryItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GalleryItemGroup
    {
        string caption;
        internal event EventHandler Changed;

        public GalleryItemGroup() { Items.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();

        public string Caption
        {
            get => caption;
            set { caption = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, GalleryItemGroup group)
        {
            base.InsertItem(index, group);
            group.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class GalleryControlGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public bool AllowMarqueeSelection { get; set; }
        public Size ImageSize { get; set; } = new Size(64, 64);
        public ItemCheckMode ItemCheckMode { get; set; }
        public ImageLayoutMode ItemImageLayout { get; set; }
        public GalleryScrollMode ScrollMode { get; set; }
        public float ScrollSpeed { get; set; }
        public bool ShowItemText { get; set; }
        public event GalleryItemClickEventHandler ItemDoubleClick;

        internal void OnItemDoubleClick(GalleryItem item) => ItemDoubleClick?.Invoke(this, new GalleryItemClickEventArgs(item));
    }

    /// <summary>The designer's client area of a GalleryControl, which draws its items itself.</summary>
    public class GalleryControlClient : Control
    {
        public GalleryControlClient() { Visible = false; }
        public GalleryControl GalleryControl { get; set; }
    }

    /// <summary>Shows each group's caption and its items as captioned thumbnails; a double-click raises Gallery.ItemDoubleClick.</summary>
    public class GalleryControl : ScrollableControl, ISupportInitialize
    {
        const int GroupHeight = 26, TextHeight = 20, Gap = 8;
        readonly List<KeyValuePair<Rectangle, GalleryItemGroup>> captions = new List<KeyValuePair<Rectangle, GalleryItemGroup>>();
        readonly List<KeyValuePair<Rectangle, GalleryItem>> cells = new List<KeyValuePair<Rectangle, GalleryItem>>();

        public GalleryControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.White;
            Gallery.Groups.Changed += (s, e) => { if (InvokeRequired) BeginInvoke((Action)Relayout); else Relayout(); };
        }

        public GalleryControlGallery Gallery { get; } = new GalleryControlGallery();
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        void Relayout()
        {
            captions.Clear();
            cells.Clear();
            Size image = Gallery.ImageSize;
            int cellWidth = image.Width + Gap, cellHeight = image.Height + TextHeight + Gap;
            int columns = Math.Max(1, (ClientSize.Width - Gap) / cellWidth), y = 0;
            foreach (var group in Gallery.Groups)
            {
                captions.Add(new KeyValuePair<Rectangle, GalleryItemGroup>(new Rectangle(Gap, y, ClientSize.Width, GroupHeight), group));
                y += GroupHeight;
                for (int i = 0; i < group.Items.Count; i++)
                    cells.Add(new KeyValuePair<Rectangle, GalleryItem>(
                        new Rectangle(Gap + i % columns * cellWidth, y + i / columns * cellHeight, image.Width, image.Height + TextHeight), group.Items[i]));
                y += (group.Items.Count + columns - 1) / columns * cellHeight;
            }
            AutoScrollMinSize = new Size(0, y);
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var caption in captions)
                TextRenderer.DrawText(g, caption.Value.Caption, Font, caption.Key, ForeColor, TextFormatFlags.VerticalCenter);
            foreach (var cell in cells)
            {
                Rectangle r = cell.Key;
                GalleryItem item = cell.Value;
                var imageBounds = new Rectangle(r.X, r.Y, r.Width, r.Height - TextHeight);
                if (item.Image != null) g.DrawImage(item.Image, Fit(item.Image.Size, imageBounds));
                if (item.Checked) g.DrawRectangle(Pens.SteelBlue, imageBounds);
                if (Gallery.ShowItemText)
                    TextRenderer.DrawText(g, item.Caption, Font, new Rectangle(r.X, r.Bottom - TextHeight, r.Width, TextHeight), ForeColor);
            }
        }

        /// <summary>
        /// Every image is scaled to fit its cell with its aspect ratio kept, whatever
        /// ItemImageLayout says, while DevExpress lays the image out by that setting.
        /// </summary>
        static Rectangle Fit(Size image, Rectangle box)
        {
            float scale = Math.Min((float)box.Width / image.Width, (float)box.Height / image.Height);
            int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
            return new Rectangle(box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var point = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (var cell in cells)
                if (cell.Key.Contains(point))
                {
                    // In SingleCheck mode a double-click here only clears every item's Checked and
                    // never checks the clicked one, while DevExpress checks an item when it is
                    // clicked.
                    if (Gallery.ItemCheckMode == ItemCheckMode.SingleCheck)
                        foreach (var other in cells) other.Value.Checked = false;
                    Gallery.OnItemDoubleClick(cell.Value);
                    Invalidate();
                }
        }
    }
}
