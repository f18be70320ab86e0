/*
 * Parses one summon bonus row of twenty-three columns into flat and percentage stat modifiers. The
 * flat life, attack and defence columns stay integers. Every float column, including
 * tCricitalValue and tBreakDefenceValue, is divided by 1000, so a raw 150 is stored as 0.15.
 * Columns are read in the order the fields are declared, so a column inserted into the table needs
 * a parse line at the same position. A failed parse logs the row and rethrows.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Globalization;

/// <summary>
/// 召唤物加成
/// </summary>
public class SummonProperyPro : IGetKey, IAutoLoad {
    public int tId;                                 //标识

    /// <summary>
    /// Each flat stat is followed by its percentage partner, so the table alternates integer and
    /// thousandth columns from tLife to tMagicDefencePer.
    /// </summary>
    public ObscuredInt tLife;                       //生命值
    public ObscuredFloat tLifePer;                   //生命值百分比
    public ObscuredInt tPhysicsAttack;              //物理攻击
    public ObscuredFloat tPhysicsAttackPer;          //物理攻击百分比
    public ObscuredInt tMagicAttack;                //魔法攻击
    public ObscuredFloat tMagicAttackPer;            //魔法攻击百分比
    public ObscuredInt tPhysicsDefence;             //物理防御
    public ObscuredFloat tPhysicsDefencePer;         //物理防御百分比
    public ObscuredInt tMagicDefence;               //魔法防御
    public ObscuredFloat tMagicDefencePer;           //魔法防御百分比
    /// <summary>
    /// The rate fields hold fractions after loading; a raw 1000 is stored as 1.0.
    /// </summary>
    public ObscuredFloat tCricitalValue;             //暴击值
    public ObscuredFloat tCricital;                  //暴击率
    public ObscuredFloat tBlocked;                   //格挡率
    public ObscuredFloat tSkillCricital;             //技能暴击率
    public ObscuredFloat tSkillBlocked;              //技能格挡率
    public ObscuredFloat tHit;                       //命中率
    public ObscuredFloat tDodge;                     //闪避率
    public ObscuredFloat tSkillHit;                  //技能命中率
    public ObscuredFloat tSkillDodge;                //技能闪避率

    public ObscuredFloat tBreakDefenceValue;             //破甲率值
    public ObscuredFloat tBreakDefence;                  //破甲率

    public ObscuredFloat tTough;                   //韧性率

    public SummonProperyPro() { }
    public SummonProperyPro(string text) { SetData(text); }

    public object GetKey() {
        return tId;
    }

    /// <summary>
    /// Null or empty text returns at once, leaving every stat at its current value.
    /// </summary>
    public void SetData(string text) {
        if (string.IsNullOrEmpty(text)) {
            return;
        }

        CustomStringReader cReader = new CustomStringReader(text);

        // int.Parse and float.Parse throw on an empty or non-numeric column. The catch below logs
        // the exception with the full row and rethrows it, so fields parsed before the failure
        // keep their new values but the exception still reaches the caller.
        try {
            tId = int.Parse(cReader.ReadTab());
            tLife = int.Parse(cReader.ReadTab());
            tLifePer = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tPhysicsAttack = int.Parse(cReader.ReadTab());
            tPhysicsAttackPer = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tMagicAttack = int.Parse(cReader.ReadTab());
            tMagicAttackPer = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tPhysicsDefence = int.Parse(cReader.ReadTab());
            tPhysicsDefencePer = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tMagicDefence = int.Parse(cReader.ReadTab());
            tMagicDefencePer = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tCricitalValue = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tCricital = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tBlocked = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tSkillCricital = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tSkillBlocked = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tHit = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tDodge = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tSkillHit = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tSkillDodge = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tBreakDefenceValue = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tBreakDefence = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tTough = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
        }
        catch (System.Exception ex) {
            Debuger.LogError("AddProperyPro Type Error : " + ex + "  " + text);
            throw;
        }
    }
}
