/*
 * A card form based on MaxKarta that, once loaded, swaps the captions of its seven labels for
 * strings looked up by key through ResHelper.GetString.
 */
using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// Vehicle card: name, kind, registration number, maker, year, fuel and owner.
    /// </summary>
    public partial class frmKaCisDopravne : MaxKarta
    {
        public frmKaCisDopravne()
        {
            InitializeComponent();
        }

        private void frmKaCisDopravne_Load(object sender, EventArgs e)
        {
            // This runs on Load, after the constructor's InitializeComponent, so these captions
            // replace whatever text the designer assigned.
            Translate();
        }

        private void Translate()
        {
            label1.Text = ResHelper.GetString("app.name");
            label2.Text = ResHelper.GetString("app.type");
            label3.Text = ResHelper.GetString("transport.evidencenumber");
            label4.Text = ResHelper.GetString("transport.producer");
            label5.Text = ResHelper.GetString("app.year");
            label6.Text = ResHelper.GetString("transports.fuelling");
            label7.Text = ResHelper.GetString("transport.owner");
        }
    }
}
