/*
 * Drives the program's own jobs over a fresh agenda and checks what they store. Each test seeds
 * records with Env.Add and creates a Dialogs before clicking a list button, so the card the click
 * opens is answered from its queue. It then reads the outcome through a new AgendaDataContext on
 * the active agenda's connection string. Post inserts journal entries directly through
 * boDailyEvidence for the balance and currency tests. Disposing each Dialogs rethrows the first
 * failed answer, so a card that could not be filled fails the test at the end of its using block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Cards;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.Shared;
using DevExpress.XtraTab;
using Xunit;

namespace Flow.Tests
{
    /// <summary>
    /// The rules the jobs rest on: the journal entries the costs post, the balances summed from
    /// the journal and the conversion of an agenda to another home currency.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Adds a fuel buy of 60 and edits it to 64, then adds a transport cost of 150 and a
        /// housing cost of 300, all on the same day. It expects exactly three journal entries with
        /// those amounts, and a cost balance for that day only.
        /// </summary>
        [Fact]
        public void FuelTransportAndHousingCostsPostOneLockedJournalEntryEachThatTheCostBalanceSums()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            // The fuel type is stored first because the vehicle refers to it both by its ID and by
            // its code.
            FuelType fuel = Env.Add(dc, new FuelType { FuelCode = "NM", Name = "Nafta" }, "FuelTypeSet");
            Transport car = Env.Add(dc, new Transport { Name = "Octavia", FuleTypeID = fuel.ID, FuelCode = "NM" }, "TransportSet");
            RealEstate flat = Env.Add(dc, new RealEstate { Name = "Byt", KindOf = 3 }, "RealEstateSet");
            DateTime day = new DateTime(2024, 5, 10);

            // One job serves both the add and the edit, so the edit works on the only row in its
            // list, with the card's other fields as the add left them.
            using (boFuelBuys bo = new boFuelBuys())
            {
                // The answer fills vehicle, date, volume and amount, then presses OK. The Dialogs
                // must exist before the click, since the click blocks in the card's modal loop
                // until the card is answered.
                using (new Dialogs(Dialogs.Card<frmKaNakupPHM>(c => { c.cmbTransporter.SetValue(car.ID); c.txtDatum.DateTime = day; c.txtObjem.Value = 40; c.ceSuma.DomesticAmount = 60; })))
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                // an edit replaces the entry instead of adding a second one
                using (new Dialogs(Dialogs.Card<frmKaNakupPHM>(c => c.ceSuma.DomesticAmount = 64)))
                    bo.FRM.ListForm.BtnEdit.ClickNow();
            }
            using (boTransportCosts bo = new boTransportCosts())
            using (new Dialogs(Dialogs.Card<frmKaTransportCosts>(c => { c.cmbTransporter.SetValue(car.ID); c.txtDatum.DateTime = day; c.ceSuma.DomesticAmount = 150; })))
                bo.FRM.ListForm.BtnAdd.ClickNow();
            using (boRealEstateCosts bo = new boRealEstateCosts())
            using (new Dialogs(Dialogs.Card<frmKaEstateCost>(c => { c.cmbReal.SetValue(flat.ID); c.txtDatum.DateTime = day; c.ceSuma.DomesticAmount = 300; })))
                bo.FRM.ListForm.BtnAdd.ClickNow();

            // A new context reads the rows as the jobs saved them, not through dc, which was used
            // for seeding. Ordering by Source fixes the order the next assertion checks.
            DailyEvidence[] entries = new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString).DailyEvidenceSet.OrderBy(n => n.Source).ToArray();
            // Each cost posted its own entry with its own source kind, and the asserted order
            // shows that Fuelling sorts before TransportCost, which sorts before RealEstateCost.
            Assert.Equal(new[] { (int)DETSourceMoving.Fuelling, (int)DETSourceMoving.TransportCost, (int)DETSourceMoving.RealEstateCost }, entries.Select(n => n.Source));
            // Three entries, not four: the fuel entry holds the edited 64, not the 60 first saved.
            Assert.Equal(new decimal?[] { 64, 150, 300 }, entries.Select(n => n.CurrencyTotalDomestic));
            // Every posted entry is a locked system entry of the current-minus kind, dated on the
            // cost's day.
            Assert.All(entries, n => Assert.True(n.IsSystem && n.Lock && n.DailyEvidenceKindOf == (int)DETMoving.CurrentMinus && n.PayDate == day));

            // With the day as both bounds, the balance yields one line per cost kind, with code
            // and whole-number balance joined; the fuel line, for example, reads PHM:64.
            CostBalanceCollection costs = CostBalanceCollection.LoadData(true, true, true, day, day);
            Assert.Equal(new[] { "PHM:64", "TCOST:150", "RCOST:300" }, costs.Select(n => n.Code + ":" + n.Balance.ToString("0")));
            // A range that starts the day after the costs holds none of them, so the balance keeps
            // to its date bounds.
            Assert.Empty(CostBalanceCollection.LoadData(true, true, true, day.AddDays(1), day.AddDays(9)));
        }
        /// <summary>
        /// Adds one cost of each kind and copies it. It expects every cost row, copies included, to
        /// be linked to a journal entry of its own that holds its amount.
        /// </summary>
        [Fact]
        public void CopiedFuelTransportAndHousingCostsPostTheirOwnJournalEntriesBesideTheSources()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            FuelType fuel = Env.Add(dc, new FuelType { FuelCode = "NM", Name = "Nafta" }, "FuelTypeSet");
            Transport car = Env.Add(dc, new Transport { Name = "Octavia", FuleTypeID = fuel.ID, FuelCode = "NM" }, "TransportSet");
            RealEstate flat = Env.Add(dc, new RealEstate { Name = "Byt", KindOf = 3 }, "RealEstateSet");
            DateTime day = new DateTime(2024, 5, 10);
            // Two answers in turn: the first fills the card opened by Add, and the second confirms
            // the copy card unchanged.
            using (boFuelBuys bo = new boFuelBuys())
            using (new Dialogs(Dialogs.Card<frmKaNakupPHM>(c => { c.cmbTransporter.SetValue(car.ID); c.txtDatum.DateTime = day; c.txtObjem.Value = 40; c.ceSuma.DomesticAmount = 60; }), Dialogs.Card<frmKaNakupPHM>(c => { })))
            {
                bo.FRM.ListForm.BtnAdd.ClickNow();
                // The copy card opens on the row just added; the final check of two entries of 60
                // shows the copy kept its amount.
                bo.FRM.ListForm.BtnCopy.ClickNow();
            }
            using (boTransportCosts bo = new boTransportCosts())
            using (new Dialogs(Dialogs.Card<frmKaTransportCosts>(c => { c.cmbTransporter.SetValue(car.ID); c.txtDatum.DateTime = day; c.ceSuma.DomesticAmount = 150; }), Dialogs.Card<frmKaTransportCosts>(c => { })))
            {
                bo.FRM.ListForm.BtnAdd.ClickNow();
                bo.FRM.ListForm.BtnCopy.ClickNow();
            }
            using (boRealEstateCosts bo = new boRealEstateCosts())
            using (new Dialogs(Dialogs.Card<frmKaEstateCost>(c => { c.cmbReal.SetValue(flat.ID); c.txtDatum.DateTime = day; c.ceSuma.DomesticAmount = 300; }), Dialogs.Card<frmKaEstateCost>(c => { })))
            {
                bo.FRM.ListForm.BtnAdd.ClickNow();
                bo.FRM.ListForm.BtnCopy.ClickNow();
            }

            // Read through a new context after all three jobs are disposed.
            AgendaDataContext fresh = new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString);
            // Each query is run with ToList before Concat, so the three sets are joined in memory.
            // A cost with no entry would add a null to the list.
            long?[] linked = fresh.FuelBuySet.Select(n => n.DailyEvidenceID).ToList().Concat(fresh.CarCostSet.Select(n => n.DailyEvidenceID).ToList())
                .Concat(fresh.RealEstateCostSet.Select(n => n.DailyEvidenceID).ToList()).OrderBy(n => n).ToArray();
            // The sorted link IDs must equal the sorted entry IDs: six costs and six entries, with
            // each entry referenced exactly once.
            Assert.Equal(fresh.DailyEvidenceSet.Select(n => (long?)n.ID).OrderBy(n => n).ToArray(), linked);
            // Each amount appears twice, once for the source and once for its copy.
            Assert.Equal(new decimal?[] { 60, 60, 150, 150, 300, 300 }, fresh.DailyEvidenceSet.Select(n => n.CurrencyTotalDomestic).OrderBy(n => n).ToArray());
        }

        /// <summary>
        /// Press runs inside the first answer and opens the property card modally. The timer
        /// answers that card with the second queued answer, after which the first answer sets the
        /// amount and confirms. The new property must then be the one the cost refers to.
        /// </summary>
        [Fact]
        public void APropertyAddedWithPlusOnTheHousingCostCardIsChosenWhateverItsKind()
        {
            // Only the active agenda it sets is needed; no records are seeded.
            Env.NewAgenda();
            // the plus button of the property field opens the property card, here left with no kind
            using (boRealEstateCosts bo = new boRealEstateCosts())
            using (new Dialogs(Dialogs.Card<frmKaEstateCost>(c => { Dialogs.Press(c.cmbReal, "+"); c.ceSuma.DomesticAmount = 80; }), Dialogs.Card<frmKaNehnutelnosti>(c => c.txtPopis.Text = "Záhrada")))
                bo.FRM.ListForm.BtnAdd.ClickNow();

            // The property card's description field became the property's Name, which is how the
            // new row is found.
            AgendaDataContext fresh = new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString);
            // Single on the costs also shows that the card saved exactly one cost.
            Assert.Equal(fresh.RealEstateSet.Single(n => n.Name == "Záhrada").ID, fresh.RealEstateCostSet.Single().RealID);
        }

        /// <summary>
        /// Edits a transport contract into a property contract with a new number and object, and
        /// expects all three values to be stored.
        /// </summary>
        [Fact]
        public void AContractEditThatChangesTheObjectKindIsStored()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            // The car is only the contract's first object; the flat is the object chosen in the
            // edit.
            Transport car = Env.Add(dc, new Transport { Name = "Dacia Duster" }, "TransportSet");
            RealEstate flat = Env.Add(dc, new RealEstate { Name = "Byt", KindOf = 3 }, "RealEstateSet");
            // The returned entity is not kept, because the contract is the only row the contract
            // job lists, so the edit opens it.
            Env.Add(dc, new InsuranceContract { Description = "Havarijné", ContractNo = "HAV-5", ObjectSource = (int)InsuranceObjectType.transport, ObjectID = car.ID }, "InsuranceContractSet");
            // the object kind binds the object combo again
            using (boInsContracts bo = new boInsContracts())
            using (new Dialogs(Dialogs.Card<frmInsContract>(c => { c.txtContractNo.Text = "HAV-5/2024"; c.cmbContractFor.SelectIndexByItemData((int)InsuranceObjectType.realestate); c.cmbObject.SetValue(flat.ID); })))
                bo.FRM.ListForm.BtnEdit.ClickNow();

            // Single also shows that the edit updated the contract instead of adding another.
            InsuranceContract stored = new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString).InsuranceContractSet.Single();
            // Number, object kind and object are compared in one array, so a failure shows all
            // three.
            Assert.Equal(new object[] { "HAV-5/2024", (int)InsuranceObjectType.realestate, flat.ID }, new object[] { stored.ContractNo, stored.ObjectSource, stored.ObjectID });
        }

        /// <summary>
        /// Adds a transport cost of 250, then edits it to 280 with a vehicle created from the plus
        /// button. The cost and its journal entry must agree on the new amount, and the cost must
        /// refer to the new vehicle and to its one entry.
        /// </summary>
        [Fact]
        public void ATransportCostEditWithAVehicleAddedWithPlusIsStoredAndAgreesWithItsJournalEntry()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            // This first vehicle, chosen by the add, is replaced in the edit.
            Transport car = Env.Add(dc, new Transport { Name = "Škoda Octavia" }, "TransportSet");
            using (boTransportCosts bo = new boTransportCosts())
            {
                // The add sets the date; the edit leaves it as stored.
                using (new Dialogs(Dialogs.Card<frmKaTransportCosts>(c => { c.cmbTransporter.SetValue(car.ID); c.txtDatum.DateTime = new DateTime(2024, 5, 10); c.ceSuma.DomesticAmount = 250; })))
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                // the plus button adds a vehicle, and the combo, bound again, keeps it chosen
                using (new Dialogs(Dialogs.Card<frmKaTransportCosts>(c => { c.ceSuma.DomesticAmount = 280; Dialogs.Press(c.cmbTransporter, "+"); }), Dialogs.Card<frmKaCisDopravne>(c => c.txtNazov.Text = "Dacia")))
                    bo.FRM.ListForm.BtnEdit.ClickNow();
            }

            AgendaDataContext fresh = new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString);
            // Single on both sets shows the edit changed the cost and its entry in place rather
            // than adding new rows.
            CarCost cost = fresh.CarCostSet.Single();
            DailyEvidence entry = fresh.DailyEvidenceSet.Single();
            // The cost keeps its link to the entry the add posted.
            Assert.Equal(new object[] { 280m, fresh.TransportSet.Single(n => n.Name == "Dacia").ID, entry.ID }, new object[] { cost.TotalCurrencyValue, cost.TransportID, cost.DailyEvidenceID });
            // The entry's amount follows the edit: 280, not 250.
            Assert.Equal(280m, entry.CurrencyTotalDomestic);
        }
        /// <summary>
        /// Inserts one journal entry, dated on a fixed day, through the journal job. Units are
        /// passed only together with a currency and are zero otherwise, so a home-currency entry
        /// carries none and a foreign one defaults to a single unit.
        /// </summary>
        static void Post(long typeId, DETMoving kind, decimal domestic, string currency = null, decimal foreign = 0, decimal rate = 0, decimal units = 1)
        {
            // A new job is used for each entry and disposed after the insert.
            using (boDailyEvidence bo = new boDailyEvidence())
                bo.InsertOrUpdateRecord(null, false, "x", false, false, DETSourceMoving.DailyEvidence, "X", typeId, kind, DETSubtype.ptNone,
                    new DateTime(2024, 6, 1), rate, currency == null ? 0 : units, domestic, foreign, currency, 0, null, null, null, null, null);
        }

        /// <summary>
        /// Posts plus and minus movements into a loan, a saving, an income and a cost category,
        /// then checks the balances each collection sums from them.
        /// </summary>
        [Fact]
        public void BalancesSumTheJournalPerCategoryAndSide()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            DailyEvidenceType loan = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.Loan, DetTypeCode = "HYPO", Title = "Hypotéka" }, "DailyEvidenceTypeSet");
            DailyEvidenceType saving = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.Savings, DetTypeCode = "SPOR", Title = "Sporenie" }, "DailyEvidenceTypeSet");
            DailyEvidenceType wage = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentIncome, DetTypeCode = "MZDA", Title = "Mzda" }, "DailyEvidenceTypeSet");
            DailyEvidenceType food = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentCost, DetTypeCode = "JEDLO", Title = "Jedlo" }, "DailyEvidenceTypeSet");
            // Loan: 5000 in and 1200 out, so 3800 is expected.
            Post(loan.ID, DETMoving.LoanPlus, 5000);
            Post(loan.ID, DETMoving.LoanMinus, 1200);
            // Saving: 300 in and 100 out, so the balance is 200.
            Post(saving.ID, DETMoving.SavingPlus, 300);
            Post(saving.ID, DETMoving.SavingMinus, 100);
            // The income category also takes a minus and the cost category a plus, so each is
            // subtracted from the category's own side: 900 - 100 = 800 for the income, and 500 -
            // 120 = 380 for the cost.
            Post(wage.ID, DETMoving.CurrentPlus, 900);
            Post(wage.ID, DETMoving.CurrentMinus, 100);
            Post(food.ID, DETMoving.CurrentMinus, 500);
            Post(food.ID, DETMoving.CurrentPlus, 120);

            // The loan line carries both sides and their difference: AmountPlus 5000, AmountMinus
            // 1200, Balance 3800.
            BalanceItem l = LoanBalanceCollection.LoadData(false, null, null).Single();
            Assert.Equal(new[] { 5000m, 1200m, 3800m }, new[] { l.AmountPlus, l.AmountMinus, l.Balance });
            Assert.Equal(200m, SavingBalanceCollection.LoadData(false, null, null).Single().Balance);
            // Both categories are listed, income first, each with its balance and whether it
            // counts as a plus.
            Assert.Equal(new[] { "MZDA:800:True", "JEDLO:380:False" }, CostBalanceCollection.LoadData(true, true, false, null, null).Select(n => n.Code + ":" + n.Balance.ToString("0") + ":" + n.IsPlus));
            // With the first flag false, only the cost category remains.
            Assert.Equal("JEDLO", CostBalanceCollection.LoadData(false, true, false, null, null).Single().Code);
        }

        /// <summary>
        /// Posts entries in the home currency and in three others, changes the home currency to CZK
        /// from the settings window, and checks that each domestic amount is divided by the rate
        /// 0.04 entered there.
        /// </summary>
        [Fact]
        public void ChangingTheHomeCurrencyConvertsTheAgendasAmounts()
        {
            Agenda agenda = Env.NewAgenda();
            // Home currency only: 100 is expected to become 100 / 0.04 = 2500.
            Post(0, DETMoving.CurrentMinus, 100);
            // CZK entry: 1000 in foreign currency, worth 40 at 0.04. CZK then becomes the home
            // currency.
            Post(0, DETMoving.CurrentMinus, 40, "CZK", 1000, 0.04m);
            // a third currency quoted per 100 units, and an entry tagged with the old home currency
            Post(0, DETMoving.CurrentMinus, 20, "HUF", 8000, 0.25m, 100);
            Post(0, DETMoving.CurrentMinus, 10, "EUR", 10, 1);
            // Two answers: the first for the settings window and the second for the currency
            // change window its button opens. Both are dequeued by the time any message box
            // appears, so each message box is noted and answered Yes.
            using (Dialogs d = new Dialogs(f =>
            {
                frmAgendaSet settings = (frmAgendaSet)f;
                // the button sits on the page of the global settings
                ((XtraTabControl)settings.Controls.Find("tabSettingControl", true)[0]).SelectedTabPageIndex = 2;
                // Opens the currency change window modally; this answer waits here until the
                // second answer has closed it.
                settings.btnMeny.PerformClick();
                // After the change, the settings show the new home currency.
                Assert.Equal("CZK", settings.txtMena.Text);
                settings.btnOK.PerformClick();
            }, f =>
            {
                frmChangeCurrency c = (frmChangeCurrency)f;
                // Pressing OK with no code entered raises the code-required message, the first of
                // the two messages checked below.
                c.btnOK.PerformClick();
                c.txtMena.Text = "CZK";
                c.txtKurz.Value = 0.04m;
                // With code and rate set, OK runs the conversion, which ends with the success
                // message.
                c.btnOK.PerformClick();
            }))
            {
                // Blocks while the settings window and every window it opens are answered.
                agenda.ShowSettings();
                // Both messages in the order shown: the refused empty code, then the finished
                // conversion.
                Assert.Equal(new[] { ResHelper.GetString("warnings.type.coderequired"), ResHelper.GetString("wizard.change.success") }, d.Messages);
            }
            // The agenda object itself now reports the new currency.
            Assert.Equal("CZK", agenda.CurrencyCode);
            // The entries are read back in insert order.
            DailyEvidence[] entries = new AgendaDataContext(agenda.ConnectionString).DailyEvidenceSet.OrderBy(n => n.ID).ToArray();
            // 100 / 0.04 = 2500.
            Assert.Equal(2500m, entries[0].CurrencyTotalDomestic);
            // the entry kept in the new home currency swaps its sides
            Assert.Equal(new object[] { 1000m, 40m, "EUR" }, new object[] { entries[1].CurrencyTotalDomestic, entries[1].CurrencyTotalForeign, entries[1].CurrencyIsoCode });
            // HUF entry: 20 / 0.04 = 500. Its rate of 0.25 per 100 units becomes 0.25 / 0.04 / 100
            // = 0.0625 per single unit, and 8000 × 0.0625 = 500 agrees.
            Assert.Equal(new object[] { 500m, 0.0625m, 1m }, new object[] { entries[2].CurrencyTotalDomestic, entries[2].ExchangeRate, entries[2].CurrencyAmount });
            // EUR entry: the old home currency is now foreign, so its 10 stays as the foreign
            // amount and the domestic amount becomes 10 / 0.04 = 250.
            Assert.Equal(new object[] { 250m, 10m, "EUR" }, new object[] { entries[3].CurrencyTotalDomestic, entries[3].CurrencyTotalForeign, entries[3].CurrencyIsoCode });
        }
        /// <summary>
        /// Enters journal entries in two years, the later year first. It expects the journal's year
        /// tabs sorted ascending, with the latest year selected on opening.
        /// </summary>
        [Fact]
        public void CashJournalOpensOnItsLatestYearWithTheYearTabsInOrder()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            // One cost category, so the entries have a type.
            DailyEvidenceType food = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentCost, DetTypeCode = "JEDLO", Title = "Jedlo" }, "DailyEvidenceTypeSet");
            // the later year is entered first
            foreach (int year in new[] { 2025, 2023 })
                using (boDailyEvidence bo = new boDailyEvidence())
                    bo.InsertOrUpdateRecord(null, false, "x", false, false, DETSourceMoving.DailyEvidence, "X", food.ID, DETMoving.CurrentMinus, DETSubtype.ptNone,
                        new DateTime(year, 6, 1), 0, 0, 10, 0, null, 0, null, null, null, null, null);
            // A new job, opened after the inserts, builds its tabs from the stored entries.
            using (boDailyEvidence bo = new boDailyEvidence())
            {
                XtraTabControl tabs = bo.FRM.ListForm.TabRecords;
                // Past the first page, each page's Tag holds its year, in ascending order even
                // though the later year was stored first.
                Assert.Equal(new object[] { 2023, 2025 }, tabs.TabPages.Cast<XtraTabPage>().Skip(1).Select(p => p.Tag));
                // The latest year is the page selected on opening.
                Assert.Equal(2025, tabs.SelectedTabPage.Tag);
            }
        }
    }
}
