/*
 * Builds a balance list for loan evidence types within the optional date filter. It creates the
 * collection, reads every daily evidence type whose KindOf is 3, and totals each type's LoanPlus
 * and LoanMinus movements through GetEvidenceTypeTotal. It then adds one BalanceItem per type. If
 * there are no such types, the collection comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.Shared;

namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    public class LoanBalanceCollection:BalanceCollection
    {
        /// <summary>
        /// Creates new instance of LoanBalanceCollection
        /// </summary>
        public LoanBalanceCollection(bool useDateFilter, DateTime? fromDate, DateTime? toDate):base(useDateFilter, fromDate, toDate)
        {}

        /// <summary>
        /// Reads balance from database to BalanceCollection items 
        /// </summary>
        public static LoanBalanceCollection LoadData(bool useDateFilter, DateTime? fromDate, DateTime? toDate)
        {
            LoanBalanceCollection newCollection = new LoanBalanceCollection(useDateFilter, fromDate, toDate);
            // The localized loan label is read once and used as TypeName for every item.
            string loanName = ResHelper.GetString("wizard.newtype.loan");

            // ToList runs this query once, before the loop starts its per-type total calls.
            List<DailyEvidenceType> lstTypes = newCollection.DC.DailyEvidenceTypeSet.Where(n => n.KindOf == 3).ToList();
                        
            foreach (DailyEvidenceType type in lstTypes)
            {
                decimal amountPlus = 0;
                decimal amountMinus = 0;

                amountPlus = newCollection.GetEvidenceTypeTotal(type.ID, DETMoving.LoanPlus);
                amountMinus = newCollection.GetEvidenceTypeTotal(type.ID, DETMoving.LoanMinus);

                // Balance is the plus total less the minus total, so 1000 and 400 give 600. IsPlus
                // stays true even when the result is negative.
                BalanceItem bi = new BalanceItem()
                {
                    ID = type.ID,
                    Name = type.Title,
                    Code = type.DetTypeCode,
                    Balance = amountPlus - amountMinus,
                    IsPlus = true,
                    AmountPlus = amountPlus,
                    AmountMinus = amountMinus,
                    TypeName = loanName
                };

                newCollection.Add(bi);
            }

            return newCollection;
        }
    }
}
