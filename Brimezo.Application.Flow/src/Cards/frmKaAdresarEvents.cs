/*
 * Edits one address-book event as a dialog card with a description, a kind chosen by radio
 * buttons, and a date. The constructor builds the controls, then swaps their captions for
 * localized strings. Picking a kind switches the date editor between a day/month pattern and a
 * full date with year.
 */
using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
	public partial class frmKaAdresarEvents : MaxKarta
	{

        const string cShortDate = "dd/MM/";
        const string cLongDate = "dd/MM/yyyy";

        /// <summary>
		/// Konstruktor
		/// </summary>
		public frmKaAdresarEvents()
		{
			InitializeComponent();
            // Must follow InitializeComponent, since it overwrites captions of controls created
            // there and indexes the four radio items the designer adds.
            Translate();
		}

        private void Translate()
        {
            this.label17.Text = ResHelper.GetString("contacts.eventdescription");
            this.rgDruhDatumu.Properties.Items[0].Description = ResHelper.GetString("contacts.birthday");
            this.rgDruhDatumu.Properties.Items[1].Description = ResHelper.GetString("contacts.nameday");
            this.rgDruhDatumu.Properties.Items[2].Description = ResHelper.GetString("contacts.anniversary");
            this.rgDruhDatumu.Properties.Items[3].Description = ResHelper.GetString("contacts.others");
            this.label18.Text = ResHelper.GetString("app.date");
        }

        private void rgDruhDatumu_EditValueChanged(object sender, EventArgs e)
        {
            
            // Long date is the fallback: a SelectedIndex of -1 matches no case and keeps
            // "dd/MM/yyyy".
            string vFormat = cLongDate;
            switch (this.rgDruhDatumu.SelectedIndex) {
                case 0: {
                        vFormat = cLongDate;
                        break;
                    
                }
                case 1: {
                        vFormat = cShortDate;
                        break;
                    
                }
                case 2: {
                        vFormat = cLongDate;
                        break;
                    
                }
                case 3: {
                        vFormat = cShortDate;
                        break;
                    
                }
               }
            // Display format, edit format and mask are set together so the typed and shown
            // patterns agree.
            this.txtDatum.Properties.DisplayFormat.FormatString = vFormat;
            this.txtDatum.Properties.EditFormat.FormatString = vFormat;
            this.txtDatum.Properties.EditMask = vFormat;
        }
    }
}
