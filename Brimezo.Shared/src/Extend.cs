/*
 * Defines shared enumerations and integer constants for costs, transport, real estate, ownership,
 * agenda settings, money movements and reports, plus text lookups for Legislature and a small
 * record comparing two amounts. Each Legislature extension method maps the three named members to
 * fixed text and returns an empty string for any other value. Callers can therefore test for empty
 * text instead of handling an exception.
 */
namespace Brimezo.Shared
{
	public enum TransportCostType
	{
		maintenance,
		repair,
		fee,
		cleaning,
		control,
		mandatoryInsurance,
		collisionInsurance,
		other
	}

	public enum TransportType
	{
		car,
		motorbike,
		truck,
		camion,
		motorboat,
		motorship,
		airplane,
		helicopter,
		other
	}

	public enum RealEstateCostType
	{
		rent,
		electricity,
		gas,
		water,
		heating,
		scavengery,
		media,
		services,
		parking,
		repairs,
		tax,
		insurance,
		cleaning,
		other
	}

	public enum ParcelType
	{
		ID_POZEMOK_ORNA,
		ID_POZEMOK_LUKA,
		ID_POZEMOK_PASIENOK,
		ID_POZEMOK_ZASTAVANA,
		ID_POZEMOK_VODNA,
		ID_POZEMOK_LES,
		ID_POZEMOK_OSTATNA
	}

	public enum RealEstateType
	{
		ID_TN_POZEMOK,
		ID_TN_ROD_DOM,
		ID_TN_GARAZ,
		ID_TN_BYT,
		ID_TN_NEBYT,
		ID_TN_CHATA,
		ID_TN_OBYT_BUDOVA
	}

	public enum OwnershipType
	{
		ID_VL_OSOBNE,
		ID_VL_PRENAJOM,
		ID_VL_PRENAJOM_DRUZSTVO
	}

	public enum AgendaOpenResult
	{
		OK,
		ErrorBadPassword,
		ErrorBadUser,
		ErrorUpdate,
		ErrorUnknown,
		CreatedNew
	}

	public enum DETMoving
	{
		CurrentPlus,
		CurrentMinus,
		LoanPlus,
		LoanMinus,
		SavingPlus,
		SavingMinus
	}

	/// <summary>
	/// The explicit value on TransportCost leaves a gap: DailyEvidence is 0, Fuelling is 1,
	/// TransportCost is 3 and RealEstateCost follows at 4, so no member has the value 2.
	/// </summary>
	public enum DETSourceMoving
	{
		DailyEvidence,
		Fuelling,
		TransportCost = 3,
		RealEstateCost
	}

	public enum DETGroupType
	{
		CurrentCost,
		CurrentIncome,
		CurrentCostsAndIncomes,
		Loan,
		Savings
	}

	public enum DETSubtype
	{
		ptNone,
		LoanInterest,
		LoanMoneyPenalty,
		SavingInterest
	}

	public enum InsuranceEventParticipantType
	{
		aggrieved,
		guilty,
		witness,
	}

	public enum InsuranceObjectType
	{
		person,
		transport,
		realestate
	}

	public enum Legislature
	{
		Slovak,
		Czech,
		ECB
	}

	public enum BankStatementItemType
	{
		Credit,
		Debit,
		StornoCredit,
		StornoDebit
	}

	/// <summary>
	/// Report identifiers are plain int constants from 1 to 11, so no report uses 0.
	/// </summary>
	public class ReportID
	{
		public const int FUELLING_BUYS = 1;
		public const int DAILY_EVIDENCE = 2;
		public const int LOAN_BALANCE = 3;
		public const int SAVINGS_BALANCE = 4;
		public const int COSTS_BALANCE = 5;
		public const int CONTACT_CARD = 6;
		public const int CONTACT_LIST = 7;
		public const int AGENDA_STATE = 8;
		public const int BUDGET_BALANCE = 9;
		public const int BANK_STATEMENT = 10;
		public const int CURRENCY_LIST = 11;
	}

	public enum EraTypes
	{
		monthly,
		quarterly,
		halfyearly,
		yearly
	}

	public enum IniAgendaId
	{
		database_version,
		address_street,
		address_zip,
		address_city,
		address_country,
		agenda_name,
		agenda_version,
		agenda_lookstyle,
		agenda_skinName,
		agenda_currencyIsoCode,
		agenda_id,
		agenda_nationalBank,
		agenda_useUiCache,
		agenda_userBackupDrive,
		agenda_lastBackup
	}

	public static class MethodExtensions
	{
		/// <summary>
		/// Returns the full name of the national bank for the legislature. A value cast from an
		/// integer outside the enum, such as (Legislature)5, reaches the default branch and yields
		/// an empty string.
		/// </summary>
		public static string NationalBankName(this Legislature legislature)
		{
			switch (legislature)
			{
				case Legislature.Slovak:
					return "Národná banka Slovenska";
				case Legislature.Czech:
					return "Česká národní banka";
				case Legislature.ECB:
					return "European Central Bank";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Returns a lowercase short code per legislature, with the same empty-string fallback.
		/// </summary>
		public static string NationalBankAbbreviations(this Legislature legislature)
		{
			switch (legislature)
			{
				case Legislature.Slovak:
					return "nbs";
				case Legislature.Czech:
					return "cnb";
				case Legislature.ECB:
					return "ecb";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// ECB maps to "euro" rather than a country word.
		/// </summary>
		public static string Name(this Legislature legislature)
		{
			switch (legislature)
			{
				case Legislature.Slovak:
					return "slovak";
				case Legislature.Czech:
					return "czech";
				case Legislature.ECB:
					return "euro";
				default:
					return string.Empty;
			}
		}
	}

	#region UtilityClasses

	public class MoneyDiffItem
	{
		public string Title { get; set; }
		public string Memo { get; set; }
		public decimal Money1 { get; set; }
		public decimal Money2 { get; set; }
		/// <summary>
		/// Difference is stored, not computed from Money1 and Money2, so whoever fills the item
		/// must keep all three consistent.
		/// </summary>
		public decimal Difference { get; set; }

		/// <summary>
		/// Returns Title directly, so an unset Title gives null.
		/// </summary>
		public override string ToString()
		{
			return Title;
		}
	}
	#endregion
}
