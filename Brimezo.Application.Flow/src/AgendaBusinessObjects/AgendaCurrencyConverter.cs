/*
 * Converts the money amounts of every record in the open agenda from its current home currency to
 * a new one chosen in a dialog, and then switches the agenda's currency code. The constructor
 * captures the current code as SourceCurrency. DoConversion checks for an open agenda and an
 * administrator, reads the target code, unit count and rate from the form, and runs ConvertTables.
 * ConvertTables calls nine table converters in a fixed order. Each converter loads all rows of one
 * table, rewrites their amounts through ConvertFields or GetNewValue and saves the context, while
 * the shared gauge shows progress for the table and for the whole run.
 */
using System;
using System.Linq;
using System.Text;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow.Cards;
using Brimezo.GUI;
using Brimezo.GUI.Forms;
using Brimezo.Shared;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess;
using Brimezo.Resources;
using Brimezo.SystemUtils;
using Brimezo.SystemUtils.Exceptions;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
  /// <summary>
  /// Create an instance after an agenda is opened, because SourceCurrency is read only in the
  /// constructor. Without an open agenda it stays null, and DoConversion then throws before any
  /// record is touched.
  /// </summary>
  public class AgendaCurrencyConverter : IDisposable
  {
    #region Properties
    /// <summary>
    /// Original currency in opened agenda file.
    /// </summary>
    public String SourceCurrency { get; private set; }
    /// <summary>
    /// Original <see cref="Legislature"/> in opened agenda file.
    /// </summary>
    public Legislature SourceLegislature { get; private set; }
    /// <summary>
    /// New currency for the agenda.
    /// </summary>
    public String TargetCurrency { get; private set; }
    /// <summary>
    /// New <see cref="Legislature"/> for the agenda.
    /// </summary>
    public Legislature TargetLegislature { get; private set; }
    /// <summary>
    /// Exchange rate of the new currency.
    /// </summary>
    public Decimal TargetExchangeRate { get; private set; }
    /// <summary>
    /// Number of currency units the exchange rate refers to.
    /// </summary>
    public Decimal TargetAmount { get; private set; }
    #endregion

    #region Fields
    /// <summary>
    /// Progress window shared by ConvertTables and all table converters. Each converter sets Max to
    /// its own row count and resets the bar, while the total bar advances once per table. Dispose
    /// clears this reference.
    /// </summary>
    Gauge gauge = new Gauge();
    #endregion

    #region Constructor
    public AgendaCurrencyConverter()
    {
      if (CyvivioEnvironment.IsAgenda)
      {
        // Captured only here. ConvertFields compares every record's code against this value, so it
        // must still hold the old home code while the tables are converted, which is why the
        // agenda code is switched only after ConvertTables.
        this.SourceCurrency = CyvivioEnvironment.ActiveAgenda.CurrencyCode;
        this.SourceLegislature = CyvivioEnvironment.ActiveAgenda.ActiveLegislature;
      }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Execute currency conversion.
    /// </summary>
    public void DoConversion()
    {
      // Both checks run before the dialog opens, so a refused call changes no data.
      if (!CyvivioEnvironment.IsAgenda) 
        throw new CyvivioBusinessException("Function or operation required opened agenda!");
      if (!CyvivioEnvironment.ActiveAgenda.UserInfo.IsAdmin) 
        throw new CyvivioAccessRightsException("Administration account required for this operation.");

      frmChangeCurrency frm = new frmChangeCurrency();
      // Cancelling the dialog leaves the agenda and all records unchanged.
      if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        // These three values drive every conversion: an old domestic amount D becomes D /
        // TargetExchangeRate * TargetAmount, for example 500 at rate 25 per 1 unit gives 20.
        this.TargetCurrency = frm.txtMena.Text;
        this.TargetAmount = frm.txtPocet.Value;
        this.TargetExchangeRate = frm.txtKurz.Value;
        //before change currency new amount of fields will be calculate
        if (ConvertTables())
        {
          //set new currency
          CyvivioEnvironment.ActiveAgenda.CurrencyCode = frm.txtMena.Text;
          // The agenda code set above changes only after ConvertTables has returned. An exception
          // from any converter propagates out of DoConversion with the code unchanged, after
          // earlier tables have already had Save called.
          Messages.ShowMessage(ResHelper.GetString("wizard.change.success"), Brimezo.GUI.MessageInfoType.Info);
          return;
        }

        Messages.ShowMessage(ResHelper.GetString("wizard.change.fails"), Brimezo.GUI.MessageInfoType.Warning);
      }
    }

    /// <summary>
    /// Runs the nine table converters one after another on the shared gauge. No step has error
    /// handling, so the first exception ends the run with later tables not yet converted.
    /// </summary>
    private Boolean ConvertTables()
    {
      String _sGauge = ResHelper.GetString("wizard.change.gauge");

      // Opens the two-level progress window labelled as step 1/9, with nine total steps to match
      // the nine converters below.
      gauge.ShowTotal(String.Empty,
                      String.Format(_sGauge, "1/9"), 9999, 9,
                      ResHelper.GetString("wizard.change.caption"));

      ConvertDailyEvidence();
      // Each TickTotal advances the overall bar and relabels it with the step about to start, so
      // "2/9" appears once daily evidence is done.
      gauge.TickTotal(String.Format(_sGauge, "2/9"));

      ConvertDailyEvidenceTypes();
      gauge.TickTotal(String.Format(_sGauge, "3/9"));

      ConvertFuelBuys();
      gauge.TickTotal(String.Format(_sGauge, "4/9"));

      ConvertTransportCosts();
      gauge.TickTotal(String.Format(_sGauge, "5/9"));

      ConvertHousingCosts();
      gauge.TickTotal(String.Format(_sGauge, "6/9"));

      ConvertInsEventAmounts();
      gauge.TickTotal(String.Format(_sGauge, "7/9"));

      ConvertInsEventsContracts();
      gauge.TickTotal(String.Format(_sGauge, "8/9"));

      ConvertBankStatements();
      gauge.TickTotal(String.Format(_sGauge, "9/9"));

      // Budget items are the ninth step, and their completion is marked by the TickTotal without
      // text below.
      ConvertBudgetItems();

      gauge.TickTotal();
      gauge.Close();

      return true;
    }

    /// <summary>
    /// Convert daily evidence types
    /// </summary>
    private void ConvertDailyEvidenceTypes()
    {
      // The five currency fields go through ConvertFields. The three bank card sums are then
      // rescaled with GetNewValue whatever the record's currency code is.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<DailyEvidenceType> dailyEvidenceTypes = from n in context.DailyEvidenceTypeSet
                                                         select n;
      // Count runs its own query before the loop so the bar has a maximum; the foreach then
      // queries the rows again.
      gauge.Max = dailyEvidenceTypes.Count();
      gauge.Reset();
      gauge.ProgressText = ResHelper.GetString("bo.dettypes.all");
      foreach (DailyEvidenceType dailyEvidenceType in dailyEvidenceTypes)
      {
        //save all values in local variables
        String curISOCode = dailyEvidenceType.CurrencyIsoCode;
        // Null amounts are read as 0 and written back as 0, so these columns are no longer null
        // after conversion. A zero domestic total makes ConvertFields leave every value as read.
        Decimal curTotal = dailyEvidenceType.CurrencyTotal.HasValue ? dailyEvidenceType.CurrencyTotal.Value : 0;
        Decimal foreigTotal = dailyEvidenceType.ForeignTotal.HasValue ? dailyEvidenceType.ForeignTotal.Value : 0;
        Decimal exChangeRate = dailyEvidenceType.ExchangeRate.HasValue ? dailyEvidenceType.ExchangeRate.Value : 0;
        Decimal amount = dailyEvidenceType.CurrencyAmount.HasValue ? dailyEvidenceType.CurrencyAmount.Value : 0;

        //converto all values
        ConvertFields(ref curISOCode, ref curTotal, ref foreigTotal, ref amount, ref exChangeRate);

        //set converted values
        dailyEvidenceType.CurrencyIsoCode = curISOCode;
        dailyEvidenceType.CurrencyTotal = curTotal;
        dailyEvidenceType.ForeignTotal = foreigTotal;
        dailyEvidenceType.ExchangeRate = exChangeRate;
        dailyEvidenceType.CurrencyAmount = amount;

        //convert summ on bank card
        dailyEvidenceType.BankCreditCash = this.GetNewValue(dailyEvidenceType.BankCreditCash.HasValue ? dailyEvidenceType.BankCreditCash.Value : 0);
        dailyEvidenceType.BankCreaditAkontance = this.GetNewValue(dailyEvidenceType.BankCreaditAkontance.HasValue ? dailyEvidenceType.BankCreaditAkontance.Value : 0);
        dailyEvidenceType.BankCreditLimit = this.GetNewValue(dailyEvidenceType.BankCreditLimit.HasValue ? dailyEvidenceType.BankCreditLimit.Value : 0);
        gauge.Tick();
      }
      // Save is called once per table, after all its rows have been changed.
      context.Save();
    }

    /// <summary>
    /// Convert daily evidence
    /// </summary>
    private void ConvertDailyEvidence()
    {
      // Daily evidence follows the common pattern: read the code, domestic total, foreign total,
      // unit count and rate, convert them together, write them back, then save once.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<DailyEvidence> evidences = from n in context.DailyEvidenceSet
                                            select n;
      gauge.Max = evidences.Count();
      gauge.ProgressText = ResHelper.GetString("bo.dailyevidencies.edit");
      gauge.Reset();
      foreach (DailyEvidence evidence in evidences)
      {
        String curISOCode = evidence.CurrencyIsoCode;
        Decimal curTotal = evidence.CurrencyTotalDomestic.HasValue ? evidence.CurrencyTotalDomestic.Value : 0;
        Decimal foreigTotal = evidence.CurrencyTotalForeign.HasValue ? evidence.CurrencyTotalForeign.Value : 0;
        Decimal amount = evidence.CurrencyAmount.HasValue ? evidence.CurrencyAmount.Value : 0;
        Decimal exChangeRate = evidence.ExchangeRate.HasValue ? evidence.ExchangeRate.Value : 0;

        ConvertFields(ref curISOCode, ref curTotal, ref foreigTotal, ref amount, ref exChangeRate);

        evidence.CurrencyIsoCode = curISOCode;
        evidence.CurrencyTotalDomestic = curTotal;
        evidence.CurrencyTotalForeign = foreigTotal;
        evidence.CurrencyAmount = amount;
        evidence.ExchangeRate = exChangeRate;
        gauge.Tick();
      }
      context.Save();
    }

    /// <summary>
    /// Convert fuel buys
    /// </summary>
    private void ConvertFuelBuys()
    {
      // Fuel purchases also carry ItemCurrencyValue, which is rescaled directly by GetNewValue
      // without checking the record's currency code.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<FuelBuy> fuels = from n in context.FuelBuySet
                                  select n;
      gauge.Max = fuels.Count();
      gauge.ProgressText = ResHelper.GetString("bo.fuelbuys.edit");
      gauge.Reset();
      foreach (FuelBuy fuel in fuels)
      {
        //save all values in local variables
        String curISOCode = fuel.CurrencyIsoCode;
        Decimal curTotal = fuel.TotalCurrencyValue.HasValue ? fuel.TotalCurrencyValue.Value : 0;
        Decimal foreigTotal = fuel.ForeignCurrencyValue.HasValue ? fuel.ForeignCurrencyValue.Value : 0;
        Decimal amount = fuel.AmountForeign.HasValue ? fuel.AmountForeign.Value : 0;
        Decimal exChangeRate = fuel.ExchangeRate.HasValue ? fuel.ExchangeRate.Value : 0;

        //converto values
        ConvertFields(ref curISOCode, ref curTotal, ref foreigTotal, ref amount, ref exChangeRate);

        //set converted values
        fuel.CurrencyIsoCode = curISOCode;
        fuel.TotalCurrencyValue = curTotal;
        fuel.ForeignCurrencyValue = foreigTotal;
        fuel.AmountForeign = amount;
        fuel.ExchangeRate = exChangeRate;

        fuel.ItemCurrencyValue = this.GetNewValue(fuel.ItemCurrencyValue.HasValue ? fuel.ItemCurrencyValue.Value : 0);
        gauge.Tick();
      }
      context.Save();
    }

    /// <summary>
    /// Convert transport cost
    /// </summary>
    private void ConvertTransportCosts()
    {
      // Car costs use only the total, foreign, unit count and rate columns, and all of them pass
      // through ConvertFields.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<CarCost> carCosts = from n in context.CarCostSet
                                     select n;
      gauge.Max = carCosts.Count();
      gauge.ProgressText = ResHelper.GetString("bo.trancosts.edit");
      gauge.Reset();
      foreach (CarCost car in carCosts)
      {
        //save all values in local variables
        String curISOCode = car.CurrencyIsoCode;
        Decimal curTotal = car.TotalCurrencyValue.HasValue ? car.TotalCurrencyValue.Value : 0;
        Decimal foreigTotal = car.ForeignCurrencyValue.HasValue ? car.ForeignCurrencyValue.Value : 0;
        Decimal amount = car.AmountForeign.HasValue ? car.AmountForeign.Value : 0;
        Decimal exChangeRate = car.ExchangeRate.HasValue ? car.ExchangeRate.Value : 0;

        //converto values
        ConvertFields(ref curISOCode, ref curTotal, ref foreigTotal, ref amount, ref exChangeRate);

        //set converted values
        car.CurrencyIsoCode = curISOCode;
        car.TotalCurrencyValue = curTotal;
        car.ForeignCurrencyValue = foreigTotal;
        car.AmountForeign = amount;
        car.ExchangeRate = exChangeRate;
        gauge.Tick();
      }
      context.Save();
    }

    /// <summary>
    /// Convert housing costs
    /// </summary>
    private void ConvertHousingCosts()
    {
      // Real estate costs map their columns onto ConvertFields in the same way as car costs.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<RealEstateCost> realCosts = from n in context.RealEstateCostSet
                                             select n;
      gauge.Max = realCosts.Count();
      gauge.ProgressText = ResHelper.GetString("bo.realcosts.edit");
      gauge.Reset();
      foreach (RealEstateCost cost in realCosts)
      {
        //save all values in local variables
        String curISOCode = cost.CurrencyIsoCode;
        Decimal curTotal = cost.TotalCurrencyValue.HasValue ? cost.TotalCurrencyValue.Value : 0;
        Decimal foreigTotal = cost.ForeignCurrencyValue.HasValue ? cost.ForeignCurrencyValue.Value : 0;
        Decimal amount = cost.AmountForeign.HasValue ? cost.AmountForeign.Value : 0;
        Decimal exChangeRate = cost.ExchangeRate.HasValue ? cost.ExchangeRate.Value : 0;

        //converto all values
        ConvertFields(ref curISOCode, ref curTotal, ref foreigTotal, ref amount, ref exChangeRate);

        //set converted values
        cost.CurrencyIsoCode = curISOCode;
        cost.TotalCurrencyValue = curTotal;
        cost.ForeignCurrencyValue = foreigTotal;
        cost.AmountForeign = amount;
        cost.ExchangeRate = exChangeRate;
        gauge.Tick();
      }
      context.Save();
    }

    /// <summary>
    /// Convert bank statements.
    /// </summary>
    private void ConvertBankStatements()
    {
      // Bank statements pass DomesticValue and ForeignValue as the domestic and foreign parameters
      // of ConvertFields.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<BankStatement> statements = from n in context.BankStatementSet
                                             select n;
      gauge.Max = statements.Count();
      gauge.ProgressText = ResHelper.GetString("bo.bankstatements.edit");
      gauge.Reset();
      foreach (BankStatement statement in statements)
      {
        //save all values in local variables
        String curISOCode = statement.CurrencyIsoCode;
        Decimal curTotal = statement.DomesticValue.HasValue ? statement.DomesticValue.Value : 0;
        Decimal foreigTotal = statement.ForeignValue.HasValue ? statement.ForeignValue.Value : 0;
        Decimal amount = statement.CurrencyAmount.HasValue ? statement.CurrencyAmount.Value : 0;
        Decimal exChangeRate = statement.ExchangeRate.HasValue ? statement.ExchangeRate.Value : 0;

        //converto values
        ConvertFields(ref curISOCode, ref curTotal, ref foreigTotal, ref amount, ref exChangeRate);
        
        //set converted values
        statement.CurrencyIsoCode = curISOCode;
        statement.DomesticValue = curTotal;
        statement.ForeignValue = foreigTotal;
        statement.CurrencyAmount = amount;
        statement.ExchangeRate = exChangeRate;
        gauge.Tick();
      }
      context.Save();
    }

    /// <summary>
    /// Convert events amounts
    /// </summary>
    private void ConvertInsEventAmounts()
    {
      // Insurance event amounts use the same column layout as daily evidence.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<InsuranceEventAmount> insuranceEventAmounts = from n in context.InsuranceEventAmountSet
                                                               select n;
      gauge.Max = insuranceEventAmounts.Count();
      gauge.ProgressText = ResHelper.GetString("bo.insevents.edit");
      gauge.Reset();
      foreach (InsuranceEventAmount amounts in insuranceEventAmounts)
      {
        //save all values in local variables
        String curISOCode = amounts.CurrencyIsoCode;
        Decimal curTotal = amounts.CurrencyTotalDomestic.HasValue ? amounts.CurrencyTotalDomestic.Value : 0;
        Decimal foreigTotal = amounts.CurrencyTotalForeign.HasValue ? amounts.CurrencyTotalForeign.Value : 0;
        Decimal amount = amounts.CurrencyAmount.HasValue ? amounts.CurrencyAmount.Value : 0;
        Decimal exChangeRate = amounts.ExchangeRate.HasValue ? amounts.ExchangeRate.Value : 0;

        //converto values
        ConvertFields(ref curISOCode, ref curTotal, ref foreigTotal, ref amount, ref exChangeRate);

        //set converted values
        amounts.CurrencyIsoCode = curISOCode;
        amounts.CurrencyTotalDomestic = curTotal;
        amounts.CurrencyTotalForeign = foreigTotal;
        amounts.CurrencyAmount = amount;
        amounts.ExchangeRate = exChangeRate;
        gauge.Tick();
      }
      context.Save();
    }

    /// <summary>
    /// Convert insurance contracts
    /// </summary>
    private void ConvertInsEventsContracts()
    {
      // Insurance contracts have no currency code or rate. Their minimum contribution and cover
      // value are only rescaled into the new currency, and a null value becomes 0.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<InsuranceContract> contracts = from n in context.InsuranceContractSet
                                                select n;
      gauge.Max = contracts.Count();
      gauge.ProgressText = ResHelper.GetString("bo.inscontracts.edit");
      gauge.Reset();
      foreach (InsuranceContract contract in contracts)
      {
        contract.ContributionMinValue = this.GetNewValue(contract.ContributionMinValue.HasValue ? contract.ContributionMinValue.Value : 0);
        contract.CoverValue = this.GetNewValue(contract.CoverValue.HasValue ? contract.CoverValue.Value : 0);
        gauge.Tick();
      }
      context.Save();
    }

    /// <summary>
    /// Convert budget items
    /// </summary>
    private void ConvertBudgetItems()
    {
      // Budget items use the same column layout as daily evidence and are saved as the final
      // table.
      AgendaDataContext context = CyvivioEnvironment.ActiveAgenda.DC;
      IQueryable<BudgetItem> budgets = from n in context.BudgetItemSet
                                       select n;
      gauge.Max = budgets.Count();
      gauge.ProgressText = ResHelper.GetString("bo.budgets.edit");
      gauge.Reset();
      foreach (BudgetItem budget in budgets)
      {
        //save all values in local variables
        String curISOCode = budget.CurrencyIsoCode;
        Decimal curTotal = budget.CurrencyTotalDomestic.HasValue ? budget.CurrencyTotalDomestic.Value : 0;
        Decimal foreigTotal = budget.CurrencyTotalForeign.HasValue ? budget.CurrencyTotalForeign.Value : 0;
        Decimal amount = budget.CurrencyAmount.HasValue ? budget.CurrencyAmount.Value : 0;
        Decimal exChangeRate = budget.ExchangeRate.HasValue ? budget.ExchangeRate.Value : 0;

        //converto values
        ConvertFields(ref curISOCode, ref curTotal, ref foreigTotal, ref amount, ref exChangeRate);
        
        //set converted values
        budget.CurrencyIsoCode = curISOCode;
        budget.CurrencyTotalDomestic = curTotal;
        budget.CurrencyTotalForeign = foreigTotal;
        budget.CurrencyAmount = amount;
        budget.ExchangeRate = exChangeRate;
        gauge.Tick();
      }
      context.Save();
    }


    /// <summary>
    /// Calculate new value based on domestic value
    /// </summary>
    /// <param name="domesticValue">current amount</param>
    /// <returns>new converted amount</returns>
    private decimal GetNewValue(decimal domesticValue)
    {
      // A zero target rate is treated as 1, so the division cannot throw and the value is only
      // multiplied by TargetAmount. Example: 500 at rate 2500 per 100 units gives 500 / 2500 * 100
      // = 20, the same as rate 25 per 1 unit. A TargetAmount of 0 yields 0.
      decimal currentExchange = this.TargetExchangeRate == 0 ? 1 : this.TargetExchangeRate;
      return domesticValue / currentExchange * this.TargetAmount;
    }

    /// <summary>
    /// Universal fields converter
    /// </summary>
    /// <param name="CurrencyCode">curency ISO code </param>
    /// <param name="domesticField">domestic amount </param>
    /// <param name="foreignField">cuurency amount </param>
    /// <param name="amountField">how many cuurency units are</param>
    /// <param name="exrateField">cur rate domestic/curenncy</param>
    private void ConvertFields(ref String CurrencyCode, ref Decimal domesticField, ref Decimal foreignField, ref Decimal amountField, ref Decimal exrateField)
    {
      // Rewrites one record's currency block in place for the new home currency. newValue is the
      // old domestic amount expressed in the new currency. It is computed before the zero check
      // but used only in the second and third cases.
      Decimal newValue = GetNewValue(domesticField);

      // A zero domestic amount returns at once, so such records keep their code, amounts and rate
      // unchanged.
      if (domesticField == 0)
        return;

      // First case: the record was kept in the currency that is becoming domestic, so its foreign
      // amount already is the new domestic amount. The amounts swap and the code becomes the old
      // home code. Example: domestic 500 and foreign 20 become domestic 20 and foreign 500, and
      // the rate is 500 / 20 = 25 with TargetAmount 1, or 500 / (20 / 100) = 2500 with
      // TargetAmount 100. The == comparison is ordinal and case-sensitive.
      if (CurrencyCode == this.TargetCurrency)
      {
        CurrencyCode = this.SourceCurrency;

        //swap domestic and foreign values
        Decimal value = domesticField;
        domesticField = foreignField;
        foreignField = value;
        amountField = 1;
        //calculate new exchange rate
        if (this.TargetAmount > 1)
          exrateField = foreignField / (domesticField / this.TargetAmount);
        else
          exrateField = foreignField / domesticField;
      }
      else if (CurrencyCode != this.SourceCurrency && !String.IsNullOrEmpty(CurrencyCode))
      {
        //this part of form was originally designes to work as change from domestic currency to foreign
        //when CurrencyCode is not equal to SourceCurrency (Home) we try to realy on this previous version
        Decimal exRate = newValue * exrateField / domesticField / (amountField > 0 ? amountField : 1);

        // Second case, a third currency: the foreign amount stays, the domestic amount becomes
        // newValue, and the rate is recomputed per single unit so that foreign times rate equals
        // the new domestic amount. Example: domestic 500, foreign 10, rate 5000 per 100 units and
        // a target rate of 25 per 1 give newValue 20 and rate 20 * 5000 / 500 / 100 = 2, and 10 *
        // 2 = 20. A unit count of 0 or less is treated as 1.
        domesticField = newValue;
        amountField = 1;
        exrateField = exRate;
      }
      else if (String.IsNullOrEmpty(CurrencyCode) || CurrencyCode == this.SourceCurrency)
      {
        //only value converting
        foreignField = domesticField;
        // Third case, an empty or old home code: the old domestic amount is kept as the foreign
        // amount under the old home code, and an empty code is filled in. Example: domestic 500 at
        // a target rate of 25 per 1 gives domestic 20, foreign 500 and rate 1 / 25 = 0.04. At 2500
        // per 100 the other formula gives 20 / 500 = 0.04 as well. With TargetAmount at most 1 and
        // a TargetExchangeRate of 0, the rate division throws DivideByZeroException, because this
        // step does not apply the substitution that GetNewValue does.
        CurrencyCode = this.SourceCurrency;
        domesticField = newValue;
        amountField = 1;
        // Records whose code already equals SourceCurrency are converted by this branch as well.
        if (this.TargetAmount > 1)
          exrateField = newValue / foreignField;
        else
          exrateField = amountField / this.TargetExchangeRate;
      }
    }
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Only drops the gauge reference without closing the window. A DoConversion call after Dispose
    /// throws NullReferenceException once ConvertTables reaches the gauge.
    /// </summary>
    public void Dispose()
    {
      gauge = null;
    }

    #endregion
  }
}
