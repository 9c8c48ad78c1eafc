/*
 * Gives each concrete chart a common wrapper around one WinForms Chart control and an agenda data
 * context. Subclasses supply DisplayName and LoadData, and build their output through the title,
 * series and data-binding helpers. ToString returns DisplayName, so a chart's label is its display
 * name.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using Brimezo.DataAccess.EntityModels.Agenda;
using System.Windows.Forms;
using Brimezo.SystemUtils.Exceptions;

namespace Brimezo.Statistics.Charts
{
	public abstract class BaseChart
	{
		protected Chart chart { get; private set; }
		protected AgendaDataContext dc { get; private set; }

		protected abstract string DisplayName { get; }
		public abstract void LoadData( frmChart form );

		/// <summary>
		/// Both collections of the passed control are cleared, which removes anything an earlier
		/// chart built on the same control.
		/// </summary>
		protected BaseChart( Chart chartingControl, AgendaDataContext agendaDataContext )
		{
			chart = chartingControl;
			dc = agendaDataContext;

			ClearTitles();
			ClearSeries();
		}

		public void AddTitle( string text )
		{
			Title t = new Title( text );
			SetTitleStyle( t );

			chart.Titles.Add( t );
		}

		public void ClearTitles()
		{
			chart.Titles.Clear();
		}

		protected virtual void SetTitleStyle( Title title )
		{}

		public Series AddSeries( string seriesName, string legendText, SeriesChartType chartType )
		{
			Series s = new Series( seriesName ) { LegendText = legendText, ChartType = chartType };
			chart.Series.Add( s );
			return s;
		}

		public void ClearSeries()
		{
			chart.Series.Clear();
		}

		protected void SetSeriesLegendText( string seriesName, string legendText )
		{
			// An unknown name throws CyvivioStatisticsException instead of being ignored; a known
			// name gets its legend text replaced.
			if ( chart.Series.IndexOf( seriesName ) < 0 )
			{
				throw new CyvivioStatisticsException( string.Format( "SetSeriesLegendText error: serie {0} does not exists in series collection.", seriesName ) );
			}

			Series series = chart.Series[seriesName];
			if ( series != null )
			{
				series.LegendText = legendText;
			}
		}

		/// <summary>
		/// Binding happens in the same call as assigning the source, so the series present at that
		/// moment are the ones that get bound.
		/// </summary>
		protected void SetDataSource( object dataSource )
		{
			chart.DataSource = dataSource;
			chart.DataBind();
		}

		public override string ToString()
		{
			return DisplayName;
		}
	}
}
