/*
 * Lists all constant symbol rows in the grid and edits the Code and Title of each one through the
 * frmKaKonstSymboly card.
 */
using System.Text;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;
using Brimezo.SystemUtils;
using Brimezo.DataAccess.EntityModels;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Represents business object for Concstant symbols = symboly slovnikov
    /// </summary>
    public class boConstantSymbols : AgendaEntity
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="boConstantSymbols"/> class.
        /// </summary>
        public boConstantSymbols()
            : base("ConstantSymbolSet", typeof(ConstantSymbol), GetFormHelper())
        {
            // The grid is filled before the form is restructured and its buttons are refreshed,
            // the same order the budget items constructor uses.
            LoadData();

            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Ignores parentID and does not set ParentID, so every ConstantSymbol row is listed
        /// whatever value is passed.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            var d = (AgendaDataContext)this.DAT.DC;
            var q = from n in d.ConstantSymbolSet
                        select n;

            FRM.ListForm.DBGrid.DataSource = q;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the form helper.
        /// </summary>
        /// <returns></returns>
        private static FormHelper GetFormHelper()
        {
            var frm = new FormHelper(new frmKaKonstSymboly(), "bo.csymbols.select", "bo.csymbols.edit", "bo.csymbol.append", "bo.csymbol.edit", "bo.csymbol.copy");

            // Code and Title are the only fields defined, each shown in the list and bound to a
            // text box on the card, with no special format.
            frm.Fields.DefineColumn("Code", true, 4, ResHelper.GetString("app.code"), ((frmKaKonstSymboly)frm.Card).txtKod, FormatCType.fctNone);
            frm.Fields.DefineColumn("Title", true, 5, ResHelper.GetString("app.name"), ((frmKaKonstSymboly)frm.Card).txtPopis, FormatCType.fctNone);

            return frm;
        }

        #endregion
    }
}
