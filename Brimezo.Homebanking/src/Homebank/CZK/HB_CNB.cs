/*
 * Downloads the Czech central bank's daily rate list for one date as pipe-separated text and
 * appends one CurListItem per rate line to the given list, with CZK as the domestic code. The
 * server base comes from the AP_EXRATES_CNB setting when that entry exists. A failed download
 * gives false, while a field that does not parse as a decimal throws to the caller.
 */
using System;
using System.IO;
using System.Configuration;
using Brimezo.SystemUtils;
using Brimezo.Homebanking.Structures;

namespace Brimezo.Homebanking.Homebank.CZK
{
    class HB_CNB : BaseBank
    {
        public HB_CNB()
        {
            BankID = eBankID.CNB;
        }

        public override bool DoImportCurList(CurList AData, DateTime ADate)
        {
            // The date goes into the query as dd.MM.yyyy, zero-padded.
            string year = ADate.Year.ToString("0000");
            string month = ADate.Month.ToString("00");
            string day = ADate.Day.ToString("00");
            
            string TextData = string.Empty;
            System.Globalization.NumberFormatInfo ni = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
            ni.NumberDecimalSeparator = ",";

            // This is set before the download, so the list says CZK even when the method returns
            // false.
            AData.DomesticCode = "CZK";

            string URL = (ConfigurationManager.AppSettings[AppSettings.Setting_ExRates_CNB] ?? "http://www.cnb.cz") + "/www.cnb.cz/cz/financni_trhy/devizovy_trh/kurzy_devizoveho_trhu/denni_kurz.txt?date=" + day + "." + month + "." + year;
            if (Brimezo.Homebanking.EBankingManager.HttpMethodEx("GET", URL, ref TextData))
            {                
                StringReader stReader = new StringReader(TextData);
                
                string line;
                int i = 0;
                while ( (line = stReader.ReadLine()) != null )
                {
                    i++;
                    // The first two lines are skipped as non-rate lines. Empty lines are skipped
                    // too, including the trailing one that HttpMethodEx adds.
                    if (i > 2)
                    {                    
                        if (line != string.Empty)
                        {                            
                            CurListItem item = new CurListItem();                            
                            
                            // Fields are picked by CDItem's numbering: 4 is the code, 3 the amount
                            // and 5 the rate. The amount uses the same comma format, so "25,123"
                            // reads as 25.123. Each item gets the requested date, not a date read
                            // from the list.
                            item.Code = line.CDItem(4, "|");                            
                            item.Amount = Convert.ToDecimal(line.CDItem(3, "|"), ni);                            
                            item.Date = ADate;
                            // The list writes a decimal comma, as the format built above reads it.
                            item.Rate = Convert.ToDecimal(line.CDItem(5, "|"), ni);

                            AData.AddItem(item);
                        }
                    }
                }
            }
            else
            {
                // A failed download gives false; a list read without rates still gives true.
                return false;
            }

            return true;
        }
    }
}
