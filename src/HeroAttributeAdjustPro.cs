/*
 * Parses one adjustment row per hero. The first column is the key, and the seventeen columns after
 * it go into mAttMap under keys 6 to 22, as whole values or as thousandths depending on the key.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;

public class HeroAttributeAdjustPro : IGetKey, IAutoLoad
{
    public int tHeroProId;
    public ObscuredInt tLife;
    public ObscuredInt tPhysicsAttack;
    public ObscuredInt tMagicAttack;
    public ObscuredInt tPhysicsDefence;
    public ObscuredInt tMagicDefence;
    public ObscuredInt tCricitalFactor;
    public ObscuredInt tSkillCricitalFactor;
    public ObscuredInt tBlockedFactor;
    public ObscuredInt tSuckBloodFactor;
    public ObscuredInt tThornsFactor;
    public ObscuredInt tHitFactor;
    public ObscuredInt tDodgeFactor;
    public ObscuredInt tLifeRevertFactor;
    public ObscuredInt tTreatEffectFactor;
    public ObscuredInt tResistSealFactor;
    public ObscuredInt tResistCricitalFactor;

    public float tCricital;
    public float tCricitalValue;
    public float tBlocked;
    public float tBlockedValue;
    public float tSuckBlood;
    public float tSuckBloodValue;

    public Dictionary<int, float> mAttMap = new Dictionary<int, float>();

    public HeroAttributeAdjustPro()
    {
    }

    public HeroAttributeAdjustPro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        CustomStringReader tab = new CustomStringReader(text);
        try
        {
            tHeroProId = int.Parse(tab.ReadTab());

            // Keys 6 to 10 parse as floats under invariant culture, so "12.5" is accepted. Keys 11
            // to 22 must be whole numbers and are divided by 1000, so 250 becomes 0.25 and "12.5"
            // throws.
            for (int i = 6; i <= 22; ++i)
            {
                //11之前的属性是整数型    12开始的属性是浮点数型
                if (i >= 11)
                {
                    // Casting to float before dividing keeps the fraction; integer division would
                    // turn 250 into 0.
                    mAttMap[i] = (float)(int.Parse(tab.ReadTab())) / 1000;
                }
                else
                {
                    mAttMap[i] = float.Parse(tab.ReadTab(), System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }
        catch (System.Exception e)
        {
            Debuger.LogError("HeroAttributeAdjustPro Error : " + e + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tHeroProId;
    }
}
