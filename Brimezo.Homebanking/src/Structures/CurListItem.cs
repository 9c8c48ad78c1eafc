/*
 * One exchange-rate entry of a CurList: currency code, amount, rate and date.
 */
using System;

namespace Brimezo.Homebanking.Structures
{
    public class CurListItem
    {
        private DateTime date;
        private string code;
        private decimal amount;
        private decimal rate;
        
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

        public string Code 
        { 
            get 
            {
                return code;
            } 
            set 
            {
                // Upper-cased on set, so lookups must compare upper-case codes. Null throws
                // NullReferenceException.
                code = value.ToUpper(); 
            } 
        }
        
        public decimal Amount 
        { 
            get 
            {
                return amount;
            } 
            set 
            {
                amount = value; 
            } 
        }        

        public decimal Rate 
        { 
            get 
            {
                return rate;
            } 
            set 
            {
                rate = value;
            } 
        }

        /// <summary>
        /// Amount and Rate default to 1, and NBS items keep those values when their XML lacks the
        /// element. The date defaults to creation time, but every importer shown overwrites it.
        /// </summary>
        public CurListItem()
        {
            date = DateTime.Now;
            code = string.Empty;
            amount = 1;
            rate = 1;
        }
    }
}
