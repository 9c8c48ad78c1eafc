/*
 * Shows every row of PaymentTitleSet in a list grid and maps each title's code and name to text
 * boxes on the payment title card. The static GetFormHelper prepares the card for the base
 * constructor, and the constructor then loads every title and rebuilds the form.
 */
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess.EntityModels.Agenda;
using System.Linq;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boPaymentTitles : AgendaEntity
    {
        public boPaymentTitles() 
            : base("PaymentTitleSet", typeof(PaymentTitle), GetFormHelper())
        {
            LoadData();

            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        #region CRUD & Methods

        /// <summary>
        /// parentID is not used, and the deferred query over all titles becomes the grid's data
        /// source.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;

            var q = from n in dc.PaymentTitleSet
                    select n;

            FRM.ListForm.DBGrid.DataSource = q;
        }

        #endregion

        #region Form Methods

        /// <summary>
        /// Static because it runs as a base-constructor argument, before the instance exists.
        /// </summary>
        private static FormHelper GetFormHelper()
        {
            FormHelper fh = new FormHelper(
                new frmKaPlatTitul(),
                "bo.ptitles.select",
                "bo.ptitles.edit",
                "bo.ptitle.append",
                "bo.ptitle.edit",
                "bo.ptitle.copy");

            fh.Fields.DefineColumn("Code", true, 4, Brimezo.Resources.ResHelper.GetString("app.code"), ((frmKaPlatTitul)fh.Card).txtKod, FormatCType.fctNone);
            fh.Fields.DefineColumn("Name", true, 5, Brimezo.Resources.ResHelper.GetString("app.name"), ((frmKaPlatTitul)fh.Card).txtPopis, FormatCType.fctNone);

            return fh;
        }

        #endregion
    }
}
