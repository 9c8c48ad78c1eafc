using System;
using System.Windows.Forms;
using Brimezo.GUI;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// Budget item card: the kind of movement, the category or cost type it is planned for, a
    /// name and the amount.
    /// </summary>
    public partial class frmKaBudgetItem : MaxKarta
    {
        public frmKaBudgetItem()
        {
            InitializeComponent();
        }

        private void frmKaBudgetItem_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            label1.Text = ResHelper.GetString("app.type");
            label2.Text = ResHelper.GetString("dailyevidence.specification");
            label3.Text = ResHelper.GetString("app.name");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A kind of movement must be chosen, and for the kinds listed from a table (item
            // data 100 and above) also the category, which the item is saved under.
            int source = Convert.ToInt32(cmbDetMoving.ItemData ?? -1);
            if (source == -1 || (source >= 100 && cmbObject.IsNotSelected()))
            {
                Messages.ShowMessage(ResHelper.GetString("dailyevidence.typerequired"), MessageInfoType.Warning);
                cmbDetMoving.Focus();
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
