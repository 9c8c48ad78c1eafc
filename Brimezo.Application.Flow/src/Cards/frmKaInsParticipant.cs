using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// Card of a participant in an insurance event: the role, the name and address (typed or
    /// taken from a contact), phone, e-mail and the participant's insurer.
    /// </summary>
    public partial class frmKaInsParticipant : MaxKarta
    {
        public frmKaInsParticipant()
        {
            InitializeComponent();
        }

        private void frmKaInsParticipant_Load(object sender, EventArgs e)
        {
            Translate();
            txtAddress.LoadData();
        }

        private void Translate()
        {
            label1.Text = ResHelper.GetString("insurance.parttype");
            txtAddress.HeaderText = ResHelper.GetString("insurance.partname");
            txtAddress.LabelFullName = ResHelper.GetString("addedit.name");
            label2.Text = ResHelper.GetString("contacts.phone");
            label3.Text = ResHelper.GetString("contacts.email");
            label4.Text = ResHelper.GetString("insurance.company");
            label5.Text = ResHelper.GetString("insurance.contract");
        }
    }
}
