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
    }
}
