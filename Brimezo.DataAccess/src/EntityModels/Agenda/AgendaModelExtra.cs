/*
 * Adds read-only display properties to the two generated agenda entities: stored integer codes are
 * cast to enums and mapped to localized labels through ResHelper, and the nullable payment date is
 * split into month and year. The properties only read the generated fields, so they keep no state
 * and need no call order.
 */
using Brimezo.Resources;
using Brimezo.Shared;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    /// <summary>
    /// Partial třída doplňující účastníka pojistné události o zobrazované hodnoty.
    /// </summary>
    public partial class InsuranceEventParticipant
    {
        /// <summary>
        /// Lokalizovaný název typu účastníka.
        /// </summary>
        public string TypeName
        {
            get
            {
                // The cast itself never fails; any stored integer becomes an enum value, and one
                // matching none of the three cases falls to the default "?".
                switch ((InsuranceEventParticipantType)ParticipantType)
                {
                    case InsuranceEventParticipantType.aggrieved:
                        return ResHelper.GetString("insurance.aggrieved");
                    case InsuranceEventParticipantType.guilty:
                        return ResHelper.GetString("insurance.guilty");
                    case InsuranceEventParticipantType.witness:
                        return ResHelper.GetString("insurance.witness");
                    default:
                        return "?";
                }
            }
        }
    }

    /// <summary>
    /// Partial třída doplňující záznam denní evidence o zobrazované hodnoty.
    /// </summary>
    public partial class DailyEvidence
    {
        /// <summary>
        /// Měsíc data platby.
        /// </summary>
        public int PayMonth
        {
            get
            {
                // Precondition: PayDate must hold a value, since reading Value of a null PayDate
                // throws InvalidOperationException; a date in March gives 3.
                return PayDate.Value.Month;
            }
        }

        /// <summary>
        /// Rok data platby.
        /// </summary>
        public int PayYear
        {
            get
            {
                // Same precondition as PayMonth.
                return PayDate.Value.Year;
            }
        }

        /// <summary>
        /// Lokalizovaný název druhu pohybu.
        /// </summary>
        public string MovingName
        {
            get
            {
                // Six kinds get labels; any other DailyEvidenceKindOf value ends in the default
                // "?".
                switch ((DETMoving)DailyEvidenceKindOf)
                {
                    case DETMoving.CurrentMinus:
                        return ResHelper.GetString("detmenu.outcome");
                    case DETMoving.CurrentPlus:
                        return ResHelper.GetString("detmenu.income");
                    case DETMoving.SavingPlus:
                        return ResHelper.GetString("detmenu.saving");
                    case DETMoving.SavingMinus:
                        return ResHelper.GetString("detmenu.savingout");
                    case DETMoving.LoanMinus:
                        return ResHelper.GetString("dailyevidence.payoff");
                    case DETMoving.LoanPlus:
                        return ResHelper.GetString("dailyevidence.loandowndrown");
                    default:
                        return "?";
                }
            }
        }
    }
}
