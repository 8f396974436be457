/*
 * Status bar strip with only its designer layout and no behaviour.
 */
using System.Windows.Forms;

namespace LanveRel.StatusBar
{
    public partial class Empty : BaseModule
    {
        public Empty()
        {
            InitializeComponent();
        }

    }
}
