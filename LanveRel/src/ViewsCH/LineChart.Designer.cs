namespace LanveRel.ViewsCH
{
    partial class LineChart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            this.ccChart = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.ccChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // ccChart
            // 
            this.ccChart.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.ccChart.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Continuous;
            xyDiagram1.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.Label.Font = new System.Drawing.Font("微软雅黑", 8F);
            xyDiagram1.AxisX.Label.TextPattern = "{A:d}";
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.Label.Font = new System.Drawing.Font("微软雅黑", 8F);
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.Margins.Bottom = 2;
            xyDiagram1.Margins.Left = 2;
            xyDiagram1.Margins.Right = 2;
            xyDiagram1.Margins.Top = 0;
            this.ccChart.Diagram = xyDiagram1;
            this.ccChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccChart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.ccChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.ccChart.Location = new System.Drawing.Point(0, 0);
            this.ccChart.Name = "ccChart";
            this.ccChart.Padding.Bottom = 0;
            this.ccChart.Padding.Left = 0;
            this.ccChart.Padding.Right = 0;
            this.ccChart.Padding.Top = 0;
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.Name = "Series";
            lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.View = lineSeriesView1;
            this.ccChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            this.ccChart.SeriesTemplate.View = lineSeriesView2;
            this.ccChart.Size = new System.Drawing.Size(359, 251);
            this.ccChart.TabIndex = 0;
            // 
            // LineChart
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ccChart);
            this.Name = "LineChart";
            this.Size = new System.Drawing.Size(359, 251);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccChart)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraCharts.ChartControl ccChart;
    }
}
