/*
 * Contract for a list window built on DevExpress controls: a grid with its view, a tab control,
 * toolbar buttons, popup menus and a popup click event. Its work mode chooses between editing and
 * selecting records. It opens either for editing, returning nothing, or for selection, returning a
 * DialogResult, with a flag for starting an add.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using Brimezo.GUI.CacheEntities;

namespace Brimezo.Application.Flow.ListFormObjects
{
    public interface IListForm : IWindowSizeCacheable, IGridStateCacheable, IWindowIdentity
    {
        BusinessWorkMode WorkMode { get; set; }
        string CardName { get; set; }
        GridControl DBGrid { get; }
        GridView DBGridView { get; }
        event EventHandler<ItemClickEventArgs> PopupClick;
        BarButtonItem BtnSelect { get; }
        BarButtonItem BtnClose { get; }
        BarButtonItem BtnAdd { get; }
        BarButtonItem BtnCopy { get; }
        BarButtonItem BtnEdit { get; }
        BarButtonItem BtnRemove { get; }
        BarButtonItem BtnOther { get; }
        XtraTabControl TabRecords { get; }
        PopupMenu StandardPopup { get; }
        PopupMenu OtherPopup { get; }
        void ShowListForEdit(string Caption);
        DialogResult ShowListForSelect(string Caption, bool InitializeAdd);
    }
}
