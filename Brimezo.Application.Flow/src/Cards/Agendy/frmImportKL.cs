using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards.Agendy
{
    /// <summary>
    /// Asks for the date range whose daily exchange rates are downloaded from the agenda's
    /// national bank. The range starts on the first day of the current month and ends today.
    /// </summary>
    public partial class frmImportKL : MaxKarta
    {
        public frmImportKL()
        {
            InitializeComponent();
        }

        private void frmImportKL_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            this.Text = ResHelper.GetString("exrates.download");
            label1.Text = ResHelper.GetString("exrates.ratedate");
        }
    }
}
