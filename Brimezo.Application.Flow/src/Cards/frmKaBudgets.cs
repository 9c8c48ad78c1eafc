using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// Budget card: name, periodicity, year and period, with the budget's items listed in the
    /// items page and their balance above it.
    /// </summary>
    public partial class frmKaBudgets : MaxKarta
    {
        public frmKaBudgets()
        {
            InitializeComponent();
        }

        private void frmKaBudgets_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            label1.Text = ResHelper.GetString("budget.name");
            label2.Text = ResHelper.GetString("budget.type");
            label3.Text = ResHelper.GetString("app.year");
            label4.Text = ResHelper.GetString("budget.era");
            pageItems.Text = ResHelper.GetString("budget.items");
        }
    }
}
