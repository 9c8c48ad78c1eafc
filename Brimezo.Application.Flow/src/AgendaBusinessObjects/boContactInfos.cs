/*
 * Handles the phone, e-mail and web entries attached to a contact, following the same pattern as
 * the bank accounts. A static GetFormHelper binds ContactInfo columns to the info card, and the
 * constructor loads the grid and refreshes the form. LoadData filters ContactInfoSet by ContactID
 * unless the parent is null. CloneData copies one contact's entries to another and DeleteData
 * removes them, each finishing with one Save.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using System.Windows.Forms;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boContactInfos : Brimezo.Application.Flow.BaseBusinessObjects.AgendaEntity
    {
	    public boContactInfos() : base("ContactInfoSet",typeof(ContactInfo),GetFormHelper())
        {
            // 0 is not null, so the first load shows only entries whose ContactID is 0.
            LoadData(0);
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        public override void LoadData(long? parentID)
        {
            AgendaDataContext da = (AgendaDataContext)DAT.DC;
            ParentID = parentID;
            if (ParentID != null)
            {
                var cards = from n in da.ContactInfoSet where n.ContactID == ParentID select n;
                FRM.ListForm.DBGrid.DataSource = cards;
            }
            else
            {
                var cards = from n in da.ContactInfoSet select n;
                FRM.ListForm.DBGrid.DataSource = cards;
            }
        }

        public override void CloneData(long SourceID, long TargetID)
        {
            AgendaDataContext da = (AgendaDataContext)DAT.DC;
            // Materialized first, so the loop adds copies without reading a live query over the
            // set it grows.
            List<ContactInfo> items = (from n in da.ContactInfoSet where n.ContactID == SourceID select n).ToList();
            foreach (ContactInfo o in items)
            {
                // Title, the number parts, Net and TypeInfo are copied. Lock and Mark reset to
                // false, ContactID becomes TargetID and ID is generated anew from the entity type
                // name.
                ContactInfo ci = new ContactInfo()
                {
                    Title = o.Title,
                    AreaCode = o.AreaCode,
                    CountryCode = o.CountryCode,
                    Net = o.Net,
                    PhoneNumber = o.PhoneNumber,
                    TypeInfo = o.TypeInfo,
                    Lock = false,
                    Mark = false,
                    ContactID = TargetID,
                    ID = ((ICyvivioDataContext)DAT.DC).GenID(EntityType.Name)
                };
                da.AddToContactInfoSet(ci);
            }
            // One Save commits all copies, even when the source contact had none.
            da.Save();
        }

        public override void DeleteData(long parentID)
        {
            AgendaDataContext da = (AgendaDataContext)DAT.DC;
            var cards = from n in da.ContactInfoSet where n.ContactID == parentID select n;
            foreach (ContactInfo da2 in cards)
            {
                da.DeleteObject(da2);
            }
            // Deletions marked in the loop are committed together here.
            da.Save();
        }
        static FormHelper GetFormHelper()
        {
            FormHelper fh = new FormHelper(new frmKaAdresarInfos(),"Undefined","Undefined","bo.concon.append","bo.concon.edit", "bo.concon.copy");
            fh.ListForm.WorkMode = BusinessWorkMode.EditMode;

            fh.Fields.DefineColumn("AreaCode", true, 4, ResHelper.GetString("contacts.areacode"), ((frmKaAdresarInfos)fh.Card).txtSmerovka);
            fh.Fields.DefineColumn("CountryCode", true, 5, ResHelper.GetString("contacts.countrycode"), ((frmKaAdresarInfos)fh.Card).txtKrajina);
            fh.Fields.DefineColumn("Net", true, 6, "Email / Web", ((frmKaAdresarInfos)fh.Card).txtWeb);
            fh.Fields.DefineColumn("PhoneNumber", true, 7, ResHelper.GetString("contacts.phone"), ((frmKaAdresarInfos)fh.Card).txtCislo);
            fh.Fields.DefineColumn("TypeInfo", false, 8, ResHelper.GetString("TypeInfo"), ((frmKaAdresarInfos)fh.Card).rgDruh);
            fh.Fields.DefineColumn("ContactID", false, 9, "ContactID", null);
            fh.Fields.DisconnectField("ContactID"); // Odpojime od formulara, kedze na formulari sa toto asi menit nebude. Len v gride a to je dane objektom kde sa vola
            fh.Fields.DefineColumn("Title",true, 10, ResHelper.GetString("app.name"), ((frmKaAdresarInfos)fh.Card).txtPopis);
            return fh;
        }

    }
}
