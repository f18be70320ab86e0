/*
 * Supplies equality comparers for seven game enums. Each treats two values as equal when == holds
 * and hashes a value to its integer cast. An instance can be passed to a Dictionary or HashSet
 * keyed by the matching enum. Equal values always cast to equal integers, so Equals and
 * GetHashCode stay consistent, which hashed collections require.
 */
using System.Collections.Generic;

public class EnumComparerAttrType : IEqualityComparer<AttrType>
{
    public bool Equals(AttrType x, AttrType y)
    {
        return x == y;
    }

    public int GetHashCode(AttrType obj)
    {
        // Members that share an integer compare equal and hash alike; for example, a value that
        // casts to 7 hashes to 7.
        return (int)obj;
    }
}

public class EnumComparerVipAuthorityType : IEqualityComparer<VipAuthorityType>
{
    public bool Equals(VipAuthorityType x, VipAuthorityType y)
    {
        return x == y;
    }

    public int GetHashCode(VipAuthorityType obj)
    {
        return (int)obj;
    }
}

public class EnumComparerBattleType : IEqualityComparer<BattleType>
{
    public bool Equals(BattleType x, BattleType y)
    {
        return x == y;
    }

    public int GetHashCode(BattleType obj)
    {
        return (int)obj;
    }
}

public class EnumComparerGateType : IEqualityComparer<CommonGateDiffcultyType>
{
    public bool Equals(CommonGateDiffcultyType x, CommonGateDiffcultyType y)
    {
        return x == y;
    }

    public int GetHashCode(CommonGateDiffcultyType obj)
    {
        return (int)obj;
    }
}

public class EnumComparerTalentTypeEnum : IEqualityComparer<TalentTypeEnum>
{
    public bool Equals(TalentTypeEnum x, TalentTypeEnum y)
    {
        return x == y;
    }

    public int GetHashCode(TalentTypeEnum obj)
    {
        return (int)obj;
    }
}

public class EnumComparerSkillTypeEnum : IEqualityComparer<SkillTypeEnum>
{
    public bool Equals(SkillTypeEnum x, SkillTypeEnum y)
    {
        return x == y;
    }

    public int GetHashCode(SkillTypeEnum obj)
    {
        return (int)obj;
    }
}

public class EnumComparerPersonStateEnum : IEqualityComparer<PersonStateEnum>
{
    public bool Equals(PersonStateEnum x, PersonStateEnum y)
    {
        return x == y;
    }

    public int GetHashCode(PersonStateEnum obj)
    {
        return (int)obj;
    }
}
