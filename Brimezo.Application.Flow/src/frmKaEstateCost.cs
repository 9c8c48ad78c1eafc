/*
 * A card form for a cost entry. On load it translates its texts and fills the seller address
 * editor, and on its first activation it moves focus to the date. Each date change is copied into
 * the currency editor as its currency date. OK checks three things in order: the selected item,
 * the date and the amount. The first check that fails shows a warning, focuses that field and sets
 * DialogResult to None, so the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brimezo.Application.Flow.Controls;
using Brimezo.SystemUtils;
using DevExpress.XtraEditors;
using Brimezo.GUI;
using Brimezo.Resources;

namespace Brimezo.Application.Flow
{
    public partial class frmKaEstateCost : MaxKarta
    {
        #region Constructors

        public frmKaEstateCost()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events

        #region -> Activations, Inits, Loads

        private void frmKaEstateCost_Load(object sender, EventArgs e)
        {
            Translate();

            // This replaces the Full mode set in the designer and is done before LoadData is
            // called.
            Adresa.Mode = AddressEditMode.Companies;
            Adresa.LoadData();
        }

        #endregion -> Activations, Inits, Loads

        #region -> ValueChanged

        private void frmKaEstateCost_Activated(object sender, EventArgs e)
        {
            // IsActivated lets the date get focus only on the first activation, so later
            // activations leave focus where the user left it.
            if (IsActivated) return;
            txtDatum.Focus();
            IsActivated = true;
        }

        private void txtDatum_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the currency editor's date the same as the entered date on every edit.
            ceSuma.CurrencyDate = txtDatum.DateTime;
        }

        #endregion -> ValueChanged

        #region -> Buttons

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbReal.IsNotSelected())
            {
                Messages.ShowMessage(ResHelper.GetString("escost.mustselected"), MessageInfoType.Warning);
                cmbReal.Focus();
                // Setting None stops this click from closing the form, so the user can correct the
                // field.
                this.DialogResult = DialogResult.None;
                return;

            }

            // An empty date is caught by checking for DateTime.MinValue.
            if (txtDatum.DateTime == DateTime.MinValue)
            {
                Messages.ShowMessage(ResHelper.GetString("warnings.mandatorydate"), MessageInfoType.Warning);
                txtDatum.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            // The mode decides which amount must be non-zero: the domestic amount in domestic
            // mode, otherwise the foreign amount.
            if (ceSuma.IsInDomesticMode)
            {
                if (ceSuma.DomesticAmount == 0)
                {
                    Messages.ShowMessage(ResHelper.GetString("fuelbuys.sumrequired"), MessageInfoType.Warning);
                    ceSuma.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            else
            {
                if (ceSuma.ForeignAmount == 0)
                {
                    Messages.ShowMessage(ResHelper.GetString("fuelbuys.sumrequired"), MessageInfoType.Warning);
                    ceSuma.Focus();
                    this.DialogResult = DialogResult.None;
                }
            }
            
        }

        #endregion -> Buttons

        #endregion Events

        #region Methods

        /// <summary>
        /// Replaces the designer's placeholder texts with resource strings. The seller tab title
        /// and the address header use the same key.
        /// </summary>
        private void Translate()
        {
            pageBasicData.Text = ResHelper.GetString("trancost.details");
            pageGasStation.Text = ResHelper.GetString("escost.seller");
            label1.Text = ResHelper.GetString("app.type");
            label8.Text = ResHelper.GetString("app.date");
            label5.Text = ResHelper.GetString("escost.realestate");
            label2.Text = ResHelper.GetString("app.memo");
            Adresa.HeaderText = ResHelper.GetString("escost.seller");
            Adresa.LabelFullName = ResHelper.GetString("app.name");
        }

        #endregion Methods
    }
}
