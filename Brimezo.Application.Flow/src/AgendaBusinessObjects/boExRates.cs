/*
 * Maintains exchange rates in a list-and-card form and adds an Other-menu item that downloads
 * rates over a chosen date range. For each weekday in the range, LoadDailyCurrencyList fills a
 * rate list for the agenda's NationalBank setting. Any stored rows for that rate date and home
 * currency are then deleted and saved before the new rows are added, so downloading the same day
 * again replaces its rates. The grid is refreshed once all days are done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Application.Flow.Cards.Agendy;
using Brimezo.Homebanking;
using Brimezo.GUI;
using Brimezo.GUI.Forms;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boExRates : AgendaEntity
    {
        public boExRates()
            : base("ExchangeRatesListSet", typeof(ExchangeRatesList), GetFormHelper())
        {
            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        public override void LoadData(long? parentID)
        {
            AgendaDataContext adc = (AgendaDataContext)DAT.DC;
            // The grid is given the unfiltered query over every stored rate.
            var figuresFA = from n in adc.ExchangeRatesListSet select n;
            FRM.ListForm.DBGrid.DataSource = figuresFA;
        }


        private static FormHelper GetFormHelper()
        {
            // Static because it is evaluated inside the base-constructor call, before the instance
            // exists.
            FormHelper fh = new FormHelper(new frmKaKurzy(),
                "bo.exrates.select",
                "bo.exrates.edit",
                "bo.exrate.append",
                "bo.exrate.edit",
                "bo.exrate.copy");

            fh.Fields.DefineColumn("CurrencyIsoCode", true, 4, ResHelper.GetString("exrates.currency"), ((frmKaKurzy)fh.Card).txtMena, FormatCType.fctNone);
            fh.Fields.DefineColumn("RateDate", true, 5, ResHelper.GetString("exrates.ratedate"), ((frmKaKurzy)fh.Card).txtDatum, FormatCType.fctDate);
            fh.Fields.DefineColumn("Amount", true, 6, ResHelper.GetString("exrates.amount"), ((frmKaKurzy)fh.Card).txtPocet, FormatCType.fctNone);
            fh.Fields.DefineColumn("Rate", true, 7, ResHelper.GetString("exrates.exrate"), ((frmKaKurzy)fh.Card).txtKurz, FormatCType.fctRate);
            fh.Fields.DefineColumn("HomeCurrencyIsoCode", true, 8, ResHelper.GetString("exrates.homecurrency"), ((frmKaKurzy)fh.Card).txtMenaDomaca, FormatCType.fctNone);

            return fh;
        }


        protected override void ConstructOtherPopup()
        {
            base.ConstructOtherPopup();
            // The download item is added without BeginGroup, so it sits directly after the base
            // popup items.
            DevExpress.XtraBars.BarButtonItem button = new DevExpress.XtraBars.BarButtonItem(FRM.ListForm.OtherPopup.Manager, ResHelper.GetString("exrates.download"));
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Download_ItemClick);
            FRM.ListForm.OtherPopup.AddItem(button);

            FRM.ListForm.BtnOther.DropDownControl.Activator = FRM.ListForm.BtnOther;
        }

        private void Download_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmImportKL f = new frmImportKL())
            {
                //Nastavenie z hlavneho formulara
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string sourceBank = CyvivioEnvironment.ActiveAgenda.NationalBank;
                    // outerDate starts at the range's start date and moves forward one day per
                    // loop pass; daysCount sets how many passes are made.
                    DateTime date = f.dateLimit.StartDate;
                    DateTime outerDate = date;
                    int daysCount = Brimezo.SystemUtils.DateTimeUtils.CountDays(date, f.dateLimit.EndDate, true);
                    long lastSavedRecord = 0;

                                        Gauge g = new Gauge();
                                        g.ShowTotal(ResHelper.GetString("exrates.downloading"), ResHelper.GetString("exrates.downfor", outerDate.ToShortDateString()), 3, daysCount, "Internet"); //pocita sa 3-krat, lebo 3 operacie v cykle

                    // Saturdays and Sundays are still counted and ticked but are never downloaded;
                    // for a Friday-to-Monday range, daysCount passes visit four dates and fetch
                    // rates for Friday and Monday only.
                    for (int i = 1; i <= daysCount; i++)
                    {
                                                g.Reset();
                        if (outerDate.DayOfWeek != DayOfWeek.Saturday && outerDate.DayOfWeek != DayOfWeek.Sunday)
                        {
                            Homebanking.Structures.CurList cl = LoadDailyCurrencyList(outerDate, sourceBank);

                                                        g.Tick(ResHelper.GetString("exrates.deleteprevious"));
                            AgendaDataContext adc = (AgendaDataContext)DAT.DC;
                            // An empty list, such as one from an unmatched source bank, leaves
                            // stored rates untouched and does not raise the saved count.
                            if (cl.Count > 0)
                            {
                                // The rows to replace are picked by the date on the first returned
                                // item, not by outerDate.
                                DateTime rateDate = cl.items[0].Date;
                                string domesticCode = cl.DomesticCode;
                                List<ExchangeRatesList> ltmp = (from n in adc.ExchangeRatesListSet
                                                                where n.RateDate == rateDate
                                                                && n.HomeCurrencyIsoCode == domesticCode
                                                                select n).ToList();
                                foreach (ExchangeRatesList aa in ltmp)
                                {
                                    adc.DeleteObject(aa);
                                }
                                // The deletions are saved before any new rows are added, and the
                                // new rows are saved together after the inner loop.
                                adc.Save();

                                                                g.Tick(ResHelper.GetString("exrates.writing"));
                                for (int j = 0; j < cl.Count; j++)
                                {
                                    ExchangeRatesList orl = new ExchangeRatesList();
                                    orl.Amount = cl.items[j].Amount; //exchange_rate_amount
                                    orl.HomeCurrencyIsoCode = cl.DomesticCode;
                                    // Each row gets a fresh ID from the data context generator,
                                    // keyed by this entity's name.
                                    orl.ID = ((ICyvivioDataContext)adc).GenID(EntityType.Name);
                                    orl.Lock = false;
                                    orl.Mark = false;
                                    orl.CurrencyIsoCode = cl.items[j].Code;
                                    orl.RateDate = cl.items[j].Date;
                                    orl.Rate = cl.items[j].Rate;

                                    adc.AddToExchangeRatesListSet(orl);
                                }
                                adc.Save();
                                // The count goes up once per day whose list was written, not once
                                // per rate, and it is shown in the final message.
                                lastSavedRecord++;
                            }

                        }
                        g.Tick();
                        outerDate = outerDate.AddDays(1.0);
                        // The date is advanced before the total tick, so the progress text shows
                        // the next date to be processed.
                        g.TickTotal(ResHelper.GetString("exrates.downfor", outerDate.ToShortDateString()));
                    }
                                        g.Close();

                    Messages.ShowMessage(ResHelper.GetString("exrates.finish", lastSavedRecord.ToString()));
                    // The grid is refreshed after the download so that the new rows appear.
                    VisualRefreshProcedure(true);
                }
            }
        }

        //Natiahne daily list z NBS alebo CNB.

        private static Homebanking.Structures.CurList LoadDailyCurrencyList(DateTime date, string sourceBank)
        {
            // When sourceBank matches none of the case labels, the list comes back empty, so the
            // caller deletes and writes nothing for that day.
            Homebanking.Structures.CurList list = new Homebanking.Structures.CurList();
            switch (sourceBank)
            {
                // The case labels are case-sensitive, so only these exact lowercase values pick a
                // source; each one passes its own numeric selector to GetCurrencyList.
                case "nbs": Homebanking.EBankingManager.GetCurrencyList(4, date, list);
                    break;
                case "cnb": Homebanking.EBankingManager.GetCurrencyList(5, date, list);
                    break;
                case "ecb": Homebanking.EBankingManager.GetCurrencyList(6, date, list);
                    break;
                default: //ostatne alternatívne banky
                    
                    break;

            }

            return list;
        }

    }
}
