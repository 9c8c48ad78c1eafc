namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    using System.Data.Objects;
    using Brimezo.DataAccess.EntityModels.Agenda;
    using Brimezo.Resources;
    using Brimezo.Shared;

    /// <summary>
    /// Business object to handle daily evidence types of the Savings group
    /// </summary>
    public class boDETSavings : boDailyEvidenceTypes
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="boDETSavings"/> class. 
        /// </summary>
        public boDETSavings()
            : base(DETGroupType.Savings) { }
    }
}
