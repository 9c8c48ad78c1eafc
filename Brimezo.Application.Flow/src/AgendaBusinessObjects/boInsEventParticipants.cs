/*
 * Manages the participants linked to an insurance event through EventID. The constructor gets the
 * card and its column map from the static GetFormHelper, hooks form clearing, loads the grid and
 * then restructures the form. LoadData binds the shared data context's participant set, either
 * filtered by parent event or whole. CloneData and DeleteData copy or remove every participant of
 * one event, and each commits with a single Save.
 */
using System;
using System.Linq;
using System.Text;

using Brimezo.Resources;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.Controls;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Application.Flow.ListFormObjects;
using Brimezo.Application.Flow.BaseBusinessObjects;

using Shared = Brimezo.Shared;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Je to ten unikátny objekt, ktorý nemá svoj list form,
    /// ale ma len DATA CELL
    /// </summary>
    public class boInsEventParticipants : AgendaEntity
    {

        /// <summary>
        /// GetFormHelper is static because its result is an argument to the base constructor, so it
        /// is evaluated before any instance member can be used.
        /// </summary>
        public boInsEventParticipants()
            : base("InsuranceEventParticipantSet", typeof(InsuranceEventParticipant), GetFormHelper())
        {
            //napojenie handlera vymazania na agendu
            FRM.OnClearForm += new EventHandler(FRM_OnClearForm);
            // LoadData(0) sets ParentID to 0, which is not null, so the grid starts bound only to
            // participants whose EventID is 0, not to all participants.
            LoadData(0);
            // vyhodenie detailu edit data, pred zobrazenim
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        /// <summary>
        /// A null parentID binds every participant, and any other value, 0 included, binds only
        /// that event's participants; the value is also kept in ParentID.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)this.DAT.DC;
            this.ParentID = parentID; 
            if (ParentID!=null)
            {
                 var result =
                    from n in dc.InsuranceEventParticipantSet
                    where n.EventID == ParentID
                    select n;
                 this.FRM.ListForm.DBGrid.DataSource = result;
                 return;
            }
            var result2 =
                from n in dc.InsuranceEventParticipantSet
                select n;
            this.FRM.ListForm.DBGrid.DataSource = result2;
        }

        public override void CloneData(long SourceID, long TargetID)
        {
            AgendaDataContext dc = (AgendaDataContext)this.DAT.DC;
            // ToList reads all source participants first, so the loop works on a fixed list while
            // new objects are added to the same context.
            var source =
                (from n in dc.InsuranceEventParticipantSet
                 where n.EventID == SourceID
                 select n).ToList();
            InsuranceEventParticipant tmpPart;
            foreach (InsuranceEventParticipant rec in source)
            {
                // Every field is copied from the source row except four: Lock and Mark are reset
                // to false, EventID points at the target, and the ID is generated from the entity
                // type name. Example: cloning an event with 2 participants to event 7 adds 2 rows
                // with EventID 7 and fresh IDs.
                tmpPart = new InsuranceEventParticipant()
               {
                   CompanyCity = rec.CompanyCity,
                   CompanyCountry = rec.CompanyCountry,
                   CompanyName = rec.CompanyName,
                   CompanyPsc = rec.CompanyPsc,
                   CompanyStreet = rec.CompanyStreet,
                   ContactID = rec.ContactID,
                   ContactMail = rec.ContactMail,
                   ContactPhone = rec.ContactPhone,
                   InsuranceDetails = rec.InsuranceDetails,
                   Insurer = rec.Insurer,
                   ParticipantType = rec.ParticipantType,
                   Lock = false,
                   Mark = false,
                   EventID = TargetID,
                   ID = ((ICyvivioDataContext)dc).GenID(base.EntityType.Name)
               };
                dc.AddToInsuranceEventParticipantSet(tmpPart);
            }
            // One Save commits all the copies together after the loop.
            dc.Save();
        }

        /// <summary>
        /// Marks every participant whose EventID equals parentID for deletion, then commits them
        /// with one Save.
        /// </summary>
        public override void DeleteData(long parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)this.DAT.DC;
            var data = from n in dc.InsuranceEventParticipantSet
                       where n.EventID == parentID
                       select n;
            foreach (InsuranceEventParticipant rec in data)
            {
                dc.DeleteObject(rec);
            }
            dc.Save();
        }

        private static FormHelper GetFormHelper()
        {
            // The card form instance is created once here, and all the column definitions below
            // bind to its controls.
            FormHelper FH = new FormHelper(new frmKaInsParticipant(), "Undefined", "Undefined",
                "bo.participant.append", "bo.participant.edit", "bo.participant.copy");
            // The list form runs in edit mode rather than select mode.
            FH.ListForm.WorkMode = BusinessWorkMode.EditMode;

            // Dictionaries
            Agenda.LoadInsuranceParticipantTypes(((frmKaInsParticipant)FH.Card).cmbTypes);

            //fields
            FH.Fields.DefineColumn("TypeName", true, 3, ResHelper.GetString("insurance.parttype"), null);
            FH.Fields.DisconnectField("TypeName"); // iba preto, že dictionaries nemajú bindy :-)
            // CompanyName, ContactID and the street, postcode, city and country columns all bind
            // to the single txtAddress control, and each takes the part named by its
            // AddressFieldTarget.
            FH.Fields.DefineContactColumn("CompanyName", true, 4, ResHelper.GetString("insurance.partname"),
                ((frmKaInsParticipant)FH.Card).txtAddress, AddressFieldTarget.FullName);
            FH.Fields.SetMinWidth("CompanyName", 300);

            FH.Fields.DefineContactColumn("ContactID", false, 0, ResHelper.GetString("eee"),
                ((frmKaInsParticipant)FH.Card).txtAddress, AddressFieldTarget.ID);
            FH.Fields.DefineContactColumn("CompanyStreet", false, 0, ResHelper.GetString("eee"),
                ((frmKaInsParticipant)FH.Card).txtAddress, AddressFieldTarget.Street);
            FH.Fields.DefineContactColumn("CompanyPsc", false, 0, ResHelper.GetString("eee"),
                ((frmKaInsParticipant)FH.Card).txtAddress, AddressFieldTarget.Psc);
            FH.Fields.DefineContactColumn("CompanyCity", false, 0, ResHelper.GetString("eee"),
                ((frmKaInsParticipant)FH.Card).txtAddress, AddressFieldTarget.City);
            FH.Fields.DefineContactColumn("CompanyCountry", false, 0, ResHelper.GetString("eee"),
                ((frmKaInsParticipant)FH.Card).txtAddress, AddressFieldTarget.Country);

            // EventID is defined without a card control and disconnected, as TypeName is; LoadData
            // filters on it and CloneData sets it.
            FH.Fields.DefineColumn("EventID", false, 0, "EventID", null, FormatCType.fctNone);
            FH.Fields.DisconnectField("EventID");

            // ParticipantType binds to the same cmbTypes combo that was filled with participant
            // types above.
            FH.Fields.DefineColumn("ParticipantType", false, 0, "ParticipantType",
                ((frmKaInsParticipant)FH.Card).cmbTypes);
            FH.Fields.DefineColumn("ContactPhone", false, 0, "ContactPhone",
                ((frmKaInsParticipant)FH.Card).txtPhone);
            FH.Fields.DefineColumn("ContactMail", false, 0, "ContactMail",
                ((frmKaInsParticipant)FH.Card).txtMail);
            FH.Fields.DefineColumn("Insurer", false, 0, "Insurer",
                ((frmKaInsParticipant)FH.Card).txtInsurer);
            FH.Fields.DefineColumn("InsuranceDetails", false, 0, "InsuranceDetails",
                ((frmKaInsParticipant)FH.Card).txtDetails);
            return FH;
        }

        #region Events        
        /// <summary>
        /// Whenever the form is cleared, this resets the participant type to the first entry of
        /// cmbTypes, which GetFormHelper fills.
        /// </summary>
        private void FRM_OnClearForm(object sender, EventArgs e)
        {
            ((frmKaInsParticipant)this.FRM.Card).cmbTypes.SelectedIndex = 0;
        }
        #endregion
    }
}
