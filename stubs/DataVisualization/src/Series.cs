// Stands in for the series, data points, titles, areas, legends and their enums of the chart control in
// System.Windows.Forms.DataVisualization.Charting: only the members the statistics charts use.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Reflection;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum SeriesChartType { Column, Line, Pie }

	public enum ChartValueType { Auto, Date }

	public enum LabelOutsidePlotAreaStyle { Yes, No, Partial }

	public enum LineAnchorCapStyle { None, Arrow, Diamond, Square, Round }

	public enum LabelCalloutStyle { Underlined, Box, None }

	/// <summary>How labels keep apart; the stand-in keeps the settings only.</summary>
	public class SmartLabelStyle
	{
		public bool Enabled { get; set; }
		public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
		public LineAnchorCapStyle CalloutLineAnchorCapStyle { get; set; }
		public Color CalloutLineColor { get; set; }
		public int CalloutLineWidth { get; set; }
		public LabelCalloutStyle CalloutStyle { get; set; }
	}

	public class Title
	{
		public Title(string text) { Text = text; }

		public string Text { get; set; }
	}

	public class ChartArea
	{
		public string Name { get; set; }
	}

	public class Legend
	{
		public string Name { get; set; }
	}

	/// <summary>One point: X as a number (a date as its OLE automation value), the Y values, and the text
	/// of an X given as a string.</summary>
	public class DataPoint
	{
		public double XValue { get; set; }
		public double[] YValues { get; set; }
		public string AxisLabel { get; set; }
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		internal Action Changed;

		protected override void InsertItem(int index, DataPoint item)
		{
			base.InsertItem(index, item);
			if (Changed != null) Changed();
		}

		/// <summary>Adds one point per item: X from xField of the x items, Y from yFields of the y items (the
		/// item itself when the field is empty).</summary>
		public void DataBindXY(IEnumerable xValue, string xField, IEnumerable yValue, string yFields)
		{
			Bind(xValue, xField, new[] { yValue }, yFields);
		}

		/// <summary>Adds one point per x item, with a Y value from each of the y lists.</summary>
		public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
		{
			Bind(xValue, null, yValues, null);
		}

		void Bind(IEnumerable xValue, string xField, IEnumerable[] yValues, string yField)
		{
			Clear();
			IEnumerator[] ys = Array.ConvertAll(yValues, y => y.GetEnumerator());
			foreach (object item in xValue)
			{
				object x = Field(item, xField);
				DataPoint point = new DataPoint { YValues = new double[ys.Length] };
				if (x is DateTime)
					point.XValue = ((DateTime)x).ToOADate();
				else if (x is string)
					point.AxisLabel = (string)x;
				else if (x != null)
					point.XValue = Convert.ToDouble(x);
				for (int i = 0; i < ys.Length; i++)
				{
					if (!ys[i].MoveNext())
						throw new ArgumentException("Fewer Y values than X values.");
					point.YValues[i] = Convert.ToDouble(Field(ys[i].Current, yField));
				}
				Add(point);
			}
		}

		static object Field(object item, string field)
		{
			if (string.IsNullOrEmpty(field) || item == null)
				return item;
			PropertyInfo property = item.GetType().GetProperty(field);
			if (property == null)
				throw new ArgumentException(string.Format("No field {0} in {1}.", field, item.GetType().Name));
			return property.GetValue(item, null);
		}
	}

	public class Series
	{
		public Series(string name)
		{
			Name = name;
			Points = new DataPointCollection();
			SmartLabelStyle = new SmartLabelStyle();
		}

		public string Name { get; set; }
		public string LegendText { get; set; }
		public SeriesChartType ChartType { get; set; }
		public DataPointCollection Points { get; private set; }
		public ChartValueType XValueType { get; set; }
		public ChartValueType YValueType { get; set; }
		public SmartLabelStyle SmartLabelStyle { get; private set; }
		public Color Color { get; set; }
		public bool IsValueShownAsLabel { get; set; }
		public string LabelFormat { get; set; }
	}

	public class SeriesCollection : Collection<Series>
	{
		readonly Control owner;

		internal SeriesCollection(Control owner) { this.owner = owner; }

		protected override void InsertItem(int index, Series item)
		{
			base.InsertItem(index, item);
			item.Points.Changed = owner.Invalidate;
			owner.Invalidate();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			owner.Invalidate();
		}

		public int IndexOf(string name)
		{
			for (int i = 0; i < Count; i++)
				if (this[i].Name == name)
					return i;
			return -1;
		}

		public Series this[string name]
		{
			get
			{
				int i = IndexOf(name);
				if (i < 0)
					throw new ArgumentException(string.Format("No series {0}.", name));
				return this[i];
			}
		}
	}
}
