/*
 * Adds the 11 Mapping entries of this set in the constructor. Most repeat one plural name three
 * times, while GeneratorSet and IniSet use the same Set, plural and singular triples as
 * AgendaMapping and MainMapping.
 */
namespace Brimezo.DataAccess.EntityModels.Templates
{
public sealed class InfoMapping : MappingCollection
{        
public InfoMapping()   : base()
{
this.Add(new Mapping("Banks", "Banks", "Banks"));
this.Add(new Mapping("Cities", "Cities", "Cities"));
this.Add(new Mapping("ConstantSymbols", "ConstantSymbols", "ConstantSymbols"));
this.Add(new Mapping("Countries", "Countries", "Countries"));
this.Add(new Mapping("DbGridSettings", "DbGridSettings", "DbGridSettings"));
this.Add(new Mapping("EventTypes", "EventTypes", "EventTypes"));
this.Add(new Mapping("GeneratorSet", "Generators", "Generator"));
this.Add(new Mapping("IniSet", "Ini", "Ini"));
this.Add(new Mapping("News", "News", "News"));
this.Add(new Mapping("PaymentTitles", "PaymentTitles", "PaymentTitles"));
this.Add(new Mapping("WindowsSettings", "WindowsSettings", "WindowsSettings"));            
}
}

}
