/*
 * Downloads the Slovak central bank's XML rate file for one date and appends one CurListItem per
 * rate element to the given list, with SKK as the domestic code. GetCurrencyList does not create
 * this class; it sends NBS requests to HB_ECB. Malformed XML or an unparsable number throws to the
 * caller.
 */
using System;
using System.Xml;
using Brimezo.Homebanking.Structures;

namespace Brimezo.Homebanking.Homebank.SKK
{
    class HB_NBS : BaseBank
    {
        public HB_NBS()
        {
            BankID = eBankID.NBS;
        }

        public override bool DoImportCurList(CurList AData, DateTime ADate)
        {
            string year = ADate.Year.ToString("0000");
            string month = ADate.Month.ToString("00");
            string day = ADate.Day.ToString("00");

            string XMLData = string.Empty;

            System.Globalization.NumberFormatInfo ni = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
            ni.NumberDecimalSeparator = ".";

            AData.DomesticCode = "SKK";
            // The address is built from the date alone: a KLSL folder with the four-digit year,
            // then a file named KL plus the two-digit year, month and day. The host is fixed in
            // code, not read from a setting.
            string URL = "http://www.nbs.sk/KL/KLSL" + year + "/KL" + year.Substring(2) + month + day + ".XML";
            if (Brimezo.Homebanking.EBankingManager.HttpMethodEx("GET", URL, ref XMLData))
            {                
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(XMLData);

                // Matches rate elements at any depth. A file with none gives true with nothing
                // added.
                XmlNodeList list = doc.GetElementsByTagName("rate");
                if (list != null)
                {
                    for (int i = 0; i<list.Count; i++)
                    {
                        if (list[i].Name != string.Empty)
                        {
                            // Children other than ccyCode, amount and value are ignored. A missing
                            // child leaves that field at its default: empty code, amount 1 or rate
                            // 1. Every item takes the requested date.
                            CurListItem item = new CurListItem();
                            item.Date = ADate;
                            for (int j = 0; j<list[i].ChildNodes.Count; j++)
                            {
                                string name = list[i].ChildNodes[j].Name;
                                string value = list[i].ChildNodes[j].InnerText;

                                switch (name)
                                {
                                    case "ccyCode": 
                                        item.Code = value;
                                        break;

                                    case "amount":
                                        // The amount is parsed with the thread's current culture,
                                        // whereas value uses the point separator set above.
                                        item.Amount = Convert.ToDecimal(value);
                                        break;

                                    case "value":
                                        item.Rate = Convert.ToDecimal(value, ni);
                                        break;
                                }
                            }
                            AData.AddItem(item);
                        }
                    }
                }

            }
            else
            {
                // A failed download, or no file for the date, gives false; a file read without
                // rates still gives true.
                return false;
            }
            return true;
        }
    }
}
