/*
 * Restricts the contact agenda to companies: clearing the form ticks the company checkbox, and
 * loading binds the grid to company contacts, narrowed to names starting with the active tab's
 * value when that value is not empty.
 */
using System;
using System.Linq;

using Brimezo.Resources;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.Controls;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Dedi od classy contacts. 
    /// </summary>
    public class boCompanyContacs : boContacts
    {
        #region Events
        /// <summary>
        /// Vynulovanie formulara, predvolene je kontakt firma
        /// </summary>      
        protected override void FRM_OnClearForm(object sender, EventArgs e)
        {
            // Base clearing runs first, and the checkbox is set afterwards so that a new contact
            // starts as a company.
            base.FRM_OnClearForm(sender, e);
            ((frmKaAdresar)this.FRM.Card).chkFirma.Checked = true;         
        }
        #endregion


        #region Prepisanie metod
        /// <summary>
        /// Predefinovana loaddata funkcia osetrujuca sort pod dany sheet. 
        /// </summary>
        /// <param name="parentID"></param>
        public override void LoadData(long? parentID)
        {
            // The tab value is cast to string, so a non-string value throws; parentID plays no
            // part in the result.
            string Letter = (string)this.FRM.ActiveTabsetValue;
            AgendaDataContext dc = (AgendaDataContext)this.DAT.DC;
            if (String.IsNullOrEmpty(Letter))
            {
                var all = from n in dc.ContactSet
                          where n.IsCompany
                          select n;
                base.FRM.ListForm.DBGrid.DataSource = all;
                return;
            }
            // Example: a tab value "B" keeps the companies whose ContactName starts with "B"; the
            // query is deferred and runs only when the grid reads it.
            var result = from n in dc.ContactSet
                         where n.ContactName.StartsWith(Letter) && n.IsCompany
                         select n;
            base.FRM.ListForm.DBGrid.DataSource = result;
        }
        #endregion

    }
}
