// Stand-in for System.Windows.Forms.DataVisualization.Charting (MS Chart) under Mono, whose copy throws
// NotImplementedException: only the members OBTEVO uses. The chart keeps its areas, series and legends and draws
// them plainly with GDI+: axes scaled to Minimum/Maximum (or to the data when unset), one polyline per series
// (points spaced by index when X is text, by XValue otherwise), primary/secondary Y axes, a legend line on top.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum SeriesChartType { Point, FastPoint, Line, FastLine, Spline, Column }
	public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
	public enum AxisType { Primary, Secondary }
	public enum Docking { Top, Right, Bottom, Left }
	public enum LegendTableStyle { Auto, Wide, Tall }
	public enum LegendStyle { Column, Row, Table }
	public enum IntervalAutoMode { FixedCount, VariableCount }
	[Flags] public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64 }
	[Flags] public enum ScrollBarButtonStyles { None = 0, ResetZoom = 1, SmallScroll = 2, All = 3 }
	public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }
	[Flags] public enum AntiAliasingStyles { None = 0, Text = 1, Graphics = 2, All = 3 }
	public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }

	/// <summary>Named collection of chart parts; changes repaint the chart unless updates are suspended.</summary>
	public class ChartNamedCollection<T> : IEnumerable<T> where T : class
	{
		internal readonly List<T> Items = new List<T>();
		readonly Func<T, string> name;
		readonly Func<string, T> make;
		internal Chart Owner;
		int suspend;
		internal ChartNamedCollection(Func<T, string> name, Func<string, T> make) { this.name = name; this.make = make; }
		public int Count => Items.Count;
		public T this[int index] => Items[index];
		public T this[string key] => Items.First(x => name(x) == key);
		public T Add(string key) { T item = make(key); Add(item); return item; }
		public void Add(T item) { Items.Add(item); Changed(); }
		public void Clear() { Items.Clear(); Changed(); }
		public bool Remove(T item) { bool r = Items.Remove(item); Changed(); return r; }
		public int IndexOf(string key) => Items.FindIndex(x => name(x) == key);
		public void SuspendUpdates() { suspend++; }
		public void ResumeUpdates() { if (suspend > 0) suspend--; Changed(); }
		public void Dispose() { }
		internal void Changed() { if (suspend == 0) Owner?.Invalidate(); }
		public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => Items.GetEnumerator();
	}

	public class SeriesCollection : ChartNamedCollection<Series> { public SeriesCollection() : base(s => s.Name, n => new Series(n)) { } }
	public class ChartAreaCollection : ChartNamedCollection<ChartArea> { public ChartAreaCollection() : base(a => a.Name, n => new ChartArea(n)) { } }
	public class LegendCollection : ChartNamedCollection<Legend> { public LegendCollection() : base(l => l.Name, n => new Legend(n)) { } }

	public class DataPoint
	{
		public double XValue { get; set; }
		public double[] YValues { get; set; } = new double[1];
		public string AxisLabel { get; set; } = "";
		public Color MarkerColor { get; set; }
		public MarkerStyle MarkerStyle { get; set; }
	}

	public class DataPointCollection : IEnumerable<DataPoint>
	{
		readonly List<DataPoint> points = new List<DataPoint>();
		public int Count => points.Count;
		public DataPoint this[int index] => points[index];
		public int AddXY(object xValue, params object[] yValue)
		{
			DataPoint p = new DataPoint();
			if (xValue is string s) { p.AxisLabel = s; p.XValue = 0; } else p.XValue = Convert.ToDouble(xValue);
			p.YValues = yValue.Select(v => Convert.ToDouble(v)).ToArray();
			points.Add(p);
			return points.Count - 1;
		}
		public void RemoveAt(int index) => points.RemoveAt(index);
		public void Clear() => points.Clear();
		public IEnumerator<DataPoint> GetEnumerator() => points.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => points.GetEnumerator();
	}

	public class Series
	{
		public Series() : this("") { }
		public Series(string name) { Name = name; }
		public string Name { get; set; }
		public string ChartArea { get; set; } = "";
		public string Legend { get; set; } = "";
		public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
		public Color Color { get; set; } = Color.Empty;
		public Color MarkerColor { get; set; }
		public MarkerStyle MarkerStyle { get; set; }
		public int BorderWidth { get; set; } = 1;
		public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
		public AxisType YAxisType { get; set; }
		public string LegendText { get; set; } = "";
		public bool IsValueShownAsLabel { get; set; }
		public bool Enabled { get; set; } = true;
		public DataPointCollection Points { get; } = new DataPointCollection();
	}

	public class Grid { public Color LineColor { get; set; } = Color.Black; public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid; public int LineWidth { get; set; } = 1; public bool Enabled { get; set; } = true; }
	public class TickMark : Grid { }
	public class LabelStyle { public string Format { get; set; } = ""; public Color ForeColor { get; set; } = Color.Black; public int Angle { get; set; } public bool IsStaggered { get; set; } public bool IsEndLabelVisible { get; set; } = true; public bool Enabled { get; set; } = true; public Font Font { get; set; } }
	public class AxisScaleView { public bool Zoomable { get; set; } public double Size { get; set; } = double.NaN; public void ZoomReset() { } }
	public class AxisScrollBar { public ScrollBarButtonStyles ButtonStyle { get; set; } public double Size { get; set; } public bool IsPositionedInside { get; set; } public bool Enabled { get; set; } = true; }
	public class Cursor { public bool IsUserEnabled { get; set; } public bool IsUserSelectionEnabled { get; set; } public int LineWidth { get; set; } = 1; public Color SelectionColor { get; set; } public Color LineColor { get; set; } public ChartDashStyle LineDashStyle { get; set; } public AxisType AxisType { get; set; } }
	public class ElementPosition
	{
		RectangleF rect;
		public void FromRectangleF(RectangleF rectangle) { rect = rectangle; }
		public RectangleF ToRectangleF() => rect;
	}

	public class Axis
	{
		public double Minimum { get; set; } = double.NaN;
		public double Maximum { get; set; } = double.NaN;
		public double Interval { get; set; }
		public string Title { get; set; } = "";
		public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
		public Color TitleForeColor { get; set; } = Color.Black;
		public Font TitleFont { get; set; }
		public TextOrientation TextOrientation { get; set; }
		public Color LineColor { get; set; } = Color.Black;
		public int LineWidth { get; set; } = 1;
		public bool IsLabelAutoFit { get; set; } = true;
		public bool IsMarginVisible { get; set; } = true;
		public bool IsStartedFromZero { get; set; } = true;
		public IntervalAutoMode IntervalAutoMode { get; set; }
		public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
		public LabelStyle LabelStyle { get; set; } = new LabelStyle();
		public Grid MajorGrid { get; set; } = new Grid();
		public TickMark MajorTickMark { get; set; } = new TickMark();
		public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
		public AxisScaleView ScaleView { get; } = new AxisScaleView();
		public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
	}

	public class ChartArea
	{
		public ChartArea() : this("") { }
		public ChartArea(string name) { Name = name; }
		public string Name { get; set; }
		public bool Visible { get; set; } = true;
		public Color BackColor { get; set; } = Color.White;
		public Color BorderColor { get; set; } = Color.Black;
		public ElementPosition Position { get; set; } = new ElementPosition();
		public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
		public Axis AxisX { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
		public Axis AxisY2 { get; } = new Axis();
		public Cursor CursorX { get; } = new Cursor();
		public Cursor CursorY { get; } = new Cursor();
	}

	public class Legend
	{
		public Legend() : this("") { }
		public Legend(string name) { Name = name; }
		public string Name { get; set; }
		public bool Enabled { get; set; } = true;
		public Color BackColor { get; set; } = Color.White;
		public Color ForeColor { get; set; } = Color.Black;
		public LegendTableStyle TableStyle { get; set; }
		public LegendStyle LegendStyle { get; set; }
		public Docking Docking { get; set; } = Docking.Right;
		public StringAlignment Alignment { get; set; }
	}

	public class Chart : Control, ISupportInitialize
	{
		public Chart()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			Series.Owner = this; ChartAreas.Owner = this; Legends.Owner = this;
		}
		public SeriesCollection Series { get; } = new SeriesCollection();
		public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
		public LegendCollection Legends { get; } = new LegendCollection();
		public AntiAliasingStyles AntiAliasing { get; set; } = AntiAliasingStyles.All;
		public void BeginInit() { }
		public void EndInit() { Invalidate(); }

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			if (ChartAreas.Count == 0 || !ChartAreas[0].Visible) return;
			ChartArea area = ChartAreas[0];
			if ((AntiAliasing & AntiAliasingStyles.Graphics) != 0) g.SmoothingMode = SmoothingMode.AntiAlias;
			Font font = Font;
			List<Series> shown = Series.Items.Where(s => s.Enabled && s.Points.Count > 0).ToList();
			int top = 8;
			// Legend: one row of colour swatches and texts across the top
			if (Legends.Count > 0 && Legends[0].Enabled && Series.Count > 0)
			{
				float x = 8;
				foreach (Series s in Series.Items)
				{
					string legend = s.LegendText != "" ? s.LegendText : s.Name;
					using (Pen p = MakePen(s)) g.DrawLine(p, x, top + font.Height / 2, x + 20, top + font.Height / 2);
					using (Brush b = new SolidBrush(Legends[0].ForeColor)) g.DrawString(legend, font, b, x + 24, top);
					x += 32 + g.MeasureString(legend, font).Width;
				}
				top += font.Height + 6;
			}
			Rectangle plot = new Rectangle(64, top + font.Height, Width - 128, Height - top - 3 * font.Height - 16);
			if (plot.Width <= 0 || plot.Height <= 0) return;
			using (Brush b = new SolidBrush(area.BackColor)) g.FillRectangle(b, plot);
			double[] y1 = Range(area.AxisY, shown.Where(s => s.YAxisType == AxisType.Primary));
			double[] y2 = Range(area.AxisY2, shown.Where(s => s.YAxisType == AxisType.Secondary));
			int count = shown.Count == 0 ? 0 : shown.Max(s => s.Points.Count);
			bool text = shown.Any(s => s.Points[0].AxisLabel != "");
			double[] xr = text ? new[] { 0.0, Math.Max(1, count - 1) } : RangeX(area.AxisX, shown);
			// Grid, axes and their labels
			using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor) { DashStyle = Dash(area.AxisY.MajorGrid.LineDashStyle) })
			using (Pen axis = new Pen(area.AxisX.LineColor))
			{
				for (int i = 0; i <= 5; i++)
				{
					float yy = plot.Bottom - plot.Height * i / 5f;
					g.DrawLine(grid, plot.Left, yy, plot.Right, yy);
					Label(g, area.AxisY, y1[0] + (y1[1] - y1[0]) * i / 5, plot.Left - 60, yy - font.Height / 2);
					Label(g, area.AxisY2, y2[0] + (y2[1] - y2[0]) * i / 5, plot.Right + 4, yy - font.Height / 2);
				}
				g.DrawRectangle(axis, plot);
			}
			using (Brush b = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
			{
				Series first = shown.FirstOrDefault(s => s.Points.Count == count);
				for (int i = 0; first != null && i <= 4; i++)
				{
					int index = (count - 1) * i / 4;
					string label = text ? first.Points[index].AxisLabel : first.Points[index].XValue.ToString(area.AxisX.LabelStyle.Format);
					g.DrawString(label, font, b, plot.Left + plot.Width * i / 4f - g.MeasureString(label, font).Width / 2, plot.Bottom + 4);
				}
			}
			Title(g, area.AxisX, plot.Left + plot.Width / 2, plot.Bottom + font.Height + 6);
			Title(g, area.AxisY, 4, top);
			Title(g, area.AxisY2, plot.Right + 4, top);
			// Series lines
			Region clip = g.Clip;
			g.SetClip(plot);
			foreach (Series s in shown)
			{
				double[] yr = s.YAxisType == AxisType.Primary ? y1 : y2;
				PointF[] pts = s.Points.Select((p, i) => new PointF(
					(float)(plot.Left + plot.Width * ((text ? i : p.XValue) - xr[0]) / (xr[1] - xr[0])),
					(float)(plot.Bottom - plot.Height * (p.YValues[0] - yr[0]) / (yr[1] - yr[0])))).ToArray();
				using (Pen pen = MakePen(s))
				{
					if (pts.Length > 1) g.DrawLines(pen, pts); else g.DrawEllipse(pen, pts[0].X - 2, pts[0].Y - 2, 4, 4);
				}
			}
			g.Clip = clip;
		}

		static Pen MakePen(Series s) => new Pen(s.Color.IsEmpty ? Color.Blue : s.Color, Math.Max(1, s.BorderWidth)) { DashStyle = Dash(s.BorderDashStyle) };

		static DashStyle Dash(ChartDashStyle d) =>
			d == ChartDashStyle.Dash ? DashStyle.Dash : d == ChartDashStyle.DashDot ? DashStyle.DashDot :
			d == ChartDashStyle.DashDotDot ? DashStyle.DashDotDot : d == ChartDashStyle.Dot ? DashStyle.Dot : DashStyle.Solid;

		static double[] Range(Axis axis, IEnumerable<Series> series)
		{
			IEnumerable<double> values = series.SelectMany(s => s.Points.Select(p => p.YValues[0]));
			double min = !double.IsNaN(axis.Minimum) ? axis.Minimum : values.DefaultIfEmpty(0).Min();
			double max = !double.IsNaN(axis.Maximum) ? axis.Maximum : values.DefaultIfEmpty(1).Max();
			if (double.IsNaN(axis.Minimum) && axis.IsStartedFromZero && min > 0) min = 0;
			return max > min ? new[] { min, max } : new[] { min, min + 1 };
		}

		static double[] RangeX(Axis axis, IEnumerable<Series> series)
		{
			IEnumerable<double> values = series.SelectMany(s => s.Points.Select(p => p.XValue));
			double min = !double.IsNaN(axis.Minimum) ? axis.Minimum : values.DefaultIfEmpty(0).Min();
			double max = !double.IsNaN(axis.Maximum) ? axis.Maximum : values.DefaultIfEmpty(1).Max();
			return max > min ? new[] { min, max } : new[] { min, min + 1 };
		}

		void Label(Graphics g, Axis axis, double value, float x, float y)
		{
			using (Brush b = new SolidBrush(axis.LabelStyle.ForeColor)) g.DrawString(value.ToString(axis.LabelStyle.Format), Font, b, x, y);
		}

		void Title(Graphics g, Axis axis, float x, float y)
		{
			using (Brush b = new SolidBrush(axis.TitleForeColor)) g.DrawString(axis.Title, axis.TitleFont ?? Font, b, x, y);
		}
	}
}
