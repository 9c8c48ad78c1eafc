/*
 * Contract for a record card: it holds its work mode and OK-button state, and opens for edit, copy
 * or append with a caption.
 */
using System.Windows.Forms;

using Brimezo.GUI.CacheEntities;
using Brimezo.Application.Flow.Helpers;

namespace Brimezo.Application.Flow.Cards
{
    public interface ICardForm : IWindowSizeCacheable, IWindowIdentity
    {
        CardWorkMode WorkMode { get; set; }
        bool OKEnabled { get; set; }
        DialogResult ShowForEdit(string Caption);
        DialogResult ShowForCopy(string Caption);
        DialogResult ShowForAppend(string Caption);
    }
}
