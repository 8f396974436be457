/*
 * Empty module page whose constructor only runs the designer setup: a component container and font
 * auto-scaling.
 */
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using LanveRel.Controls;
using UICore;
using System.Security.Cryptography;
using LanveRel.ViewsCH;
namespace LanveRel.ViewsCH
{
    public partial class Log : BaseModule
    {
        public Log()
        {
            InitializeComponent();
        }
    }
}
