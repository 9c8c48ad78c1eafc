using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;

using Shared = Brimezo.Shared;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Objekt, ktory je potomkom objektu boDailyEvidenceTypes a predstavuje zoznam
    /// aktualnych prijmov.
    /// </summary>
    public class boDETCurrentIncomes : boDailyEvidenceTypes
    {
        /// <summary>
        /// Only the group type differs from the base; all behaviour comes from
        /// boDailyEvidenceTypes.
        /// </summary>
        public boDETCurrentIncomes()
            : base(Shared.DETGroupType.CurrentIncome)
        { 

        }

    }
}
