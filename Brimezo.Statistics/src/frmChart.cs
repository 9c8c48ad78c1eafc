using System;
using Brimezo.Resources;

namespace Brimezo.Statistics
{
    /// <summary>
    /// Statistics window: the tree of charts on the left, the filters with the Refresh button above
    /// the chart. StatisticsProvider fills the tree and draws the selected chart on Refresh.
    /// </summary>
    public partial class frmChart : DevExpress.XtraEditors.XtraForm
    {
        public frmChart()
        {
            InitializeComponent();
            Translate();
            cmbCurrency.LoadItems();
        }

        private void Translate()
        {
            chkDateFilter.Text = ResHelper.GetString("report.datefilter");
            lblCurrency.Text = ResHelper.GetString("app.currency");
            btnRefresh.Text = ResHelper.GetString("charts.refresh");
            lblRefresh.Text = ResHelper.GetString("charts.refreshprompt");
        }

        /// <summary>
        /// Shows or hides the prompt to press Refresh, which tells that the chart shown is not the
        /// one selected in the tree.
        /// </summary>
        public void SetRefreshPanel(bool visible)
        {
            pnlRefresh.Visible = visible;
        }

        /// <summary>
        /// Value of a filter by its name: "filterCurrency" gives the ISO code of the chosen
        /// currency, or null when none is chosen.
        /// </summary>
        public object GetFilterValue(string filterName)
        {
            return filterName == "filterCurrency" ? cmbCurrency.ItemData : null;
        }
    }
}
