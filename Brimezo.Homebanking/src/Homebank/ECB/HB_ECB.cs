/*
 * Downloads the European Central Bank's full historical rate XML, keeps only the requested day's
 * entries and appends them to the given list, with EUR as the domestic code. The server base comes
 * from the AP_EXRATES_ECB setting when that entry exists. A failed download gives false, while
 * malformed XML or an unparsable rate throws to the caller.
 */
using System;
using System.IO;
using System.Configuration;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using Brimezo.Homebanking.Structures;

namespace Brimezo.Homebanking.Homebank.ECB
{
    class HB_ECB : BaseBank
    {
        public HB_ECB()
        {
            BankID = eBankID.ECB;
        }

        public override bool DoImportCurList(CurList AData, DateTime ADate)
        {
            string year = ADate.Year.ToString("0000");
            string month = ADate.Month.ToString("00");
            string day = ADate.Day.ToString("00");
            
            string XMLData = string.Empty;
            
            // The point separator makes "1.2345" parse as 1.2345 whatever the thread culture is.
            System.Globalization.NumberFormatInfo ni = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
            ni.NumberDecimalSeparator = ".";
            
            AData.DomesticCode = "EUR";
            // The whole history file is fetched on every call and filtered in memory.
            string URL = (ConfigurationManager.AppSettings[AppSettings.Setting_ExRates_ECB] ?? "http://www.ecb.europa.eu") + "/stats/eurofxref/eurofxref-hist.xml";                       
            
            if (EBankingManager.HttpMethodEx("GET", URL, ref XMLData))
            {
                var sr = new StringReader(XMLData);
                var doc = XDocument.Load(sr);

                // The Cube elements are in the root's default namespace; without ns the queries
                // below match nothing.
                XNamespace ns = doc.Root.GetDefaultNamespace();

                // Picks daily Cube children whose first attribute is time and equals the date
                // written as yyyy-MM-dd.
                var rates = 
                    (from c in doc.Root.Elements(ns + "Cube").Elements()
                    where (c.FirstAttribute != null && (c.FirstAttribute.Name == "time") && (c.FirstAttribute.Value == year + "-" + month + "-" + day))
                    select c).ToList();

                foreach (var rate in rates)
                {
                    DateTime thisDate = Convert.ToDateTime(rate.FirstAttribute.Value);                    

                    // Relies on attribute order: the first attribute is taken as the code and the
                    // last as the rate. The stored Rate is the reciprocal with Amount 1, so 1.25
                    // gives 0.8, and a value of 0 throws DivideByZeroException.
                    List<CurListItem> newRates = (from c in rate.Elements(ns + "Cube")
                       select new CurListItem() {Amount = 1, Code = c.FirstAttribute.Value, Date = thisDate, Rate = 1 / Convert.ToDecimal(c.LastAttribute.Value, ni) }).ToList();                    
                    
                    // Appends straight to items instead of going through AddItem.
                    AData.items.AddRange(newRates);          
                }                
            }
            else
            {
                // A failed download gives false; only a day without a fixing gives true with
                // nothing added.
                return false;
            }
            return true;
        }
    }
}
