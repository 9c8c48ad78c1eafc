using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// Card of one amount paid out on an insurance event: its name and the amount, in the home
    /// or a foreign currency.
    /// </summary>
    public partial class frmKaAmount : MaxKarta
    {
        public frmKaAmount()
        {
            InitializeComponent();
        }

        private void frmKaAmount_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            label1.Text = ResHelper.GetString("app.name");
        }
    }
}
