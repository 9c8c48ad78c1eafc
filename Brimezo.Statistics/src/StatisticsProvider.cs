/*
 * Builds a modal chart browser in which a navigation tree groups chart objects under category
 * nodes, and each chart node carries its BaseChart in Tag. Selecting any node shows the form's
 * refresh panel. Pressing refresh casts the selected node's tag to BaseChart, calls LoadData with
 * the form, and hides the panel again. All charts are constructed up front against the form's
 * single chart control and the same data context. Show then opens the form as a dialog.
 */
using System;
using System.Text;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using System.Windows.Forms;
using Brimezo.Statistics.Charts;
using Brimezo.SystemUtils;
using Brimezo.SystemUtils.Exceptions;


namespace Brimezo.Statistics
{
	public class StatisticsProvider
	{
		/// <summary>
		/// Positions of the node icons in the tree's image list.
		/// </summary>
		private class TreeIconIndex
		{
			public const int Bar = 0;
			public const int Line = 1;
			public const int Pie = 2;
			public const int Cubes = 3;
		}

		private frmChart frm;

		/// <summary>
		/// The tree is built before the handlers are attached, and every chart is created inside
		/// it, so each chart's constructor runs exactly once against the same chart control.
		/// </summary>
		public StatisticsProvider( AgendaDataContext dataContext )
		{
			DataContext = dataContext;
			frm = new frmChart();

			BuildNavigationTree();
			frm.btnRefresh.Click += new EventHandler( btnRefresh_Click );
			frm.navigationTree.AfterSelect += new TreeViewEventHandler( navigationTree_AfterSelect );
		}

		private void navigationTree_AfterSelect( object sender, TreeViewEventArgs e )
		{
			frm.SetRefreshPanel( true );
		}

		private void btnRefresh_Click( object sender, EventArgs e )
		{
			try
			{
				object tag = frm.navigationTree.SelectedNode.Tag;
				// Category nodes carry no Tag, so choosing one and pressing refresh does nothing.
				if ( tag == null )
				{
					return;
				}

				BaseChart chart = (BaseChart)tag;
				chart.LoadData( frm );
				// Reached only after LoadData returns normally; if it throws, the refresh panel
				// stays visible.
				frm.SetRefreshPanel( false );
			}
			catch ( Exception ex )
			{
				// Any loading failure, including no selected node, surfaces as an
				// CyvivioStatisticsException.
				throw new CyvivioStatisticsException( ex );
			}
		}

		internal AgendaDataContext DataContext
		{
			get;
			private set;
		}

		private void BuildNavigationTree()
		{
			// Financial branch
			TreeNode root = new TreeNode( ResHelper.GetString( "charts.financial" ), TreeIconIndex.Cubes, TreeIconIndex.Cubes );

			BaseChart chart = new chrIncomeStructure( frm.chartControl, DataContext );
			AddSubtreeNode( root, chart, TreeIconIndex.Pie );

			chart = new chrCostStructure( frm.chartControl, DataContext );
			AddSubtreeNode( root, chart, TreeIconIndex.Pie );

			chart = new chrIndebtedness( frm.chartControl, DataContext );
			AddSubtreeNode( root, chart, TreeIconIndex.Line );

			chart = new chrCostFlow( frm.chartControl, DataContext );
			AddSubtreeNode( root, chart, TreeIconIndex.Bar );

			chart = new chrCurrencyFlow( frm.chartControl, DataContext );
			AddSubtreeNode( root, chart, TreeIconIndex.Line );

			// Transport branch
			TreeNode transport = new TreeNode( ResHelper.GetString( "charts.transport" ), TreeIconIndex.Cubes, TreeIconIndex.Cubes );

			chart = new chrFuelPrice( frm.chartControl, DataContext );
			AddSubtreeNode( transport, chart, TreeIconIndex.Line );

			// Housing branch
			TreeNode housing = new TreeNode( ResHelper.GetString( "charts.housing" ), TreeIconIndex.Cubes, TreeIconIndex.Cubes );

			// All three category nodes are added and expanded; the housing node has no chart
			// children.
			frm.navigationTree.Nodes.Add( root );
			frm.navigationTree.Nodes.Add( transport );
			frm.navigationTree.Nodes.Add( housing );
			frm.navigationTree.ExpandAll();

			frm.Text = ResHelper.GetString( "charts.title" );
		}

		private static void AddSubtreeNode( TreeNode root, BaseChart chartObject, int iconIndex )
		{
			// The node text comes from ToString, which BaseChart maps to DisplayName, and the same
			// icon index serves both normal and selected states.
			TreeNode sub = new TreeNode( chartObject.ToString() ) { Tag = chartObject, ImageIndex = iconIndex, SelectedImageIndex = iconIndex };
			root.Nodes.Add( sub );
		}

		public void Show()
		{
			// Blocks until the user closes the modal form.
			frm.ShowDialog();
		}
	}
}
