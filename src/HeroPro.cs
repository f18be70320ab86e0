/*
 * Parses a hero row into the HeroBasePro fields by reading the columns in a fixed order. Each
 * ReadTab advances one column, so the order of the statements is the column layout: adding or
 * removing one shifts every later field. Several columns are read and discarded. GetHeroProById
 * looks up DownLoadDataManager.heroDic and replaces any failure with an exception that names the
 * id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Globalization;

/// <summary>
/// 英雄模型属性表，用静态类保存数据，该表格只读取，不做任何操作
/// </summary>
public class HeroPro : HeroBasePro, IGetKey, IAutoLoad
{

    /// <summary>
    /// SetData sets this to an empty list and never fills it.
    /// </summary>
    public List<int> tPassiveSkill;

    public Dictionary<int, SkillData> mHeroColorSkillMap = new Dictionary<int, SkillData>();

    public HeroPro(string text)
    {
        SetData(text);
    }

    public HeroPro()
    {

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
            tId = int.Parse(tr.ReadTab());
            tMouldProId = int.Parse(tr.ReadTab());
            tName = StringParse.MultiLanguageString(tr.ReadTab());
            tScale = short.Parse(tr.ReadTab());
            // Only the value 1 gives true; any other integer gives false.
            tIfMainHero = (int.Parse(tr.ReadTab()) == 1 ? true : false);
            tProfession = short.Parse(tr.ReadTab());
            tGrade = short.Parse(tr.ReadTab());
            // Gift ids are separated by '|', unlike the '+' used for buffs, and "0" entries are
            // dropped.
            string[] gift = tr.ReadTab().Split('|');
            foreach (string a in gift)
            {
                if (a != "0")
                {
                    tStrGift.Add(int.Parse(a));
                }
            }
            tEnvironment = short.Parse(tr.ReadTab());
            tDebrisProID = int.Parse(tr.ReadTab());
            tEssenceProId = int.Parse(tr.ReadTab());
            // The cell is in thousandths, so "1500" gives 1.5. InvariantCulture makes '.' the
            // decimal point whatever the device locale is.
            tTime = (float.Parse(tr.ReadTab(), CultureInfo.InvariantCulture) / 1000f);
            tScope = short.Parse(tr.ReadTab());
            tDistance = short.Parse(tr.ReadTab());
            // The cell is parsed as a short before it is stored in the float field, so a
            // fractional value in this column fails to parse.
            tSpeed = short.Parse(tr.ReadTab());
            tAttack01 = int.Parse(tr.ReadTab());
            tAttack02 = int.Parse(tr.ReadTab());
            // The list is created empty here and filled from the seven columns after
            // tShowInIllustrations. The four columns read just below are discarded.
            tSkillsList = new List<int>();
            for (int i = 0; i < 4; i++)
            {
                tr.ReadTab();
            }

            tPassiveSkill = new List<int>();

            tAllotCount = short.Parse(tr.ReadTab());
            tAllotLevelCount = short.Parse(tr.ReadTab());
            tManualFactor = int.Parse(tr.ReadTab());
            tPowerFactor = int.Parse(tr.ReadTab());
            tAgilityFactor = int.Parse(tr.ReadTab());
            tMentalityFactor = int.Parse(tr.ReadTab());
            tEnduranceFactor = int.Parse(tr.ReadTab());


            // Twelve columns map to keys 11 through 22, each divided by 1000, so 250 becomes 0.25.
            for (int i = 11; i <= 22; i++)
            {
                mAttMap[i] = (float.Parse(tr.ReadTab(), CultureInfo.InvariantCulture) / 1000f);
            }


            tColliderHeight = float.Parse(tr.ReadTab(), CultureInfo.InvariantCulture);
            tColliderWidth = float.Parse(tr.ReadTab(), CultureInfo.InvariantCulture);
            //BUFF
            string[] buff = tr.ReadTab().Split('+');
            foreach (string a in buff)
            {
                if (a != "0")
                {
                    tBuffForeverList.Add(int.Parse(a));
                }
            }
            tBuffEffectScale = float.Parse(tr.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tFightPosX = short.Parse(tr.ReadTab());
            //冗余
            tr.ReadTab();
            tr.ReadTab();
            tr.ReadTab();
            tDialogueID = int.Parse(tr.ReadTab());
            tHeroDesc = StringParse.MultiLanguageString(tr.ReadTab());
            tStarMapId = int.Parse(tr.ReadTab());
            tSex = short.Parse(tr.ReadTab());
            tShow = byte.Parse(tr.ReadTab());
            tLvAttId = int.Parse(tr.ReadTab());
            tShowInIllustrations = (int.Parse(tr.ReadTab()) == 1 ? true : false);
            // Reads seven skill ids in table order.
            for (int i = 0; i < 7; i++)
            {
                tSkillsList.Add(int.Parse(tr.ReadTab()));
            }
            tBreakThroughId = int.Parse(tr.ReadTab());
            tBreakSkillDesc = int.Parse(tr.ReadTab());
            // One column between tBreakSkillDesc and tColorLimit is skipped.
            tr.ReadTab();
            tColorLimit = int.Parse(tr.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroPro Type Error : " + e + "  " + text);
            throw;
        }
    }

    public static HeroPro GetHeroProById(int id)
    {
        try
        {
            // A missing id makes the indexer throw. That exception is replaced by one carrying the
            // id, and the original is not kept as its inner exception.
            return DownLoadDataManager.Instance.heroDic[id];
        }
        catch
        {
            throw new Exception(string.Format("HeroPro表格中找不到ID:{0}", id));
        }
    }
}
