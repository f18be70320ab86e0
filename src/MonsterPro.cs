/*
 * Parses a monster row into the HeroBasePro fields plus monster-only ones, trimming every cell
 * before parsing so surrounding spaces are accepted. Fight attributes go into a 22-by-2 array of
 * attribute id and value pairs rather than into mAttMap. SetHeroFightAttr and GetHeroFightAttr
 * pass that array in and out as object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Globalization;

/// <summary>
/// 英雄模型属性表，用静态类保存数据，该表格只读取，不做任何操作
/// </summary>
public class MonsterPro : HeroBasePro, IGetKey, IAutoLoad
{

    public short tBuildId;
    public short tLv;
    public int tBattleEffect;
    public short tStarLv;
    public short tColor;
    public int tBoss;
    [NoToLuaAttribute]
    public float[,] tHeroFightAttr = new float[22, 2];
    public bool tChangeColor;
    public short tGlodOfDeath;



    public MonsterPro(string text)
    {
        SetData(text);
    }

    public MonsterPro()
    {

    }

    public void SetHeroFightAttr(object attrs)
    {
        // The cast throws InvalidCastException unless the argument is a float[,]. The array
        // reference is replaced, not its contents.
        tHeroFightAttr = (float[,])attrs;
    }

    public object GetHeroFightAttr()
    {
        return tHeroFightAttr;
    }

    ///<summary>
    ///输入文件中读取的文本 示例：1	126	produceSt
    /// </summary>
    public override void SetData(string text)
    {
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		CustomStringReader tr = new CustomStringReader(text);
        try
        {
            tId = int.Parse(tr.ReadTab().Trim());
            tMouldProId = int.Parse(tr.ReadTab().Trim());
            tName = StringParse.MultiLanguageString(tr.ReadTab().Trim());
            tScale = short.Parse(tr.ReadTab().Trim());
            tProfession = short.Parse(tr.ReadTab().Trim());
            tTime = float.Parse(tr.ReadTab().Trim(), CultureInfo.InvariantCulture) / 1000f;
            tScope = short.Parse(tr.ReadTab().Trim());
            tDistance = short.Parse(tr.ReadTab().Trim());
            tSpeed = short.Parse(tr.ReadTab().Trim());
            tBuildId = short.Parse(tr.ReadTab().Trim());
            tAttack01 = int.Parse(tr.ReadTab().Trim());
            tAttack02 = int.Parse(tr.ReadTab().Trim());
            tSkillsList = new List<int>();
            tSkillsCDList = new List<int>();
            // Cells alternate between a skill id and its cooldown: skill1, cd1, skill2, cd2, and
            // so on, six pairs in all.
            for (int i = 0; i < 6; i++)
            {
                tSkillsList.Add(int.Parse(tr.ReadTab().Trim()));
                tSkillsCDList.Add(int.Parse(tr.ReadTab().Trim()));
            }

            tLv = short.Parse(tr.ReadTab().Trim());
            tBattleEffect = int.Parse(tr.ReadTab().Trim());
            tStarLv = short.Parse(tr.ReadTab().Trim());
            tColor = short.Parse(tr.ReadTab().Trim());
            tGrade = short.Parse(tr.ReadTab().Trim());

            int index = 0;
            // Ids 1 to 10 store the cell as written. Ids 11 to 22 store the cell divided by 1000.
            for (int i = 1; i <= 22; ++i)
            {
                tHeroFightAttr[index, 0] = i;
                if (i >= 11)
                {
                    tHeroFightAttr[index, 1] = float.Parse(tr.ReadTab().Trim(), CultureInfo.InvariantCulture) / 1000f;
                }
                else
                {
                    tHeroFightAttr[index, 1] = float.Parse(tr.ReadTab().Trim(), CultureInfo.InvariantCulture);
                }
                if (i == 11)
                {
                    // Attribute 11 has a floor of 1: a cell of 500 becomes 0.5, which is then
                    // raised to 1.
                    if (tHeroFightAttr[index, 1] < 1f)
                    {
                        tHeroFightAttr[index, 1] = 1;
                    }
                }
                ++index;
            }
            tBoss = int.Parse(tr.ReadTab().Trim());
            tColliderHeight = float.Parse(tr.ReadTab().Trim(), CultureInfo.InvariantCulture);
            tColliderWidth = float.Parse(tr.ReadTab().Trim(), CultureInfo.InvariantCulture);
            //BUFF
            string[] buff = tr.ReadTab().Trim().Split('+');
            foreach (string a in buff)
            {
                if (a != "0")
                {
                    tBuffForeverList.Add(int.Parse(a));
                }
            }
            tBuffEffectScale = float.Parse(tr.ReadTab().Trim(), CultureInfo.InvariantCulture) / 1000f;
            tFightPosX = short.Parse(tr.ReadTab().Trim());
            // Only the value 1 gives true.
            tChangeColor = (int.Parse(tr.ReadTab().Trim()) == 1 ? true : false);
            tGlodOfDeath = short.Parse(tr.ReadTab().Trim());
        }
        catch (Exception e)
        {
            Debuger.LogError("MonsterPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
