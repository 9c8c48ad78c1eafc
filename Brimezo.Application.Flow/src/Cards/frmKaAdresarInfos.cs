/*
 * Replaces the card's designer captions with localized strings from ResHelper when it loads, and
 * adds no checks or value handling of its own. The editors are public fields, so the card's values
 * are reached directly through them.
 */
using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// Contact's connection card: its kind, the phone number in parts, an e-mail or web address
    /// and a name.
    /// </summary>
    public partial class frmKaAdresarInfos : MaxKarta
    {
        public frmKaAdresarInfos()
        {
            InitializeComponent();
        }

        private void frmKaAdresarInfos_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has created the six radio items that
            // Translate indexes.
            Translate();
        }

        private void Translate()
        {
            // Only the captions change; the items keep their designer values 0 to 5. The indices
            // follow the designer's item order, so reordering the items there would mislabel them.
            rgDruh.Properties.Items[0].Description = ResHelper.GetString("contacts.telephone");
            rgDruh.Properties.Items[1].Description = ResHelper.GetString("contacts.mobile");
            rgDruh.Properties.Items[2].Description = ResHelper.GetString("contacts.fax");
            rgDruh.Properties.Items[3].Description = ResHelper.GetString("contacts.email");
            rgDruh.Properties.Items[4].Description = ResHelper.GetString("contacts.web");
            rgDruh.Properties.Items[5].Description = ResHelper.GetString("contacts.others");
            label1.Text = ResHelper.GetString("contacts.countrycode");
            label2.Text = ResHelper.GetString("contacts.areacode");
            label3.Text = ResHelper.GetString("contacts.phone");
            label4.Text = ResHelper.GetString("contacts.emailweb");
            label5.Text = ResHelper.GetString("app.name");
        }
    }
}
