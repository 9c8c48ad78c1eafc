/*
 * Collection of exchange-rate items with the domestic currency code they are quoted against,
 * filled by the rate importers.
 */
using System;
using System.Collections.Generic;

using Brimezo.SystemUtils;

namespace Brimezo.Homebanking.Structures
{    
    public class CurList
    {
        /// <summary>
        /// This list is public; the ECB importer calls AddRange on it directly, while the others
        /// use AddItem.
        /// </summary>
        public List<CurListItem> items;
        private DateTime date;
        private string domestic_code;

        public DateTime Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }

        public string DomesticCode
        {
            get
            {
                return domestic_code;
            }
            set
            {
                // Upper-cased on set. Null throws NullReferenceException.
                domestic_code = value.ToUpper();
            }
        }

        public int Count
        {
            get
            {
                return items.Count;
            }
        }

        public CurList()
        {
            // Date defaults to creation time. None of the importers shown sets it, so each item
            // carries its own date.
            date = DateTime.Now;
            domestic_code = string.Empty;
            items = new List<CurListItem>();
        }

        public void AddItem(CurListItem item)
        {
            items.Add(item);
        }

        public void ClearItems()
        {
            items.Clear();
        }
    }
}
