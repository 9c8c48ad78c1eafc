using Brimezo.Application.Flow.BaseBusinessObjects;

using Shared = Brimezo.Shared;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Objekt, ktory je potomkom objektu boDailyEvidenceTypes a predstavuje zoznam
    /// aktualnych vydavkov.
    /// </summary>
    public class boDETCurrentCosts : boDailyEvidenceTypes
    {
        /// <summary>
        /// Only the group type differs from the base; all behaviour comes from
        /// boDailyEvidenceTypes.
        /// </summary>
        public boDETCurrentCosts()
            : base(Shared.DETGroupType.CurrentCost)
        {
        }
    }
}
