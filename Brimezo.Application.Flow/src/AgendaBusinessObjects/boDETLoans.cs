using Brimezo.Application.Flow.Helpers;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using DevExpress.XtraGrid.Columns;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// This class provides services for work with DailyEvidence EDET tables.
    /// </summary>
    public class boDETLoans : boDailyEvidenceTypes
    {
        #region Constructors

        /// <summary>
        /// Loans are the daily evidence types of the group passed here; all behaviour comes from
        /// the base class.
        /// </summary>
        public boDETLoans() : base(Shared.DETGroupType.Loan) { }
        #endregion
    }
}
