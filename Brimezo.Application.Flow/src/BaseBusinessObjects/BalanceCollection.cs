using System;
using System.Collections.Generic;
using System.Linq;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Shared;

namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    /// <summary>
    /// Balances read from the cash journal of the open agenda, optionally limited to the entries
    /// paid between two dates (both included).
    /// </summary>
    public class BalanceCollection : List<BalanceItem>
    {
        #region Private fields

        private bool useDateFilter;
        private DateTime? fromDate;
        private DateTime? toDate;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BalanceCollection"/> class.
        /// </summary>
        /// <param name="useDateFilter">Whether only entries paid from fromDate to toDate count.</param>
        /// <param name="fromDate">The first day of the period.</param>
        /// <param name="toDate">The last day of the period.</param>
        public BalanceCollection(bool useDateFilter, DateTime? fromDate, DateTime? toDate)
        {
            this.useDateFilter = useDateFilter;
            this.fromDate = fromDate;
            this.toDate = toDate;
            // A context of its own, so the balances show what is saved now.
            DC = new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString);
        }

        /// <summary>
        /// Gets the data context of the agenda the balances are read from.
        /// </summary>
        public AgendaDataContext DC { get; private set; }

        /// <summary>
        /// Sums the domestic amounts of the journal entries of one category and one kind of
        /// movement; 0 when there are none.
        /// </summary>
        public decimal GetEvidenceTypeTotal(long typeId, DETMoving moving)
        {
            return Entries(moving).Where(n => n.DailyEvidenceTypeID == typeId).Sum(n => n.CurrencyTotalDomestic) ?? 0;
        }

        /// <summary>
        /// Sums the domestic amounts of the journal entries posted from one source (fuelling,
        /// transport or real estate costs) with one kind of movement; 0 when there are none.
        /// </summary>
        public decimal GetSourceTotal(DETSourceMoving source, DETMoving moving)
        {
            int sourceValue = (int)source;
            return Entries(moving).Where(n => n.Source == sourceValue).Sum(n => n.CurrencyTotalDomestic) ?? 0;
        }

        /// <summary>
        /// The journal entries of one kind of movement within the period.
        /// </summary>
        private IQueryable<DailyEvidence> Entries(DETMoving moving)
        {
            int movingValue = (int)moving;
            IQueryable<DailyEvidence> q = DC.DailyEvidenceSet.Where(n => n.DailyEvidenceKindOf == movingValue);
            if (useDateFilter)
            {
                DateTime? from = fromDate;
                DateTime? to = toDate;
                q = q.Where(n => n.PayDate >= from && n.PayDate <= to);
            }
            return q;
        }
    }
}
