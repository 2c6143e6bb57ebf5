// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization.Charting.Chart), which Mono
// lacks: a Control holding chart areas, series and legends, painted as a plain line chart. A legend row at the top
// lists the series; each visible area gets its plot rectangle, axes with tick labels and grid lines, and every series
// of the area drawn as a polyline on its Y axis (AxisY, or AxisY2 for secondary series).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class Chart : Control, ISupportInitialize
	{
		/// <summary>
		/// Series with no Color take these six colors in turn by their index in Series, where the
		/// framework chart's default palette is BrightPastel.
		/// </summary>
		static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod, Color.MediumOrchid, Color.Teal };
		internal int suspended;

		public Chart()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
			ChartAreas = new ChartAreaCollection { Owner = this };
			Series = new SeriesCollection { Owner = this };
			Legends = new LegendCollection { Owner = this };
		}

		public ChartAreaCollection ChartAreas { get; }
		public SeriesCollection Series { get; }
		public LegendCollection Legends { get; }
		public AntiAliasingStyles AntiAliasing { get; set; }
		public new Size Size { get => base.Size; set => base.Size = value; }
		public void BeginInit() { }
		public void EndInit() { }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			// Only the value All turns smoothing on here; Graphics or Text alone, which the
			// framework chart applies to shapes or to text on their own, leave both off in this
			// stub.
			if (AntiAliasing == AntiAliasingStyles.All) { g.SmoothingMode = SmoothingMode.AntiAlias; g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias; }
			// a margin of 3% round the legend and the areas
			RectangleF r = ClientRectangle;
			r.Inflate(-r.Width * 0.03f, -r.Height * 0.03f);
			// Only the first enabled legend is drawn, always as rows across the top, where the
			// framework chart draws each enabled legend and docks it on the right unless its
			// Docking says otherwise.
			Legend lg = Legends.FirstOrDefault(l => l.Enabled);
			if (lg != null && Series.Count > 0) r = DrawLegend(g, lg, r);
			List<ChartArea> areas = ChartAreas.Where(a => a.Visible).ToList(), auto = areas.Where(a => a.Position.Auto).ToList();
			foreach (ChartArea a in areas)
			{
				// areas placed automatically share the room below the legend from the top down
				int k = auto.IndexOf(a);
				RectangleF ar = k >= 0 ? new RectangleF(r.X, r.Y + r.Height * k / auto.Count, r.Width, r.Height / auto.Count) : a.Position.Within(ClientRectangle);
				DrawArea(g, a, ar, Series.Where(s => AreaOf(s) == a).ToList());
			}
		}

		ChartArea AreaOf(Series s) => ChartAreas.IndexOf(s.ChartArea) >= 0 ? ChartAreas[s.ChartArea] : ChartAreas.FirstOrDefault();
		static string LegendText(Series s) => s.LegendText != "" ? s.LegendText : s.Name;

		Pen SeriesPen(Series s)
		{
			Color c = s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color;
			return LinePen(c, s.BorderWidth, s.BorderDashStyle);
		}

		static Pen LinePen(Color c, int width, ChartDashStyle style)
		{
			// the framework's dash styles carry the same names (an unset style draws solid)
			return new Pen(c, width) { DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), style.ToString()) };
		}

		// The legend: series names with their line, in rows across the top; returns the room left below it.
		RectangleF DrawLegend(Graphics g, Legend lg, RectangleF r)
		{
			float h = Font.Height + 4, rowW = 0;
			float[] w = Series.Select(s => g.MeasureString(LegendText(s), Font).Width + 32).ToArray();
			List<List<int>> rows = new List<List<int>> { new List<int>() };
			for (int i = 0; i < w.Length; i++)
			{
				if (rowW + w[i] > r.Width && rows[rows.Count - 1].Count > 0) { rows.Add(new List<int>()); rowW = 0; }
				rows[rows.Count - 1].Add(i);
				rowW += w[i];
			}
			RectangleF box = new RectangleF(r.X, r.Y, r.Width, rows.Count * h + 4);
			if (!lg.BackColor.IsEmpty) using (Brush b = new SolidBrush(lg.BackColor)) g.FillRectangle(b, box);
			using (Brush fb = new SolidBrush(lg.ForeColor))
				for (int k = 0; k < rows.Count; k++)
				{
					float free = r.Width - rows[k].Sum(i => w[i]), y = r.Y + 2 + k * h;
					float x = r.X + (lg.Alignment == StringAlignment.Near ? 0 : lg.Alignment == StringAlignment.Far ? free : free / 2);
					foreach (int i in rows[k])
					{
						using (Pen p = SeriesPen(Series[i])) g.DrawLine(p, x + 4, y + h / 2, x + 26, y + h / 2);
						g.DrawString(LegendText(Series[i]), Font, fb, x + 30, y + 1);
						x += w[i];
					}
				}
			return RectangleF.FromLTRB(r.Left, box.Bottom, r.Right, r.Bottom);
		}

		// Axis range {low, high, step}: the set Minimum/Maximum, else the data's (with zero if IsStartedFromZero)
		// widened to whole steps.
		static double[] Scale(Axis ax, List<double> v, bool fromData)
		{
			double lo = v.Count > 0 ? v.Min() : 0, hi = v.Count > 0 ? v.Max() : 1;
			if (!fromData && ax.IsStartedFromZero) { lo = Math.Min(lo, 0); hi = Math.Max(hi, 0); }
			if (!double.IsNaN(ax.Minimum)) lo = ax.Minimum;
			if (!double.IsNaN(ax.Maximum)) hi = ax.Maximum;
			if (hi <= lo) hi = lo + 1;
			double step = Math.Pow(10, Math.Floor(Math.Log10((hi - lo) / 5))), m = (hi - lo) / 5 / step;
			step *= m <= 1 ? 1 : m <= 2 ? 2 : m <= 5 ? 5 : 10;
			if (!fromData && double.IsNaN(ax.Minimum)) lo = Math.Floor(lo / step) * step;
			if (!fromData && double.IsNaN(ax.Maximum)) hi = Math.Ceiling(hi / step) * step;
			return new[] { lo, hi, step };
		}

		static IEnumerable<double> Ticks(double[] s)
		{
			for (double v = Math.Ceiling(s[0] / s[2] - 1e-9) * s[2]; v <= s[1] + s[2] * 1e-9; v += s[2]) yield return v;
		}

		static string Label(Axis ax, double v) => (Math.Abs(v) < 1e-12 ? 0 : v).ToString(ax.LabelStyle.Format);

		static void DrawText(Graphics g, string s, Font f, Color c, float x, float y, float angle, StringAlignment h, StringAlignment v)
		{
			GraphicsState st = g.Save();
			g.TranslateTransform(x, y);
			g.RotateTransform(angle);
			using (Brush b = new SolidBrush(c)) using (StringFormat sf = new StringFormat { Alignment = h, LineAlignment = v }) g.DrawString(s, f, b, 0, 0, sf);
			g.Restore(st);
		}

		// A Y axis title: stacked letters, or turned to read upwards.
		static string YTitle(Axis ax) => ax.TextOrientation == TextOrientation.Stacked ? string.Join("\n", ax.Title.ToCharArray()) : ax.Title;
		float YTitleWidth(Graphics g, Axis ax) => ax.Title == "" ? 0 : ax.TextOrientation == TextOrientation.Stacked ? g.MeasureString(YTitle(ax), Font).Width : Font.Height;

		void DrawArea(Graphics g, ChartArea a, RectangleF ar, List<Series> ss)
		{
			Axis[] ys = { a.AxisY, a.AxisY2 };
			bool[] used = { true, ss.Any(s => s.YAxisType == AxisType.Secondary) };
			// points are placed by index when every X value was text (AddXY with a string)
			bool indexed = ss.All(s => s.Points.All(p => p.XValue == 0));
			Series longest = ss.OrderByDescending(s => s.Points.Count).FirstOrDefault();
			Func<DataPoint, int, double> X = (p, i) => indexed ? i + 1 : p.XValue;
			double[] xs = Scale(a.AxisX, ss.SelectMany(s => s.Points.Select(X)).ToList(), indexed);
			double[][] yr = new double[2][];
			for (int k = 0; k < 2; k++)
				yr[k] = Scale(ys[k], ss.Where(s => (int)s.YAxisType == k).SelectMany(s => s.Points.Select(p => p.YValues[0])).ToList(), false);

			// room for the labels and titles around the plot
			float fh = Font.Height, pad = 6;
			float[] yw = new float[2];
			for (int k = 0; k < 2; k++)
				if (used[k]) yw[k] = (ys[k].LabelStyle.Enabled ? Math.Max(g.MeasureString(Label(ys[k], yr[k][0]), Font).Width, g.MeasureString(Label(ys[k], yr[k][1]), Font).Width) : 0) + YTitleWidth(g, ys[k]) + pad;
			string xSample = indexed ? longest?.Points.Select(p => p.AxisLabel).OrderByDescending(l => l.Length).FirstOrDefault() ?? "" : Label(a.AxisX, xs[1]);
			SizeF xl = g.MeasureString(xSample, Font);
			double ang = a.AxisX.LabelStyle.Angle * Math.PI / 180;
			float xlh = a.AxisX.LabelStyle.Enabled ? (float)(Math.Abs(xl.Width * Math.Sin(ang)) + Math.Abs(xl.Height * Math.Cos(ang))) : 0;
			RectangleF pr = a.InnerPlotPosition.Auto
				? RectangleF.FromLTRB(ar.Left + yw[0] + pad, ar.Top + fh / 2 + pad, ar.Right - Math.Max(yw[1], fh) - pad, ar.Bottom - xlh - (a.AxisX.Title != "" ? fh : 0) - 2 * pad)
				: a.InnerPlotPosition.Within(ar);
			if (pr.Width < 2 || pr.Height < 2) return;
			if (!a.BackColor.IsEmpty) using (Brush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, pr);
			Func<double, float> PX = v => pr.Left + (float)((v - xs[0]) / (xs[1] - xs[0])) * pr.Width;
			Func<double, int, float> PY = (v, k) => pr.Bottom - (float)((v - yr[k][0]) / (yr[k][1] - yr[k][0])) * pr.Height;

			// X axis: numbered ticks, or as many point labels of the longest series as fit
			List<KeyValuePair<double, string>> xt = new List<KeyValuePair<double, string>>();
			if (indexed && longest != null && longest.Points.Count > 0)
			{
				float each = (Math.Abs(Math.Sin(ang)) > 0.5 ? xl.Height : xl.Width) + 8;
				int n = longest.Points.Count, step = Math.Max(1, (int)Math.Ceiling(n / Math.Max(1, pr.Width / each)));
				for (int i = 0; i < n; i += step) xt.Add(new KeyValuePair<double, string>(i + 1, longest.Points[i].AxisLabel));
			}
			else if (!indexed)
				xt.AddRange(Ticks(xs).Select(v => new KeyValuePair<double, string>(v, Label(a.AxisX, v))));
			Axis ax = a.AxisX;
			foreach (var t in xt)
			{
				float x = PX(t.Key);
				if (x < pr.Left - 0.5f || x > pr.Right + 0.5f) continue;
				if (ax.MajorGrid.Enabled) using (Pen p = LinePen(ax.MajorGrid.LineColor, ax.MajorGrid.LineWidth, ax.MajorGrid.LineDashStyle)) g.DrawLine(p, x, pr.Top, x, pr.Bottom);
				if (ax.MajorTickMark.Enabled) using (Pen p = LinePen(ax.MajorTickMark.LineColor, ax.MajorTickMark.LineWidth, ax.MajorTickMark.LineDashStyle)) g.DrawLine(p, x, pr.Bottom, x, pr.Bottom + 4);
				if (ax.LabelStyle.Enabled)
					DrawText(g, t.Value, Font, ax.LabelStyle.ForeColor, x, pr.Bottom + pad, ax.LabelStyle.Angle, ax.LabelStyle.Angle == 0 ? StringAlignment.Center : StringAlignment.Near, ax.LabelStyle.Angle == 0 ? StringAlignment.Near : StringAlignment.Center);
			}
			if (ax.Title != "") DrawText(g, ax.Title, Font, ax.TitleForeColor, pr.Left + pr.Width / 2, ar.Bottom - pad, 0, StringAlignment.Center, StringAlignment.Far);
			if (ax.LineWidth > 0) using (Pen p = new Pen(ax.LineColor, ax.LineWidth)) g.DrawLine(p, pr.Left, pr.Bottom, pr.Right, pr.Bottom);

			// Y axes: AxisY on the left, AxisY2 on the right when a series uses it
			for (int k = 0; k < 2; k++)
			{
				if (!used[k]) continue;
				Axis y = ys[k];
				float edge = k == 0 ? pr.Left : pr.Right, dir = k == 0 ? -1 : 1;
				foreach (double v in Ticks(yr[k]))
				{
					float py = PY(v, k);
					if (y.MajorGrid.Enabled) using (Pen p = LinePen(y.MajorGrid.LineColor, y.MajorGrid.LineWidth, y.MajorGrid.LineDashStyle)) g.DrawLine(p, pr.Left, py, pr.Right, py);
					if (y.MajorTickMark.Enabled) using (Pen p = LinePen(y.MajorTickMark.LineColor, y.MajorTickMark.LineWidth, y.MajorTickMark.LineDashStyle)) g.DrawLine(p, edge, py, edge + dir * 4, py);
					if (y.LabelStyle.Enabled) DrawText(g, Label(y, v), Font, y.LabelStyle.ForeColor, edge + dir * pad, py, 0, k == 0 ? StringAlignment.Far : StringAlignment.Near, StringAlignment.Center);
				}
				if (y.Title != "")
				{
					float tx = k == 0 ? ar.Left + YTitleWidth(g, y) / 2 + 2 : ar.Right - YTitleWidth(g, y) / 2 - 2;
					DrawText(g, YTitle(y), Font, y.TitleForeColor, tx, pr.Top + pr.Height / 2, y.TextOrientation == TextOrientation.Stacked ? 0 : -90, StringAlignment.Center, StringAlignment.Center);
				}
				if (y.LineWidth > 0) using (Pen p = new Pen(y.LineColor, y.LineWidth)) g.DrawLine(p, edge, pr.Top, edge, pr.Bottom);
			}

			// the series, clipped to the plot
			GraphicsState st = g.Save();
			g.SetClip(pr);
			foreach (Series s in ss)
			{
				int k = (int)s.YAxisType;
				PointF[] pts = s.Points.Select((p, i) => new PointF(PX(X(p, i)), PY(p.YValues[0], k))).ToArray();
				// Each series is drawn as a polyline whatever its chart type, where the framework
				// chart draws a series by its ChartType, which is Column by default.
				if (pts.Length > 1) using (Pen p = SeriesPen(s)) g.DrawLines(p, pts);
			}
			g.Restore(st);
		}
	}
}
