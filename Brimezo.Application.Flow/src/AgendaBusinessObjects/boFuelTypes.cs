/*
 * Sets up an agenda maintenance form for fuel type records. The constructor hands the entity set
 * name, the entity type and a form helper from GetFormHelper to the base class, then loads data
 * and rebuilds the form. LoadData binds the list grid to the data context's FuelTypeSet.
 */
using System.Linq;
using System.Text;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;
using Brimezo.DataAccess.EntityModels.Agenda;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boFuelTypes : BaseBusinessObjects.AgendaEntity
    {

        public boFuelTypes()
            : base("FuelTypeSet", typeof(DataAccess.EntityModels.Agenda.FuelType), GetFormHelper())
        {
            this.AllowStrongDelete = false;

            this.LoadData();

            this.FRM.RestructureForm();
            this.FRM.RefreshFormButtons();
        }

        public override void LoadData(long? parentID)
        {
            // The cast throws InvalidCastException if DC is not an AgendaDataContext.
            AgendaDataContext dc = (AgendaDataContext)this.DAT.DC;

            // parentID is ignored, so every fuel type is listed.
            this.FRM.ListForm.DBGrid.DataSource = from n in dc.FuelTypeSet
                                                  select n;
        }

        private static FormHelper GetFormHelper()
        {
            FormHelper cc = new FormHelper(new frmKaCisPHM(), "bo.fueltypes.select", "bo.fueltypes.edit", "bo.fueltype.append",
                "bo.fueltype.edit", "bo.fueltype.copy");
            // The FuelCode and Name columns are bound to the card's text boxes. The cast relies on
            // the frmKaCisPHM created just above.
            cc.Fields.DefineColumn("FuelCode", true, 4, ResHelper.GetString("app.code"), ((frmKaCisPHM)cc.Card).txtKod);
            cc.Fields.DefineColumn("Name", true, 5, ResHelper.GetString("app.name"), ((frmKaCisPHM)cc.Card).txtNazov);

            return cc;
        }
    }
}
