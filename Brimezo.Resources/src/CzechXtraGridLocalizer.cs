/*
 * Supplies Czech captions for the DevExpress grid's menus, filter dialogs, footers and print
 * designer by overriding the one lookup the grid calls with a GridStringId. Each call is
 * independent and holds no state: the switch maps the id to a fixed literal, and any other id goes
 * to the base class. Several texts are format strings whose {0} the grid fills with a value, so
 * their placeholders and any format specifiers decide how the numbers appear.
 */
using DevExpress.XtraGrid.Localization;

namespace Brimezo.Resources
{
    /// <summary>
    /// Grid captions used when language id 1029 is switched on in ResHelper.SwitchLanguage.
    /// </summary>
    public class CzechXtraGridLocalizer : GridLocalizer
    {
        /// <summary>
        /// Any id that is not listed falls back to the built-in text of the base localizer.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            // Each case returns at once, so the order of cases has no effect. C# allows each
            // GridStringId label only once, so adding a second case for an id already listed fails
            // to compile rather than overriding the first one.
            switch (id)
            {
                // The popup filter entries (non-blanks, all, blanks, custom) are wrapped in
                // parentheses. The custom filter dialog conditions for blanks and non-blanks use
                // the same words without them, so wording changes have to be made in both places.
                case GridStringId.PopupFilterNonBlanks:
                    return "(není prázdný)";
                case GridStringId.CustomFilterDialogCancelButton:
                    return "Storno";
                case GridStringId.MenuColumnClearSorting:
                    return "Zrušit řazení";
                case GridStringId.GridNewRowText:
                    return "Kliknout pro vložení nového řádku";
                case GridStringId.MenuColumnSortAscending:
                    return "Seřadit vzestupně";
                case GridStringId.PrintDesignerBandHeader:
                    return "Záhlaví skupiny";
                case GridStringId.CustomFilterDialogRadioOr:
                    return "nebo";
                case GridStringId.MenuGroupPanelFullCollapse:
                    return "Sbalit vše";
                case GridStringId.MenuColumnBestFit:
                    return "Přizpůsobit";
                case GridStringId.GridGroupPanelText:
                    return "Sem přetáhněte záhlaví sloupce, podle kterého chcete seskupovat";
                case GridStringId.PrintDesignerDescription:
                    return "Nastavit tiskové vlastnosti pro tuto mřížku.";
                case GridStringId.CustomFilterDialogOkButton:
                    return "OK";
                case GridStringId.CustomFilterDialogConditionLike:
                    return "obsahuje";
                case GridStringId.CustomFilterDialogConditionGTE:
                    return "je větší nebo rovno";
                case GridStringId.CustomFilterDialogConditionEQU:
                    return "se rovná";
                case GridStringId.CustomFilterDialogConditionLTE:
                    return "je menší nebo rovno";
                case GridStringId.CustomFilterDialogConditionNEQ:
                    return "se nerovná";
                case GridStringId.MenuColumnUnGroup:
                    return "Neseskupovat podle tohoto pole";
                case GridStringId.CustomizationBands:
                    return "Skupiny";
                case GridStringId.CustomFilterDialogConditionBlanks:
                    return "prázdný";
                // The print designer captions for card, banded and grid views share the prefix
                // "Návrhář tisku" and name the view in parentheses, so each view gets a distinct
                // window title.
                case GridStringId.PrintDesignerCardView:
                    return "Návrhář tisku (vizitky)";
                case GridStringId.MenuFooterCustomFormat:
                    // {0} is filled by the grid with the custom footer value, for example
                    // "Jiný=12".
                    return "Jiný={0}";
                case GridStringId.MenuColumnGroupBox:
                    return "Pole Seskupit podle";
                case GridStringId.CustomFilterDialogConditionGT:
                    return "je větší než";
                case GridStringId.CustomFilterDialogConditionLT:
                    return "je menší než";
                case GridStringId.MenuColumnGroup:
                    return "Seskupit podle tohoto pole";
                case GridStringId.MenuFooterCountFormat:
                    // The placeholder must stay, because the grid formats the count into it.
                    return "{0}";
                case GridStringId.MenuFooterCount:
                    return "Počet";
                case GridStringId.PopupFilterAll:
                    return "(všechny)";
                case GridStringId.CardViewNewCard:
                    return "Nový záznam";
                case GridStringId.CustomFilterDialogFormCaption:
                    return "Vlastní automatický filtr";
                case GridStringId.ColumnViewExceptionMessage:
                    return "Chcete opravit nesprávně zadanou hodnotu ?";
                case GridStringId.MenuColumnBestFitAllColumns:
                    return "Přizpůsobit (všechny sloupce)";
                case GridStringId.MenuFooterNone:
                    return "Nic";
                // The same text is also returned for CustomFilterDialogClearFilter. The two are
                // separate ids, so changing this literal leaves the dialog button unchanged.
                case GridStringId.MenuColumnClearFilter:
                    return "Zrušit filtr";
                case GridStringId.PopupFilterBlanks:
                    return "(prázdný)";
                case GridStringId.MenuFooterCountGroupFormat:
                    // The group footer count is formatted into {0}, for example 5 gives "Počet=5".
                    return "Počet={0}";
                case GridStringId.PopupFilterCustom:
                    return "(vlastní)";
                case GridStringId.MenuGroupPanelFullExpand:
                    return "Rozbalit vše";
                case GridStringId.CardViewQuickCustomizationButtonSort:
                    return "Třídění:";
                case GridStringId.CustomFilterDialogConditionNonBlanks:
                    return "není prázdný";
                case GridStringId.MenuGroupPanelClearGrouping:
                    return "Zrušit seskupení";
                case GridStringId.MenuColumnColumnCustomization:
                    return "Vlastní nastavení sloupců";
                // Unlike the sum and average formats, "MAX={0}" has no format specifier, so the
                // value keeps its default formatting. For example, 10.456 gives "MAX=10,456" under
                // a Czech culture instead of being cut to two decimals.
                case GridStringId.MenuFooterMaxFormat:
                    return "MAX={0}";
                case GridStringId.MenuFooterAverage:
                    return "Průměr";
                case GridStringId.CustomFilterDialog2FieldCheck:
                    return "Pole";
                case GridStringId.CardViewQuickCustomizationButton:
                    return "Vlastní";
                // Like the footer formats, this message keeps {0} as the slot for the value the
                // grid inserts. Dropping it loses that value from the text, and a stray brace
                // makes composite formatting throw.
                case GridStringId.FileIsNotFoundError:
                    return "Soubor {0} nebyl nalezen";
                case GridStringId.CustomFilterDialogRadioAnd:
                    return "a";
                case GridStringId.CustomFilterDialogCaption:
                    return "Zobrazit záznamy pro:";
                case GridStringId.PrintDesignerBandedView:
                    return "Návrhář tisku (skupinový pohled)";
                case GridStringId.MenuFooterMax:
                    return "Max";
                case GridStringId.MenuFooterMin:
                    return "Min";
                case GridStringId.MenuFooterSum:
                    return "Sum";
                case GridStringId.MenuColumnSortDescending:
                    return "Seřadit sestupně";
                case GridStringId.MenuFooterAverageFormat:
                    // "#.##" keeps at most two decimals and drops trailing zeros, for example 2.5
                    // gives "PR.=2,5" under a Czech culture.
                    return "PR.={0:#.##}";
                case GridStringId.GridOutlookIntervals:
                    // The grid reads this as a semicolon-separated list by position. The empty
                    // slots hold places for intervals that show no caption, so removing or adding
                    // a semicolon moves every caption after it.
                    return "Starší nž jeden měsíc;Poslední měsíc;Poslední tři týdny;Poslední dva týdny;Poslední týden;;;;;;;;Včera;Dnes;Zítra;;;;;;;;Následující týden;Následující dva týdny;Následující tři týdny;Následující měsíc;Dále než měsíc dopředu;";
                case GridStringId.CustomFilterDialogClearFilter:
                    return "Zrušit filtr";
                case GridStringId.MenuFooterSumFormat:
                    // The sum is shown with at most two decimals, for example 10.456 gives
                    // "SUM=10,46" under a Czech culture.
                    return "SUM={0:#.##}";
                case GridStringId.MenuColumnFilter:
                    return "Použít filtr";
                // The minimum is also unformatted, for example 0.5 gives "MIN=0,5" under a Czech
                // culture, so the min and max footers can show more decimals than the sum and
                // average footers.
                case GridStringId.MenuFooterMinFormat:
                    return "MIN={0}";
                case GridStringId.CustomizationCaption:
                    return "Vlastní nastavení";
                case GridStringId.PrintDesignerGridView:
                    return "Návrhář tisku (tabulka)";
                case GridStringId.CardViewQuickCustomizationButtonFilter:
                    return "Filtr";
                case GridStringId.CustomFilterDialogConditionNotLike:
                    return "neobsahuje";
                case GridStringId.CustomizationColumns:
                    return "Sloupce";
                // Removing a case above does not break the grid, because that id falls back to the
                // base localizer's built-in text and loses only the Czech caption.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
