/*
 * Builds a list of balance rows for cost and income evidence types, then appends three cost rows
 * taken from source totals. The constructor hands the date filter to BalanceCollection, which also
 * supplies the data context DC, the total helpers and Add. LoadData creates the collection, reads
 * the matching evidence types and computes one balance per type from its two movement totals. Rows
 * with a zero balance are dropped, and includeCosts and includeIncomes choose which side ends up
 * in the result.
 */
using System.Linq;

namespace Brimezo.Application.Flow.BaseBusinessObjects {
    public class CostBalanceCollection : Brimezo.Application.Flow.BaseBusinessObjects.BalanceCollection {
        /// <summary>
        /// Holds no state of its own, because the date settings are passed straight to the base
        /// collection.
        /// </summary>
        public CostBalanceCollection(bool useDateFilter, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) : 
                base(useDateFilter, fromDate, toDate) {
        }

        public static Brimezo.Application.Flow.BaseBusinessObjects.CostBalanceCollection LoadData(bool includeIncomes, bool includeCosts, bool useDateFilter, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            // The collection is created first because its DC context and total helpers are used
            // for every query below, and the rows are added to it.
            Brimezo.Application.Flow.BaseBusinessObjects.CostBalanceCollection items = new Brimezo.Application.Flow.BaseBusinessObjects.CostBalanceCollection(useDateFilter, fromDate, toDate);

            // get all det types
            string isIncome = Brimezo.Resources.ResHelper.GetString("detmenu.income");
            // Both labels are resolved once and reused as TypeName on every row.
            string isCost = Brimezo.Resources.ResHelper.GetString("detmenu.outcome");

            // Only these three kinds are loaded, so the default branch of the switch below is
            // never reached for these types.
            System.Collections.Generic.List<Brimezo.DataAccess.EntityModels.Agenda.DailyEvidenceType> types = items.DC.DailyEvidenceTypeSet.Where(n => n.KindOf==(int)Brimezo.Shared.DETGroupType.CurrentCost || n.KindOf == (int)Brimezo.Shared.DETGroupType.CurrentIncome || n.KindOf == (int)Brimezo.Shared.DETGroupType.CurrentCostsAndIncomes).ToList();

            // build balances
            foreach (Brimezo.DataAccess.EntityModels.Agenda.DailyEvidenceType type in types) {
                decimal removeSum = 0;
                decimal addSum = 0;

                // The CurrentMinus total goes into addSum and the CurrentPlus total into
                // removeSum, and the switch uses them with opposite signs.
                addSum = items.GetEvidenceTypeTotal(type.ID, Brimezo.Shared.DETMoving.CurrentMinus);
                removeSum = items.GetEvidenceTypeTotal(type.ID, Brimezo.Shared.DETMoving.CurrentPlus);

                Brimezo.Application.Flow.BaseBusinessObjects.BalanceItem item = new BalanceItem() { ID = type.ID, Name = type.Title, Code = type.DetTypeCode };

                // Cost types get Minus minus Plus, so 500 and 100 give 400. Income and mixed types
                // get Plus minus Minus, so Plus 300 and Minus 50 give 250. Mixed types are always
                // labelled as incomes.
                switch (type.KindOf) {
                    case (int)Brimezo.Shared.DETGroupType.CurrentCost:
                        item.Balance = addSum - removeSum;
                        item.IsPlus = false;
                        item.TypeName = isCost;
                        break;
                    case (int)Brimezo.Shared.DETGroupType.CurrentIncome:
                    case (int)Brimezo.Shared.DETGroupType.CurrentCostsAndIncomes:
                        item.Balance = removeSum - addSum;
                        item.IsPlus = true;
                        item.TypeName = isIncome;
                        break;
                    default:
                        break;
                }

                // Zero balances are skipped whatever the flags are, but negative balances are
                // kept.
                if (item.Balance != 0) {
                    // add if request will include item
                    if ((!item.IsPlus && includeCosts) || (item.IsPlus && includeIncomes)) {
                        items.Add(item);
                    }
                }
            }

            {
                // fuel
                decimal sumFuel = items.GetSourceTotal((Brimezo.Shared.DETSourceMoving)1, Brimezo.Shared.DETMoving.CurrentMinus);
                // Each source row uses only its CurrentMinus total as the balance, with ID 0 and a
                // fixed code. The rows are told apart by Code, not ID, and only includeCosts
                // controls whether they are added.
                if (sumFuel != 0) {
                    Brimezo.Application.Flow.BaseBusinessObjects.BalanceItem item = new BalanceItem() { Balance = sumFuel, Code = "PHM", IsPlus = false, ID = 0, TypeName = isCost, Name = Brimezo.Resources.ResHelper.GetString("bo.fuelbuys.edit") };

                    if (item.Balance != 0) {
                        // add if request will include item
                        if (includeCosts) {
                            items.Add(item);
                        }
                    }
                }

                // trans cost
                decimal sumTrans = items.GetSourceTotal((Brimezo.Shared.DETSourceMoving)3, Brimezo.Shared.DETMoving.CurrentMinus);
                if (sumTrans != 0) {
                    Brimezo.Application.Flow.BaseBusinessObjects.BalanceItem item = new BalanceItem() { Balance = sumTrans, Code = "TCOST", IsPlus = false, ID = 0, TypeName = isCost, Name = Brimezo.Resources.ResHelper.GetString("bo.trancosts.edit") };

                    if (item.Balance != 0) {
                        // add if request will include item
                        if (includeCosts) {
                            items.Add(item);
                        }
                    }
                }

                // real cost
                decimal sumCost = items.GetSourceTotal((Brimezo.Shared.DETSourceMoving)4, Brimezo.Shared.DETMoving.CurrentMinus);
                if (sumCost != 0) {
                    Brimezo.Application.Flow.BaseBusinessObjects.BalanceItem item = new BalanceItem() { Balance = sumCost, Code = "RCOST", IsPlus = false, ID = 0, TypeName = isCost, Name = Brimezo.Resources.ResHelper.GetString("bo.realcosts.edit") };

                    if (item.Balance != 0) {
                        // add if request will include item
                        if (includeCosts) {
                            items.Add(item);
                        }
                    }
                }
            }

            // The collection may be empty when every total is zero or both flags are false.
            return items;
        }
    }
}
