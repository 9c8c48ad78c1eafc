/*
 * Manages the dated events of an agenda contact. It lists them in an editable grid, copies all
 * events of one contact to another, deletes all events of a contact, and derives the Day, Month
 * and Year columns from EventDate before each save. ParentID holds the contact whose events the
 * grid shows, and the filtered queries match ContactEventSet on ContactID. The form helper defines
 * the date parts without card controls, so PreSaveRecord fills them.
 */
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boContactEvents : AgendaEntity
    {
        public boContactEvents() 
            : base("ContactEventSet", typeof(ContactEvent), GetFormHelper())
        {
            // Starts with parent ID 0, so the grid first shows only events whose ContactID is 0,
            // not all events.
            LoadData(0);

            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        #region CRUD & Methods

        public override void LoadData(long? parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;

            // A null ID drops the ContactID filter and lists every event.
            ParentID = parentID;
        
            if (ParentID != null)
            {
                var q = from n in dc.ContactEventSet
                        where n.ContactID == ParentID
                        select n;

                FRM.ListForm.DBGrid.DataSource = q;
            }
            else
            {
                var q = from n in dc.ContactEventSet
                        select n;

                FRM.ListForm.DBGrid.DataSource = q;
            }
        }

        public override void CloneData(long SourceID, long TargetID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;

            // ToList materializes the source events before any copies are added, so the loop walks
            // a fixed set.
            List<Brimezo.DataAccess.EntityModels.Agenda.ContactEvent> cel = (from n in dc.ContactEventSet
                                                                           where n.ContactID == SourceID
                                                                           select n).ToList();

            foreach (Brimezo.DataAccess.EntityModels.Agenda.ContactEvent ce in cel)
            {
                // Each copy keeps the date and text fields. It gets the target contact, Lock and
                // Mark reset to false, and a new ID from GenID for this entity's type name.
                ContactEvent cev = new Brimezo.DataAccess.EntityModels.Agenda.ContactEvent()
                {
                    Day = ce.Day,
                    EventDate = ce.EventDate,
                    EventType = ce.EventType,
                    Month = ce.Month,
                    Title = ce.Title,
                    Year = ce.Year,
                    Lock = false,
                    Mark = false,
                    ContactID = TargetID,
                    ID = ((ICyvivioDataContext)DAT.DC).GenID(EntityType.Name)
                };

                dc.AddToContactEventSet(cev);
            }

            // One Save after the loop commits all copies. If the source has no events, nothing is
            // added.
            dc.Save(); 
        }

        /// <summary>
        /// Removes every event whose ContactID equals parentID and commits with a single Save.
        /// </summary>
        public override void DeleteData(long parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;

            var cel = from n in dc.ContactEventSet
                            where n.ContactID == parentID
                            select n;

            foreach (ContactEvent ce in cel)
            {
                dc.DeleteObject(ce);
            }

            dc.Save();
        }


        protected override void PreSaveRecord(object row)
        {
            // A missing EventDate falls back to DateTime.MinValue, which stores Day 1, Month 1 and
            // Year 1.
            DateTime dt = ((ContactEvent)row).EventDate ?? DateTime.MinValue;

            ((ContactEvent)row).Day = dt.Day;
            ((ContactEvent)row).Month = dt.Month;
            ((ContactEvent)row).Year = dt.Year;
        }

        #endregion

        #region Form Methods

        private static FormHelper GetFormHelper()
        {
            FormHelper fh = new FormHelper(
                new frmKaAdresarEvents(),
                "Undefined",
                "Undefined",
                "bo.condate.append",
                "bo.condate.edit",
                "bo.condate.copy");
 
            fh.ListForm.WorkMode = BusinessWorkMode.EditMode;

            fh.Fields.DefineColumn("Title", true, 4, Brimezo.Resources.ResHelper.GetString("city.name"), ((frmKaAdresarEvents)fh.Card).txtDatumPopis, FormatCType.fctNone);
            fh.Fields.DefineColumn("EventDate", true, 5, Brimezo.Resources.ResHelper.GetString("app.date"), ((frmKaAdresarEvents)fh.Card).txtDatum, FormatCType.fctDate);
            fh.Fields.DefineColumn("ContactID", false, 6, "ContactID", null, FormatCType.fctNone);
            fh.Fields.DisconnectField("ContactID");
            
            fh.Fields.DefineColumn("EventType", false, 7, "EventType", ((frmKaAdresarEvents)fh.Card).rgDruhDatumu);
            // Day, Month and Year have no card control, and their values come from PreSaveRecord.
            fh.Fields.DefineColumn("Day", false, 6, "Day", null, FormatCType.fctNone);
            fh.Fields.DefineColumn("Month", false, 6, "Month", null, FormatCType.fctNone);
            fh.Fields.DefineColumn("Year", false, 6, "Year", null, FormatCType.fctNone);
            fh.Fields.DisconnectField("Day"); fh.Fields.DisconnectField("Month"); fh.Fields.DisconnectField("Year");
            
            return fh;
        }

        #endregion
    }
}
