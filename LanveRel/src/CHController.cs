using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace LanveRel
{
    /// <summary>
    /// Shows one page at a time in its Panel, which exists before any page is built.
    /// </summary>
    public class CHController
    {
        private static CHController instance;
        private BaseModule current;

        public static CHController GetInstance()
        {
            if (instance == null)
                instance = new CHController();
            return instance;
        }

        public PanelControl Panel { get; } = new PanelControl { Dock = DockStyle.Fill, BorderStyle = BorderStyles.NoBorder };

        /// <summary>
        /// Takes the current page (and what it placed on the panel) out, so that it flushes
        /// memory when invalidated without a parent; then shows the page, refreshes it and calls
        /// its PostOnShow.
        /// </summary>
        public void Show(BaseModule page)
        {
            Panel.Controls.Clear();
            if (current != null)
                current.Invalidate();
            current = page;
            page.Dock = DockStyle.Fill;
            Panel.Controls.Add(page);
            page.Invalidate();
            page.PostOnShow();
        }
    }
}
