/*
 * Runs the list jobs through the same controls a user clicks. Each test first calls Env.NewAgenda,
 * which makes a fresh agenda, logs in and sets it as the active agenda. It then makes the business
 * object of a list and clicks a button of its list form inside a using of Dialogs. The modal card
 * opens within ClickNow, and Dialogs answers it from its timer with the answers queued in order,
 * so a card whose answer opens sub-cards is followed in the queue by the sub-cards' answers.
 * Results are read back from the list's loaded rows or from the agenda's context, and message-box
 * texts are compared with Messages.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Cards.Agendy;
using Brimezo.Application.Flow.ListFormObjects;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.Shared;
using Brimezo.SystemUtils;
using CentralBanks;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace Flow.Tests
{
    /// <summary>
    /// The list jobs as the list window runs them: its buttons open the card, the card's OK saves
    /// the record, and the list's query shows it.
    /// </summary>
    public class ListJobTests
    {
        /// <summary>
        /// GetLoadedData gives the rows the list holds as an untyped sequence. Cast throws on a row
        /// of another type, and AsQueryable only wraps the loaded rows, so the LINQ that follows
        /// runs in memory on what the list shows and sends no new query.
        /// </summary>
        static IQueryable<T> Rows<T>(EntityBusinessObject bo)
        {
            return ((System.Collections.IEnumerable)bo.GetLoadedData()).Cast<T>().AsQueryable();
        }

        [Fact]
        public void NewAgendaDialogAsksForTheNameAndCreatesTheAgendaItDescribes()
        {
            // Called for the environment and the login it sets up; the agenda it makes is not used
            // by this test.
            Env.NewAgenda();
            Agenda agenda;
            using (Dialogs d = new Dialogs(f =>
            {
                frmKaNovaAgenda card = (frmKaNovaAgenda)f;
                card.lblAdminMeno.Text = "jana";
                card.lblMena.Text = "CZK";
                card.rgStahujKurzy.EditValue = "cnb";
                // This OK, with no name yet, shows a warning box while the answer is still
                // running. Its only answer already dequeued, Dialogs answers the box Yes, and the
                // same answer then names the agenda and confirms again.
                card.btnOK.PerformClick();
                card.lblNazovAgendy.Text = "Rodina";
                card.btnOK.PerformClick();
            }))
            {
                agenda = Agenda.CreateNew();
                // Only the missing-name warning was shown, so the second OK went through with no
                // further box.
                Assert.Equal(new[] { ResHelper.GetString("warnings.type.namerequired") }, d.Messages);
            }
            Assert.Equal("Rodina", agenda.DisplayName);
            Assert.Equal("CZK", agenda.CurrencyCode);
            Assert.Equal("cnb", agenda.NationalBank);
            // No password was typed into the card, so the new administrator logs in with an empty
            // one.
            Assert.True(agenda.Login("jana", ""));

            // the name's folder holds an agenda of a newer version, which the update refuses
            string file = Path.Combine(CyvivioEnvironment.Directories.DataDirectory + "Novsia", "magenda.sdf");
            // The file goes into the data directory's folder named like the agenda that is asked
            // for next, which is where CreateNew looks for that agenda.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var updater = new Brimezo.DataAccess.AgendaUpdater(Brimezo.DataAccess.Server.GetAgendaConnectionString(file), file))
                updater.Update();
            // The updater first makes a complete file, and then only its Ini entry under code 0
            // for user 0 is overwritten.
            new AgendaDataContext(Brimezo.DataAccess.Server.GetAgendaConnectionString(file)).IniWrite(0, 0, "33");
            using (Dialogs d = new Dialogs(f =>
            {
                frmKaNovaAgenda card = (frmKaNovaAgenda)f;
                card.lblNazovAgendy.Text = "Novsia";
                card.lblAdminMeno.Text = "jana";
                card.btnOK.PerformClick();
            }))
            {
                // CreateNew gives null, and the only box shown is the update error; no name
                // warning appears, since a name was given.
                Assert.Null(Agenda.CreateNew());
                Assert.Equal(new[] { ResHelper.GetString("errors.update", "AGENDA") }, d.Messages);
            }
        }

        [Fact]
        public void ConstantSymbolIsAddedCopiedAndDeletedUnlessLocked()
        {
            Env.NewAgenda();
            using (boConstantSymbols bo = new boConstantSymbols())
            {
                // Card fills the editors and clicks OK. ClickNow returns only after the modal card
                // has closed, so the row is saved when the using ends.
                using (new Dialogs(Dialogs.Card<frmKaKonstSymboly>(c => { c.txtKod.Text = "0308"; c.txtPopis.Text = "Platby za služby"; })))
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                // Single also shows that the new agenda starts with no constant symbols.
                ConstantSymbol added = Rows<ConstantSymbol>(bo).Single();
                Assert.Equal("0308", added.Code);
                Assert.Equal("Platby za služby", added.Title);

                // Copy opens the card filled from the focused row; only the code is changed, so
                // the description is copied, which the next assertion counts.
                using (new Dialogs(Dialogs.Card<frmKaKonstSymboly>(c => c.txtKod.Text = "0558")))
                    bo.FRM.ListForm.BtnCopy.ClickNow();
                Assert.Equal(new[] { "0308", "0558" }, Rows<ConstantSymbol>(bo).Select(n => n.Code).OrderBy(n => n).ToArray());
                Assert.Equal(2, Rows<ConstantSymbol>(bo).Count(n => n.Title == "Platby za služby"));

                // the copy is focused; deleting it is confirmed
                using (Dialogs d = new Dialogs())
                {
                    // No answers are queued, so the confirmation box is answered Yes and the
                    // delete goes ahead.
                    bo.FRM.ListForm.BtnRemove.ClickNow();
                    Assert.Equal(new[] { ResHelper.GetString("question.removerecord") }, d.Messages);
                }
                Assert.Equal("0308", Rows<ConstantSymbol>(bo).Single().Code);

                // the marked row is locked through the list's menu; deleting it is refused
                CyvivioEnvironment.ActiveAgenda.DC.ConstantSymbolSet.Single().Mark = true;
                CyvivioEnvironment.ActiveAgenda.DC.Save();
                // The menu item is found by its localized caption, so the test follows the
                // resource text rather than a fixed string.
                bo.FRM.ListForm.OtherPopup.ItemLinks.Single(l => l.Item.Caption == ResHelper.GetString("list.markedlock")).Item.ClickNow();
                using (Dialogs d = new Dialogs())
                {
                    bo.FRM.ListForm.BtnRemove.ClickNow();
                    Assert.Equal(new[] { ResHelper.GetString("warnings.lockedrecord") }, d.Messages);
                }
                // After the refusal the one locked row is still listed.
                Assert.Single(Rows<ConstantSymbol>(bo));

                // "delete marked" removes the marked, unlocked rows and keeps the locked one
                Env.Add(CyvivioEnvironment.ActiveAgenda.DC, new ConstantSymbol { Code = "0008", Mark = true }, "ConstantSymbolSet");
                Env.Add(CyvivioEnvironment.ActiveAgenda.DC, new ConstantSymbol { Code = "1148" }, "ConstantSymbolSet");
                using (Dialogs d = new Dialogs())
                {
                    bo.FRM.ListForm.OtherPopup.ItemLinks.Single(l => l.Item.Caption == ResHelper.GetString("list.markeddelete")).Item.ClickNow();
                    Assert.Equal(new[] { ResHelper.GetString("questions.removemarked") }, d.Messages);
                }
                // "0308" is marked but locked, "0008" is marked and unlocked, and "1148" is
                // unmarked, so only "0008" goes. The list shows the result, so the job reloads its
                // rows.
                Assert.Equal(new[] { "0308", "1148" }, Rows<ConstantSymbol>(bo).Select(n => n.Code).OrderBy(n => n).ToArray());
            }
        }
        [Fact]
        public void BankStatementItemNeedsADateAndIsListedWithItsAccountsAndAmount()
        {
            Env.NewAgenda();
            using (boBankStatements bo = new boBankStatements())
            {
                using (Dialogs d = new Dialogs(f =>
                {
                    frmKaVypisy c = (frmKaVypisy)f;
                    // Clearing the date and clicking OK brings up the mandatory-date warning,
                    // which Dialogs answers Yes; the card stays open and the same answer carries
                    // on filling it.
                    c.txtDatum.EditValue = null;
                    c.btnOK.PerformClick();
                    c.txtDatum.DateTime = new DateTime(2024, 3, 15);
                    c.cmbTyp.SelectIndexByItemData(1);
                    c.txtCisloVypisu.Text = "3/2024";
                    c.txtPopis.Text = "Nájom";
                    c.ceSuma.DomesticAmount = 420.5m;
                    c.txtVS.Text = "2024031";
                    c.txtAccount.AccountNumber = "1234567890";
                    c.txtAccount.AccountBank = "0900";
                    c.txtPartnerAccount.AccountPrefix = "19";
                    c.txtPartnerAccount.AccountNumber = "2000145399";
                    c.txtPartnerAccount.AccountBank = "0800";
                    c.txtOpNazov.Text = "Správca domu";
                    c.btnOK.PerformClick();
                }))
                {
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                    Assert.Equal(new[] { ResHelper.GetString("warnings.mandatorydate") }, d.Messages);
                }
                BankStatement row = Rows<BankStatement>(bo).Single();
                Assert.Equal(new DateTime(2024, 3, 15), row.StatementDate);
                Assert.Equal(1, row.StatementType);
                Assert.Equal(420.5m, row.DomesticValue);
                // The editors map to the columns pairwise: number, description, variable symbol,
                // own account and bank, and partner prefix, account, bank and name.
                Assert.Equal(new[] { "3/2024", "Nájom", "2024031", "1234567890", "0900", "19", "2000145399", "0800", "Správca domu" },
                    new[] { row.StatementNumber, row.Title, row.VariableSymbol, row.AccountNumber, row.AccountBankCode, row.PartnerAccountPrefix, row.PartnerAccountNumber, row.PartnerAccountBankCode, row.PartnerAccountName });
            }
        }

        [Fact]
        public void BudgetIsSavedWithItsItemsAndBalanceAndCopiedWithThem()
        {
            Env.NewAgenda();
            AgendaDataContext dc = CyvivioEnvironment.ActiveAgenda.DC;
            // Env.Add gives the category an ID from the agenda's generator, and the income card
            // then picks it by that ID.
            DailyEvidenceType wage = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentIncome, DetTypeCode = "MZDA", Title = "Mzda" }, "DailyEvidenceTypeSet");
            Action<Form> income = Dialogs.Card<frmKaBudgetItem>(c =>
            {
                c.cmbDetMoving.SelectIndexByItemData(101);
                c.cmbObject.SetValue(wage.ID);
                c.txtDescription.Text = "Výplata";
                c.ceAmount.DomesticAmount = 1200;
            });
            Action<Form> rent = Dialogs.Card<frmKaBudgetItem>(c =>
            {
                c.cmbDetMoving.SelectIndexByItemData(4);
                c.txtDescription.Text = "Nájom";
                c.ceAmount.DomesticAmount = 450;
            });
            string balance = null;
            using (boBudgets bo = new boBudgets())
            {
                // Queue order: the budget card's answer comes first, then the answer for the card
                // the first items Add opens, then the one for the second.
                using (new Dialogs(f =>
                {
                    frmKaBudgets c = (frmKaBudgets)f;
                    c.txtName.Text = "Domácnosť";
                    c.cmbBudgetType.SelectIndexByItemData((int)EraTypes.monthly);
                    IListForm items = (IListForm)c.pageItems.Controls[0];
                    items.BtnAdd.ClickNow();
                    items.BtnAdd.ClickNow();
                    // The balance is read while the card is still open, after both items have been
                    // added: 1200 − 450 = 750, formatted by ToMoneyString and shown with "EUR" as
                    // the assertion expects.
                    balance = c.lblBalance.Text;
                    c.btnOK.PerformClick();
                }, income, rent))
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                Budget budget = Rows<Budget>(bo).Single();
                Assert.Equal("Domácnosť", budget.Title);
                // A monthly budget is expected to take the current month as its era.
                Assert.Equal(DateTime.Now.Month, budget.Era);
                Assert.Equal(ResHelper.GetString("budget.balance", (750m).ToMoneyString(), "EUR"), balance);
                // Both items are saved with the budget's ID once the budget card's OK is clicked.
                Assert.Equal(new[] { "Nájom", "Výplata" }, dc.BudgetItemSet.Where(n => n.BudgetID == budget.ID).Select(n => n.Description).OrderBy(n => n).ToArray());

                using (new Dialogs(Dialogs.Card<frmKaBudgets>(c => c.txtName.Text = "Kópia")))
                    bo.FRM.ListForm.BtnCopy.ClickNow();
                Budget copy = Rows<Budget>(bo).Single(n => n.Title == "Kópia");
                // The copy only renamed the budget in its card, yet it holds both items with their
                // amounts 450 and 1200 under its own ID.
                Assert.Equal(new[] { 450m, 1200m }, dc.BudgetItemSet.Where(n => n.BudgetID == copy.ID).Select(n => n.CurrencyTotalDomestic.Value).OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void BudgetItemEditedInTheBudgetCardKeepsItsNewAmount()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            DailyEvidenceType food = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentCost, DetTypeCode = "JEDLO", Title = "Jedlo" }, "DailyEvidenceTypeSet");
            Budget budget = Env.Add(dc, new Budget { Title = "Domácnosť", BudgetType = (int)EraTypes.monthly, Era = 3, Year = 2025 }, "BudgetSet");
            // The budget and its item with amount 400 are stored directly, so the edit below
            // starts from a saved item.
            Env.Add(dc, new BudgetItem { BudgetID = budget.ID, Source = 100, DailyEvidenceTypeID = food.ID, Description = "Jedlo", CurrencyTotalDomestic = 400 }, "BudgetItemSet");
            decimal? listed = null;
            using (boBudgets bo = new boBudgets())
            using (new Dialogs(f =>
            {
                frmKaBudgets c = (frmKaBudgets)f;
                // Queue order: this answer for the budget card, then the item card's answer, which
                // sets 520 and clicks OK.
                IListForm items = SubList(c.pageItems);
                items.BtnEdit.ClickNow();
                // Read after the item card has closed but before the budget card's OK, so it shows
                // what the sub-list holds in between.
                listed = ((BudgetItem)items.DBGridView.GetRow(items.DBGridView.FocusedRowHandle)).CurrencyTotalDomestic;
                c.btnOK.PerformClick();
            }, Dialogs.Card<frmKaBudgetItem>(c => c.ceAmount.DomesticAmount = 520)))
                bo.FRM.ListForm.BtnEdit.ClickNow();
            Assert.Equal(520m, listed);
            // A new context reads from the file, so the 520 was saved rather than only held by the
            // agenda's context.
            Assert.Equal(520m, new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString).BudgetItemSet.Single(n => n.BudgetID == budget.ID).CurrencyTotalDomestic);
        }

        [Fact]
        public void VehicleIsListedWithItsFuelAndOwner()
        {
            Env.NewAgenda();
            AgendaDataContext dc = CyvivioEnvironment.ActiveAgenda.DC;
            FuelType fuel = Env.Add(dc, new FuelType { FuelCode = "BA95", Name = "Natural 95" }, "FuelTypeSet");
            Contact owner = Env.Add(dc, new Contact { ContactName = "Jana Nová", IsMember = true }, "ContactSet");
            using (boTransports bo = new boTransports())
            {
                using (new Dialogs(Dialogs.Card<frmKaCisDopravne>(c =>
                {
                    c.txtNazov.Text = "Octavia";
                    c.cmbDruh.SelectIndexByItemData(0);
                    c.txtEvCislo.Text = "BA123XY";
                    c.txtVyrobca.Text = "Škoda";
                    c.txtRok.Text = "2019";
                    c.txtKodPHM.SetValue(fuel.ID);
                    c.txtOwner.SetValue(owner.ID);
                })))
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                Transport row = Rows<Transport>(bo).Single();
                // FuelCode and OwnerName come from the chosen fuel type and contact, so the list's
                // row joins them by the IDs checked below.
                Assert.Equal(new[] { "Octavia", "BA123XY", "Škoda", "2019", "BA95", "Jana Nová" }, new[] { row.Name, row.EvidenceNumber, row.Manufacturer, row.Vintage, row.FuelCode, row.OwnerName });
                Assert.Equal(fuel.ID, row.FuleTypeID);
                Assert.Equal(owner.ID, row.ContactID);
            }
        }

        [Fact]
        public void RealEstateIsListedWithItsKindAndAddress()
        {
            Env.NewAgenda();
            using (boRealEstates bo = new boRealEstates())
            {
                using (new Dialogs(Dialogs.Card<frmKaNehnutelnosti>(c =>
                {
                    c.txtKod.Text = "BYT1";
                    c.txtPopis.Text = "Byt na Hlavnej";
                    c.cmbDruhNehnutelnosti.SelectIndexByItemData(3);
                    c.cmbVlastnictvo.SelectIndexByItemData(0);
                    c.txtRozloha.Value = 68.5m;
                    c.txtLV.Text = "1520";
                    c.Adresa.Street = "Hlavná 12";
                    c.Adresa.City = "Košice";
                })))
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                RealEstate row = Rows<RealEstate>(bo).Single();
                Assert.Equal(new[] { "BYT1", "Byt na Hlavnej", "1520", "Hlavná 12", "Košice" }, new[] { row.RealEstateCode, row.Name, row.OwnerListNumber, row.Street, row.City });
                Assert.Equal(3, row.KindOf);
                Assert.Equal(68.5m, row.Area);
            }
        }
        static IListForm SubList(XtraTabPage page)
        {
            // The first control of the tab page is the embedded list form; the cast throws if the
            // page holds anything else.
            return (IListForm)page.Controls[0];
        }

        [Fact]
        public void ContactIsSavedWithTheConnectionsAddedInItsCard()
        {
            Env.NewAgenda();
            using (boContacts bo = new boContacts())
            {
                using (new Dialogs(f =>
                {
                    frmKaAdresar c = (frmKaAdresar)f;
                    c.Adresa.FullName = "Jana Nová";
                    // The sub-list's Add opens the contact-info card, answered by the second
                    // queued answer, before the contact card's OK saves both.
                    SubList(c.tabPageContacts).BtnAdd.ClickNow();
                    c.btnOK.PerformClick();
                }, Dialogs.Card<frmKaAdresarInfos>(c => { c.rgDruh.SelectedIndex = 3; c.txtWeb.Text = "jana@example.sk"; c.txtPopis.Text = "Súkromný"; })))
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                Contact contact = Rows<Contact>(bo).Single();
                Assert.Equal("Jana Nová", contact.ContactName);
                // Single also shows that the new agenda holds no other contact info.
                ContactInfo info = CyvivioEnvironment.ActiveAgenda.DC.ContactInfoSet.Single();
                Assert.Equal(contact.ID, info.ContactID);
                // The radio index chosen in the card, 3, is the value stored in TypeInfo.
                Assert.Equal(3, info.TypeInfo);
                Assert.Equal(new[] { "jana@example.sk", "Súkromný" }, new[] { info.Net, info.Title });
            }
        }

        [Fact]
        public void AContactWithNoNameIsListedUnderAllWithNoLetterTab()
        {
            Env.NewAgenda();
            // A named contact is stored first, so the letter tabs have one letter to show.
            Env.Add(CyvivioEnvironment.ActiveAgenda.DC, new Contact { ContactName = "Jana Nová" }, "ContactSet");
            using (boContacts bo = new boContacts())
            using (new Dialogs(Dialogs.Card<frmKaAdresar>(c => { })))
                bo.FRM.ListForm.BtnAdd.ClickNow();
            // A new business object builds the list and its tabs again from the file.
            using (boContacts bo = new boContacts())
            {
                // The tabs after the first are tagged with initial letters, and the nameless
                // contact adds no tab of its own.
                Assert.Equal(new object[] { "J" }, bo.FRM.ListForm.TabRecords.TabPages.Cast<XtraTabPage>().Skip(1).Select(p => p.Tag));
                // The unfiltered rows hold both contacts; ?? turns the missing name into "", which
                // sorts first.
                Assert.Equal(new[] { "", "Jana Nová" }, Rows<Contact>(bo).Select(n => n.ContactName ?? "").OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void InsuranceEventIsSavedWithItsParticipantsAndAmounts()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            // The contract's object type is the one the event card picks below, so the card offers
            // it.
            InsuranceContract contract = Env.Add(dc, new InsuranceContract { Description = "Havarijná", ContractNo = "HP-1", ObjectSource = (int)InsuranceObjectType.transport }, "InsuranceContractSet");
            using (boInsEvents bo = new boInsEvents())
            {
                using (new Dialogs(f =>
                {
                    frmKaInsEvent c = (frmKaInsEvent)f;
                    c.cmbContractFor.SelectIndexByItemData((int)InsuranceObjectType.transport);
                    // the contract is picked from the contracts the type offers
                    c.cmbObject.SetValueByField("ID", contract.ID);
                    c.txtEventDate.DateTime = new DateTime(2024, 2, 1);
                    // Participants and amounts are added in this order, so their card answers are
                    // queued in the same order after the event card's answer.
                    SubList(c.pageParticipants).BtnAdd.ClickNow();
                    SubList(c.pageAmounts).BtnAdd.ClickNow();
                    c.btnOK.PerformClick();
                }, Dialogs.Card<frmKaInsParticipant>(c =>
                {
                    c.cmbTypes.SelectIndexByItemData(1);
                    c.txtAddress.FullName = "Peter Malý";
                    c.txtAddress.City = "Nitra";
                    c.txtPhone.Text = "0905111222";
                    c.txtInsurer.Text = "Allianz";
                }), Dialogs.Card<frmKaAmount>(c => { c.txtDescription.Text = "Oprava"; c.ceAmount.DomesticAmount = 850; })))
                    bo.FRM.ListForm.BtnAdd.ClickNow();
                InsuranceEvent ev = Rows<InsuranceEvent>(bo).Single();
                Assert.Equal(contract.ID, ev.ContractID);
                InsuranceEventParticipant p = dc.InsuranceEventParticipantSet.Single();
                Assert.Equal(new object[] { ev.ID, 1, "Peter Malý", "Nitra", "0905111222", "Allianz" }, new object[] { p.EventID, p.ParticipantType, p.CompanyName, p.CompanyCity, p.ContactPhone, p.Insurer });
                InsuranceEventAmount a = dc.InsuranceEventAmountSet.Single();
                Assert.Equal(new object[] { ev.ID, "Oprava", 850m }, new object[] { a.EventID, a.Description, a.CurrencyTotalDomestic });
            }
        }

        [Fact]
        public void RateDownloadFillsTheListWithTheWorkingDaysOfTheChosenRange()
        {
            // The server serves the rates file from the test's output folder and is started before
            // the agenda, so the download finds it.
            RatesServer server = new RatesServer("http://127.0.0.1:18096/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.txt"));
            server.Start();
            try
            {
                Env.NewAgenda();
                // the download goes to the stand-in only while the settings still name it
                Assert.Equal("http://127.0.0.1:18096", ConfigurationManager.AppSettings["AP_EXRATES_ECB"]);
                using (boExRates bo = new boExRates())
                {
                    using (Dialogs d = new Dialogs(f =>
                    {
                        frmImportKL c = (frmImportKL)f;
                        ((DateEdit)c.dateLimit.Controls.Find("txtFrom", true)[0]).DateTime = new DateTime(2009, 1, 9);
                        ((DateEdit)c.dateLimit.Controls.Find("txtTo", true)[0]).DateTime = new DateTime(2009, 1, 12);
                        c.btnOK.PerformClick();
                    }))
                    {
                        bo.FRM.ListForm.OtherPopup.ItemLinks.Single(l => l.Item.Caption == ResHelper.GetString("exrates.download")).Item.ClickNow();
                        // The finish message carries the count of days fetched, 2 for the range
                        // chosen in the dialog.
                        Assert.Equal(new[] { ResHelper.GetString("exrates.finish", "2") }, d.Messages);
                    }
                    ExchangeRatesList[] rates = Rows<ExchangeRatesList>(bo).ToArray();
                    // Fourteen rows in all, and they fall on the two dates of the range and no
                    // other.
                    Assert.Equal(14, rates.Length);
                    Assert.Equal(new[] { new DateTime(2009, 1, 9), new DateTime(2009, 1, 12) }, rates.Select(n => n.RateDate.Value).Distinct().OrderBy(n => n));
                    // The rate is stored as 1 / 1.3381, compared after rounding both sides to six
                    // places.
                    Assert.Equal(Math.Round(1 / 1.3381m, 6), Math.Round(rates.Single(n => n.CurrencyIsoCode == "USD" && n.RateDate == new DateTime(2009, 1, 12)).Rate.Value, 6));
                }
            }
            finally
            {
                // Stopped in finally, so a failing assertion does not leave it running.
                server.Stop();
            }
        }
        /// <summary>Starts a new journal entry of the kind from the Add button's menu.</summary>
        static void AddEntry(boDailyEvidence bo, DETMoving kind)
        {
            ((CyvivioFormList)bo.FRM.ListForm).GenericPopup.ItemLinks.Single(l => (int)l.Item.Tag == (int)kind).Item.ClickNow();
        }

        [Fact]
        public void CashJournalEntryOpensForEditWithItsOwnValuesAfterAnAdd()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            DailyEvidenceType potr = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentCost, DetTypeCode = "POTR", Title = "Potraviny" }, "DailyEvidenceTypeSet");
            DailyEvidenceType jedlo = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentCost, DetTypeCode = "JEDLO", Title = "Jedlo", CurrencyTotal = 10 }, "DailyEvidenceTypeSet");
            DateTime day = new DateTime(2025, 3, 12), shown = DateTime.MinValue;
            string title = null;
            using (boDailyEvidence bo = new boDailyEvidence())
            {
                // An entry is stored directly for the earlier day, so the list holds it before the
                // add below.
                bo.InsertOrUpdateRecord(null, false, "Nákup", false, false, DETSourceMoving.DailyEvidence, "POTR", potr.ID, DETMoving.CurrentMinus, DETSubtype.ptNone,
                    day, 0, 0, 85.40m, 0, null, 0, null, null, null, null, null);
                // The first answer confirms a new entry with the other category, and the second
                // only reads what the edit card shows before Card clicks OK.
                using (new Dialogs(Dialogs.Card<frmKaDennik>(c => c.cmbPohyby.SetValue(jedlo.ID)), Dialogs.Card<frmKaDennik>(c => { shown = c.txtDatum.DateTime; title = c.txtPopis.Text; })))
                {
                    AddEntry(bo, DETMoving.CurrentMinus);
                    // the entry of the earlier day, listed first
                    bo.FRM.ListForm.DBGridView.FocusedRowHandle = 0;
                    bo.FRM.ListForm.BtnEdit.ClickNow();
                }
                // The edit card shows the stored entry's own date and description, not values left
                // over from the add.
                Assert.Equal(new object[] { day, "Nákup" }, new object[] { shown, title });
                DailyEvidence entry = Rows<DailyEvidence>(bo).Single(n => n.DailyEvidenceTypeID == potr.ID);
                // The edit changed nothing, so the entry keeps its date, description and amount.
                Assert.Equal(new object[] { day, "Nákup", 85.40m }, new object[] { entry.PayDate, entry.Title, entry.CurrencyTotalDomestic });
            }
        }

        [Fact]
        public void NewCategoryWizardStartsAtItsFirstStepAndACategoryOfAnotherPurposeIsNotTaken()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentCost, DetTypeCode = "POTR", Title = "Potraviny" }, "DailyEvidenceTypeSet");
            // The type radio index is the enum's value; code and name are the same text. Four Next
            // clicks reach the last step, where Finish saves.
            Func<DETGroupType, string, Action<Form>> wizard = (kind, code) => f =>
            {
                frmKaNewType w = (frmKaNewType)f;
                w.rgType.SelectedIndex = (int)kind;
                w.txtKod.Text = w.txtNazov.Text = code;
                for (int i = 0; i < 4; i++) ((Button)w.Controls.Find("btnNext", true)[0]).PerformClick();
                ((Button)w.Controls.Find("btnFinish", true)[0]).PerformClick();
            };
            // Starts non-null, so the null checked at the end shows the value was read.
            object taken = 0;
            bool firstStep = false;
            using (boDailyEvidence bo = new boDailyEvidence())
            using (new Dialogs(f =>
            {
                frmKaDennik c = (frmKaDennik)f;
                // the category list's Add, twice
                Dialogs.Press(c.cmbPohyby, "...");
                Dialogs.Press(c.cmbPohyby, "+");
                taken = c.cmbPohyby.GetValue();
                c.DialogResult = DialogResult.Cancel;
            }, f =>
            {
                ((IListForm)f).BtnAdd.ClickNow();
                ((IListForm)f).BtnAdd.ClickNow();
                f.DialogResult = DialogResult.Cancel;
            }, wizard(DETGroupType.CurrentCost, "OBED"), f => { firstStep = ((frmKaNewType)f).rgType.Visible; f.DialogResult = DialogResult.Cancel; },
                wizard(DETGroupType.CurrentIncome, "MZDA")))
                AddEntry(bo, DETMoving.CurrentMinus);
            // ToList runs before Select, so the strings are built in memory. The new cost and
            // income categories are both saved, each with its own kind.
            Assert.Equal(new[] { "MZDA:1", "OBED:0", "POTR:0" }, new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString).DailyEvidenceTypeSet
                .OrderBy(n => n.DetTypeCode).ToList().Select(n => n.DetTypeCode + ":" + n.KindOf));
            Assert.True(firstStep);
            // The entry card for a cost takes no income category, so its value stays empty.
            Assert.Null(taken);
        }

        [Fact]
        public void F7OnTheCurrencyTakesTheRateOfTheDayEnteredLast()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            DateTime day = new DateTime(2025, 3, 12);
            // Two USD rates on the same day, 0.97 entered last.
            foreach (decimal r in new[] { 0.95m, 0.97m })
                Env.Add(dc, new ExchangeRatesList { CurrencyIsoCode = "USD", HomeCurrencyIsoCode = "EUR", RateDate = day, Amount = 1, Rate = r }, "ExchangeRatesListSet");
            decimal rate = 0, domestic = 0;
            using (boDailyEvidence bo = new boDailyEvidence())
            using (new Dialogs(f =>
            {
                frmKaDennik c = (frmKaDennik)f;
                c.txtDatum.DateTime = day;
                c.ceSuma.CurrencyCode = "USD";
                c.ceSuma.ForeignAmount = 100;
                // Raise calls the protected OnKeyDown through reflection, as a real F7 on the
                // currency editor would.
                Dialogs.Raise(c.ceSuma.Controls.Find("txtMena", true)[0], "OnKeyDown", new KeyEventArgs(Keys.F7));
                rate = c.ceSuma.CurrencyRate;
                domestic = c.ceSuma.DomesticAmount;
                c.DialogResult = DialogResult.Cancel;
            }))
                AddEntry(bo, DETMoving.CurrentMinus);
            // F7 takes the rate entered last, 0.97, and converts 100 × 0.97 = 97.
            Assert.Equal(new[] { 0.97m, 97m }, new[] { rate, domestic });
        }

        [Fact]
        public void CashJournalEntryIsAddedByItsKindAndAnEntryAnotherListPostedIsNotDeleted()
        {
            AgendaDataContext dc = Env.NewAgenda().DC;
            DailyEvidenceType food = Env.Add(dc, new DailyEvidenceType { KindOf = (int)DETGroupType.CurrentCost, DetTypeCode = "JEDLO", Title = "Jedlo" }, "DailyEvidenceTypeSet");
            using (boDailyEvidence bo = new boDailyEvidence())
            {
                using (new Dialogs(Dialogs.Card<frmKaDennik>(c =>
                {
                    c.cmbPohyby.SetValue(food.ID);
                    c.cmbPodtyp.SelectedIndex = 0;
                    c.txtDatum.DateTime = new DateTime(2024, 4, 2);
                    c.txtPopis.Text = "Nákup";
                    c.ceSuma.DomesticAmount = 45;
                })))
                    AddEntry(bo, DETMoving.CurrentMinus);
                DailyEvidence entry = Rows<DailyEvidence>(bo).Single();
                // The kind, category, amount, source and system flag come from the Add menu item
                // and the card.
                Assert.Equal(new object[] { (int)DETMoving.CurrentMinus, food.ID, 45m, (int)DETSourceMoving.DailyEvidence, false },
                    new object[] { entry.DailyEvidenceKindOf, entry.DailyEvidenceTypeID, entry.CurrencyTotalDomestic, entry.Source, entry.IsSystem });

                // an unlocked entry of the fuel list stays, with the message why
                bo.InsertOrUpdateRecord(null, true, "PHM", false, false, DETSourceMoving.Fuelling, "PHM", 0, DETMoving.CurrentMinus, DETSubtype.ptNone,
                    new DateTime(2024, 4, 3), 0, 0, 60, 0, null, 0, null, null, null, null, null);
                // The entry was stored past the list, so the list is reloaded and its last visible
                // row focused before Remove.
                bo.LoadData(null);
                bo.FRM.ListForm.DBGridView.MoveLastVisible();
                using (Dialogs d = new Dialogs())
                {
                    bo.FRM.ListForm.BtnRemove.ClickNow();
                    // Deleting that entry is refused with the system-entry message, and no
                    // confirmation is asked.
                    Assert.Equal(new[] { ResHelper.GetString("dailyevidence.deletesystem") }, d.Messages);
                }
                // Both entries remain, the one the card added and the one the fuel list posted.
                Assert.Equal(2, Rows<DailyEvidence>(bo).Count());
            }
        }

        [Fact]
        public void NewUserLogsInWithThePasswordSetInTheCardAndIsNoAdmin()
        {
            Agenda agenda = Env.NewAgenda();
            using (boUsers bo = new boUsers())
            using (new Dialogs(Dialogs.Card<frmKaUser>(c => { c.txtNazov.Text = "peter"; c.txtFullName.Text = "Peter"; c.txtPasswordA.Text = c.txtPasswordB.Text = "tajne"; })))
                bo.FRM.ListForm.BtnAdd.ClickNow();
            // The card's password, typed twice the same, is the one the login accepts.
            Assert.True(agenda.Login("peter", "tajne"));
            // A user added through the list is not an administrator.
            Assert.False(agenda.UserInfo.IsAdmin);
        }
    }
}
