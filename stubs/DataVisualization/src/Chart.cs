// Stands in for the Chart control of System.Windows.Forms.DataVisualization.Charting: titles, a legend and the
// column, line and pie series the statistics charts draw.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class Chart : Control, ISupportInitialize
	{
		/// <summary>
		/// Series without a Color, and every pie slice, cycle through these eight fixed colors in
		/// this stub; the real Chart takes its colors from its Palette setting, which is
		/// BrightPastel by default.
		/// </summary>
		static readonly Color[] palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.Sienna };

		public Chart()
		{
			Titles = new Collection<Title>();
			Series = new SeriesCollection(this);
			ChartAreas = new Collection<ChartArea>();
			Legends = new Collection<Legend>();
			BackColor = Color.White;
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public Collection<Title> Titles { get; private set; }
		public SeriesCollection Series { get; private set; }
		public Collection<ChartArea> ChartAreas { get; private set; }
		public Collection<Legend> Legends { get; private set; }
		public object DataSource { get; set; }

		/// <summary>Binds the series to DataSource through their value members; the stand-in's series have
		/// none (their points are bound one by one), so this only draws the chart anew.</summary>
		public void DataBind()
		{
			Invalidate();
		}

		public void BeginInit() { }

		public void EndInit() { }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Rectangle area = ClientRectangle;
			area.Inflate(-8, -8);
			using (Font bold = new Font(Font, FontStyle.Bold))
			{
				foreach (Title title in Titles)
				{
					SizeF size = g.MeasureString(title.Text, bold);
					g.DrawString(title.Text, bold, Brushes.Black, area.Left + (area.Width - size.Width) / 2, area.Top);
					area = Rectangle.FromLTRB(area.Left, area.Top + (int)size.Height + 4, area.Right, area.Bottom);
				}
			}
			if (Series.Count == 0 || area.Width < 40 || area.Height < 40)
				return;
			// Here the legend is drawn even when Legends is empty, and ChartAreas is never read
			// while painting. The real Chart draws a legend only for a Legend in Legends, and it
			// draws each series only inside a chart area.
			area = DrawLegend(g, area);
			Series pie = Series.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
			if (pie != null)
				DrawPie(g, pie, area);
			else
				DrawXY(g, area);
		}

		Color SeriesColor(int index)
		{
			Color color = Series[index].Color;
			return color.IsEmpty ? palette[index % palette.Length] : color;
		}

		Rectangle DrawLegend(Graphics g, Rectangle area)
		{
			Series pie = Series.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
			string[] texts = pie != null
				? pie.Points.Select(p => p.AxisLabel ?? p.XValue.ToString()).ToArray()
				: Series.Select(s => string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText).ToArray();
			int width = texts.Length == 0 ? 0 : (int)texts.Max(t => g.MeasureString(t, Font).Width) + 24;
			int top = area.Top;
			for (int i = 0; i < texts.Length; i++, top += Font.Height + 4)
			{
				using (Brush brush = new SolidBrush(pie != null ? palette[i % palette.Length] : SeriesColor(i)))
					g.FillRectangle(brush, area.Right - width, top + 2, 12, Font.Height - 4);
				g.DrawString(texts[i], Font, Brushes.Black, area.Right - width + 16, top);
			}
			return Rectangle.FromLTRB(area.Left, area.Top, area.Right - width - 8, area.Bottom);
		}

		void DrawPie(Graphics g, Series series, Rectangle area)
		{
			double total = series.Points.Sum(p => Math.Abs(p.YValues[0]));
			if (total == 0)
				return;
			int side = Math.Min(area.Width, area.Height) * 2 / 3;
			Rectangle circle = new Rectangle(area.Left + (area.Width - side) / 2, area.Top + (area.Height - side) / 2, side, side);
			float start = -90;
			for (int i = 0; i < series.Points.Count; i++)
			{
				double value = series.Points[i].YValues[0];
				float sweep = (float)(Math.Abs(value) / total * 360);
				using (Brush brush = new SolidBrush(palette[i % palette.Length]))
					g.FillPie(brush, circle, start, sweep);
				if (series.IsValueShownAsLabel)
				{
					double angle = (start + sweep / 2) * Math.PI / 180;
					string text = value.ToString(series.LabelFormat ?? string.Empty);
					SizeF size = g.MeasureString(text, Font);
					float x = (float)(circle.Left + side / 2.0 + Math.Cos(angle) * side * 0.6);
					float y = (float)(circle.Top + side / 2.0 + Math.Sin(angle) * side * 0.6);
					if (series.SmartLabelStyle.Enabled)
						using (Pen pen = new Pen(series.SmartLabelStyle.CalloutLineColor, series.SmartLabelStyle.CalloutLineWidth))
							g.DrawLine(pen, (float)(circle.Left + side / 2.0 + Math.Cos(angle) * side / 2), (float)(circle.Top + side / 2.0 + Math.Sin(angle) * side / 2), x, y);
					g.DrawString(text, Font, Brushes.Black, x - (Math.Cos(angle) < 0 ? size.Width : 0), y - size.Height / 2);
				}
				start += sweep;
			}
		}

		void DrawXY(Graphics g, Rectangle area)
		{
			DataPoint[] all = Series.SelectMany(s => s.Points).ToArray();
			if (all.Length == 0)
				return;
			Rectangle plot = Rectangle.FromLTRB(area.Left + 60, area.Top + 4, area.Right - 8, area.Bottom - Font.Height - 8);
			double[] xs = all.Select(p => p.XValue).Distinct().OrderBy(x => x).ToArray();
			double xMin = xs.First(), xMax = xs.Last();
			double yMin = Math.Min(0, all.Min(p => p.YValues[0])), yMax = Math.Max(0, all.Max(p => p.YValues[0]));
			if (yMax == yMin) yMax = yMin + 1;
			int columns = Series.Count(s => s.ChartType == SeriesChartType.Column);
			float slot = plot.Width / (float)(xs.Length + 1);
			Func<double, float> px = x => xs.Length == 1 ? plot.Left + plot.Width / 2f : (float)(plot.Left + slot / 2 + (x - xMin) / (xMax - xMin) * (plot.Width - slot));
			Func<double, float> py = y => (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height);
			bool dates = Series.Any(s => s.XValueType == ChartValueType.Date);

			for (int i = 0; i <= 4; i++)
			{
				double y = yMin + (yMax - yMin) * i / 4;
				g.DrawLine(Pens.Gainsboro, plot.Left, py(y), plot.Right, py(y));
				string text = y.ToString("#,##0.##");
				g.DrawString(text, Font, Brushes.Black, plot.Left - g.MeasureString(text, Font).Width - 2, py(y) - Font.Height / 2);
			}
			g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
			g.DrawLine(Pens.Black, plot.Left, py(0), plot.Right, py(0));
			int step = Math.Max(1, xs.Length / 8);
			for (int i = 0; i < xs.Length; i += step)
			{
				DataPoint first = all.First(p => p.XValue == xs[i]);
				string text = first.AxisLabel ?? (dates ? DateTime.FromOADate(xs[i]).ToShortDateString() : xs[i].ToString());
				g.DrawString(text, Font, Brushes.Black, px(xs[i]) - g.MeasureString(text, Font).Width / 2, plot.Bottom + 4);
			}

			int column = 0;
			for (int s = 0; s < Series.Count; s++)
			{
				Series series = Series[s];
				using (Pen pen = new Pen(SeriesColor(s), 2))
				using (Brush brush = new SolidBrush(SeriesColor(s)))
				{
					if (series.ChartType == SeriesChartType.Column)
					{
						float width = slot * 0.8f / columns;
						foreach (DataPoint p in series.Points)
						{
							float left = px(p.XValue) - slot * 0.4f + column * width;
							float top = Math.Min(py(p.YValues[0]), py(0));
							g.FillRectangle(brush, left, top, Math.Max(1, width - 1), Math.Abs(py(p.YValues[0]) - py(0)));
						}
						column++;
					}
					else if (series.Points.Count > 1)
						g.DrawLines(pen, series.Points.Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray());
					else
						foreach (DataPoint p in series.Points)
							g.FillEllipse(brush, px(p.XValue) - 3, py(p.YValues[0]) - 3, 6, 6);
				}
			}
		}
	}
}
