// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Localization): the grid's text ids and the
// localizer that gives the grid its texts; the active one can be swapped for a translated subclass.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Localization
{
	/// <summary>
	/// This enum holds only a subset of the library's GridStringId members, which number in the
	/// hundreds. Code that names an id not listed here compiles against the library but not against
	/// this stub.
	/// </summary>
	public enum GridStringId
	{
		CardViewNewCard, CardViewQuickCustomizationButton, CardViewQuickCustomizationButtonFilter, CardViewQuickCustomizationButtonSort,
		ColumnViewExceptionMessage, CustomFilterDialog2FieldCheck, CustomFilterDialogCancelButton, CustomFilterDialogCaption,
		CustomFilterDialogClearFilter, CustomFilterDialogConditionBlanks, CustomFilterDialogConditionEQU, CustomFilterDialogConditionGT,
		CustomFilterDialogConditionGTE, CustomFilterDialogConditionLT, CustomFilterDialogConditionLTE, CustomFilterDialogConditionLike,
		CustomFilterDialogConditionNEQ, CustomFilterDialogConditionNonBlanks, CustomFilterDialogConditionNotLike, CustomFilterDialogFormCaption,
		CustomFilterDialogOkButton, CustomFilterDialogRadioAnd, CustomFilterDialogRadioOr, CustomizationBands, CustomizationCaption,
		CustomizationColumns, FileIsNotFoundError, GridGroupPanelText, GridNewRowText, GridOutlookIntervals, MenuColumnBestFit,
		MenuColumnBestFitAllColumns, MenuColumnClearFilter, MenuColumnClearSorting, MenuColumnColumnCustomization, MenuColumnFilter,
		MenuColumnGroup, MenuColumnGroupBox, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnUnGroup, MenuFooterAverage,
		MenuFooterAverageFormat, MenuFooterCount, MenuFooterCountFormat, MenuFooterCountGroupFormat, MenuFooterCustomFormat, MenuFooterMax,
		MenuFooterMaxFormat, MenuFooterMin, MenuFooterMinFormat, MenuFooterNone, MenuFooterSum, MenuFooterSumFormat,
		MenuGroupPanelClearGrouping, MenuGroupPanelFullCollapse, MenuGroupPanelFullExpand, PopupFilterAll, PopupFilterBlanks,
		PopupFilterCustom, PopupFilterNonBlanks, PrintDesignerBandHeader, PrintDesignerBandedView, PrintDesignerCardView,
		PrintDesignerDescription, PrintDesignerGridView
	}

	/// <summary>Gives the grid its texts; Active is the localizer in force (the English one when set to null).</summary>
	public class GridLocalizer
	{
		static readonly GridLocalizer english = new GridLocalizer();
		static GridLocalizer active;
		static readonly Dictionary<GridStringId, string> texts = new Dictionary<GridStringId, string>
		{
			{ GridStringId.CardViewNewCard, "New card" },
			{ GridStringId.CardViewQuickCustomizationButton, "Customize" },
			{ GridStringId.CardViewQuickCustomizationButtonFilter, "Filter" },
			{ GridStringId.CardViewQuickCustomizationButtonSort, "Sort:" },
			{ GridStringId.ColumnViewExceptionMessage, " Do you want to correct the value?" },
			{ GridStringId.CustomFilterDialog2FieldCheck, "Field" },
			{ GridStringId.CustomFilterDialogCancelButton, "Cancel" },
			{ GridStringId.CustomFilterDialogCaption, "Show rows where:" },
			{ GridStringId.CustomFilterDialogClearFilter, "Clear filter" },
			{ GridStringId.CustomFilterDialogConditionBlanks, "is blank" },
			{ GridStringId.CustomFilterDialogConditionEQU, "equals" },
			{ GridStringId.CustomFilterDialogConditionGT, "is greater than" },
			{ GridStringId.CustomFilterDialogConditionGTE, "is greater than or equal to" },
			{ GridStringId.CustomFilterDialogConditionLT, "is less than" },
			{ GridStringId.CustomFilterDialogConditionLTE, "is less than or equal to" },
			{ GridStringId.CustomFilterDialogConditionLike, "is like" },
			{ GridStringId.CustomFilterDialogConditionNEQ, "does not equal" },
			{ GridStringId.CustomFilterDialogConditionNonBlanks, "is not blank" },
			{ GridStringId.CustomFilterDialogConditionNotLike, "is not like" },
			{ GridStringId.CustomFilterDialogFormCaption, "Custom filter" },
			{ GridStringId.CustomFilterDialogOkButton, "OK" },
			{ GridStringId.CustomFilterDialogRadioAnd, "And" },
			{ GridStringId.CustomFilterDialogRadioOr, "Or" },
			{ GridStringId.CustomizationBands, "Bands" },
			{ GridStringId.CustomizationCaption, "Customization" },
			{ GridStringId.CustomizationColumns, "Columns" },
			{ GridStringId.FileIsNotFoundError, "File {0} is not found" },
			{ GridStringId.GridGroupPanelText, "Drag a column header here to group by that column" },
			{ GridStringId.GridNewRowText, "Click here to add a new row" },
			{ GridStringId.GridOutlookIntervals, "Older;Last Month;Earlier this Month;Three Weeks Ago;Two Weeks Ago;Last Week;;;;;;;;Yesterday;Today;Tomorrow; ;;;;;;;Next Week;Two Weeks Away;Three Weeks Away;Later this Month;Next Month;Beyond Next Month;" },
			{ GridStringId.MenuColumnBestFit, "Best fit" },
			{ GridStringId.MenuColumnBestFitAllColumns, "Best fit (all columns)" },
			{ GridStringId.MenuColumnClearFilter, "Clear filter" },
			{ GridStringId.MenuColumnClearSorting, "Clear sorting" },
			{ GridStringId.MenuColumnColumnCustomization, "Column chooser" },
			{ GridStringId.MenuColumnFilter, "Filter" },
			{ GridStringId.MenuColumnGroup, "Group by this column" },
			{ GridStringId.MenuColumnGroupBox, "Group by box" },
			{ GridStringId.MenuColumnSortAscending, "Sort ascending" },
			{ GridStringId.MenuColumnSortDescending, "Sort descending" },
			{ GridStringId.MenuColumnUnGroup, "Ungroup" },
			{ GridStringId.MenuFooterAverage, "Average" },
			{ GridStringId.MenuFooterAverageFormat, "Average={0:#.##}" },
			{ GridStringId.MenuFooterCount, "Count" },
			{ GridStringId.MenuFooterCountFormat, "{0}" },
			{ GridStringId.MenuFooterCountGroupFormat, "Count={0}" },
			{ GridStringId.MenuFooterCustomFormat, "Custom={0}" },
			{ GridStringId.MenuFooterMax, "Max" },
			{ GridStringId.MenuFooterMaxFormat, "Max={0}" },
			{ GridStringId.MenuFooterMin, "Min" },
			{ GridStringId.MenuFooterMinFormat, "Min={0}" },
			{ GridStringId.MenuFooterNone, "None" },
			{ GridStringId.MenuFooterSum, "Sum" },
			{ GridStringId.MenuFooterSumFormat, "Sum={0:#.##}" },
			{ GridStringId.MenuGroupPanelClearGrouping, "Clear grouping" },
			{ GridStringId.MenuGroupPanelFullCollapse, "Full collapse" },
			{ GridStringId.MenuGroupPanelFullExpand, "Full expand" },
			{ GridStringId.PopupFilterAll, "(All)" },
			{ GridStringId.PopupFilterBlanks, "(Blanks)" },
			{ GridStringId.PopupFilterCustom, "(Custom)" },
			{ GridStringId.PopupFilterNonBlanks, "(Non blanks)" },
			{ GridStringId.PrintDesignerBandHeader, "Band header" },
			{ GridStringId.PrintDesignerBandedView, "Print settings (banded view)" },
			{ GridStringId.PrintDesignerCardView, "Print settings (card view)" },
			{ GridStringId.PrintDesignerDescription, "Set up print options for the current view." },
			{ GridStringId.PrintDesignerGridView, "Print settings (grid view)" }
		};

		/// <summary>The localizer in force; setting null brings back the English texts.</summary>
		public static GridLocalizer Active
		{
			get { return active ?? english; }
			set { active = value; }
		}

		/// <summary>The text for an id.</summary>
		public virtual string GetLocalizedString(GridStringId id)
		{
			string s;
			return texts.TryGetValue(id, out s) ? s : id.ToString();
		}
	}
}
