using System;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Tells the budget the balance of its items after an item was saved or deleted.
    /// </summary>
    public class SaveItemEventArgs : EventArgs
    {
        public decimal Balance { get; set; }
    }
}
