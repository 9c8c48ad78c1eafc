/*
 * When frmKaNehnutelnosti_Load runs, Translate first swaps the two tab captions and ten field
 * labels for ResHelper strings looked up by key, and only then is Adresa.LoadData called.
 */
using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow
{
    /// <summary>
    /// Real estate card: code, name, kind, ownership, the land register data and area on the
    /// first page, the address on the second.
    /// </summary>
    public partial class frmKaNehnutelnosti : MaxKarta
    {
        public frmKaNehnutelnosti()
        {
            InitializeComponent();
        }

        private void frmKaNehnutelnosti_Load(object sender, EventArgs e)
        {
            Translate();
            Adresa.LoadData();
        }

        /// <summary>
        /// The labels are addressed by their designer field names, label1 through label10, so
        /// renaming or removing one of those controls in the designer needs the matching line here
        /// changed, or the class no longer compiles.
        /// </summary>
        private void Translate()
        {
            pageBasicData.Text = ResHelper.GetString("trancost.details");
            pageAddress.Text = ResHelper.GetString("contacts.addheader");
            label1.Text = ResHelper.GetString("app.code");
            label2.Text = ResHelper.GetString("app.name");
            label3.Text = ResHelper.GetString("app.type");
            label4.Text = ResHelper.GetString("estates.ownership");
            label5.Text = ResHelper.GetString("estates.cadastralarea");
            label6.Text = ResHelper.GetString("estates.ownershipsheet");
            label7.Text = ResHelper.GetString("estates.parcel");
            label8.Text = ResHelper.GetString("estates.landtype");
            label9.Text = ResHelper.GetString("estates.area");
            label10.Text = ResHelper.GetString("transport.evidencenumber");
        }
    }
}
