/*
 * Builds one balance item for each daily evidence type of the Savings kind, holding the amounts
 * added to it and taken from it.
 */
using System;
using System.Linq;
using Brimezo.Resources;
using Brimezo.Shared;
namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    /// <summary>
    /// Zoznam všetkých zostatkov na finančných účtoch
    /// </summary>
    public class SavingBalanceCollection : BalanceCollection
    {
        public SavingBalanceCollection(bool useDateFilter, DateTime? fromDate, DateTime? toDate)
            : base(useDateFilter, fromDate, toDate)
        {
        }

        /// <summary>
        /// Zaplní zoznam
        /// </summary>
        public static SavingBalanceCollection LoadData(bool useDateFilter, DateTime? fromDate, DateTime? toDate)
        {
            SavingBalanceCollection balanceCollection = new SavingBalanceCollection(useDateFilter, fromDate, toDate);
            // The localized type name is read once and shared by all items.
            var TypeName = ResHelper.GetString("wizard.newtype.saving");
            // Only types whose KindOf is Savings are read; if there are none, the collection comes
            // back empty.
            var resultDetSource = balanceCollection.DC.DailyEvidenceTypeSet.Where(n => n.KindOf == (int)DETGroupType.Savings).ToList();
            foreach (var detIndex in resultDetSource)
            {
                decimal receiptAmount = 0;
                decimal expenseAmount = 0;

                receiptAmount = balanceCollection.GetEvidenceTypeTotal(detIndex.ID, DETMoving.SavingPlus);
                expenseAmount = balanceCollection.GetEvidenceTypeTotal(detIndex.ID, DETMoving.SavingMinus);

                // Balance is receipts minus expenses: 500 in and 120 out gives 380. IsPlus is true
                // for every item, even when the balance is negative.
                var newItem = new BalanceItem
                {
                    ID = detIndex.ID,
                    Name = detIndex.Title,
                    Code = detIndex.DetTypeCode,
                    Balance = receiptAmount - expenseAmount,
                    IsPlus = true,
                    AmountPlus = receiptAmount,
                    AmountMinus = expenseAmount,
                    TypeName = TypeName
                };

                balanceCollection.Add(newItem);
            }

            return balanceCollection;
        }
    }
}
