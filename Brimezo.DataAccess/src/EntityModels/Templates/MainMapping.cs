/*
 * Registers five Mapping entries in the constructor, each a name ending in Set followed by two
 * further names; four of them match AgendaMapping's triples exactly.
 */
namespace Brimezo.DataAccess.EntityModels.Templates
{
public sealed class MainMapping : MappingCollection
{        
public MainMapping()   : base()
{
this.Add(new Mapping("AgendaListSet", "AgendaList", "AgendaList"));
this.Add(new Mapping("DbGridSettingSet", "DbGridSettings", "DbGridSetting"));
this.Add(new Mapping("GeneratorSet", "Generators", "Generator"));
this.Add(new Mapping("IniSet", "Ini", "Ini"));
this.Add(new Mapping("WindowsSettingSet", "WindowsSettings", "WindowsSetting"));            
}
}

}
