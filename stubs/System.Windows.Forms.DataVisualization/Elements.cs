// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization.Charting), which Mono lacks:
// the chart elements and their collections, with only the members OBTEVO calls. Settings are kept; Chart.cs draws them.
// Enum members keep the framework's numbers, since OBTEVO.exe is compiled against the framework's reference.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum AntiAliasingStyles { All = 3 }
	public enum AxisType { Primary = 0, Secondary = 1 }
	public enum ChartDashStyle { Dash = 1, DashDot = 2, DashDotDot = 3, Dot = 4, Solid = 5 }
	public enum Docking { Top = 0 }
	public enum IntervalAutoMode { VariableCount = 1 }
	public enum LabelAutoFitStyles { LabelsAngleStep90 = 32 }
	public enum LegendTableStyle { Wide = 1 }
	public enum ScrollBarButtonStyles { All = 3 }
	public enum SeriesChartType { Line = 3, FastLine = 6 }
	public enum TextOrientation { Stacked = 4 }

	public abstract class ChartNamedElement
	{
		public string Name { get; set; } = "";
	}

	public class DataPointCustomProperties : ChartNamedElement
	{
		public Color Color { get; set; }
		public Color MarkerColor { get; set; }
		public int BorderWidth { get; set; } = 1;
		public ChartDashStyle BorderDashStyle { get; set; }
		public string LegendText { get; set; } = "";
		public string AxisLabel { get; set; } = "";
		public bool IsValueShownAsLabel { get; set; }
	}

	public class DataPoint : DataPointCustomProperties
	{
		internal double XValue;
		public double[] YValues { get; set; }
	}

	public class Series : DataPointCustomProperties
	{
		internal Chart chart;
		public Series() { Points = new DataPointCollection(this); }
		public Series(string name) : this() { Name = name; }
		public DataPointCollection Points { get; }
		/// <summary>
		/// Left unset, ChartType is 0 here, which the framework numbers as Point, while the
		/// framework's own default for a series is Column.
		/// </summary>
		public SeriesChartType ChartType { get; set; }
		public AxisType YAxisType { get; set; }
		public string ChartArea { get; set; } = "";
		public string Legend { get; set; } = "";
	}

	public class ElementPosition
	{
		RectangleF r;
		internal bool Auto = true;
		public void FromRectangleF(RectangleF rect) { r = rect; Auto = false; }
		public RectangleF ToRectangleF() => r;
		// the rectangle within outer, the position being in percent of outer
		internal RectangleF Within(RectangleF o) => new RectangleF(o.X + o.Width * r.X / 100, o.Y + o.Height * r.Y / 100, o.Width * r.Width / 100, o.Height * r.Height / 100);
	}

	public class Grid
	{
		internal Grid(bool enabled) { Enabled = enabled; }
		public bool Enabled { get; set; }
		public Color LineColor { get; set; } = Color.Black;
		public int LineWidth { get; set; } = 1;
		public ChartDashStyle LineDashStyle { get; set; }
	}

	public class TickMark : Grid
	{
		internal TickMark(bool enabled) : base(enabled) { }
	}

	public class LabelStyle
	{
		public bool Enabled { get; set; } = true;
		public Color ForeColor { get; set; } = Color.Black;
		public string Format { get; set; } = "";
		public int Angle { get; set; }
		public bool IsStaggered { get; set; }
		/// <summary>
		/// Starts false here; the framework shows the end labels by default.
		/// </summary>
		public bool IsEndLabelVisible { get; set; }
	}

	public class AxisScaleView
	{
		public double Size { get; set; }
		public bool Zoomable { get; set; }
	}

	public class AxisScrollBar
	{
		public ScrollBarButtonStyles ButtonStyle { get; set; }
		public bool IsPositionedInside { get; set; }
		public double Size { get; set; }
	}

	public class Axis
	{
		// NaN: taken from the data when drawn
		public double Minimum { get; set; } = double.NaN;
		public double Maximum { get; set; } = double.NaN;
		public bool IsStartedFromZero { get; set; } = true;
		public string Title { get; set; } = "";
		public StringAlignment TitleAlignment { get; set; }
		public Color TitleForeColor { get; set; } = Color.Black;
		public TextOrientation TextOrientation { get; set; }
		public Color LineColor { get; set; } = Color.Black;
		public int LineWidth { get; set; } = 1;
		public IntervalAutoMode IntervalAutoMode { get; set; }
		/// <summary>
		/// IsLabelAutoFit and IsMarginVisible both start false here, while both default to true in
		/// the framework.
		/// </summary>
		public bool IsLabelAutoFit { get; set; }
		public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
		public bool IsMarginVisible { get; set; }
		public LabelStyle LabelStyle { get; } = new LabelStyle();
		public Grid MajorGrid { get; } = new Grid(true);
		public TickMark MajorTickMark { get; } = new TickMark(true);
		public TickMark MinorTickMark { get; } = new TickMark(false);
		public AxisScaleView ScaleView { get; } = new AxisScaleView();
		public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
	}

	public class Cursor
	{
		public AxisType AxisType { get; set; }
		public bool IsUserEnabled { get; set; }
		public bool IsUserSelectionEnabled { get; set; }
		public Color LineColor { get; set; }
		public ChartDashStyle LineDashStyle { get; set; }
		public int LineWidth { get; set; }
		public Color SelectionColor { get; set; }
	}

	public class ChartArea : ChartNamedElement
	{
		public Axis AxisX { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
		public Axis AxisY2 { get; } = new Axis();
		public Cursor CursorX { get; } = new Cursor();
		public Cursor CursorY { get; } = new Cursor();
		public ElementPosition Position { get; } = new ElementPosition();
		public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
		public bool Visible { get; set; } = true;
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
	}

	public class Legend : ChartNamedElement
	{
		public bool Enabled { get; set; } = true;
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; } = Color.Black;
		/// <summary>
		/// Left unset, Docking is Top here, while the framework's legend docks on the right by
		/// default.
		/// </summary>
		public Docking Docking { get; set; }
		public StringAlignment Alignment { get; set; }
		public LegendTableStyle TableStyle { get; set; }
	}

	// A change of a collection repaints the chart that holds it, unless its updates are suspended.
	public abstract class ChartElementCollection<T> : Collection<T>, IDisposable
	{
		internal virtual Chart Owner { get; set; }
		internal void Changed() { Chart c = Owner; if (c != null && c.suspended == 0) c.Invalidate(); }
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
		protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
		protected override void ClearItems() { base.ClearItems(); Changed(); }
		public void SuspendUpdates() { if (Owner != null) Owner.suspended++; }
		public void ResumeUpdates() { if (Owner != null && Owner.suspended > 0) Owner.suspended--; Changed(); }
		// the elements hold no resources
		public void Dispose() { }
	}

	public abstract class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
	{
		public int IndexOf(string name)
		{
			for (int i = 0; i < Count; i++) if (this[i].Name == name) return i;
			return -1;
		}
		public T this[string name] => IndexOf(name) >= 0 ? this[IndexOf(name)] : throw new ArgumentException("'" + name + "' not found in " + GetType().Name);
		protected override void InsertItem(int index, T item)
		{
			if (item.Name != "" && IndexOf(item.Name) >= 0) throw new ArgumentException("'" + item.Name + "' already in " + GetType().Name);
			base.InsertItem(index, item);
		}
	}

	public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
	{
		public ChartArea Add(string name) { ChartArea a = new ChartArea { Name = name }; Add(a); return a; }
	}

	public class SeriesCollection : ChartNamedElementCollection<Series>
	{
		public Series Add(string name) { Series s = new Series(name); Add(s); return s; }
		protected override void InsertItem(int index, Series item) { item.chart = Owner; base.InsertItem(index, item); }
	}

	public class LegendCollection : ChartNamedElementCollection<Legend> { }

	public class DataPointCollection : ChartElementCollection<DataPoint>
	{
		readonly Series series;
		internal DataPointCollection(Series s) { series = s; }
		internal override Chart Owner { get => series.chart; set { } }
		// A text X value becomes the point's axis label and the point is placed by its index.
		public int AddXY(object xValue, params object[] yValue)
		{
			DataPoint p = new DataPoint { YValues = Array.ConvertAll(yValue, Convert.ToDouble) };
			if (xValue is string s) p.AxisLabel = s; else p.XValue = Convert.ToDouble(xValue);
			Add(p);
			return Count - 1;
		}
	}
}
