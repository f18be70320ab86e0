using System.Collections.Generic;

/// <summary>
/// Bonuses of one bonus source (AttributeType) per profession id: flat values in tempAttMap and
/// factors in tempFactorAttrMap, each by fight attribute.
/// </summary>
public class HeroAddAtrStore
{
    public Dictionary<int, Dictionary<HeroFightAttrEnum, int>> tempAttMap = new Dictionary<int, Dictionary<HeroFightAttrEnum, int>>();
    public Dictionary<int, Dictionary<HeroFightAttrEnum, int>> tempFactorAttrMap = new Dictionary<int, Dictionary<HeroFightAttrEnum, int>>();
}
