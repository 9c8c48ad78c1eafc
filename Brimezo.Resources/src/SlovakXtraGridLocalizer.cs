/*
 * Supplies fixed texts for the DevExpress grid's menus, filter dialogs, print designer and
 * captions. It is made the active grid localizer when ResHelper.SwitchLanguage is called with
 * "1051". Each listed GridStringId returns its own string; any other id falls through to the base
 * localizer, so ids missing here show the library's own text.
 */
using DevExpress.XtraGrid.Localization;

namespace Brimezo.Resources
{
    public class SlovakXtraGridLocalizer : GridLocalizer
    {
        /// <summary>
        /// Called by the grid each time it needs a text; a new id is covered by adding a case, and
        /// case order has no effect.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {

            switch (id)
            {
                case GridStringId.PopupFilterNonBlanks:
                    return "(nie je prázdny)";
                case GridStringId.CustomFilterDialogCancelButton:
                    return "Storno";
                case GridStringId.MenuColumnClearSorting:
                    return "Zrušiť radenie";
                case GridStringId.GridNewRowText:
                    return "Kliknout pro vložení nového řádku";
                case GridStringId.MenuColumnSortAscending:
                    return "Zoradiť vzostupne";
                case GridStringId.PrintDesignerBandHeader:
                    return "Záhlavie skupiny";
                case GridStringId.CustomFilterDialogRadioOr:
                    return "alebo";
                case GridStringId.MenuGroupPanelFullCollapse:
                    return "Zbaliť všetko";
                case GridStringId.MenuColumnBestFit:
                    return "Prispôsobiť";
                case GridStringId.GridGroupPanelText:
                    return "Tu pretiahnite záhlavie stĺpca, podľa ktorého chcete zoskupovať";
                case GridStringId.PrintDesignerDescription:
                    return "Nastaviť tlačové vlastnosti pre túto mriežku.";
                case GridStringId.CustomFilterDialogOkButton:
                    return "OK";
                case GridStringId.CustomFilterDialogConditionLike:
                    return "obsahuje";
                case GridStringId.CustomFilterDialogConditionGTE:
                    return "je väčší alebo rovný";
                case GridStringId.CustomFilterDialogConditionEQU:
                    return "sa rovná";
                case GridStringId.CustomFilterDialogConditionLTE:
                    return "je menší alebo rovný";
                case GridStringId.CustomFilterDialogConditionNEQ:
                    return "sa nerovná";
                case GridStringId.MenuColumnUnGroup:
                    return "Nezoskupovať podľa tohto poľa";
                case GridStringId.CustomizationBands:
                    return "Skupiny";
                case GridStringId.CustomFilterDialogConditionBlanks:
                    return "prázdny";
                case GridStringId.PrintDesignerCardView:
                    return "Návrhár tlače (vizitky)";
                // The grid fills in {0}; these format texts must keep their placeholders or the
                // value no longer appears.
                case GridStringId.MenuFooterCustomFormat:
                    return "Iný={0}";
                case GridStringId.MenuColumnGroupBox:
                    return "Pole Zoskupiť podľa";
                case GridStringId.CustomFilterDialogConditionGT:
                    return "je väčší než";
                case GridStringId.CustomFilterDialogConditionLT:
                    return "je menší než";
                case GridStringId.MenuColumnGroup:
                    return "Zoskupiť podľa tohto poľa";
                // Just the bare value, with no label.
                case GridStringId.MenuFooterCountFormat:
                    return "{0}";
                case GridStringId.MenuFooterCount:
                    return "Počet";
                case GridStringId.PopupFilterAll:
                    return "(všetky)";
                case GridStringId.CardViewNewCard:
                    return "Nový záznam";
                case GridStringId.CustomFilterDialogFormCaption:
                    return "Vlastný automatický filter";
                case GridStringId.ColumnViewExceptionMessage:
                    return "Chcete opraviť nesprávne zadanú hodnotu ?";
                case GridStringId.MenuColumnBestFitAllColumns:
                    return "Prispôsobiť (všetky stĺpce)";
                case GridStringId.MenuFooterNone:
                    return "Nič";
                case GridStringId.MenuColumnClearFilter:
                    return "Zrušiť filter";
                case GridStringId.PopupFilterBlanks:
                    return "(prázdny)";
                // With a count of 7 this shows "Počet=7".
                case GridStringId.MenuFooterCountGroupFormat:
                    return "Počet={0}";
                case GridStringId.PopupFilterCustom:
                    return "(vlastné)";
                case GridStringId.MenuGroupPanelFullExpand:
                    return "Rozbaliť všetko";
                case GridStringId.CardViewQuickCustomizationButtonSort:
                    return "Triedenie:";
                case GridStringId.CustomFilterDialogConditionNonBlanks:
                    return "nie je prázdny";
                case GridStringId.MenuGroupPanelClearGrouping:
                    return "Zrušiť zoskupenie";
                case GridStringId.MenuColumnColumnCustomization:
                    return "Vlastné nastavenia stĺpcov";
                // {0} with no format specifier prints the value with its default formatting.
                case GridStringId.MenuFooterMaxFormat:
                    return "MAX={0}";
                case GridStringId.MenuFooterAverage:
                    return "Priemer";
                case GridStringId.CustomFilterDialog2FieldCheck:
                    return "Pole";
                case GridStringId.CardViewQuickCustomizationButton:
                    return "Vlastné";
                case GridStringId.FileIsNotFoundError:
                    return "Súbor {0} nebol nájdený";
                case GridStringId.CustomFilterDialogRadioAnd:
                    return "a";
                case GridStringId.CustomFilterDialogCaption:
                    return "Zobraziť záznamy pre:";
                case GridStringId.PrintDesignerBandedView:
                    return "Návrhár tlače (skupinový pohľad)";
                case GridStringId.MenuFooterMax:
                    return "Max";
                case GridStringId.MenuFooterMin:
                    return "Min";
                case GridStringId.MenuFooterSum:
                    return "Sum";
                case GridStringId.MenuColumnSortDescending:
                    return "Zoradiť zostupne";
                // The "#.##" pattern keeps at most two decimals and drops trailing zeros: 12.5
                // shows "PR.=12.5", 3.14159 shows "PR.=3.14", and 0 shows "PR.=" because "#"
                // prints no lone zero.
                case GridStringId.MenuFooterAverageFormat:
                    return "PR.={0:#.##}";
                // One string of entries separated by semicolons, including empty entries; adding
                // or removing a separator shifts every later entry.
                case GridStringId.GridOutlookIntervals:
                    return "Starší nž jeden měsíc;Poslední měsíc;Poslední tři týdny;Poslední dva týdny;Poslední týden;;;;;;;;Včera;Dnes;Zítra;;;;;;;;Následující týden;Následující dva týdny;Následující tři týdny;Následující měsíc;Dále než měsíc dopředu;";
                case GridStringId.CustomFilterDialogClearFilter:
                    return "Zrušiť filter";
                // Same "#.##" rule as the average, so a sum of 1234.567 shows "SUM=1234.57".
                case GridStringId.MenuFooterSumFormat:
                    return "SUM={0:#.##}";
                case GridStringId.MenuColumnFilter:
                    return "Použiť filter";
                case GridStringId.MenuFooterMinFormat:
                    return "MIN={0}";
                case GridStringId.CustomizationCaption:
                    return "Vlastné nastavenie";
                case GridStringId.PrintDesignerGridView:
                    return "Návrhár tlače (tabuľka)";
                case GridStringId.CardViewQuickCustomizationButtonFilter:
                    return "Filter";
                case GridStringId.CustomFilterDialogConditionNotLike:
                    return "neobsahuje";
                case GridStringId.CustomizationColumns:
                    return "Stĺpce";
                // Any id without a case gets the base localizer's text.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
