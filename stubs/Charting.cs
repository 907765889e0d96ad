// Stand-in for System.Windows.Forms.DataVisualization.Charting, compiled where the OS is not
// Windows: Mono's DataVisualization is unimplemented and NuGet serves no replacement for .NET
// Framework. Only the members FP23_Sensor uses. It paints the axis frame and the series line in
// the plot area that FP23_Sensor's CHART_X_MIN..CHART_Y_MAX constants assume, scaled to the axes.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public class Axis
    {
        /// <summary>
        /// Minimum and Maximum start at 0 here and never follow the data, so OnPaint draws no
        /// series until the form sets them apart; in the library both default to automatic scaling.
        /// </summary>
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Control Owner;

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Invalidate();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Control owner;

        internal SeriesCollection(Control owner) { this.owner = owner; }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Owner = owner;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        // Plot area in pixels, the same bounds FP23_Sensor turns mouse positions with.
        static readonly Rectangle Plot = Rectangle.FromLTRB(69, 18, 495, 257);

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        // Zoom and pan change the axes in the mouse handlers, so the view is redrawn after them.
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            Axis x = ChartAreas[0].AxisX, y = ChartAreas[0].AxisY;
            Graphics g = e.Graphics;
            // The plot rectangle is fixed here and only the four axis limits are labelled; the
            // library lays the plot out from the control size and also draws tick marks, gridlines
            // and legends.
            g.DrawRectangle(Pens.Black, Plot);
            g.DrawString(y.Maximum.ToString(), Font, Brushes.Black, 2, Plot.Top - 6);
            g.DrawString(y.Minimum.ToString(), Font, Brushes.Black, 2, Plot.Bottom - 6);
            g.DrawString(x.Minimum.ToString(), Font, Brushes.Black, Plot.Left, Plot.Bottom + 4);
            g.DrawString(x.Maximum.ToString(), Font, Brushes.Black, Plot.Right - 20, Plot.Bottom + 4);
            if (x.Maximum <= x.Minimum || y.Maximum <= y.Minimum) return;
            g.SetClip(Plot);
            foreach (Series s in Series)
            {
                PointF[] line = new PointF[s.Points.Count];
                for (int i = 0; i < line.Length; i++)
                {
                    line[i] = new PointF(
                        (float)(Plot.Left + (s.Points[i].XValue - x.Minimum) * Plot.Width / (x.Maximum - x.Minimum)),
                        (float)(Plot.Bottom - (s.Points[i].YValues[0] - y.Minimum) * Plot.Height / (y.Maximum - y.Minimum)));
                }
                if (line.Length > 1)
                    using (Pen pen = new Pen(s.Color)) g.DrawLines(pen, line);
            }
        }
    }
}
