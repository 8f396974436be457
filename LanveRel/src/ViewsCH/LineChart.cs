/*
 * Draws a seven-day line of daily figures read from a fixed HKLM statistics key, where each day is
 * a subkey named in yyyy-MM-dd form and each value name inside it is a tracked key. The Series
 * property exposes the chart's first series, which the designer creates. The constructor sets that
 * series' crosshair text, and LoadPoint rebuilds its points for one value name.
 */
using DevExpress.XtraCharts;
using Microsoft.Win32;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using UICore;

namespace LanveRel.ViewsCH
{
    public partial class LineChart : BaseModule
    {

        /// <summary>
        /// Returns the chart's first series, or null when it has none; the designer adds exactly
        /// one.
        /// </summary>
        Series Series
        {
            get 
            {
                if (ccChart.Series.Count <= 0) return null;
                return ccChart.Series[0];
            }
        }

        public LineChart()
        {
            InitializeComponent();
            this.Series.CrosshairLabelPattern = "{A:d} : {V1:0} mins";
        }
        public void LoadPoint(string key)
        {
            if (this.Series != null)
            {
                // Batching the clear and the adds between BeginUpdate and EndUpdate makes the
                // chart redraw once, not for every point.
                this.Series.Points.BeginUpdate();
                this.Series.Points.Clear();
                bool isAdd = true;
                RegistryKey keyRoot = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\EvleBex\\LanveRel\\Stat");
                // When the statistics key is missing, each of the seven days is still plotted,
                // with a zero value.
                if (keyRoot == null)
                {
                    // i runs from -1 to -7, so the days run from yesterday back to seven days ago
                    // and today is left out.
                    for (int i = -1; i > -8; i--)
                    {
                        DateTime time = DateTime.Now.AddDays(i);
                        this.Series.Points.Add(new SeriesPoint(time, new double[] { 0 }));
                    }
                }
                else
                {
                    string[] subNames = keyRoot.GetSubKeyNames();
                    for (int i = -1; i > -8; i--)
                    {
                        // Resets for each day, so a day with no matching value gets exactly one
                        // zero point at the end.
                        isAdd = true;
                        DateTime time = DateTime.Now.AddDays(i);
                        string dateStr = time.ToString("yyyy-MM-dd");
                        foreach (string subName in subNames)
                        {
                            if (subName.Equals(dateStr))
                            {
                                RegistryKey subKey = keyRoot.OpenSubKey(dateStr);
                                if (subKey == null) continue;
                                foreach (string valueName in subKey.GetValueNames())
                                {
                                    if (valueName.Equals(key))
                                    {
                                        // Integer division truncates, so a stored 150 plots as 2.
                                        // A value that Convert.ToInt32 cannot convert throws out
                                        // of LoadPoint.
                                        int v =Convert.ToInt32(subKey.GetValue(key))/60;
                                        this.Series.Points.Add(new SeriesPoint(time, new double[] { v }));
                                        isAdd = false;
                                    }
                                }
                                subKey.Close();
                            }
                        }
                        // Subkey names and value names are each unique, so every day ends up with
                        // exactly one point, either the stored one or this zero.
                        if (isAdd)
                        {
                            this.Series.Points.Add(new SeriesPoint(time, new double[] { 0 }));
                        }
                    }
                    keyRoot.Close();
                }
                this.Series.Points.EndUpdate();
            }

            
        }
    }
}
