/*
 * Fills a MappingCollection with one Mapping per entity, each built from three strings: a name
 * ending in Set, a mostly plural name and a singular name. All 37 entries are added in the
 * constructor, so the list is complete as soon as an instance exists. The class is sealed and adds
 * nothing else. Entries are in alphabetical order by their first string, except DbGridSettingSet,
 * which follows TransportSet.
 */
namespace Brimezo.DataAccess.EntityModels.Templates
{
public sealed class AgendaMapping : MappingCollection
{        
public AgendaMapping()   : base()
{
this.Add(new Mapping("BankAccountSet", "BankAccounts", "BankAccount"));
this.Add(new Mapping("BankSet", "Banks", "Bank"));
this.Add(new Mapping("BankStatementSet", "BankStatements", "BankStatement"));
// Not every second string is plural: Budget, DailyEvidence, EnergyMeterEvidence,
// ExchangeRatesList, FuelBuy, Ini and Transport repeat the singular form.
this.Add(new Mapping("BudgetSet", "Budget", "Budget"));
this.Add(new Mapping("BudgetItemSet", "BudgetItems", "BudgetItem"));
this.Add(new Mapping("CarCostSet", "CarCosts", "CarCost"));
this.Add(new Mapping("CitySet", "Cities", "City"));
this.Add(new Mapping("ConstantSymbolSet", "ConstantSymbols", "ConstantSymbol"));
this.Add(new Mapping("ContactEventSet", "ContactEvents", "ContactEvent"));
this.Add(new Mapping("ContactInfoSet", "ContactInfos", "ContactInfo"));
this.Add(new Mapping("ContactSet", "Contacts", "Contact"));
this.Add(new Mapping("CountrySet", "Countries", "Country"));
this.Add(new Mapping("DailyEvidenceSet", "DailyEvidence", "DailyEvidence"));
this.Add(new Mapping("DailyEvidenceTypeSet", "DailyEvidenceTypes", "DailyEvidenceType"));
this.Add(new Mapping("EnergyMeterEvidenceSet", "EnergyMeterEvidence", "EnergyMeterEvidence"));
this.Add(new Mapping("EnergyMeterSet", "EnergyMeters", "EnergyMeter"));
this.Add(new Mapping("EventMemberSet", "EventMembers", "EventMember"));
this.Add(new Mapping("EventSet", "Events", "Event"));
this.Add(new Mapping("EventTypeSet", "EventTypes", "EventType"));
this.Add(new Mapping("ExchangeRatesListSet", "ExchangeRatesList", "ExchangeRatesList"));
this.Add(new Mapping("FuelBuySet", "FuelBuy", "FuelBuy"));
this.Add(new Mapping("FuelTypeSet", "FuelTypes", "FuelType"));
// The GeneratorSet and IniSet triples are identical in AgendaMapping, InfoMapping and MainMapping.
// DbGridSettingSet and WindowsSettingSet also match MainMapping exactly.
this.Add(new Mapping("GeneratorSet", "Generators", "Generator"));
this.Add(new Mapping("IniSet", "Ini", "Ini"));
this.Add(new Mapping("InsuranceContractSet", "InsuranceContracts", "InsuranceContract"));
this.Add(new Mapping("InsuranceEventAmountSet", "InsuranceEventAmounts", "InsuranceEventAmount"));
this.Add(new Mapping("InsuranceEventParticipantSet", "InsuranceEventParticipants", "InsuranceEventParticipant"));
this.Add(new Mapping("InsuranceEventSet", "InsuranceEvents", "InsuranceEvent"));
this.Add(new Mapping("PaymentOrderSet", "PaymentOrders", "PaymentOrder"));
this.Add(new Mapping("PaymentTitleSet", "PaymentTitles", "PaymentTitle"));
this.Add(new Mapping("PayOrderItemSet", "PayOrderItems", "PayOrderItem"));
this.Add(new Mapping("RealEstateCostSet", "RealEstateCosts", "RealEstateCost"));
this.Add(new Mapping("RealEstateSet", "RealEstates", "RealEstate"));
this.Add(new Mapping("TransportSet", "Transport", "Transport"));
this.Add(new Mapping("DbGridSettingSet", "DbGridSettings", "DbGridSetting"));
this.Add(new Mapping("UserSet", "Users", "User"));
this.Add(new Mapping("WindowsSettingSet", "WindowsSettings", "WindowsSetting"));            
}
}

}
