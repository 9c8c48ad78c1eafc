/*
 * Maps the agenda database onto typed entity sets for banking, budgets, contacts, events, energy
 * meters, fuel, insurance, payments, real estate, transport, users and settings, and adds two
 * helpers on top: per-table counters and per-user settings. GenID finds or creates the counter row
 * for a table through GeneratorSet and AddToGeneratorSet and then saves. IniRead and IniWrite
 * filter IniSet on the pair of user and code. IniWrite waits for GenID to finish, so every
 * inserted settings row carries a key drawn from the counter named Ini. The query properties and
 * the AddTo methods share one change tracker, so anything added through them is written by the
 * next save on the same instance.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    /// <summary>
    /// Object context for the agenda database. Every entity set is reached through a lazily created
    /// query property and filled through an AddTo method, and each of those passes a set name that
    /// has to match the entity container of the model exactly, since a misspelt name only fails at
    /// run time.
    /// </summary>
    public class AgendaDataContext : ObjectContext, ICyvivioDataContext
    {
        /// <summary>
        /// Query fields stay null until their property is first read. After that the same
        /// ObjectQuery instance is handed back on every read for the lifetime of the context.
        /// </summary>
        private ObjectQuery<BankAccount> _BankAccountSet;
        /// <summary>
        /// Each of these fields is assigned only by the property of the same name without the
        /// leading underscore, and nothing else in the class sets them back to null.
        /// </summary>
        private ObjectQuery<Bank> _BankSet;
        private ObjectQuery<BankStatement> _BankStatementSet;
        private ObjectQuery<Budget> _BudgetSet;
        private ObjectQuery<BudgetItem> _BudgetItemSet;
        private ObjectQuery<CarCost> _CarCostSet;
        private ObjectQuery<City> _CitySet;
        private ObjectQuery<ConstantSymbol> _ConstantSymbolSet;
        private ObjectQuery<ContactEvent> _ContactEventSet;
        private ObjectQuery<ContactInfo> _ContactInfoSet;
        private ObjectQuery<Contact> _ContactSet;
        private ObjectQuery<Country> _CountrySet;
        private ObjectQuery<DailyEvidence> _DailyEvidenceSet;
        private ObjectQuery<DailyEvidenceType> _DailyEvidenceTypeSet;
        private ObjectQuery<EnergyMeterEvidence> _EnergyMeterEvidenceSet;
        private ObjectQuery<EnergyMeter> _EnergyMeterSet;
        private ObjectQuery<EventMember> _EventMemberSet;
        private ObjectQuery<Event> _EventSet;
        private ObjectQuery<EventType> _EventTypeSet;
        private ObjectQuery<ExchangeRatesList> _ExchangeRatesListSet;
        private ObjectQuery<FuelBuy> _FuelBuySet;
        private ObjectQuery<FuelType> _FuelTypeSet;
        private ObjectQuery<Generator> _GeneratorSet;
        private ObjectQuery<Ini> _IniSet;
        private ObjectQuery<InsuranceContract> _InsuranceContractSet;
        private ObjectQuery<InsuranceEventAmount> _InsuranceEventAmountSet;
        private ObjectQuery<InsuranceEventParticipant> _InsuranceEventParticipantSet;
        private ObjectQuery<InsuranceEvent> _InsuranceEventSet;
        private ObjectQuery<PaymentOrder> _PaymentOrderSet;
        private ObjectQuery<PaymentTitle> _PaymentTitleSet;
        private ObjectQuery<PayOrderItem> _PayOrderItemSet;
        private ObjectQuery<RealEstateCost> _RealEstateCostSet;
        private ObjectQuery<RealEstate> _RealEstateSet;
        private ObjectQuery<Transport> _TransportSet;
        private ObjectQuery<DbGridSetting> _DbGridSettingSet;
        private ObjectQuery<User> _UserSet;
        private ObjectQuery<WindowsSetting> _WindowsSettingSet;

        #region Custom Methods
        /// <summary>
        /// Returns the next record number for the given table, advancing its counter by one. For
        /// example, a stored value of 41 yields 42.
        /// </summary>
        public Int64 GenID(string TableName)
        {
            // Delegates with a step of 1, so this overload saves just as the two-argument one
            // does, and a caller that needs no other pending edits written must not call it
            // mid-edit.
            return GenID(TableName, 1);
        }

        /// <summary>
        /// Advances the per-table counter by Step, saves at once and returns the new value. A
        /// stored 10 with Step 5 gives 15 and leaves 15 in the table. Two contexts reading the same
        /// counter before either saves can both return the same number.
        /// </summary>
        public Int64 GenID(string TableName, Int64 Step)
        {

            // Declared outside the try so that both the update branch and the create branch can
            // set it before the shared save and return below.
            Int64 result;
            // The try wraps only the lookup and the increment, and the save sits after it, so a
            // failure while saving is never mistaken for a missing counter and never leads to a
            // second counter row.
            try
            {
                // First throws InvalidOperationException when the table has no generator row yet,
                // and the catch below treats that as the signal to create one.
                Generator g = GeneratorSet.Where(n => n.TableName == TableName).First() as Generator;
                // Refresh reads the stored value again, so a number another context took since
                // this one first read the row is not handed out twice.
                this.Refresh(RefreshMode.StoreWins, g);
                // No overflow check is made, so a value near Int64.MaxValue wraps silently when
                // the project is compiled unchecked.
                result = g.Value + Step;
                // Assigning through the tracked entity is enough to mark the row modified, so no
                // Add call is needed here, and nothing reaches the store until the save below.
                g.Value = result;
            }
            catch (InvalidOperationException)
            {
                // A new counter starts as though a stored value of 1 already existed. With Step 1
                // the first number handed out is therefore 2, not 1.
                result = 1 + Step;
                // Value holds the number just handed out, so the next call for this table adds
                // Step on top of it; with a step of 1 a new table yields 2, then 3, then 4.
                Generator g = new Generator { TableName = TableName, Value = result };
                // At this point the row is only tracked as added under the GeneratorSet name; it
                // gets into the store through the same save that follows both branches.
                this.AddToGeneratorSet(g);
            }
            // Saving here writes every pending change on this context, not only the generator row,
            // so any unrelated edits made earlier get committed along with it.
            this.Save();
            // The caller gets a number that has already gone through the save above, so it can be
            // set as the key of an entity added afterwards, which is how IniWrite uses it.
            return result;
        }

        /// <summary>
        /// Reads a setting stored under user 0, which holds the values shared by all users.
        /// </summary>
        public string IniRead(int code, string defaultValue)
        {
            // Passes 0 as the user key, so this reads exactly the row that IniWrite(code, 0,
            // value) creates or updates.
            return IniRead(code, 0, defaultValue);
        }

        /// <summary>
        /// Returns the stored value for this code and user, or defaultValue when no row exists. A
        /// row whose value is null comes back as null, not as the default.
        /// </summary>
        public string IniRead(int code, long userID, string defaultValue)
        {
            // The projection returns only the string, so no Ini entity is tracked or changed by a
            // read. No ordering is applied, so if two rows share a user and a code, the result is
            // whichever row the store yields first.
            try
            {
                // First throws InvalidOperationException on an empty result, and that exception is
                // how a missing setting is detected.
                return IniSet.Where(n => n.UserID == userID && n.Code == code).Select(n => n.Value).First();
            }
            catch (InvalidOperationException)
            {
                // Only InvalidOperationException is mapped to the default; any other failure from
                // the query, such as a connection error, reaches the caller unchanged.
                return defaultValue;
            }
        }

        /// <summary>
        /// Updates the setting row if one exists, otherwise inserts it, then saves. The catch below
        /// is for any exception, so a failed lookup for whatever reason leads to an insert.
        /// </summary>
        public void IniWrite(int code, long userId, string value)
        {
            // Holds either the tracked existing row or the newly added one; both branches leave it
            // attached to this context, so the single save at the end persists it.
            Ini ini;
            // The save comes after the try and catch, so an exception thrown while saving
            // propagates instead of starting the insert branch.
            try
            {
                // Matches on UserID and Code, the same pair that IniRead filters on, so a value
                // written for user 5 and code 3 is what IniRead(3, 5, ...) returns.
                ini = IniSet.Where(n => n.UserID == userId && n.Code == code).First();
                // Changing the tracked entity is all an update needs, so this path makes no call
                // to GenID and leaves the Ini counter unchanged.
                ini.Value = value;
            }
            catch (Exception)
            {
                // The new row takes its ID from GenID, which saves on its own. The generator
                // counter is therefore committed before this row is added.
                ini = new Ini
                          {
                              ID = GenID("Ini"),
                              UserID = userId,
                              Code = code,
                              Value = value
                          };
                // The ID was drawn and saved before this line, so if this row is never saved, the
                // number stays used up in the Ini counter and a later insert gets the next one.
                AddToIniSet(ini);
            }
            // This covers both branches, so updating an existing setting costs one save, while
            // inserting a new one costs this save plus the one made inside GenID.
            this.Save();
        }
        #endregion

        /// <summary>
        /// Reads the connection string named AgendaDataContext from the application configuration
        /// file.
        /// </summary>
        public AgendaDataContext()
            : base("name=AgendaDataContext", "AgendaDataContext")
        {
        }

        /// <summary>
        /// Expects a full entity connection string, such as the one built by
        /// Server.GetAgendaConnectionString.
        /// </summary>
        public AgendaDataContext(string connectionString)
            : base(connectionString, "AgendaDataContext")
        {
        }

        /// <summary>
        /// The second argument is the default container name, the same one given to the other two
        /// constructors, and it is what lets the bracketed names in CreateQuery and the bare names
        /// in AddObject resolve without a container prefix.
        /// </summary>
        public AgendaDataContext(EntityConnection connection)
            : base(connection, "AgendaDataContext")
        {
        }

        /// <summary>
        /// A query whose Entity SQL text is only the bracketed set name covers the whole set.
        /// Callers narrow it with LINQ, as GenID and IniRead do, and each such call builds a new
        /// query while the cached one stays unchanged.
        /// </summary>
        public ObjectQuery<BankAccount> BankAccountSet
        {
            get
            {
                // A null field only means this property has not been read yet on this context;
                // once it has been assigned, the branch is skipped for the rest of the context's
                // life.
                if (_BankAccountSet == null)
                {
                    // The brackets quote the name as an Entity SQL identifier, and the name inside
                    // must equal both the entity set in the model and the string that
                    // AddToBankAccountSet passes to AddObject.
                    _BankAccountSet = this.CreateQuery<BankAccount>("[BankAccountSet]");
                }
                return _BankAccountSet;
            }
        }

        public ObjectQuery<Bank> BankSet
        {
            get
            {
                if (_BankSet == null)
                {
                    _BankSet = this.CreateQuery<Bank>("[BankSet]");
                }
                return _BankSet;
            }
        }

        public ObjectQuery<BankStatement> BankStatementSet
        {
            get
            {
                if (_BankStatementSet == null)
                {
                    _BankStatementSet = this.CreateQuery<BankStatement>("[BankStatementSet]");
                }
                return _BankStatementSet;
            }
        }

        public ObjectQuery<Budget> BudgetSet
        {
            get
            {
                if (_BudgetSet == null)
                {
                    _BudgetSet = this.CreateQuery<Budget>("[BudgetSet]");
                }
                return _BudgetSet;
            }
        }

        public ObjectQuery<BudgetItem> BudgetItemSet
        {
            get
            {
                if (_BudgetItemSet == null)
                {
                    _BudgetItemSet = this.CreateQuery<BudgetItem>("[BudgetItemSet]");
                }
                return _BudgetItemSet;
            }
        }

        public ObjectQuery<CarCost> CarCostSet
        {
            get
            {
                if (_CarCostSet == null)
                {
                    _CarCostSet = this.CreateQuery<CarCost>("[CarCostSet]");
                }
                return _CarCostSet;
            }
        }

        public ObjectQuery<City> CitySet
        {
            get
            {
                if (_CitySet == null)
                {
                    _CitySet = this.CreateQuery<City>("[CitySet]");
                }
                return _CitySet;
            }
        }

        public ObjectQuery<ConstantSymbol> ConstantSymbolSet
        {
            get
            {
                if (_ConstantSymbolSet == null)
                {
                    _ConstantSymbolSet = this.CreateQuery<ConstantSymbol>("[ConstantSymbolSet]");
                }
                return _ConstantSymbolSet;
            }
        }

        public ObjectQuery<ContactEvent> ContactEventSet
        {
            get
            {
                if (_ContactEventSet == null)
                {
                    _ContactEventSet = this.CreateQuery<ContactEvent>("[ContactEventSet]");
                }
                return _ContactEventSet;
            }
        }

        public ObjectQuery<ContactInfo> ContactInfoSet
        {
            get
            {
                if (_ContactInfoSet == null)
                {
                    _ContactInfoSet = this.CreateQuery<ContactInfo>("[ContactInfoSet]");
                }
                return _ContactInfoSet;
            }
        }

        public ObjectQuery<Contact> ContactSet
        {
            get
            {
                if (_ContactSet == null)
                {
                    _ContactSet = this.CreateQuery<Contact>("[ContactSet]");
                }
                return _ContactSet;
            }
        }

        public ObjectQuery<Country> CountrySet
        {
            get
            {
                if (_CountrySet == null)
                {
                    _CountrySet = this.CreateQuery<Country>("[CountrySet]");
                }
                return _CountrySet;
            }
        }

        public ObjectQuery<DailyEvidence> DailyEvidenceSet
        {
            get
            {
                if (_DailyEvidenceSet == null)
                {
                    _DailyEvidenceSet = this.CreateQuery<DailyEvidence>("[DailyEvidenceSet]");
                }
                return _DailyEvidenceSet;
            }
        }

        public ObjectQuery<DailyEvidenceType> DailyEvidenceTypeSet
        {
            get
            {
                if (_DailyEvidenceTypeSet == null)
                {
                    _DailyEvidenceTypeSet = this.CreateQuery<DailyEvidenceType>("[DailyEvidenceTypeSet]");
                }
                return _DailyEvidenceTypeSet;
            }
        }

        public ObjectQuery<EnergyMeterEvidence> EnergyMeterEvidenceSet
        {
            get
            {
                if (_EnergyMeterEvidenceSet == null)
                {
                    _EnergyMeterEvidenceSet = this.CreateQuery<EnergyMeterEvidence>("[EnergyMeterEvidenceSet]");
                }
                return _EnergyMeterEvidenceSet;
            }
        }

        public ObjectQuery<EnergyMeter> EnergyMeterSet
        {
            get
            {
                if (_EnergyMeterSet == null)
                {
                    _EnergyMeterSet = this.CreateQuery<EnergyMeter>("[EnergyMeterSet]");
                }
                return _EnergyMeterSet;
            }
        }

        public ObjectQuery<EventMember> EventMemberSet
        {
            get
            {
                if (_EventMemberSet == null)
                {
                    _EventMemberSet = this.CreateQuery<EventMember>("[EventMemberSet]");
                }
                return _EventMemberSet;
            }
        }

        public ObjectQuery<Event> EventSet
        {
            get
            {
                if (_EventSet == null)
                {
                    _EventSet = this.CreateQuery<Event>("[EventSet]");
                }
                return _EventSet;
            }
        }

        public ObjectQuery<EventType> EventTypeSet
        {
            get
            {
                if (_EventTypeSet == null)
                {
                    _EventTypeSet = this.CreateQuery<EventType>("[EventTypeSet]");
                }
                return _EventTypeSet;
            }
        }

        public ObjectQuery<ExchangeRatesList> ExchangeRatesListSet
        {
            get
            {
                if (_ExchangeRatesListSet == null)
                {
                    _ExchangeRatesListSet = this.CreateQuery<ExchangeRatesList>("[ExchangeRatesListSet]");
                }
                return _ExchangeRatesListSet;
            }
        }

        public ObjectQuery<FuelBuy> FuelBuySet
        {
            get
            {
                if (_FuelBuySet == null)
                {
                    _FuelBuySet = this.CreateQuery<FuelBuy>("[FuelBuySet]");
                }
                return _FuelBuySet;
            }
        }

        public ObjectQuery<FuelType> FuelTypeSet
        {
            get
            {
                if (_FuelTypeSet == null)
                {
                    _FuelTypeSet = this.CreateQuery<FuelType>("[FuelTypeSet]");
                }
                return _FuelTypeSet;
            }
        }

        /// <summary>
        /// Backing set for the per-table counters used by GenID.
        /// </summary>
        public ObjectQuery<Generator> GeneratorSet
        {
            // GenID reads this through the property rather than the field, so the first GenID call
            // on a context is also what builds the cached generator query.
            get
            {
                if (_GeneratorSet == null)
                {
                    _GeneratorSet = this.CreateQuery<Generator>("[GeneratorSet]");
                }
                return _GeneratorSet;
            }
        }

        /// <summary>
        /// Backing set for the per-user settings read and written by IniRead and IniWrite.
        /// </summary>
        public ObjectQuery<Ini> IniSet
        {
            get
            {
                if (_IniSet == null)
                {
                    // IniRead and IniWrite both start from this same cached query and add their
                    // own filters on top, so neither one changes what the other sees.
                    _IniSet = this.CreateQuery<Ini>("[IniSet]");
                }
                return _IniSet;
            }
        }

        public ObjectQuery<InsuranceContract> InsuranceContractSet
        {
            get
            {
                if (_InsuranceContractSet == null)
                {
                    _InsuranceContractSet = this.CreateQuery<InsuranceContract>("[InsuranceContractSet]");
                }
                return _InsuranceContractSet;
            }
        }

        public ObjectQuery<InsuranceEventAmount> InsuranceEventAmountSet
        {
            get
            {
                if (_InsuranceEventAmountSet == null)
                {
                    _InsuranceEventAmountSet = this.CreateQuery<InsuranceEventAmount>("[InsuranceEventAmountSet]");
                }
                return _InsuranceEventAmountSet;
            }
        }

        public ObjectQuery<InsuranceEventParticipant> InsuranceEventParticipantSet
        {
            get
            {
                if (_InsuranceEventParticipantSet == null)
                {
                    _InsuranceEventParticipantSet = this.CreateQuery<InsuranceEventParticipant>("[InsuranceEventParticipantSet]");
                }
                return _InsuranceEventParticipantSet;
            }
        }

        public ObjectQuery<InsuranceEvent> InsuranceEventSet
        {
            get
            {
                if (_InsuranceEventSet == null)
                {
                    _InsuranceEventSet = this.CreateQuery<InsuranceEvent>("[InsuranceEventSet]");
                }
                return _InsuranceEventSet;
            }
        }

        public ObjectQuery<PaymentOrder> PaymentOrderSet
        {
            get
            {
                if (_PaymentOrderSet == null)
                {
                    _PaymentOrderSet = this.CreateQuery<PaymentOrder>("[PaymentOrderSet]");
                }
                return _PaymentOrderSet;
            }
        }

        public ObjectQuery<PaymentTitle> PaymentTitleSet
        {
            get
            {
                if (_PaymentTitleSet == null)
                {
                    _PaymentTitleSet = this.CreateQuery<PaymentTitle>("[PaymentTitleSet]");
                }
                return _PaymentTitleSet;
            }
        }

        public ObjectQuery<PayOrderItem> PayOrderItemSet
        {
            get
            {
                if (_PayOrderItemSet == null)
                {
                    _PayOrderItemSet = this.CreateQuery<PayOrderItem>("[PayOrderItemSet]");
                }
                return _PayOrderItemSet;
            }
        }

        public ObjectQuery<RealEstateCost> RealEstateCostSet
        {
            get
            {
                if (_RealEstateCostSet == null)
                {
                    _RealEstateCostSet = this.CreateQuery<RealEstateCost>("[RealEstateCostSet]");
                }
                return _RealEstateCostSet;
            }
        }

        public ObjectQuery<RealEstate> RealEstateSet
        {
            get
            {
                if (_RealEstateSet == null)
                {
                    _RealEstateSet = this.CreateQuery<RealEstate>("[RealEstateSet]");
                }
                return _RealEstateSet;
            }
        }

        public ObjectQuery<Transport> TransportSet
        {
            get
            {
                if (_TransportSet == null)
                {
                    _TransportSet = this.CreateQuery<Transport>("[TransportSet]");
                }
                return _TransportSet;
            }
        }

        /// <summary>
        /// Same lazy pattern as the others; the set name in brackets must match the model's
        /// container entry for grid settings exactly.
        /// </summary>
        public ObjectQuery<DbGridSetting> DbGridSettingSet
        {
            get
            {
                if (_DbGridSettingSet == null)
                {
                    _DbGridSettingSet = this.CreateQuery<DbGridSetting>("[DbGridSettingSet]");
                }
                return _DbGridSettingSet;
            }
        }

        /// <summary>
        /// Nothing in this class links these rows to the user numbers passed to IniRead and
        /// IniWrite, which filter Ini rows on the number alone.
        /// </summary>
        public ObjectQuery<User> UserSet
        {
            get
            {
                if (_UserSet == null)
                {
                    _UserSet = this.CreateQuery<User>("[UserSet]");
                }
                return _UserSet;
            }
        }

        public ObjectQuery<WindowsSetting> WindowsSettingSet
        {
            get
            {
                if (_WindowsSettingSet == null)
                {
                    _WindowsSettingSet = this.CreateQuery<WindowsSetting>("[WindowsSettingSet]");
                }
                return _WindowsSettingSet;
            }
        }

        /// <summary>
        /// AddObject takes the set name without brackets, unlike CreateQuery. The entity is only
        /// registered as added until a save on this context writes it.
        /// </summary>
        public void AddToBankAccountSet(BankAccount bankAccount)
        {
            AddObject("BankAccountSet", bankAccount);
        }

        public void AddToBankSet(Bank bank)
        {
            AddObject("BankSet", bank);
        }

        public void AddToBankStatementSet(BankStatement bankStatement)
        {
            AddObject("BankStatementSet", bankStatement);
        }

        public void AddToBudgetSet(Budget budget)
        {
            AddObject("BudgetSet", budget);
        }

        public void AddToBudgetItemSet(BudgetItem budgetItem)
        {
            AddObject("BudgetItemSet", budgetItem);
        }

        public void AddToCarCostSet(CarCost carCost)
        {
            AddObject("CarCostSet", carCost);
        }

        public void AddToCitySet(City city)
        {
            AddObject("CitySet", city);
        }

        public void AddToConstantSymbolSet(ConstantSymbol constantSymbol)
        {
            AddObject("ConstantSymbolSet", constantSymbol);
        }

        public void AddToContactEventSet(ContactEvent contactEvent)
        {
            AddObject("ContactEventSet", contactEvent);
        }

        public void AddToContactInfoSet(ContactInfo contactInfo)
        {
            AddObject("ContactInfoSet", contactInfo);
        }

        public void AddToContactSet(Contact contact)
        {
            AddObject("ContactSet", contact);
        }

        public void AddToCountrySet(Country country)
        {
            AddObject("CountrySet", country);
        }

        public void AddToDailyEvidenceSet(DailyEvidence dailyEvidence)
        {
            AddObject("DailyEvidenceSet", dailyEvidence);
        }

        public void AddToDailyEvidenceTypeSet(DailyEvidenceType dailyEvidenceType)
        {
            AddObject("DailyEvidenceTypeSet", dailyEvidenceType);
        }

        public void AddToEnergyMeterEvidenceSet(EnergyMeterEvidence energyMeterEvidence)
        {
            AddObject("EnergyMeterEvidenceSet", energyMeterEvidence);
        }

        public void AddToEnergyMeterSet(EnergyMeter energyMeter)
        {
            AddObject("EnergyMeterSet", energyMeter);
        }

        public void AddToEventMemberSet(EventMember eventMember)
        {
            AddObject("EventMemberSet", eventMember);
        }

        /// <summary>
        /// The @ prefix lets the C# keyword event serve as the parameter name; it has no effect on
        /// the entity or on the set it is added to.
        /// </summary>
        public void AddToEventSet(Event @event)
        {
            AddObject("EventSet", @event);
        }

        public void AddToEventTypeSet(EventType eventType)
        {
            AddObject("EventTypeSet", eventType);
        }

        public void AddToExchangeRatesListSet(ExchangeRatesList exchangeRatesList)
        {
            AddObject("ExchangeRatesListSet", exchangeRatesList);
        }

        public void AddToFuelBuySet(FuelBuy fuelBuy)
        {
            AddObject("FuelBuySet", fuelBuy);
        }

        public void AddToFuelTypeSet(FuelType fuelType)
        {
            AddObject("FuelTypeSet", fuelType);
        }

        public void AddToGeneratorSet(Generator generator)
        {
            // GenID calls this only when its lookup found no counter row, and it has already set
            // both TableName and Value on the new generator before the call.
            AddObject("GeneratorSet", generator);
        }

        public void AddToIniSet(Ini ini)
        {
            // IniWrite calls this only after GenID has returned, so the row enters the context
            // with its ID already filled and its counter value already saved.
            AddObject("IniSet", ini);
        }

        public void AddToInsuranceContractSet(InsuranceContract insuranceContract)
        {
            AddObject("InsuranceContractSet", insuranceContract);
        }

        public void AddToInsuranceEventAmountSet(InsuranceEventAmount insuranceEventAmount)
        {
            AddObject("InsuranceEventAmountSet", insuranceEventAmount);
        }

        public void AddToInsuranceEventParticipantSet(InsuranceEventParticipant insuranceEventParticipant)
        {
            AddObject("InsuranceEventParticipantSet", insuranceEventParticipant);
        }

        public void AddToInsuranceEventSet(InsuranceEvent insuranceEvent)
        {
            AddObject("InsuranceEventSet", insuranceEvent);
        }

        public void AddToPaymentOrderSet(PaymentOrder paymentOrder)
        {
            AddObject("PaymentOrderSet", paymentOrder);
        }

        public void AddToPaymentTitleSet(PaymentTitle paymentTitle)
        {
            AddObject("PaymentTitleSet", paymentTitle);
        }

        public void AddToPayOrderItemSet(PayOrderItem payOrderItem)
        {
            AddObject("PayOrderItemSet", payOrderItem);
        }

        public void AddToRealEstateCostSet(RealEstateCost realEstateCost)
        {
            AddObject("RealEstateCostSet", realEstateCost);
        }

        public void AddToRealEstateSet(RealEstate realEstate)
        {
            AddObject("RealEstateSet", realEstate);
        }

        public void AddToTransportSet(Transport transport)
        {
            AddObject("TransportSet", transport);
        }

        public void AddToDbGridSettingSet(DbGridSetting dbGridSetting)
        {
            AddObject("DbGridSettingSet", dbGridSetting);
        }

        public void AddToUserSet(User user)
        {
            AddObject("UserSet", user);
        }

        public void AddToWindowsSettingSet(WindowsSetting windowsSetting)
        {
            // As with every AddTo method here, no save happens inside the call, so the new row
            // exists only in the change tracker until the caller saves.
            AddObject("WindowsSettingSet", windowsSetting);
        }
    }
}
