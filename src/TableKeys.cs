// The key half of six table rows whose classes are split into partial parts: each row is keyed by
// its first column, as the other *Pro classes are.

public partial class EquipInsciptionSoulPro
{
    public object GetKey()
    {
        return tSoulId;
    }
}

public partial class EquipInscriptionPro
{
    public object GetKey()
    {
        return tInscriptionId;
    }
}

public partial class HeroInitialWearPro
{
    public object GetKey()
    {
        return tHeroProId;
    }
}

public partial class HeroStarLinePro
{
    public object GetKey()
    {
        return tLineId;
    }
}

public partial class HeroStarMapPro
{
    public object GetKey()
    {
        return tMapId;
    }
}

public partial class HeroStarSoulPro
{
    public object GetKey()
    {
        return tSoulId;
    }
}
