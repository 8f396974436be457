// Stand-in for DevExpress.XtraGrid with its WinExplorerView, part of the DevExpress WinForms
// controls, which no package registry here serves: own code, only the members LanveRel uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts its MainView, which draws the rows of DataSource.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        ToolTipController toolTipController;

        public GridControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            SetStyle(ControlStyles.Selectable, true);
        }

        public object DataSource { get; set; }
        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public ToolTipController ToolTipController
        {
            get => toolTipController;
            set { toolTipController = value; value.Attach(this); }
        }

        public BaseView GetViewAt(Point point) => ClientRectangle.Contains(point) ? MainView : null;

        public void BeginInit() { }
        public void EndInit() { }

        WinExplorerView View => MainView as WinExplorerView;

        /// <summary>
        /// Only a WinExplorerView MainView is drawn; any other view leaves the grid blank, unlike
        /// DevExpress, which draws every view type.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); View?.Draw(e.Graphics); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); View?.OnMouseDown(e); }
        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); View?.OnMouseDoubleClick(e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); View?.OnKeyDown(e); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string FieldName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.WinExplorer.ViewInfo
{
    public enum WinExplorerViewHitTest { None, Item, Image, CaptionText, DescriptionText }

    public class WinExplorerViewHitInfo
    {
        public WinExplorerViewHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = -1;
    }
}

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum WinExplorerViewStyle { Default, ExtraLarge, Large, Medium, Small, Tiles, List, Content }
    public enum IconItemSelectionMode { Default, Press, Click }

    public class WinExplorerViewColumns
    {
        public GridColumn TextColumn { get; set; }
        public GridColumn DescriptionColumn { get; set; }
        public GridColumn MediumImageColumn { get; set; }
    }

    public class WinExplorerViewOptionsBehavior { public bool Editable { get; set; } = true; }
    public class WinExplorerViewOptionsSelection
    {
        public bool AllowMarqueeSelection { get; set; }
        public IconItemSelectionMode ItemSelectionMode { get; set; }
        public bool MultiSelect { get; set; }
    }
    public class WinExplorerViewOptionsView
    {
        public bool ShowViewCaption { get; set; }
        public WinExplorerViewStyle Style { get; set; }
    }

    public class WinExplorerViewItemClickEventArgs : EventArgs
    {
        public WinExplorerViewItemClickEventArgs(MouseEventArgs mouseInfo, int rowHandle) { MouseInfo = mouseInfo; RowHandle = rowHandle; }
        public MouseEventArgs MouseInfo { get; }
        public int RowHandle { get; }
    }

    public class WinExplorerViewItemDoubleClickEventArgs : WinExplorerViewItemClickEventArgs
    {
        public WinExplorerViewItemDoubleClickEventArgs(MouseEventArgs mouseInfo, int rowHandle) : base(mouseInfo, rowHandle) { }
    }

    public delegate void WinExplorerViewItemClickEventHandler(object sender, WinExplorerViewItemClickEventArgs e);
    public delegate void WinExplorerViewItemDoubleClickEventHandler(object sender, WinExplorerViewItemDoubleClickEventArgs e);

    /// <summary>One tile per row of the grid's DataSource: the MediumImageColumn's image, the TextColumn's and the DescriptionColumn's text.</summary>
    public class WinExplorerView : BaseView
    {
        const int TileWidth = 160, TileHeight = 96, ImageSize = 48, LineHeight = 18;
        readonly SortedSet<int> selected = new SortedSet<int>();
        int focusedRowHandle = -1;

        public WinExplorerViewColumns ColumnSet { get; } = new WinExplorerViewColumns();
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public WinExplorerViewOptionsBehavior OptionsBehavior { get; } = new WinExplorerViewOptionsBehavior();
        public WinExplorerViewOptionsSelection OptionsSelection { get; } = new WinExplorerViewOptionsSelection();
        /// <summary>
        /// Style, ShowViewCaption, AllowMarqueeSelection and Editable are only stored; every row
        /// draws as the same fixed tile, while DevExpress lays out items by Style.
        /// </summary>
        public WinExplorerViewOptionsView OptionsView { get; } = new WinExplorerViewOptionsView();

        public event WinExplorerViewItemClickEventHandler ItemClick;
        public event WinExplorerViewItemDoubleClickEventHandler ItemDoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event KeyEventHandler KeyDown;

        /// <summary>
        /// Rows come only from a DataSource that is an IList, so a DataTable gives none here,
        /// though DevExpress binds one through IListSource.
        /// </summary>
        IList Rows => GridControl?.DataSource as IList;
        public int DataRowCount => Rows?.Count ?? 0;
        public int RowCount => DataRowCount;
        public int SelectedRowsCount => selected.Count;

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                int row = value >= 0 && value < RowCount ? value : -1;
                selected.Clear();
                if (row >= 0) selected.Add(row);
                SetFocused(row);
            }
        }

        void SetFocused(int row)
        {
            int previous = focusedRowHandle;
            focusedRowHandle = row;
            GridControl?.Invalidate();
            if (previous != row) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, row));
        }

        public void RefreshData()
        {
            selected.RemoveWhere(row => row >= RowCount);
            if (focusedRowHandle >= RowCount) SetFocused(RowCount - 1);
            GridControl?.Invalidate();
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return null;
            object row = Rows[rowHandle];
            return TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, fieldName)?.ToString() ?? "";
        public int[] GetSelectedRows() => selected.ToArray();
        public bool IsRowSelected(int rowHandle) => selected.Contains(rowHandle);

        Rectangle TileBounds(int row)
        {
            int columns = Math.Max(1, GridControl.ClientSize.Width / TileWidth);
            return new Rectangle(row % columns * TileWidth, row / columns * TileHeight, TileWidth, TileHeight);
        }

        Rectangle ImageBounds(Rectangle tile) => new Rectangle(tile.X + (TileWidth - ImageSize) / 2, tile.Y + 4, ImageSize, ImageSize);
        Rectangle TextBounds(Rectangle tile) => new Rectangle(tile.X + 2, tile.Y + ImageSize + 6, TileWidth - 4, LineHeight);
        Rectangle DescriptionBounds(Rectangle tile) => new Rectangle(tile.X + 2, tile.Y + ImageSize + 6 + LineHeight, TileWidth - 4, LineHeight);

        public WinExplorerViewHitInfo CalcHitInfo(Point point)
        {
            var info = new WinExplorerViewHitInfo();
            for (int row = 0; row < RowCount; row++)
            {
                Rectangle tile = TileBounds(row);
                if (!tile.Contains(point)) continue;
                info.RowHandle = row;
                info.HitTest = ImageBounds(tile).Contains(point) ? WinExplorerViewHitTest.Image
                    : TextBounds(tile).Contains(point) ? WinExplorerViewHitTest.CaptionText
                    : DescriptionBounds(tile).Contains(point) ? WinExplorerViewHitTest.DescriptionText
                    : WinExplorerViewHitTest.Item;
            }
            return info;
        }

        internal void Draw(Graphics g)
        {
            Font font = GridControl.Font;
            for (int row = 0; row < RowCount; row++)
            {
                Rectangle tile = TileBounds(row);
                if (selected.Contains(row)) g.FillRectangle(Brushes.LightSteelBlue, tile);
                if (row == focusedRowHandle) g.DrawRectangle(Pens.SteelBlue, tile.X, tile.Y, tile.Width - 1, tile.Height - 1);
                var image = Field(ColumnSet.MediumImageColumn, row) as Image;
                if (image != null) g.DrawImage(image, ImageBounds(tile));
                var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis;
                TextRenderer.DrawText(g, Field(ColumnSet.TextColumn, row)?.ToString(), font, TextBounds(tile), Color.Black, flags);
                TextRenderer.DrawText(g, Field(ColumnSet.DescriptionColumn, row)?.ToString(), font, DescriptionBounds(tile), Color.Gray, flags | TextFormatFlags.PathEllipsis);
            }
        }

        object Field(GridColumn column, int row) => column == null ? null : GetRowCellValue(row, column.FieldName);

        internal void OnMouseDown(MouseEventArgs e)
        {
            int row = CalcHitInfo(e.Location).RowHandle;
            if (e.Button == MouseButtons.Left || !selected.Contains(row))
            {
                bool add = OptionsSelection.MultiSelect && (Control.ModifierKeys & Keys.Control) != 0;
                if (!add) selected.Clear();
                if (row >= 0 && !(add && selected.Remove(row))) selected.Add(row);
                if (row >= 0) SetFocused(row);
            }
            GridControl.Invalidate();
            if (row >= 0) ItemClick?.Invoke(this, new WinExplorerViewItemClickEventArgs(e, row));
        }

        internal void OnMouseDoubleClick(MouseEventArgs e)
        {
            int row = CalcHitInfo(e.Location).RowHandle;
            if (row >= 0) ItemDoubleClick?.Invoke(this, new WinExplorerViewItemDoubleClickEventArgs(e, row));
        }

        internal void OnKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
    }
}

// The pages import these namespaces without naming a type from them.
namespace DevExpress.XtraGrid.Registrator { class Namespace { } }
namespace DevExpress.XtraGrid.Views.Layout { class Namespace { } }
