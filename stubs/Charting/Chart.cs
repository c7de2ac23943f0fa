// A plain stand-in for System.Windows.Forms.DataVisualization, which Mono cannot run (its
// Chart.BeginInit throws NotImplementedException). It holds only what DataMonitor and its designer
// use and draws each series as a line with System.Drawing. Built only when not on Windows.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum LegendStyle { Column, Row, Table }

    public enum SeriesChartType { Line = 3 }

    public enum ChartValueType { Double = 1 }

    public abstract class ChartNamedElement
    {
        internal Chart Chart;
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        public T this[string name]
        {
            get
            {
                T item = this.FirstOrDefault(x => x.Name == name);
                if (item == null)
                    throw new ArgumentException("No chart element named '" + name + "'.");
                return item;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }
    }

    public class Axis
    {
        public bool IsStartedFromZero { get; set; } = true;
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public int AutoFitMinFontSize { get; set; } = 7;
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Table;
    }

    public class DataPointCustomProperties
    {
        public int MarkerBorderWidth { get; set; } = 1;
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint { XValue = Convert.ToDouble(xValue), YValues = yValue.Select(Convert.ToDouble).ToArray() });
            series.Chart?.Invalidate();
            return Count - 1;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Chart?.Invalidate();
        }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCustomProperties EmptyPointStyle { get; } = new DataPointCustomProperties();
        public bool IsXValueIndexed { get; set; }
        public string Legend { get; set; }
        public ChartValueType XValueType { get; set; }
        public DataPointCollection Points { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Series> Series { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SaveImage(string imageFileName, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(imageFileName, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        // Plot box with the Y range written at its left; X is the point index when the series is
        // X-indexed, else its X value.
        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            Rectangle plot = new Rectangle(bounds.Left + 60, bounds.Top + 10, bounds.Width - 70, bounds.Height - 30);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            g.DrawRectangle(Pens.Gray, plot);
            // ChartType, ChartArea, Legend and EmptyPointStyle are never read when drawing. Every
            // series becomes a blue line of its first Y values inside one shared box with no
            // legend, whereas the library's chart draws each series by its type, area and legend.
            var lines = Series.Select(s => s.Points.Select((p, i) => new PointF(s.IsXValueIndexed ? i : (float)p.XValue, (float)p.YValues[0])).ToArray()).ToList();
            var points = lines.SelectMany(l => l).ToList();
            if (points.Count == 0)
                return;
            bool fromZero = ChartAreas.Count > 0 && ChartAreas[0].AxisY.IsStartedFromZero;
            float minY = Math.Min(points.Min(p => p.Y), fromZero ? 0 : float.MaxValue);
            float maxY = Math.Max(points.Max(p => p.Y), fromZero ? 0 : float.MinValue);
            float minX = points.Min(p => p.X);
            float spanX = Math.Max(points.Max(p => p.X) - minX, 1);
            float spanY = Math.Max(maxY - minY, 1);
            g.DrawString(maxY.ToString(), Font, Brushes.Black, bounds.Left, plot.Top);
            g.DrawString(minY.ToString(), Font, Brushes.Black, bounds.Left, plot.Bottom - Font.Height);
            foreach (PointF[] line in lines)
            {
                PointF[] scaled = line.Select(p => new PointF(plot.Left + (p.X - minX) * plot.Width / spanX, plot.Bottom - (p.Y - minY) * plot.Height / spanY)).ToArray();
                if (scaled.Length > 1)
                    g.DrawLines(Pens.Blue, scaled);
                else if (scaled.Length == 1)
                    g.FillRectangle(Brushes.Blue, scaled[0].X - 1, scaled[0].Y - 1, 3, 3);
            }
        }
    }
}
