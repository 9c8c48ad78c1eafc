using System;

namespace Brimezo.Application.Flow.Helpers
{
    /// <summary>
    /// Carries the record moving between the card and the entity, and the card action it moves
    /// in.
    /// </summary>
    public class RowEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RowEventArgs"/> class.
        /// </summary>
        /// <param name="row">The entity record.</param>
        /// <param name="mode">The card action.</param>
        public RowEventArgs(object row, CardWorkMode mode)
        {
            Row = row;
            WorkMode = mode;
        }

        public object Row { get; private set; }

        public CardWorkMode WorkMode { get; private set; }
    }
}
