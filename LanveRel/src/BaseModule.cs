using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanveRel
{
    /// <summary>
    /// The base of every page and status-bar panel that CHController shows.
    /// </summary>
    public class BaseModule : XtraUserControl
    {
        public float ZoomFactor { get; set; } = 1F;

        /// <summary>
        /// Called by CHController once the page stands in its panel.
        /// </summary>
        public virtual void PostOnShow()
        {
        }

        /// <summary>
        /// Hands the page the panel it is shown in when it lives outside CHController.
        /// </summary>
        public virtual void Panel(PanelControl panel)
        {
        }

        /// <summary>
        /// Pages refresh when they are invalidated as a whole, as CHController does. Mono also
        /// invalidates the part of a page where one of its controls was hidden: that is no refresh.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            if (e.InvalidRect == this.ClientRectangle)
            {
                base.OnInvalidated(e);
            }
        }
    }
}
