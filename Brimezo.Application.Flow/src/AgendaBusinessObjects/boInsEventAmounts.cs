/*
 * Lists and edits the foreign-currency amounts that belong to an insurance event, which is linked
 * through EventID. The list shows the amounts of the parent passed to LoadData, or all amounts
 * when the parent is null. CloneData copies one event's amounts to another event, and DeleteData
 * removes one event's amounts. Each of these two methods saves once after its loop. Five of the
 * grid columns share one currency control, and each column takes a different part of it.
 */
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;
namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boInsEventAmounts : AgendaEntity
    {
        public boInsEventAmounts() :
            base("InsuranceEventAmountSet", typeof(InsuranceEventAmount), GetFormHelper())
        {
            // Passing 0 rather than null filters by EventID == 0, so the grid starts with only the
            // amounts stored under ID 0 until a real parent is loaded.
            LoadData(0);
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }
        public override void LoadData(long? parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;
            // ParentID is kept on the object so later calls can rely on the current parent.
            ParentID = parentID;

            if (ParentID != null)
            {
                var data = from n in dc.InsuranceEventAmountSet where n.EventID == ParentID select n;
                FRM.ListForm.DBGrid.DataSource = data;
            }
            else
            {
                // A null parent removes the filter, so the grid shows the amounts of every event.
                var data = from n in dc.InsuranceEventAmountSet select n;
                FRM.ListForm.DBGrid.DataSource = data;
            }
        }
        /// <summary>
        /// Copies every amount of the SourceID event to the TargetID event. Each copy gets a fresh
        /// ID and has Lock and Mark cleared. If the source has no amounts, nothing is added and
        /// Save still runs.
        /// </summary>
        public override void CloneData(long SourceID, long TargetID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;
            // ToList reads the source rows before the loop, so the objects added inside it are not
            // enumerated by the same query.
            var data = (from n in dc.InsuranceEventAmountSet where n.EventID == SourceID select n).ToList();
            foreach (InsuranceEventAmount x in data)
            {
                InsuranceEventAmount q = new InsuranceEventAmount()
                {
                    CurrencyAmount = x.CurrencyAmount,
                    CurrencyIsoCode = x.CurrencyIsoCode,
                    CurrencyTotalDomestic = x.CurrencyTotalDomestic,
                    CurrencyTotalForeign = x.CurrencyTotalForeign,
                    Description = x.Description,
                    ExchangeRate = x.ExchangeRate,
                    Lock = false,
                    Mark = false,
                    EventID = TargetID,
                    ID = ((ICyvivioDataContext)dc).GenID(EntityType.Name)
                };
                dc.AddToInsuranceEventAmountSet(q);
            }
            dc.Save();
        }
        /// <summary>
        /// Marks each amount of the given event for deletion, then commits all of them with a
        /// single Save.
        /// </summary>
        public override void DeleteData(long parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;
            var data = from n in dc.InsuranceEventAmountSet where n.EventID == parentID select n;
            foreach (InsuranceEventAmount x in data)
            {
                dc.DeleteObject(x);
            }
            dc.Save();
        }
        private static FormHelper GetFormHelper()
        {
            FormHelper FRM = new FormHelper(new Cards.frmKaAmount(), "Undefined", "Undefined", "bo.amount.append", "bo.amount.edit", "bo.amount.copy");

            // The list form is put in edit mode, unlike the other business objects here.
            FRM.ListForm.WorkMode = BusinessWorkMode.EditMode;

            FRM.Fields.DefineColumn("Description", true, 3, ResHelper.GetString("app.name"),
                ((Cards.frmKaAmount)FRM.Card).txtDescription);
            // ceAmount backs all five currency columns, and the binder argument chooses which part
            // each column reads: foreign total, rate, ISO code, count or domestic total.
            FRM.Fields.DefineColumn("CurrencyTotalForeign", true, 4, ResHelper.GetString("dailyevidence.forexamount"),
                ((Cards.frmKaAmount)FRM.Card).ceAmount, eCurrencyBinder.ecbForeign);
            FRM.Fields.DefineColumn("ExchangeRate", true, 5, ResHelper.GetString("dailyevidence.exchangerate"),
                ((Cards.frmKaAmount)FRM.Card).ceAmount, FormatCType.fctRate, ColumnSortOrder.None, eCurrencyBinder.ecbRate, 30);
            FRM.Fields.DefineColumn("CurrencyIsoCode", true, 6, ResHelper.GetString("dailyevidence.forex"),
                ((Cards.frmKaAmount)FRM.Card).ceAmount, FormatCType.fctNone, ColumnSortOrder.None, eCurrencyBinder.ecbCode, 30);
            FRM.Fields.DefineColumn("CurrencyAmount", true, 7, ResHelper.GetString("dailyevidence.forex.amount"),
                ((Cards.frmKaAmount)FRM.Card).ceAmount, eCurrencyBinder.ecbCount);
            // The caption receives the active agenda's currency code, so the header names the
            // domestic currency.
            FRM.Fields.DefineColumn("CurrencyTotalDomestic", true, 8,
                ResHelper.GetString("dailyevidence.total", CyvivioEnvironment.ActiveAgenda.CurrencyCode),
                ((Cards.frmKaAmount)FRM.Card).ceAmount, eCurrencyBinder.ecbDomestic);

            // EventID has no card control and is then disconnected, which is the same treatment
            // the computed columns get in the real estate costs form.
            FRM.Fields.DefineColumn("EventID", false, 0, "EventID", null, FormatCType.fctNone);
            FRM.Fields.DisconnectField("EventID");

            return FRM;
        }
    }
}
