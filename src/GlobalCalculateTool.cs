using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using LitJson;


/// <summary>
/// 全局计算工具
/// </summary>
[LuaExport]
public class GlobalCalculateTool
{
    /// <summary>
    /// Divisor for per-million factors: attribute * factor / iBaseFactor gives the increase, so a
    /// factor of 50000 on 2000 life adds 100. Because it is a float, divisions by it happen in
    /// floating point before any int cast.
    /// </summary>
    public const float iBaseFactor = 1000000;
    /// <summary>
    /// Scale for values kept in thousandths. GetHeroByLv multiplies thousandth factors by it to
    /// reach the per-million scale. The decomposition and upgrade costs divide by it, so a suit
    /// factor of 800 keeps 80% of a cost.
    /// </summary>
    public const float iBaseThoFactor = 1000;
    /// <summary>
    /// Number of icon slots in one star row; the three star-display methods split a star level into
    /// tiers of this size.
    /// </summary>
    private const int maxShowStarNum = 5;
    /// <summary>
    /// 检查traceback
    /// </summary>
    /// <param name="iCount"></param>
    /// <returns></returns>
    public static bool CheckCount(int iCount)
    {
        bool ret;
        // When the Lua function handles the call, its result is returned as is and the C#
        // threshold below is not checked.
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.CheckCount", out ret, iCount))
            return ret;

        // Counts above 5000 are logged in red and reported as true; 5000 itself and anything below
        // return false.
        if (iCount > 5000)
        {
            Debuger.Log("CheckCount error:" + iCount, Color.red);
            return true;
        }

        return false;
    }

    /// <summary>
    /// 英雄组合属性计算
    /// </summary>
    /// <returns></returns>
    public static int CalHeroCombineEffect()
    {       
        // A fresh manager is installed before the five passes, so running this again does not
        // stack bonuses from an earlier run. Each Cal* pass then appends its own AttributeType
        // bucket to that manager. The passes' return values are ignored and 0 is always returned.
        UserDataManager.Instance.mHeroDataManager.mHeroCombineEffectManager = new HeroCombineEffectManager();
        CalHeroGet();
        CalHeroLv();
        CalHeroColor();
        CalHeroStar();
        CalHeroMark();

        return 0;
    }

    /// <summary>
    /// 英雄获得
    /// </summary>
    /// <returns></returns>
    public static int CalHeroGet()
    {
        AttributeType type = AttributeType.HERO_PROFESSION;

        // FindAll returns the matching rows in table order, possibly as an empty list, in which
        // case the loop below does nothing.
        List<CombineEffectPro> combineList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tType == (int)type);
        if (combineList == null)
            return -1;

        // The keys form the set of hero config ids the player owns; only key membership is read,
        // so several heroes of one config id count once.
        Dictionary<int, int> competeTypeCount = new Dictionary<int, int>();
        foreach (var item in UserDataManager.Instance.mHeroDataManager.mHeroMap)
            competeTypeCount[item.Value.mHeroProId] = 0;

        // Each rule whose tValue1 names an owned hero config id grants its attribute row. There is
        // no break here, so every matching rule applies.
        foreach (var item in combineList)
        {
            int competeType = item.tValue1;
            if (!competeTypeCount.ContainsKey(competeType))
                continue;

            // GetHeroPro must find the config id. The hero's profession becomes the bucket key,
            // which GetHeroByLv matches against each hero's own profession for HERO_PROFESSION
            // effects.
            int profession = DownLoadDataManager.Instance.GetHeroPro(competeType).tProfession;
            HeroAttrIncPro pro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mHeroAttrIncProDic2, item.tHeroAttrIncProId);
            UserDataManager.Instance.mHeroDataManager.mHeroCombineEffectManager.AddAttr(type, pro.GetValueDic(), pro.GetFactorDic(), profession);
        }

        return 0;
    }

    /// <summary>
    /// 英雄等级
    /// </summary>
    /// <returns></returns>
    public static int CalHeroLv()
    {
        AttributeType type = AttributeType.HERO_LV;

        List<CombineEffectPro> combineList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tType == (int)type);
        if (combineList == null)
            return -1;

        // One counter per distinct level threshold (tValue1); rules sharing a threshold share one
        // counter.
        Dictionary<int, DictionValue> competeTypeDic = new Dictionary<int, DictionValue>();
        foreach (var item in combineList)
        {
            int competeType = item.tValue1;
            competeTypeDic[competeType] = new DictionValue();
        }

        // Every owned hero increments each threshold it meets. Example: thresholds 30 and 60 with
        // heroes at levels 40, 65 and 70 give counts 30→3 and 60→2.
        foreach (var item in UserDataManager.Instance.mHeroDataManager.mHeroMap)
        {
            HeroData heroData = item.Value;
            foreach (var item2 in competeTypeDic)
            {
                if ((int)heroData.mLv >= item2.Key)
                    item2.Value.mValue++;
            }
        }

        // The scan runs from the end and breaks on the first rule whose hero count reaches
        // tNeedNum, so exactly one rule applies: the last satisfied one in table order. If the
        // table rises in requirement, that is the highest tier reached. Nothing is added when no
        // rule qualifies.
        for (int i = combineList.Count - 1; i >= 0; --i)
        {
            CombineEffectPro pro = combineList[i];
            int competeType = pro.tValue1;
            int competeTypeNum = competeTypeDic[competeType].mValue;

            if (competeTypeNum < pro.tNeedNum)
            {
                continue;
            }

            // 0 is only the bucket key here; GetHeroByLv adds every bucket of a non-profession
            // type to each hero regardless of its key.
            int profession = 0;
            HeroAttrIncPro proHero = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mHeroAttrIncProDic2, pro.tHeroAttrIncProId);
            UserDataManager.Instance.mHeroDataManager.mHeroCombineEffectManager.AddAttr(type, proHero.GetValueDic(), proHero.GetFactorDic(), profession);
            break;
        }

        return 0;
    }    

    /// <summary>
    /// 英雄颜色
    /// </summary>
    /// <returns></returns>
    public static int CalHeroColor()
    {
        AttributeType type = AttributeType.HERO_GRADE;

        List<CombineEffectPro> combineList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tType == (int)type);
        if (combineList == null)
            return -1;

        // Same counting scheme as CalHeroLv, but each hero's color value is compared instead of
        // its level.
        Dictionary<int, DictionValue> competeTypeDic = new Dictionary<int, DictionValue>();
        foreach (var item in combineList)
        {
            int competeType = item.tValue1;
            competeTypeDic[competeType] = new DictionValue();
        }

        foreach (var item in UserDataManager.Instance.mHeroDataManager.mHeroMap)
        {
            HeroData heroData = item.Value;
            foreach (var item2 in competeTypeDic)
            {
                // Example: a threshold of 4 is met by heroes of color 4 and above, so one hero can
                // count toward several thresholds at once.
                if ((int)heroData.mColor >= item2.Key)
                    item2.Value.mValue++;
            }
        }

        for (int i = combineList.Count - 1; i >= 0; --i)
        {
            CombineEffectPro pro = combineList[i];
            int competeType = pro.tValue1;
            int competeTypeNum = competeTypeDic[competeType].mValue;

            if (competeTypeNum < pro.tNeedNum)
            {
                continue;
            }

            int profession = 0;
            HeroAttrIncPro proHero = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mHeroAttrIncProDic2, pro.tHeroAttrIncProId);
            UserDataManager.Instance.mHeroDataManager.mHeroCombineEffectManager.AddAttr(type, proHero.GetValueDic(), proHero.GetFactorDic(), profession);
            break;
        }

        return 0;
    }

    /// <summary>
    /// 英雄星星
    /// </summary>
    /// <returns></returns>
    public static int CalHeroStar()
    {
        AttributeType type = AttributeType.HERO_STARNUM;

        List<CombineEffectPro> combineList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tType == (int)type);
        if (combineList == null)
            return -1;

        // The star total is summed over all owned heroes, e.g. heroes at star levels 3, 5 and 7
        // give 15. That single number is then tested against each rule's tValue1.
        int nowNum = 0;
        foreach (var item in UserDataManager.Instance.mHeroDataManager.mHeroMap)
        {
            HeroData heroData = item.Value;
            nowNum += (int)heroData.mStarLv;
        }

        // Only the last rule in table order whose tValue1 is at most the total applies. With
        // thresholds 10, 20, 30 and a total of 25, the scan skips 30 and applies 20.
        for (int i = combineList.Count - 1; i >= 0; --i)
        {
            CombineEffectPro pro = combineList[i];
   

            if (nowNum < pro.tValue1)
            {
                continue;
            }

            int profession = 0;
            HeroAttrIncPro proHero = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mHeroAttrIncProDic2, pro.tHeroAttrIncProId);
            UserDataManager.Instance.mHeroDataManager.mHeroCombineEffectManager.AddAttr(type, proHero.GetValueDic(), proHero.GetFactorDic(), profession);
            break;
        }

        return 0;
    }

    /// <summary>
    /// 英雄纹章
    /// </summary>
    /// <returns></returns>
    public static int CalHeroMark()
    {
        AttributeType type = AttributeType.HERO_MARK;

        List<CombineEffectPro> combineList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tType == (int)type);
        if (combineList == null)
            return -1;

        // Heroes without a finished mark level-up row are skipped. The others add their tLayer,
        // and the sum is matched to rules exactly as in CalHeroStar.
        int nowNum = 0;
        foreach (var item in UserDataManager.Instance.mHeroDataManager.mHeroMap)
        {
            HeroData heroData = item.Value;
            MarkLvUpPro proMarkLvUp = heroData.mMarkInHero.FinishMarkLvUpPro;
            if (proMarkLvUp == null)
                continue;
            nowNum += proMarkLvUp.tLayer;
        }

        for (int i = combineList.Count - 1; i >= 0; --i)
        {
            CombineEffectPro pro = combineList[i];

            if (nowNum < pro.tValue1)
            {
                continue;
            }

            int profession = 0;
            HeroAttrIncPro proHero = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mHeroAttrIncProDic2, pro.tHeroAttrIncProId);
            UserDataManager.Instance.mHeroDataManager.mHeroCombineEffectManager.AddAttr(type, proHero.GetValueDic(), proHero.GetFactorDic(), profession);
            break;
        }

        return 0;
    }


    /// <summary>
    /// 按等级属性加成英雄属性
    /// </summary>
    /// <param name="tempAttMap"></param>
    /// <param name="attMap"></param>
    /// <param name="tempFactorAttMap"></param>
    private static void AddAttrByAttConfigue(Dictionary<int, AttConfigue> attMap, Dictionary<int, int> tempAttMap, Dictionary<int, int> tempFactorAttMap)
    {
        // Adds each config's flat value and factor into the two target maps under the same
        // attribute id. The indexer reads require every key of attMap to exist already in both
        // maps. GetHeroByLv ensures this for ids LIFE to TOUGH by presetting them to 0.
        foreach (var tempAtt in attMap)
        {
            tempAttMap[tempAtt.Key] = tempAttMap[tempAtt.Key] + tempAtt.Value.tAttValue;
            tempFactorAttMap[tempAtt.Key] = tempFactorAttMap[tempAtt.Key] + tempAtt.Value.tAttFactor;
        }
    }

    /// <summary>
    /// 通过英雄等级获取英雄属性
    /// </summary>
    /// <returns></returns>
    public static HeroData GetHeroByLv(HeroData herodataTemp, int level, bool changeSelf = false, Dictionary<int, EquipData> mBagEquipData = null)
    {
        HeroData resData = null;
        // A true return from the Lua hook skips the whole C# computation below, including the
        // combine recalculation and battle power.
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetHeroByLv", out resData, herodataTemp, level, changeSelf, mBagEquipData))
            return resData;

        // Real heroes rebuild the account-wide combine effects, because the combine loop further
        // down reads mHeroCombineEffectManager. Model heroes built by HeroModule skip this, and
        // that loop skips them too.
        if (!herodataTemp.mIfModel)
            CalHeroCombineEffect();
        
        DownLoadDataManager download = DownLoadDataManager.Instance;
        HeroData herodata = null;
        // With changeSelf false, all changes land on the ShallowCopy result and that object is
        // returned. With true, the passed hero itself gets the new level, attribute map and battle
        // power.
        if (!changeSelf)
            herodata = herodataTemp.ShallowCopy();
        else
            herodata = herodataTemp;

        herodata.mLv = level;
        HeroPro pHeroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        // The level table row for this hero's attribute set and the new level supplies the base
        // attributes that everything else is added to or scaled from.
        HeroLvAttPro pLvAttPro = HeroLvAttPro.GetHeroLvAttProByIdLv(pHeroPro.tLvAttId, (int)herodata.mLv);

        //记录英雄不同品质阶段和星阶等级的战斗属性
        herodata.mHeroFightAttrMap.Clear();
        // Seeding the cleared map from the level row decides which attribute ids exist. Later
        // steps use += on ids from other tables and so depend on those ids being present here.
        foreach(var v in pLvAttPro.mAttDic)
        {
            herodata.mHeroFightAttrMap[v.Key] = v.Value;
        }

        // The profession bonus for the current color and sub-step is added on top. When no color
        // row matches, the step is skipped and the base values stand.
        HeroColorPro pHeroColorPro = HeroColorPro.GetHeroColorByColorAndStep((int)herodata.mColor, herodata.mColorSubStep);
        if (pHeroColorPro != null)
        {
            HeroProfessitonAttPro pProfession = HeroProfessitonAttPro.GetHeroProfessitonAttProByIdLv(pHeroColorPro.tProfessitonAttID, pHeroPro.tProfession);
            
            foreach (var item in pProfession.mAttDic)
            {
                herodata.mHeroFightAttrMap[item.Key] += item.Value;
            }
        }

        //魂石，碎痕
        Dictionary<int, int> tempAttMap = new Dictionary<int, int>();
        // Two kinds of accumulator are kept. The Multi maps hold flat values and per-million
        // factors from star maps, talents, fates and titles. tempAttMap and tempFactorAttMap
        // collect flat values and thousandth factors from marks, runes and combine effects. Those
        // are merged into the Multi maps near the end, with each factor multiplied by
        // iBaseThoFactor.
        Dictionary<int, int> tempFactorAttMap = new Dictionary<int, int>();
        Dictionary<int, int> tempAttMapMulti = new Dictionary<int, int>();//魂石碎痕加的攻防血增幅值
        Dictionary<int, int> tempFactorAttMapMulti = new Dictionary<int, int>();
        // Presetting every id from LIFE to TOUGH to 0 lets the += and indexer reads below work
        // without key checks, for ids in that range only.
        for (int i = (int)HeroFightAttrEnum.HERO_ATTR_LIFE; i <= (int)HeroFightAttrEnum.HERO_ATTR_TOUGH; i++)
        {
            tempAttMapMulti[i] = 0;
            tempFactorAttMapMulti[i] = 0;
            tempAttMap[i] = 0;
            tempFactorAttMap[i] = 0;
        }
        // Each MapList entry pairs a star-map id with the positions filled on it. The first row of
        // the map's config list describes the stone positions and lines.
        List<KeyValuePair<int, Dictionary<int, int>>> dicList = herodata.MapList;
        for (int i = 0; i < dicList.Count; i++)
        {
            KeyValuePair<int, Dictionary<int, int>> dic = dicList[i];
            List<HeroStarMapPro> mapList = HeroStarMapPro.GetHeroStarMapProListById(dic.Key);
            HeroStarMapPro map = mapList[0];
            bool isAllStarSoul = true;
            //计算12个魂石
            for (int j = 0; j < 12; j++)
            {
                // Each of the 12 stone positions that is filled adds its listed values and
                // factors; any empty position clears isAllStarSoul.
                if (dicList[i].Value.ContainsKey(j + 1))
                {
                    Dictionary<int, int> attrbuteList = GetIAttrbuteValue(mapList[0].GetStarSoulListByPosition(j + 1));
                    CombineAddAttrValue(tempAttMapMulti, attrbuteList);

                    Dictionary<int, int> attrbuteFactorList = GetIAttrbuteFactor(mapList[0].GetStarSoulListByPosition(j + 1));
                    CombineAddAttrFactor(tempFactorAttMapMulti, attrbuteFactorList);
                }
                else
                    isAllStarSoul = false;
            }

            //碎痕点亮属性
            if ((int)herodata.mStarLv >= map.tStarLv && isAllStarSoul)
            {
                // The whole-map bonus, summed over every row of the map's list, is granted only
                // when all 12 positions are filled and the hero's star level has reached the map's
                // tStarLv.
                Dictionary<int, int> attrbuteList = GetIAttrbuteValue(mapList);
                CombineAddAttrValue(tempAttMapMulti, attrbuteList);

                Dictionary<int, int> attrbuteFactorList = GetIAttrbuteFactor(mapList);
                CombineAddAttrFactor(tempFactorAttMapMulti, attrbuteFactorList);
            }

            //六个碎痕线加成
            for (int j = 0; j < 6; j++)
            {

                // Six lines are checked. IsActiveStarLineAtPosition decides from the filled
                // positions whether line j+1 is lit, and each lit line adds the rows for its
                // position.
                if (!HeroStarMapPro.IsActiveStarLineAtPosition(dicList[i].Value, j + 1))
                    continue;

                List<HeroStarLinePro> starLinePro = mapList[0].GetStarLineListByPosition(j + 1);
                Dictionary<int, int> attrbuteList = GetIAttrbuteValue(starLinePro);
                Dictionary<int, int> attrbuteFactorList = GetIAttrbuteFactor(starLinePro);
                CombineAddAttrValue(tempAttMapMulti, attrbuteList);
                CombineAddAttrFactor(tempFactorAttMapMulti, attrbuteFactorList);
            }
        }

        //纹章额外属性加成(被动技能)
        if (herodata.mMarkInHero.mNowMarkLvUpPro != null)
        {
            // Only seats flagged tIsWeakMark contribute here. Each takes the mark id at index
            // tSeatId - 1 of the current level-up row's markList, so seat ids are 1-based. Marks
            // or attribute rows missing from the tables are skipped.
            foreach (MarkInSeat markInSeat in herodata.mMarkInHero.mMarkInSeat)
            {
                if (!markInSeat.tIsWeakMark)
                    continue;
                
                List<int> markList = herodata.mMarkInHero.mNowMarkLvUpPro.markList();
                int markProId = markList[markInSeat.tSeatId - 1];

                if (!download.mMarkProDic.ContainsKey(markProId))
                    continue;
                MarkPro markPro = download.mMarkProDic[markProId];
                if (!download.mHeroAttrIncProDic2.ContainsKey(markPro.tHeroAttrIncProId))
                    continue;
                HeroAttrIncPro proHero = download.mHeroAttrIncProDic2[markPro.tHeroAttrIncProId];
                CombineAddAttrValue(tempAttMap, proHero.GetValueDic());
                CombineAddAttrFactor(tempFactorAttMap, proHero.GetFactorDic());
            }

            // Every earlier level-up row with the same tProfessProId and a smaller tId counts as
            // completed. All of its marks and its layer bonus row tLayerIncPro are added in full,
            // regardless of seat flags.
            List<MarkLvUpPro> proMarkLvUpList = download.mMarkLvUpProList.FindAll(o => o.tProfessProId == herodata.mMarkInHero.mNowMarkLvUpPro.tProfessProId && o.tId < herodata.mMarkInHero.mNowMarkLvUpPro.tId);
            foreach (MarkLvUpPro proMarkLvUp in proMarkLvUpList)
            {                
                foreach (int markProId in proMarkLvUp.markList())
                {
                    var proMark = GlobalCommonFunc.GetValue(download.mMarkProDic, markProId);
                    if (proMark == null)
                        continue;

                    var proIncMark = download.mHeroAttrIncProDic2[proMark.tHeroAttrIncProId];
                    if (proIncMark == null)
                        continue;
                    CombineAddAttrValue(tempAttMap, proIncMark.GetValueDic());
                    CombineAddAttrFactor(tempFactorAttMap, proIncMark.GetFactorDic());
                }

                HeroAttrIncPro proTemp = null;
                download.mHeroAttrIncProDic2.TryGetValue(proMarkLvUp.tLayerIncPro, out proTemp);
                if (proTemp != null)
                {
                    CombineAddAttrValue(tempAttMap, proTemp.GetValueDic());
                    CombineAddAttrFactor(tempFactorAttMap, proTemp.GetFactorDic());
                }
            }
        }
        
        //符文加成
        foreach (RunesSeat runesSeat in herodata.mRunesSeatList)
        {
            // Empty rune seats are skipped. A rune whose attribute row is missing is logged and
            // skipped; otherwise its values and factors are taken at the rune's own level.
            if (runesSeat.mRunesData == null)
                continue;

            RunesPro proRune = runesSeat.mRunesData.mRunesPro;
            HeroAttrIncPro proHero = GlobalCommonFunc.GetValue(download.mHeroAttrIncProDic2, proRune.tHeroAttrIncProId);
            if (proHero == null)
            {
                Debuger.LogError("HeroAttrIncPro not found, runesSeat = " + runesSeat.tSeatId + " runesId = " + runesSeat.mRunesData.tRunesId + " runesProId = " + runesSeat.mRunesData.mRunesPro.tRunesId) ;
                continue;
            }

            CombineAddAttrValue(tempAttMap, proHero.GetValueDicByLv(runesSeat.mRunesData.tLv));
            CombineAddAttrFactor(tempFactorAttMap, proHero.GetFactorDicByLv(runesSeat.mRunesData.tLv));
        }

        //英雄组合技能 神将技能 
        foreach (var item in UserDataManager.Instance.mHeroDataManager.mHeroCombineEffectManager.mHeroAddAttrStoreMap)
        {
            // Model heroes receive no combine effects, matching the recalculation that was skipped
            // for them above.
            if (herodataTemp.mIfModel)
                continue;

            HeroAddAtrStore store = item.Value;
            AttributeType type = item.Key;

            // HERO_PROFESSION buckets are keyed by profession, so only the bucket for this hero's
            // profession applies. Every other AttributeType contributes all of its buckets.
            if (type == AttributeType.HERO_PROFESSION)
            {
                if (store.tempAttMap.ContainsKey(herodata.mHeroPro.tProfession))
                    CombineAddAttrValue(tempAttMap, store.tempAttMap[herodata.mHeroPro.tProfession]);

                if (store.tempFactorAttrMap.ContainsKey(herodata.mHeroPro.tProfession))
                    CombineAddAttrValue(tempFactorAttMap, store.tempFactorAttrMap[herodata.mHeroPro.tProfession]);
                continue;
            }

            foreach (var item2 in store.tempAttMap)
            {
                CombineAddAttrValue(tempAttMap, item2.Value);
            }

            foreach (var item2 in store.tempFactorAttrMap)
            {
                CombineAddAttrValue(tempFactorAttMap, item2.Value);
            }
        }

        //天赋加成
        for (int i = (int)SkillTypeEnum.Skill_Type_Enum_Passive_1; i <= (int)SkillTypeEnum.Skill_Type_Enum_Max - 1; i++)
        {
            // Talent slots from Passive_1 up to the value just below Skill_Type_Enum_Max are read,
            // and slots the hero lacks are skipped. The Month slot also needs the super month card
            // to be in effect.
            if (!herodata.mHeroSkill.ContainsKey((SkillTypeEnum)i))
                continue;
            if ((SkillTypeEnum)i == SkillTypeEnum.Skill_Type_Enum_Month)
            {
                int cardId = Singleton<UserDataManager>.Instance.mRechargeDataManager.GetSuperMonthCardId();
                if (!Singleton<UserDataManager>.Instance.mRechargeDataManager.CheckRechargeEffect(cardId))
                    continue;
            }
            SkillData skill = herodata.mHeroSkill[(SkillTypeEnum)i];
            FightTalentEffectPro proEffect = skill.mFightTalentEffectPro;
            // A talent whose controller requires a higher color than the hero has gives nothing.
            // Entries with attribute id 0 are unused slots.
            if ((int)herodata.mColor < skill.skillControllerPro.tUseNeedColor)
                continue;
            for (int j = 0; j < proEffect.mAttIdArr.Length; j++)
            {
                int attrId = proEffect.mAttIdArr[j];
                if (attrId == 0)
                    continue;

                // Each skill level above 1 adds the per-level increment once. Example: base value
                // 100, increment 20 and skill level 4 give 100 + 3 * 20 = 160; the factor follows
                // the same rule.
                int attrValue = proEffect.mAttValueArr[j] + (skill.mLevel - 1) * proEffect.mAttUpValueArr[j];
                int attrFactor = proEffect.mAttFactorArr[j] + (skill.mLevel - 1) * proEffect.mFactorUpValueArr[j];
                // Talent values are written with +=, so their attribute ids must lie in the preset
                // LIFE to TOUGH range.
                tempAttMapMulti[attrId] += attrValue;
                tempFactorAttMapMulti[attrId] += attrFactor;
            }
        }

        for (int i = (int)HeroFightAttrEnum.HERO_ATTR_LIFE; i <= (int)HeroFightAttrEnum.HERO_ATTR_TOUGH; i++)
        {
            // Example: a thousandth factor of 50 becomes 50 * 1000 = 50000 per million, which is a
            // 5% increase once applied below.
            tempAttMapMulti[i] += tempAttMap[i];
            tempFactorAttMapMulti[i] += (int)(tempFactorAttMap[i] * iBaseThoFactor);
        }

        // heroProIdMap is keyed by config id, so each fate condition is checked against the owned
        // hero of the required config id.
        Dictionary<int, HeroData> heroProIdMap = UserDataManager.Instance.mHeroDataManager.mHeroProIdMap;

        //缘分计算
        if ( LobbyManager.Instance.CheckFunOpen( FunctionType.FUNCTION_TYPE_HERO_FATE_ATT, false) && DownLoadDataManager.Instance.mNeedHeroFateProMap.ContainsKey( herodata.mHeroProId ) )
        {
            //缘分表
            List<HeroCombineFatePro> fatePros = DownLoadDataManager.Instance.mNeedHeroFateProMap[ herodata.mHeroProId ];
            // Fate bonuses need the fate feature open and at least one fate listing this hero's
            // config id. Each fate is judged on its own.
            for ( int i = 0 ; i < fatePros.Count ; ++i )
            {
                HeroCombineFatePro fatePro = fatePros[i];
                int successNum = 0;
                // A condition counts only if a hero of the required config id is owned and meets
                // the grade, color and star minimums together. A fate applies only when every one
                // of its conditions counts.
                for ( int j = 0 ; j < fatePro.tHeroFateConditonVec.Count ; ++j )
                {
                    int needHeroProId = fatePro.tHeroFateConditonVec[j].mHeroProId;
                    int needHeroGrade = fatePro.tHeroFateConditonVec[j].mGrade;
                    int needHeroColor = fatePro.tHeroFateConditonVec[j].mColor;
                    int needHeroStar = fatePro.tHeroFateConditonVec[j].mStar;

                    if ( heroProIdMap.ContainsKey( needHeroProId ) )
                    {
                        HeroData hero = heroProIdMap[ needHeroProId ];
                        //检查
                        if ( (int)hero.mGrade >= needHeroGrade && (int)hero.mColor >= needHeroColor && (int)hero.mStarLv >= needHeroStar )
                        {
                            ++successNum;
                        }
                    }
                }

                //缘分成功 计算数值加成
                if ( successNum == fatePro.tHeroFateConditonVec.Count )
                {
                    //缘分 debug 信息
                    Debuger.Log( string.Format( "缘分 mHeroProId={0}, fateId={1}", herodata.mHeroProId, fatePro.tFateId ) );

                    // The fate's flat values and per-million factors go straight into the Multi
                    // maps, so each of its keys must be one of the preset ids.
                    foreach ( var item in fatePro.mAttConfigueMap )
                    {
                        tempAttMapMulti[item.Key] = tempAttMapMulti[item.Key] + item.Value.tAttValue;
                        tempFactorAttMapMulti[item.Key] = tempFactorAttMapMulti[item.Key] + item.Value.tAttFactor;
                    }
                }
            }
        }

        //称号加成
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TITLESYSTEM, false))
        {
            // Titles are skipped if their end time has passed by the synchronized epoch time, if
            // the table does not know them, or if they carry no attribute entries.
            foreach (var item in UserDataManager.Instance.mTitleDataManager.mUserTitleMap)
            {
                if (TimeManager.GetEpochSyn() >= item.Value.tEndTime)
                    continue;

                int titleId = item.Value.tTitleId;
                if (!DownLoadDataManager.Instance.mTitleProDic.ContainsKey(titleId))
                    continue;

                TitlePro pro = DownLoadDataManager.Instance.mTitleProDic[titleId];

                if (pro.mAttConfigueDic.Count == 0)
                    continue;

                // Id-targeted titles apply only to the main hero, All-targeted titles to every
                // hero, and profession titles when tTargetValue equals the hero's profession.
                // Other target types add nothing.
                switch (pro.tTargetType)
                {
                    case TargetTypeEnum.TargetTypeEnumId:
                        if (herodata.mIsMainHero == BoolEnum.BOOL_TRUE)
                            AddAttrByAttConfigue(pro.mAttConfigueDic, tempAttMapMulti, tempFactorAttMapMulti);
                        break;

                    case TargetTypeEnum.TargetTypeEnumAll:
                        AddAttrByAttConfigue(pro.mAttConfigueDic, tempAttMapMulti, tempFactorAttMapMulti); 
                        break;

                    case TargetTypeEnum.TargetTypeEnumProfession:
                       if(pro.tTargetValue == herodata.mProfession)
                           AddAttrByAttConfigue(pro.mAttConfigueDic, tempAttMapMulti, tempFactorAttMapMulti); 
                        break;

                    default:
                        break;
                }
            }
        }

        // The grade and star table factors are optional. They are summed into one per-million
        // value that boosts only the lower attribute ids below.
        long tempFactor = 0;
        HeroGradePro heroGradePro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mHeroGradeProDic, (int)herodata.mGrade, false);
        if (heroGradePro != null)
            tempFactor += heroGradePro.tFactor;

        HeroStarsPro heroStarProPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.heroStarsProList, (int)herodata.mStarLv, false);
        if (heroStarProPro != null)
            tempFactor += heroStarProPro.tFactor;
        // Factors scale the attributes as they stand now, before the flat Multi values are added,
        // so flat bonuses are not multiplied. Example: base 5000 with an accumulated factor of
        // 40000 plus tempFactor 10000 gains 5000 * 50000 / 1000000 = 250. Ids up to 10 include
        // tempFactor; higher ids use only their own factor.
        for (int i = (int)HeroFightAttrEnum.HERO_ATTR_LIFE; i <= (int)HeroFightAttrEnum.HERO_ATTR_TOUGH; i++)
        {
            if (i <= 10)
                herodata.mHeroFightAttrMap[i] += herodata.mHeroFightAttrMap[i] * (tempFactorAttMapMulti[i] + tempFactor) / iBaseFactor;
            else
                herodata.mHeroFightAttrMap[i] += herodata.mHeroFightAttrMap[i] * tempFactorAttMapMulti[i] / iBaseFactor;
        }

        // Flat values from star maps, talents, fates, titles, marks, runes and combine effects are
        // added after scaling.
        foreach(var v in tempAttMapMulti)
        {
            herodata.mHeroFightAttrMap[v.Key] += v.Value;
        }

        //公会科技加成
        Dictionary<int, Dictionary<int, UserLeagueScience>> mscienceMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mUserLeagueScienceMap;
        Dictionary<int, UserLeagueScience> snceMap = null;
        if (mscienceMap.TryGetValue(pHeroPro.tProfession, out snceMap))
        {
            Dictionary<int, List<LeagueSciencePro>> proList = DownLoadDataManager.Instance.mLeagueScienceProMap[pHeroPro.tProfession];
            foreach (var item in snceMap)
            {
                UserLeagueScience science = item.Value;
                LeagueSciencePro pro = proList[science.tSciId].Find(o => o.tScienLv == science.tSciLv);

                herodata.mHeroFightAttrMap[pro.tAttType] += pro.tAttValue;
            }
        }

        //读取策划修改英雄属性配置表进行属性差额修正
        List<HeroAttributeAdjustPro> list = new List<HeroAttributeAdjustPro>( DownLoadDataManager.Instance.heroAttributeAdjustDic.Values );
        // The first adjustment row for this config id adds a flat correction to every id from LIFE
        // to TOUGH, so that row's mAttMap must carry all of them.
        HeroAttributeAdjustPro adjust = list.Find( ( o ) => { return o.tHeroProId == herodata.mHeroProId; } );
        if ( adjust != null )
        {
            for ( int i = (int)HeroFightAttrEnum.HERO_ATTR_LIFE ; i <= (int)HeroFightAttrEnum.HERO_ATTR_TOUGH ; i++ )
            {
                herodata.mHeroFightAttrMap[i] += adjust.mAttMap[i];
            }
        }
        
        //装备加成
        AddHeroEquipAttr(herodata, mBagEquipData);

        //计算战斗力
        int battleEffectNum = 0;

        // Battle power uses the profession's factors, all per million. Example: physical attack
        // 10000 at 500000 gives 5000; defence 4000 + 4000 at 250000 gives 2000; life 50000 at
        // 100000 gives 5000. The 12000 total at an adjust factor of 1000000 stays 12000.
        ProfessionPro proHeroProfession = DownLoadDataManager.Instance.professionDic[pHeroPro.tProfession];
        // Only the PHYSIC and MAGIC attack types contribute an attack term; any other type scores
        // on defence and life alone.
        switch ((AttackTypeEnum)proHeroProfession.tAttackType)
        {
            case AttackTypeEnum.PHYSIC:
                battleEffectNum = (int)( (long)herodata.mPhysicsAttack * proHeroProfession.tAttackFactor / iBaseFactor );
                break;

            case AttackTypeEnum.MAGIC:
                battleEffectNum = (int)( (long)herodata.mMagicAttack * proHeroProfession.tAttackFactor / iBaseFactor );
                break;
        }

        // Each attribute is cast to long before the multiplication, so the product with the factor
        // is formed in long rather than int.
        battleEffectNum += (int)( (long)(herodata.mPhysicsDefence + herodata.mMagicDefence) * proHeroProfession.tDefenceFactor / iBaseFactor );
        battleEffectNum += (int)( (long)herodata.mLife * proHeroProfession.tLifeFactor / iBaseFactor );
        battleEffectNum = (int)( (long)battleEffectNum * proHeroProfession.tAdjustFactor / iBaseFactor );

        herodata.mBattleEffect = battleEffectNum;
        
        return herodata;
    }


    /// <summary>
    /// 装备套装计算
    /// </summary>
    /// <param name="hero"></param>
    /// <param name="tempEquipColor"></param>
    /// <returns></returns>
    private static int CalEquipColor(HeroData hero, Dictionary<HeroFightAttrEnum, int> equipColorCombine, Dictionary<HeroFightAttrEnum, int> tempFactor, Dictionary<int, HeroWearEquip> heroWearEquipDic, Dictionary<int, EquipData> mBagEquipData = null)
    {
        // Counts worn pieces per suit id and passes the counts to JudgeCombine with isHeroColor
        // true, so every satisfied rule applies rather than just one.
        HeroPro heroPro = hero.mHeroPro;

        DownLoadDataManager download = DownLoadDataManager.Instance;
        // Only rules for this hero's profession are considered.
        List<CombineEffectPro> combineList = download.mCombineEffectProList.FindAll(o => o.tType == (int)AttributeType.HERO_EQUIP_COLOR && o.tProfession == heroPro.tProfession);
        if (combineList == null)
        {
            Debuger.LogError("这个英雄的职业无法组合。heroProId = " + heroPro.tId);
            return -1;
        }

        Dictionary<int, int> colorNum = new Dictionary<int, int>();
        // heroWearEquipDic must contain the hero. AddHeroEquipAttr returns early when it does not,
        // so calls made from there meet this.
        HeroWearEquip wearEquip = heroWearEquipDic[hero.mHeroId];
        foreach (var item in wearEquip.EquipPartMap)
        {
            // When mBagEquipData is supplied, it is used instead of the player's bag for every
            // equipment lookup; every worn item id must be present in whichever map is used.
            EquipData pEquip = (mBagEquipData == null) ? UserDataManager.Instance.mBagDataManager.mBagEquipData[item.Value] : mBagEquipData[item.Value];
            EquipPro pEquipPro = DownLoadDataManager.Instance.equipProList[pEquip.tEquipProID];
            if (!colorNum.ContainsKey(pEquipPro.tSuit))
                colorNum[pEquipPro.tSuit] = 0;
            colorNum[pEquipPro.tSuit]++;
        }

        JudgeCombine(hero, combineList, colorNum, tempFactor, equipColorCombine, true);    
        return 0;
    }

    public static int CalEquipLv(HeroData hero, Dictionary<HeroFightAttrEnum, int> equipColorCombine, Dictionary<HeroFightAttrEnum, int> tempFactor, Dictionary<int, HeroWearEquip> heroWearEquipDic, Dictionary<int, EquipData> mBagEquipData = null)
    {
        HeroPro heroPro = hero.mHeroPro;

        DownLoadDataManager download = DownLoadDataManager.Instance;
        List<CombineEffectPro> combineList = download.mCombineEffectProList.FindAll(o => o.tType == (int)AttributeType.HERO_EQUIP_STRENGTH && o.tProfession == heroPro.tProfession);
        if (combineList == null)
        {
            Debuger.LogError("这个英雄的职业无法组合。heroProId = " + heroPro.tId);
            return -1;
        }

        // One counter per strengthen threshold; each worn piece increments every threshold at or
        // below its intensify level. Example: thresholds 10, 20, 30 with pieces at levels 25 and
        // 12 give 10→2, 20→1, 30→0.
        Dictionary<int, int> colorNum = new Dictionary<int, int>();
        foreach (CombineEffectPro pro in combineList)
        {
            colorNum[pro.tValue1] = 0;
        }

        HeroWearEquip wearEquip = heroWearEquipDic[hero.mHeroId];
        foreach (var item in wearEquip.EquipPartMap)
        {
            EquipData pEquip = (mBagEquipData == null) ? UserDataManager.Instance.mBagDataManager.mBagEquipData[item.Value] : mBagEquipData[item.Value];

            Dictionary<int, int>.Enumerator iter = colorNum.GetEnumerator();

            Dictionary<int, int> judgeList = new Dictionary<int,int>();
            // The break on the first larger key assumes thresholds were inserted in rising order;
            // otherwise smaller thresholds that come later would be missed for that piece.
            while (iter.MoveNext())
            {
                if( iter.Current.Key > (int)pEquip.tEquipInteLv )
                    break;

                if( !colorNum.ContainsKey(iter.Current.Key) )
                    continue;
                
                if ( !judgeList.ContainsKey(iter.Current.Key) )
                    judgeList[ iter.Current.Key ] = 0;
                
                ++judgeList[iter.Current.Key];
            }

            // Increments are staged in judgeList and merged after the walk, so colorNum is not
            // written while its enumerator is live.
            iter = judgeList.GetEnumerator();
            while (iter.MoveNext())
            {
                colorNum[iter.Current.Key] += iter.Current.Value;                
            }
        }

        // With isHeroColor false, JudgeCombine applies only the last satisfied rule in table
        // order.
        JudgeCombine(hero, combineList, colorNum, tempFactor, equipColorCombine, false);     
        
        return 0;
    }

    private static int CalGemSmall(HeroData hero, Dictionary<HeroFightAttrEnum, int> equipColorCombine, Dictionary<HeroFightAttrEnum, int> tempFactor, Dictionary<int, HeroWearEquip> heroWearEquipDic, Dictionary<int, EquipData> mBagEquipData = null)
    {
        HeroPro heroPro = hero.mHeroPro;
        DownLoadDataManager download = DownLoadDataManager.Instance;
        List<CombineEffectPro> combineList = download.mCombineEffectProList.FindAll(o => o.tType == (int)AttributeType.HERO_EQUIP_GEM_SMALL && o.tProfession == heroPro.tProfession);
        if (combineList == null)
        {
            Debuger.LogError("这个英雄的职业无法组合。heroProId = " + heroPro.tId);
            return -1;
        }

        // Here the counters are reset for each worn piece and JudgeCombine runs once per piece. So
        // a small-gem rule can apply once for every piece whose gems meet it.
        HeroWearEquip wearEquip = heroWearEquipDic[hero.mHeroId];
        foreach (var item in wearEquip.EquipPartMap)
        {
            EquipData pEquip = (mBagEquipData == null) ? UserDataManager.Instance.mBagDataManager.mBagEquipData[item.Value] : mBagEquipData[item.Value];
            Dictionary<int, int> colorNum = new Dictionary<int, int>();
            foreach (CombineEffectPro pro in combineList)
            {
                colorNum[pro.tValue1] = 0;
            }
            // Each socketed gem whose item and gem rows are found increments every threshold at or
            // below its gem level; gems with missing rows are skipped.
            foreach (EquipGem gem in pEquip.EquipPosGemMap.Values)
            {
                ItemPro pItem = GlobalCommonFunc.GetValue(download.itemProList, gem.iGemItemID);
                if( pItem == null)
                    continue;

                EquipGemAttrPro pEquipGemPro = GlobalCommonFunc.GetValue(download.equipGemAttrProList, pItem.tItemTypeValue);
                if( pEquipGemPro == null)
                    continue;

                Dictionary<int, int> judgeList = new Dictionary<int, int>();
                Dictionary<int, int>.Enumerator iter = colorNum.GetEnumerator();
                while (iter.MoveNext())
                {
                    if (iter.Current.Key > pEquipGemPro.tGemLv)
                        break;

                    if (!colorNum.ContainsKey(iter.Current.Key))
                        continue;

                    if (!judgeList.ContainsKey(iter.Current.Key))
                        judgeList[iter.Current.Key] = 0;

                    ++judgeList[iter.Current.Key];
                }

                iter = judgeList.GetEnumerator();
                while (iter.MoveNext())
                {
                    colorNum[iter.Current.Key] += iter.Current.Value;
                }
            }
       
            JudgeCombine(hero, combineList, colorNum, tempFactor, equipColorCombine, false);    

        }
        return 0;
    }

    private static int CalGemBig(HeroData hero, Dictionary<HeroFightAttrEnum, int> equipColorCombine, Dictionary<HeroFightAttrEnum, int> tempFactor, Dictionary<int, HeroWearEquip> heroWearEquipDic, Dictionary<int, EquipData> mBagEquipData = null)
    {
        HeroPro heroPro = hero.mHeroPro;
        DownLoadDataManager download = DownLoadDataManager.Instance;
        List<CombineEffectPro> combineList = download.mCombineEffectProList.FindAll(o => o.tType == (int)AttributeType.HERO_EQUIP_GEM_BIG && o.tProfession == heroPro.tProfession);
        if (combineList == null)
        {
            Debuger.LogError("这个英雄的职业无法组合。heroProId = " + heroPro.tId);
            return -1;
        }
        
        // The counters span all worn pieces, so every qualifying gem across the whole outfit adds
        // to the same thresholds.
        Dictionary<int, int> colorNum = new Dictionary<int, int>();
        foreach (CombineEffectPro pro in combineList)
        {
            colorNum[pro.tValue1] = 0;
        }
        HeroWearEquip wearEquip = heroWearEquipDic[hero.mHeroId];
        foreach (var item in wearEquip.EquipPartMap)
        {
            EquipData pEquip = (mBagEquipData == null) ? UserDataManager.Instance.mBagDataManager.mBagEquipData[item.Value] : mBagEquipData[item.Value];
            foreach (EquipGem gem in pEquip.EquipPosGemMap.Values)
            {
                ItemPro pItem = GlobalCommonFunc.GetValue(download.itemProList, gem.iGemItemID);
                if (pItem == null)
                    continue;

                EquipGemAttrPro pEquipGemPro = GlobalCommonFunc.GetValue(download.equipGemAttrProList, pItem.tItemTypeValue);
                if (pEquipGemPro == null)
                    continue;

                Dictionary<int, int> judgeList = new Dictionary<int, int>();
                Dictionary<int, int>.Enumerator iter = colorNum.GetEnumerator();
                while (iter.MoveNext())
                {
                    if (iter.Current.Key > pEquipGemPro.tGemLv)
                        break;

                    if (!colorNum.ContainsKey(iter.Current.Key))
                        continue;

                    if (!judgeList.ContainsKey(iter.Current.Key))
                        judgeList[iter.Current.Key] = 0;

                    ++judgeList[iter.Current.Key];
                }

                iter = judgeList.GetEnumerator();
                while (iter.MoveNext())
                {
                    colorNum[iter.Current.Key] += iter.Current.Value;
                }
            }
        }

        // Thresholds reached by fewer than 24 gems are set to 0 before judging. A big-gem rule
        // therefore needs at least 24 qualifying gems in addition to its tNeedNum; for example, a
        // count of 23 becomes 0.
        Dictionary<int, int> tempColorNum = new Dictionary<int, int>();
        int tempNum = 24;
        foreach (int color in colorNum.Keys)
        {
            if (colorNum[color] < tempNum)
                tempColorNum[color] = 0;
        }

        // Zeroing goes through a separate dictionary so colorNum is not modified while it is being
        // enumerated.
        Dictionary<int, int>.Enumerator iter2 = tempColorNum.GetEnumerator();
        while (iter2.MoveNext())
        {
            colorNum[iter2.Current.Key] = 0;
        }

        JudgeCombine(hero, combineList, colorNum, tempFactor, equipColorCombine, false); 
        return 0;
    }

    public static int CalEquipStar(HeroData hero, Dictionary<HeroFightAttrEnum, int> equipColorCombine, Dictionary<HeroFightAttrEnum, int> tempFactor, Dictionary<int, HeroWearEquip> heroWearEquipDic, Dictionary<int, EquipData> mBagEquipData = null)
    {
        HeroPro heroPro = hero.mHeroPro;

        DownLoadDataManager download = DownLoadDataManager.Instance;
        List<CombineEffectPro> combineList = download.mCombineEffectProList.FindAll(o => o.tType == (int)AttributeType.HERO_EQUIP_STAR && o.tProfession == heroPro.tProfession);
        if (combineList == null)
        {
            Debuger.LogError("这个英雄的职业无法组合。heroProId = " + heroPro.tId);
            return -1;
        }

        // judgeList only supplies the threshold keys to walk. colorNum receives the counts
        // directly, since the two are separate dictionaries.
        Dictionary<int, int> colorNum = new Dictionary<int, int>();
        Dictionary<int, int> judgeList = new Dictionary<int, int>();
        foreach (CombineEffectPro pro in combineList)
        {
            colorNum[pro.tValue1] = 0;
            judgeList[pro.tValue1] = 0;
        }
        HeroWearEquip wearEquip = heroWearEquipDic[hero.mHeroId];
        foreach (var item in wearEquip.EquipPartMap)
        {
            EquipData pEquip = (mBagEquipData == null) ? UserDataManager.Instance.mBagDataManager.mBagEquipData[item.Value] : mBagEquipData[item.Value];
            Dictionary<int, int>.Enumerator iter = judgeList.GetEnumerator();
            while (iter.MoveNext())
            {
                // Thresholds are compared with each piece's grade level, and the walk stops at the
                // first larger key, which again presumes rising insertion order.
                if (iter.Current.Key > (int)pEquip.tEquipGradeLv)
                    break;

                ++colorNum[iter.Current.Key];
            }
        }

        JudgeCombine(hero, combineList, colorNum, tempFactor, equipColorCombine, false);    
        return 0;
    }

    static private int JudgeCombine(HeroData hero, List<CombineEffectPro> combineList, Dictionary<int, int> nowColorNum, Dictionary<HeroFightAttrEnum, int> tempFactor, Dictionary<HeroFightAttrEnum, int> equipColorCombine, bool isHeroColor)
    {
        //从高到低判断是否满足条件，共有3个方面需要判断
        //1、这种类型从未达到
        //2、达到了，没有达到下一级
        //3、达到了以后继续达到下一级
        List<CombineEffectPro> proList = new List<CombineEffectPro>();
        // Only rules whose tValue1 has a counter and whose count reaches tNeedNum are kept, in
        // table order.
        foreach (CombineEffectPro pro in combineList)
        {
            int colorType = pro.tValue1;
            if (!nowColorNum.ContainsKey(colorType))
                continue;
           
            int num = nowColorNum[colorType];
            if (num < pro.tNeedNum)
            {
                continue;
            }
                
            proList.Add(pro);
        }

        // Kept rules are applied from the last one backwards. For each attribute row, tIncRate is
        // scaled by 1000 into tempFactor, which is later read as per million, and tIncValue goes
        // into the flat map. When isHeroColor is false the loop stops after the first rule, so
        // only one rule per pass counts.
        for (int i = proList.Count - 1; i >= 0; --i)
        {
            CombineEffectPro pro = proList[i];
            // GetValue must find the attribute row, because its list is read directly.
            HeroAttrIncPro proHero = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mHeroAttrIncProDic2, pro.tHeroAttrIncProId);
            foreach (HeroAttrInc item in proHero.mHeroAttrIncList)
            {
                if (!tempFactor.ContainsKey(item.tHeroAttributeProProId))
                    tempFactor[item.tHeroAttributeProProId] = 0;

                if (!equipColorCombine.ContainsKey(item.tHeroAttributeProProId))
                    equipColorCombine[item.tHeroAttributeProProId] = 0;

                tempFactor[item.tHeroAttributeProProId] += (item.tIncRate * 1000);
                equipColorCombine[item.tHeroAttributeProProId] += item.tIncValue;
            }

            if ( !isHeroColor )
                break;
        }

        return 0;
    }

    /// <summary>
    /// 计算装备属性
    /// </summary>
    /// <param name="herodata"></param>
    private static void AddHeroEquipAttr(HeroData herodata, Dictionary<int, EquipData> mBagEquipData = null)
    {
        // Heroes with no worn-equipment entry get no equipment bonuses at all, suit bonuses
        // included.
        int heroId = herodata.mHeroId;
        HeroPro pHeroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        Dictionary<int, HeroWearEquip> heroWearEquipMap = UserDataManager.Instance.mEquipDataManager.mHeroWearEquipMap;
        if (!heroWearEquipMap.ContainsKey(heroId))
            return;
    
        // One accumulator per gem type collects gem values and factors across all worn pieces
        // before they are mapped to attributes.
        Dictionary<EquipGemTypeEnum, AttConfigue> gemDic = new Dictionary<EquipGemTypeEnum, AttConfigue>();
        gemDic.Add(EquipGemTypeEnum.EQUIP_GEM_TYPE_MANUAL, new AttConfigue());
        gemDic.Add(EquipGemTypeEnum.EQUIP_GEM_TYPE_POWER, new AttConfigue());
        gemDic.Add(EquipGemTypeEnum.EQUIP_GEM_TYPE_AGILITY, new AttConfigue());
        gemDic.Add(EquipGemTypeEnum.EQUIP_GEM_TYPE_MENTALILY, new AttConfigue());
        gemDic.Add(EquipGemTypeEnum.EQUIP_GEM_TYPE_ENDURANCE, new AttConfigue());

        //魂石，碎痕
        Dictionary<HeroFightAttrEnum, int> equipValueDic = new Dictionary<HeroFightAttrEnum, int>();
        Dictionary<int, int> tempFactorAttMap = new Dictionary<int, int>();
        Dictionary<int, int> tempAttMap = new Dictionary<int, int>();
        // equipValueDic holds the flat values from the pieces' secondary attributes, and only
        // these are scaled by gemFactorDic. Gem flats, inscription flats and combine flats are
        // added unscaled.
        Dictionary<HeroFightAttrEnum, int> gemFactorDic = new Dictionary<HeroFightAttrEnum, int>();//用于给英雄加宝石带来的增幅值
        for (int i = (int)HeroFightAttrEnum.HERO_ATTR_LIFE; i <= (int)HeroFightAttrEnum.HERO_ATTR_TOUGH; i++)
        {
            equipValueDic.Add((HeroFightAttrEnum)i, 0);
            gemFactorDic[(HeroFightAttrEnum)i] = 0;
            tempFactorAttMap[i] = 0;
            tempAttMap[i] = 0;
        }
        

        HeroWearEquip heroWearEquip = heroWearEquipMap[heroId];
        Dictionary<int, int> suitCount = new Dictionary<int, int>();
        // For each worn piece the suit count is bumped, and EquipChangeHeroAttr adds its
        // strengthen value, gems and inscriptions into the shared maps.
        foreach (KeyValuePair<int, int> item in heroWearEquip.EquipPartMap)
        {
            EquipData pEquip = (mBagEquipData == null) ? UserDataManager.Instance.mBagDataManager.mBagEquipData[item.Value] : mBagEquipData[item.Value];
            EquipPro pEquipPro = DownLoadDataManager.Instance.equipProList[pEquip.tEquipProID];
            
            if (suitCount.ContainsKey(pEquipPro.tSuit))            
                suitCount[pEquipPro.tSuit]++;            
            else            
                suitCount.Add(pEquipPro.tSuit, 1);            
            EquipChangeHeroAttr(pEquip, pEquipPro, herodata, gemDic, equipValueDic, tempFactorAttMap, tempAttMap);
        }

        // Each gem type feeds one fixed attribute: manual to life, power to physical attack,
        // agility to physical defence, mentality to magic attack and endurance to magic defence.
        // The factor goes to gemFactorDic and the flat value to tempAttMap.
        foreach (KeyValuePair<EquipGemTypeEnum, AttConfigue> item in gemDic)
        {
            switch (item.Key)
            {
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_MANUAL:
                    gemFactorDic[HeroFightAttrEnum.HERO_ATTR_LIFE] += item.Value.tAttFactor;
                    tempAttMap[(int)HeroFightAttrEnum.HERO_ATTR_LIFE] += item.Value.tAttValue;
                    break;
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_POWER:
                    gemFactorDic[HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK] += item.Value.tAttFactor;
                    tempAttMap[(int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_ATTACK] += item.Value.tAttValue;
                    break;
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_AGILITY:
                    gemFactorDic[HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE] += item.Value.tAttFactor;
                    tempAttMap[(int)HeroFightAttrEnum.HERO_ATTR_PHYSICS_DEFENCE] += item.Value.tAttValue;
                    break;
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_MENTALILY:
                    gemFactorDic[HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK] += item.Value.tAttFactor;
                    tempAttMap[(int)HeroFightAttrEnum.HERO_ATTR_MAGIC_ATTACK] += item.Value.tAttValue;
                    break;
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_ENDURANCE:
                    gemFactorDic[HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE] += item.Value.tAttFactor;
                    tempAttMap[(int)HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE] += item.Value.tAttValue;
                    break;

                default:
                    break;
            }
        }

        //计算纹章附带的额外属性(附带的额外属性)
        foreach (KeyValuePair<int, int> item in tempFactorAttMap)
        {
            // Inscription factors only count for ids from LIFE to MAGIC_DEFENCE by enum value.
            // They are added without any scaling by 1000, so they are read as per million.
            if (item.Key < (int)HeroFightAttrEnum.HERO_ATTR_LIFE || item.Key > (int)HeroFightAttrEnum.HERO_ATTR_MAGIC_DEFENCE)
                continue;

            HeroFightAttrEnum data = (HeroFightAttrEnum)item.Key;
            gemFactorDic[data] += item.Value;
        }

        // The five combine passes share tempFactorColor for flat bonuses and gemFactorDic for
        // factors, so they must run before the scaling loop below.
        Dictionary<HeroFightAttrEnum, int> tempFactorColor = new Dictionary<HeroFightAttrEnum, int>();

        CalEquipColor(herodata, tempFactorColor, gemFactorDic, heroWearEquipMap, mBagEquipData);
        CalEquipLv(herodata, tempFactorColor, gemFactorDic, heroWearEquipMap, mBagEquipData);
        CalGemSmall(herodata, tempFactorColor, gemFactorDic, heroWearEquipMap, mBagEquipData);
        CalGemBig(herodata, tempFactorColor, gemFactorDic, heroWearEquipMap, mBagEquipData);
        CalEquipStar(herodata, tempFactorColor, gemFactorDic, heroWearEquipMap, mBagEquipData);

        for (int i = (int)HeroFightAttrEnum.HERO_ATTR_LIFE; i <= (int)HeroFightAttrEnum.HERO_ATTR_TOUGH; i++)
        {
            
            // Example: a piece total of 1000 physical attack with a gem factor of 100000 gains
            // 1000 * 100000 / 1000000 = 100, giving 1100.
            equipValueDic[(HeroFightAttrEnum)i] += (int)( (long)equipValueDic[(HeroFightAttrEnum)i] * gemFactorDic[(HeroFightAttrEnum)i] / iBaseFactor );
            herodata.mHeroFightAttrMap[i] += equipValueDic[(HeroFightAttrEnum)i];
        }

        //英雄组合属性加成
        foreach (var item in tempFactorColor)
        {
            herodata.mHeroFightAttrMap[(int)item.Key] += item.Value;
        }

        foreach (var iter in tempAttMap)
        {
            herodata.mHeroFightAttrMap[iter.Key] += iter.Value;
        }

        foreach (var item in suitCount)
        {
            EquipSuitProfessionComPro profession = DownLoadDataManager.Instance.equipSuitProfessionComProList.Find(o => o.tSuitType == item.Key && o.tProfession == pHeroPro.tProfession);
            if (profession == null)
                continue;

            // Example: with activeDic keys 2, 4 and 6 and five pieces of a suit, nowSuitNum
            // becomes 4 and that tier's attribute row applies. With one piece it stays -1.
            int nowSuitNum = -1;
            List<int> activeList = new List<int>(profession.activeDic.Keys);
            for (int i = 0; i < activeList.Count; ++i)
            {
                // The largest key of activeDic that is at or below the suit count is chosen.
                if (item.Value >= activeList[i] && activeList[i] > nowSuitNum)
                    nowSuitNum = activeList[i];
            }

            int proActive = -1;
            if (profession.activeDic.ContainsKey(nowSuitNum))
                proActive = profession.activeDic[nowSuitNum];
            // A proActive of -1 means no tier applies, so the suit adds nothing.
            if (proActive == -1)
                continue;
            AttributePro pro = DownLoadDataManager.Instance.attributeDic[proActive];

            // The tier row's mAttMap must contain every id from LIFE to TOUGH.
            for (int i = (int)HeroFightAttrEnum.HERO_ATTR_LIFE; i <= (int) HeroFightAttrEnum.HERO_ATTR_TOUGH; ++i)
            {
                herodata.mHeroFightAttrMap[i] += pro.mAttMap[i];
            }

            // A tier with a skill id overwrites mSuitSkill, so when several suits qualify, the
            // last one enumerated decides.
            if (pro.tSkillID != 0)
                herodata.mSuitSkill  = pro.tSkillID;
        }
    }

    /// <summary>
    /// 添加装备属性
    /// </summary>
    /// <param name="pEquip"></param>
    /// <param name="herodata"></param>
    /// <param name="gemDic"></param>
    static void EquipChangeHeroAttr(EquipData pEquip, EquipPro pEquipPro, HeroData herodata, Dictionary<EquipGemTypeEnum, AttConfigue> gemDic,
        Dictionary<HeroFightAttrEnum, int> equipValueDic, Dictionary<int, int> tempFactorAttMap, Dictionary<int, int> tempAttMap)
    {
        // The piece's secondary attribute value at its current strengthen level is added under
        // tSecondAttr, which must be one of the preset ids.
        int pSecondAttrValue = GetEquipAttrValue(pEquip);

        //强化加成
        var list = equipValueDic;
        list[(HeroFightAttrEnum)pEquipPro.tSecondAttr] += pSecondAttrValue;

        //魔法宝石
        foreach (KeyValuePair<EquipGemPosEnum,EquipGem> item in pEquip.EquipPosGemMap)
        {
            EquipGem mEquipGem = item.Value;
            // Both table lookups use the indexer, so every socketed gem must have an item row and
            // a gem attribute row.
            ItemPro pItem = DownLoadDataManager.Instance.itemProList[mEquipGem.iGemItemID];
            EquipGemAttrPro pProGemAttrPro = DownLoadDataManager.Instance.equipGemAttrProList[pItem.tItemTypeValue];

            // tGemAttrValue accumulates into the type's factor and tGemAttr into its flat value;
            // gem types outside the five cases are ignored.
            switch ((EquipGemTypeEnum)mEquipGem.iGemType)
            {
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_MANUAL:
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_MANUAL].tAttFactor += pProGemAttrPro.tGemAttrValue;
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_MANUAL].tAttValue += pProGemAttrPro.tGemAttr;
                    break;
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_POWER:
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_POWER].tAttFactor += pProGemAttrPro.tGemAttrValue;
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_POWER].tAttValue += pProGemAttrPro.tGemAttr;
                    break;
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_AGILITY:
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_AGILITY].tAttFactor += pProGemAttrPro.tGemAttrValue;
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_AGILITY].tAttValue += pProGemAttrPro.tGemAttr;
                    break;
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_MENTALILY:
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_MENTALILY].tAttFactor += pProGemAttrPro.tGemAttrValue;
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_MENTALILY].tAttValue += pProGemAttrPro.tGemAttr;
                    break;
                case EquipGemTypeEnum.EQUIP_GEM_TYPE_ENDURANCE:
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_ENDURANCE].tAttFactor += pProGemAttrPro.tGemAttrValue;
                    gemDic[EquipGemTypeEnum.EQUIP_GEM_TYPE_ENDURANCE].tAttValue += pProGemAttrPro.tGemAttr;
                    break;

                default:
                    break;
            }
        }

        // Each inscription entry pairs an inscription id with its filled positions. Positions run
        // from 1 up to the length of tStarSoulList on the first config row.
        List<KeyValuePair<int, Dictionary<int, int>>> dicList = pEquip.InscriptionList;
        for (int i = 0; i < dicList.Count; i++)
        {
            List<EquipInscriptionPro> mapList = EquipInscriptionPro.GetEquipInscriptionProListById(dicList[i].Key);
            // The set bonus, summed over all rows of the inscription's list, is added only when
            // every position is filled; unlike hero star maps, no star level is required.
            bool isAllStarSoul = true;
            //计算所有魂石
            for (int j = 0; j < mapList[0].tStarSoulList.Count; j++)
            {
                if (dicList[i].Value.ContainsKey(j + 1))
                {
                    Dictionary<int, int> attrbuteList = GetIAttrbuteValue(mapList[0].GetEquipInsciptionSoulProListByPosition(j + 1));
                    CombineAddAttrValue(tempAttMap, attrbuteList);

                    Dictionary<int, int> attrbuteFactorList = GetIAttrbuteFactor(mapList[0].GetEquipInsciptionSoulProListByPosition(j + 1));
                    CombineAddAttrFactor(tempFactorAttMap, attrbuteFactorList);
                }
                else
                    isAllStarSoul = false;
            }

            //碎痕点亮属性
            if (isAllStarSoul)
            {
                Dictionary<int, int> attrbuteList = GetIAttrbuteValue(mapList);
                CombineAddAttrValue(tempAttMap, attrbuteList);

                Dictionary<int, int> attrbuteFactorList = GetIAttrbuteFactor(mapList);
                CombineAddAttrFactor(tempFactorAttMap, attrbuteFactorList);
            }
        }
    }

    /// <summary>
    /// 按照星级星阶数获取数据
    /// </summary>
    /// <param name="herodata"></param>
    /// <param name="starLv"></param>
    /// <returns></returns>
    public static HeroData GetHeroByStarLv(HeroData herodataTemp, int starLv, bool changeSelf = false)
    {
        // Returns the hero with a new star level and star map, with attributes recomputed through
        // GetHeroByLv at the unchanged level.
        HeroData resData = null;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetHeroByStarLv", out resData, herodataTemp, starLv, changeSelf))
            return resData;

        HeroData herodata = null;
        if (!changeSelf)
            herodata = herodataTemp.ShallowCopy();
        else
            herodata = herodataTemp;

        herodata.mStarLv = starLv;

        // Only star maps whose first row belongs to the hero's profession are considered.
        Dictionary<int, List<HeroStarMapPro>>.Enumerator iter = DownLoadDataManager.Instance.mHSMProDic.GetEnumerator();
        while (iter.MoveNext())
        {
            List<HeroStarMapPro> proList = iter.Current.Value;
            if( proList.Count <= 0 || proList[0].tProfession != herodata.mProfession )
                continue;

            // Below the maximum star count, the map unlocked at the next star level becomes
            // tStarMapId, and in place the soul map is cleared for each profession map visited. At
            // the maximum, the map of the current level is chosen, and in place positions 1 to 12
            // get entries of 0.
            if ((int)herodata.mStarLv < HeroStarsPro.GetMaxStarNum)
            {
                if ( proList[0].tStarLv == (int)herodata.mStarLv + 1)
                    herodata.tStarMapId = proList[0].tMapId;

                if( changeSelf )
                    herodata.mHeroSoulMap.Clear();
            }
            else if( proList[0].tStarLv == (int)herodata.mStarLv)
            {
                herodata.tStarMapId = proList[0].tMapId;

                if( changeSelf )
                {
                    for(int i=0;i<12;i++)
                        herodata.mHeroSoulMap[i+1] = 0;
                }    
            }
        }

        // changeSelf is forwarded, so with false GetHeroByLv makes a further shallow copy of the
        // copy made here.
        herodata = GetHeroByLv(herodata, (int)herodata.mLv, changeSelf);

        return herodata;
    }

    /// <summary>
    /// 更改星级经验值
    /// </summary>
    /// <param name="herodataTemp"></param>
    /// <param name="gradeLv"></param>
    /// <returns></returns>
    public static HeroData GetHeroByGradeLv(HeroData herodataTemp, int gradeLv, bool changeSelf = false)
    {
        HeroData resData = null;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetHeroByGradeLv", out resData, herodataTemp, gradeLv, changeSelf))
            return resData;

        HeroData herodata = null;
        if (!changeSelf)
            herodata = herodataTemp.ShallowCopy();
        else
            herodata = herodataTemp;

        // Only the grade changes here; GetHeroByLv then applies the matching grade factor along
        // with everything else.
        herodata.mGrade = gradeLv;
        herodata = GetHeroByLv(herodata, (int)herodata.mLv, changeSelf);
        return herodata;
    }

    /// <summary>
    /// 调整历程界面属性
    /// </summary>
    /// <param name="herodataTemp"></param>
    /// <param name="markLvUpPro"></param>
    /// <param name="changeSelf"></param>
    /// <returns></returns>
    public static HeroData GetHeroByAwakenLayer(HeroData herodataTemp, MarkLvUpPro markLvUpPro, bool changeSelf = false)
    {
        HeroData resData = null;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetHeroByAwakenLayer", out resData, herodataTemp, markLvUpPro, changeSelf))
            return resData;

        HeroData herodata = null;
        if (!changeSelf)
            herodata = herodataTemp.ShallowCopy();
        else
            herodata = herodataTemp;

        // A null markLvUpPro keeps the hero's current level-up row, so the call only recomputes
        // attributes.
        if ( markLvUpPro != null)
            herodata.mMarkInHero.mNowMarkLvUpPro = markLvUpPro;

        herodata = GetHeroByLv(herodata, (int)herodata.mLv, changeSelf);

        return herodata;
    }

    /// <summary>
    /// 通过英雄颜色获取英雄数据
    /// </summary>
    /// <param name="herodata"></param>
    /// <param name="color"></param>
    /// <returns></returns>
    public static HeroData GetColorHeroByColor(HeroData herodataTemp, int color, bool flag, bool changeSelf = false)
    {
        HeroData resData = null;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetColorHeroByColor", out resData, herodataTemp, color, flag, changeSelf))
            return resData;

        HeroData herodata = null;
        if (!changeSelf)
            herodata = herodataTemp.ShallowCopy();
        else
            herodata = herodataTemp;

        // flag true picks the last sub-step of the color, false the first. If the color has no
        // rows, the hero or its copy is returned unchanged and attributes are not recomputed.
        List<HeroColorPro> proHeroColorList = HeroColorPro.GetHeroColorListByColor(color);

        if (proHeroColorList.Count != 0)
        {
            HeroColorPro proColor;
            if(!flag)
                proColor = proHeroColorList[0];
            else
                proColor =  proHeroColorList[proHeroColorList.Count - 1];
            herodata.mColor = proColor.tHeroColorID;
            herodata.mColorSubStep = proColor.tStep;
            herodata = GetHeroByLv(herodata, (int)herodata.mLv, changeSelf);
        }
        
        return herodata;
    }
    /// <summary>
    /// 获得装备分解后可以得到的东西
    /// </summary>
    /// <param name="equipPro"></param>
    /// <returns></returns>
    public static List<RewardGoodPro> GetDeComposeEquip(EquipData equipdata)
    {
        List<RewardGoodPro> ret = null;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetDeComposeEquip", out ret, equipdata))
            return ret;

        // Builds the refund for one piece of equipment. It covers strengthen coin, grade coin and
        // grade value scaled by the suit's factors, one item per socketed gem, the cost of filled
        // inscription positions, and the evolution cost of every predecessor.
        EquipData pEquip = equipdata;
        EquipPro pEquipPro = DownLoadDataManager.Instance.equipProList[pEquip.tEquipProID];
        EquipGradePro pEquipGradePro = DownLoadDataManager.Instance.mEquipGradeProDic[(int)pEquip.tEquipGradeLv];
        EquipSuitPro pEquipSuitPro = DownLoadDataManager.Instance.equipSuitProList[DownLoadDataManager.Instance.equipProList[pEquip.tEquipProID].tSuit];
        EquipIntensifyPro pEquipIntensifyPro = DownLoadDataManager.Instance.mEquipIntensifyProDic[(int)pEquip.tEquipInteLv];
        
        // Example: a total grade value of 2000 with a tGradeUpConFactor of 800 refunds 2000 * 800
        // / 1000 = 1600.
        long iSuitFactorForGradeUpConConis = pEquipSuitPro.tGradeUpConFactor;
        int iExGradeValue = (int)(pEquipGradePro.mTotalGradeUpValue * iSuitFactorForGradeUpConConis / iBaseThoFactor);
        int iExCoin = (int)(pEquipGradePro.mTotalGradeUpConCoin * iSuitFactorForGradeUpConConis / iBaseThoFactor);

        long iSuitFactorForIntensifyCoin = pEquipSuitPro.tIntensifyCoinFactor;
        int iIntenCoin = 0;
        // Strengthen coin is refunded only when the strengthen level is above 0.
        if ((int)pEquip.tEquipInteLv > 0)
        {
            iIntenCoin = (int)(pEquipIntensifyPro.tConsumeCoin * iSuitFactorForIntensifyCoin / iBaseThoFactor);
        }

        // At or below EquipGradePro.MinLv there is no grade refund: grade coin is not added and
        // grade value is zeroed.
        if ((int)pEquip.tEquipGradeLv > EquipGradePro.MinLv)
        {
            iIntenCoin += iExCoin;
        }
        else
        {
            iExGradeValue = 0;
        }

        List<RewardGoodPro> proReturn = new List<RewardGoodPro>();
        // The coin and grade value entries are emitted only when positive.
        if (iIntenCoin > 0)
        {
            AttrType eType = AttrType.ATTR_COIN;
            proReturn.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_USER_ATT, (int)eType, iIntenCoin, 0), 0));
        }

        if (iExGradeValue > 0)
        {
            AttrType eType = AttrType.ATTR_EQUIP_HEROGRADEUPEXP;
            proReturn.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_USER_ATT, (int)eType, iExGradeValue, 0), 0));
        }

        if (pEquip.EquipPosGemMap.Count > 0)
        {
            foreach (KeyValuePair<EquipGemPosEnum, EquipGem> item in pEquip.EquipPosGemMap)
            {
                ItemPro proItem = DownLoadDataManager.Instance.itemProList[item.Value.iGemItemID];
                proReturn.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_ITEM, proItem.GetProID(), 1, 0), 0));
            }
        }

        // Positions outside 1 to 8 are ignored. Each filled position in range returns the consume
        // list of its first soul row.
        for (int i = 0; i < pEquip.InscriptionList.Count; i++)
        {
            KeyValuePair<int, Dictionary<int, int>> equipInscription = pEquip.InscriptionList[i];
            Dictionary<int, int> dicIncStarSoul = equipInscription.Value;
            Dictionary<int, int>.Enumerator iter = dicIncStarSoul.GetEnumerator();
            while (iter.MoveNext())
            {
                if (iter.Current.Key < 1) continue;
                if (iter.Current.Key > 8) continue;

                EquipInscriptionPro pEquipInscriptionPro = EquipInscriptionPro.GetEquipInscriptionProListById(equipInscription.Key)[0];
                EquipInsciptionSoulPro pEquipInsciptionSoulPro = pEquipInscriptionPro.GetEquipInsciptionSoulProListByPosition(iter.Current.Key)[0];
                List<RewardGoodPro> consumeInscriptionSoulList = DownLoadDataManager.Instance.GetConsume(pEquipInsciptionSoulPro.tConsumeId);

                proReturn.AddRange(consumeInscriptionSoulList);
            }
        }

        // The chain is walked through frontEquipPro until it ends. A predecessor's evolution cost
        // is refunded when its consume list has two entries, or three entries whose third is the
        // coin user attribute. Fewer than two entries or a wrong third entry is logged and
        // skipped; more than three is skipped silently.
        while (pEquipPro.frontEquipPro != null)
        {
            EquipPro preEquipPro = pEquipPro.frontEquipPro;
            List<RewardGoodPro> consumeList = DownLoadDataManager.Instance.GetConsume(preEquipPro.tEvolutionConsumeId);
            if (consumeList.Count < 2)
            {
                Debuger.LogError(string.Format("ConsumePro配表出错，错误ID为：{0}", preEquipPro.tEvolutionConsumeId));
            }
            switch (consumeList.Count)
            {
                case 2:
                    proReturn.AddRange(consumeList);
                    break;
                case 3:
                    {
                        if (consumeList[2].mCard.GetObjectType() != ObjectTypeEnum.OBJECT_TYPE_USER_ATT)
                        {
                            Debuger.LogError(string.Format("ConsumePro配表出错，错误ID为：{0}", preEquipPro.tEvolutionConsumeId));
                            break;
                        }

                        UserAttrPro proAtrr = DownLoadDataManager.Instance.userAttrDic[(AttrType)consumeList[2].mCard.GetProID()];
                        if (proAtrr.tId == AttrType.ATTR_COIN)
                            proReturn.AddRange(consumeList);
                        else
                            Debuger.LogError(string.Format("ConsumePro配表出错，错误ID为：{0}", preEquipPro.tEvolutionConsumeId));
                    }
                    break;
            }
            pEquipPro = preEquipPro;
        }

        return proReturn;
    }

    /// <summary>
    ///  分解英雄获得内容 
    /// </summary>
    /// <returns></returns>
    public static List<RewardGoodPro> GetDecomposeHero(HeroData pHero)
    {
        List<RewardGoodPro> ret = null;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetDecomposeHero", out ret, pHero))
            return ret;

        // Builds the refund for a hero. It covers color items and debris for every lower color,
        // star debris, essence for grades above the base grade, skill upgrade coin, star-map
        // stones, grade consumes, marks and runes.
        HeroPro pHeroPro = DownLoadDataManager.Instance.heroDic[pHero.mHeroProId];
        HeroColorPro pColor = HeroColorPro.GetHeroColorByColorAndStep((int)pHero.mColor, pHero.mColorSubStep);

        List<int> colorList = new List<int>();
        // Colors are the table keys strictly below the hero's current color. Each one contributes
        // the consume item and debris count of its first sub-step.
        Dictionary<int, Dictionary<int, HeroColorPro>>.Enumerator iterHc = DownLoadDataManager.Instance.mHCProDic.GetEnumerator();
        while (iterHc.MoveNext())
        {
            KeyValuePair<int, Dictionary<int, HeroColorPro>> pair = iterHc.Current;
            if (pair.Key < pColor.tHeroColorID)
            {
                colorList.Add(pair.Key);
            }
        }
        iterHc.Dispose();

        List<RewardGoodPro> proList = new List<RewardGoodPro>();

        int needEssence = 0;
        int needDebris = 0;

        for (int i = 0; i < colorList.Count; i++)
        {
            HeroColorPro heroColorPro = HeroColorPro.GetHeroColorListByColor(colorList[i])[0];
            int tempNum = heroColorPro.tConsumeNum;
            proList.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_ITEM, heroColorPro.tConsumeProID, tempNum, 0), 0));
            needDebris += HeroColorPro.GetHeroColorListByColor(colorList[i])[0].tConsumeDebrisNum;
        }

        // Every star row whose id is below the hero's star level adds its debris count.
        List<HeroStarsPro> addList = new List<HeroStarsPro>(DownLoadDataManager.Instance.heroStarsProList.Values).FindAll(o => o.tHeroStarsID < (int)pHero.mStarLv);
        for (int i = 0; i < addList.Count; i++)
        {
            HeroStarsPro heroStarsPro = addList[i];
            needDebris += heroStarsPro.tConsumeMeDebrisNum;
        }

        HeroGradePro pNowGradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)pHeroPro.tGrade];
        HeroGradePro pLocalGradePro = DownLoadDataManager.Instance.mHeroGradeProDic[(int)pHero.mGrade];
        List<RewardGoodPro> gradeList = new List<RewardGoodPro>();
        int needCoin = 0;

        // Active_2 and Active_3 skills are excluded from the coin refund.
        foreach (KeyValuePair<SkillTypeEnum, SkillData> kv in pHero.mHeroSkill)
        {
            switch (kv.Key)
            {
                case SkillTypeEnum.Skill_Type_Enum_Active_2:
                case SkillTypeEnum.Skill_Type_Enum_Active_3:
                    continue;
            }
            
            SkillData skill = kv.Value;
            // The coin for each upgrade is read from the row of the level it started from.
            // Example: a level-4 skill refunds the rows for levels 3, 2 and 1.
            if (skill.mLevel > 1)
            {
                int lvNow = skill.mLevel;
                while (lvNow > 1)
                {
                    lvNow--;
                    SkillLvControllPro proSkillLv =  SkillLvControllPro.GetSkillLvControllProByIdAndLevel(skill.skillControllerPro.tSkillUpId, lvNow, false);
                    needCoin += proSkillLv.tCoinConsume;
                }
            }
        }

        List<HeroGradePro> gradePros = new List<HeroGradePro>();
        // Grades from the config's base grade up to one below the current grade each refund their
        // consume list.
        for (int i = (int)pHeroPro.tGrade; i < (int)pHero.mGrade; i++)
        {
            gradePros.Add(DownLoadDataManager.Instance.mHeroGradeProDic[i]);
        }

        for (int i = 0; i < gradePros.Count; i++)
        {
            gradeList.AddRange(DownLoadDataManager.Instance.GetConsume(gradePros[i].tConsumeId));
        }

        // Essence is the cumulative essence of the current grade minus that of the base grade,
        // scaled by the current grade's tDelFactorEssence in thousandths. Example: 3000 - 1000 =
        // 2000 at 500 gives 1000.
        long iFactor = pLocalGradePro.tDelFactorEssence;
        needEssence += (int)((pLocalGradePro.tConsumeMeEsenceNum - pNowGradePro.tConsumeMeEsenceNum) * iFactor / iBaseThoFactor);

        List<RewardGoodPro> result = new List<RewardGoodPro>();
        result.AddRange(proList);
        if (needDebris > 0)
        {
            // Clone heroes get the first clone-debris item found in the item table instead of the
            // config's own debris; essence follows the same rule below.
            if(pHero.mHeroType != HeroTypeEnum.HERO_TYPE_CLONE)
                result.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_ITEM, pHeroPro.tDebrisProID, needDebris, 0), 0));
            else
            {
                int proID = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).Find(o => o.tItemType == (int)ItemTypeEnum.ITEM_TYPE_ENUM_CLONE_DEBRIS).GetProID();
                result.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_ITEM, proID, needDebris, 0), 0));
            }
        }
        if (needEssence > 0)
        {
            if(pHero.mHeroType != HeroTypeEnum.HERO_TYPE_CLONE)
                result.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_ITEM, pHeroPro.tEssenceProId, needEssence, 0), 0));
            else
            {
                int proID = new List<ItemPro>(DownLoadDataManager.Instance.itemProList.Values).Find(o => o.tItemType == (int)ItemTypeEnum.ITEM_TYPE_ENUM_CLONE_ESSENCE).GetProID();
                result.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_ITEM, proID, needEssence, 0), 0));
            }
        }
        if (needCoin > 0)
        {
            AttrType eType = AttrType.ATTR_COIN;
            result.Add(DownLoadDataManager.Instance.CreateRewardPro(new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_USER_ATT, (int)eType, needCoin, 0), 0));
        }

        for (int i = 0; i < pHero.MapList.Count; i++)
        {
            KeyValuePair<int, Dictionary<int, int>> pair = pHero.MapList[i];
            Dictionary<int, int> dic = pair.Value;
            Dictionary<int, int>.Enumerator iter = dic.GetEnumerator();
            while (iter.MoveNext())
            {
                // Stone positions outside 1 to 12 are ignored. Each filled position in range
                // returns the consume list of its first stone row.
                if (iter.Current.Key < 1) continue;
                if (iter.Current.Key > 12) continue;

                HeroStarMapPro heroStarMapPro = HeroStarMapPro.GetHeroStarMapProListById(pair.Key)[0];
                HeroStarSoulPro heroStarSoulPro = heroStarMapPro.GetStarSoulListByPosition(iter.Current.Key)[0];
                List<RewardGoodPro> consumeStarSoulList = DownLoadDataManager.Instance.GetConsume(heroStarSoulPro.tConsumeId);
                result.AddRange(consumeStarSoulList);
            }
        }

        // The result order is color items, debris, essence, coin, star stones, grade consumes,
        // marks, then runes.
        result.AddRange(gradeList);
        List<RewardGoodPro> markParkList = MarkParkBack(pHero);
        result.AddRange(markParkList);

        List<RewardGoodPro> tigerRuneList = TigerRuneBack(pHero);
        result.AddRange(tigerRuneList);

        return result;
    }

    /// <summary>
    /// 获得英雄虎符
    /// </summary>
    /// <param name="pHero"></param>
    /// <returns></returns>
    public static List<RewardGoodPro> TigerRuneBack(HeroData pHero)
    {
        List<RewardGoodPro> dataList = new List<RewardGoodPro>();
        DownLoadDataManager download = DownLoadDataManager.Instance;
        // Runes of the same config id merge into one entry whose count grows by one for each extra
        // rune. That entry is built at the first rune's level, so later duplicates are counted
        // whatever their own level.
        foreach (RunesSeat runesSeat in pHero.mRunesSeatList)
        {
            if (runesSeat.mRunesData == null)
                continue;

            RewardGoodPro pBackList = dataList.Find(o => runesSeat.mRunesData.mRunesPro.GetProID() == o.mRewardProId && o.mRewardType == ObjectTypeEnum.OBJECT_TYPE_RUNES);
            if (pBackList == null)
            {
                pBackList = new RewardGoodPro(ObjectTypeEnum.OBJECT_TYPE_RUNES, runesSeat.mRunesData.mRunesPro.GetProID(), 1, 0);
                pBackList = download.CreateRewardPro(pBackList, runesSeat.mRunesData.tLv);
                if (pBackList != null)
                    dataList.Add(pBackList);
            }
            else
            {
                ++pBackList.mRewardNum;
            }
        }

        return dataList;
    }

    /// <summary>
    /// 返回英雄纹章的道具 包括道具的数量
    /// </summary>
    /// <param name="pHero"></param>
    /// <returns></returns>
    public static List<RewardGoodPro> MarkParkBack(HeroData pHero)
    {
        List<RewardGoodPro> dataList = new List<RewardGoodPro>();
        DownLoadDataManager download = DownLoadDataManager.Instance;

        // Heroes without marks, or without a current level-up row, return an empty list.
        if( pHero.mMarkInHero == null || pHero.mMarkInHero.mNowMarkLvUpPro == null )
            return dataList;

        // Marks in flagged seats of the current level are returned, merged by mark id.
        foreach (MarkInSeat markSeat in pHero.mMarkInHero.mMarkInSeat)
        {
            if (!markSeat.tIsWeakMark)
                continue;
            
            int markProId = pHero.mMarkInHero.mNowMarkLvUpPro.markList()[markSeat.tSeatId - 1];
            MarkPro pMark = GlobalCommonFunc.GetValue(download.mMarkProDic, markProId);
            if (pMark == null)
                continue;

            RewardGoodPro pBackList = dataList.Find(o => markProId == o.mRewardProId && o.mRewardType == ObjectTypeEnum.OBJECT_MARK);
            if (pBackList == null)
            {
                pBackList = new RewardGoodPro(ObjectTypeEnum.OBJECT_MARK, markProId, 1, 0);
                pBackList = download.CreateRewardPro(pBackList, 0);
                if( pBackList != null )
                    dataList.Add(pBackList);
            }
            else
            {
                ++pBackList.mRewardNum;
            }
        }

        // Earlier level-up rows for the hero's profession count as completed. Their consumes are
        // merged into the list by reward type and id, and their marks are added by mark id.
        List<MarkLvUpPro> proList = download.mMarkLvUpProList.FindAll(o => o.tProfessProId == pHero.mHeroPro.tProfession && o.tId < pHero.mMarkInHero.mNowMarkLvUpPro.tId);
        if (proList == null)
            return dataList;

        foreach (MarkLvUpPro proLayer in proList)
        {
            List<RewardGoodPro> consumeList = download.GetConsume(proLayer.tConsumeProId);
           
            foreach (RewardGoodPro reward in consumeList)
            {
                // A consume not yet listed is added as that same object, and later matches add
                // their mRewardNum onto the listed entry.
                RewardGoodPro pBackList = dataList.Find(o => o.mRewardType == reward.mRewardType && o.mRewardId == reward.mRewardId);
                if ( pBackList == null)
                {
                    dataList.Add(reward);
                }
                else
                {
                    pBackList.mRewardNum += reward.mRewardNum;
                }
            }

            foreach (int markProId in proLayer.markList())
            {
                MarkPro pMark = GlobalCommonFunc.GetValue(download.mMarkProDic, markProId);
                if (pMark == null)
                    continue;

                RewardGoodPro pBackList = dataList.Find(o => markProId == o.mRewardProId && o.mRewardType == ObjectTypeEnum.OBJECT_MARK);
                if (pBackList == null)
                {
                    pBackList = new RewardGoodPro(ObjectTypeEnum.OBJECT_MARK, markProId, 1, 0);
                    pBackList = download.CreateRewardPro(pBackList, 0);
                    if (pBackList != null)
                        dataList.Add(pBackList);
                }
                else
                {
                    ++pBackList.mRewardNum;
                }
            }
        }

        return dataList;
    }
    /// <summary>
    /// 计算日月星
    /// </summary>
    /// <param name="starLv"></param>
    /// <returns></returns>
    public static Dictionary<string, int> GetSumMoonStarByStar(int starLv)
    {
        // Splits a star level into counts of sun, moon and star icons over maxShowStarNum slots.
        Dictionary<string, int> ret = null;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetSumMoonStarByStar", out ret, starLv))
            return ret;

        Dictionary<string, int> soulMoonStarDic = new Dictionary<string, int>()
        {
            {"Sun",0},{"Moon",0},{"Star",0}
        };
        //计算日月星数量
        int quotient = starLv / maxShowStarNum;
        int remainder = starLv % maxShowStarNum;

        // Example: star level 7 gives quotient 1 and remainder 2, which means 2 moons and 3 stars.
        // Level 12 gives 2 suns and 3 moons, and 15 gives 5 suns. Levels of 20 and above match no
        // case and leave all counts at 0.
        switch (quotient)
        {
            case 0:
                soulMoonStarDic["Sun"] = 0;
                soulMoonStarDic["Moon"] = 0;
                soulMoonStarDic["Star"] = remainder;
                break;
            case 1:
                soulMoonStarDic["Sun"] = 0;
                soulMoonStarDic["Moon"] = remainder;
                soulMoonStarDic["Star"] = maxShowStarNum - remainder;
                break;
            case 2:
                soulMoonStarDic["Sun"] = remainder;
                soulMoonStarDic["Moon"] = maxShowStarNum - remainder;
                soulMoonStarDic["Star"] = 0;
                break;
            case 3:
                soulMoonStarDic["Sun"] = maxShowStarNum;
                soulMoonStarDic["Moon"] = 0;
                soulMoonStarDic["Star"] = 0;
                break;
        }
        return soulMoonStarDic;
    }

    /// <summary>
    /// 根据星等级计算显示的星星
    /// </summary>
    /// <param name="starLv"></param>
    /// <returns></returns>
    public static Dictionary<int, string> GetStarNumByStar(int starLv)
    {
        // Uses the same split as GetSumMoonStarByStar but returns a map from slot index to icon
        // name: suns fill the first slots, then moons, then stars. Example: star level 7 yields
        // indexes 0 and 1 with the moon name and 2 to 4 with the star name.
        Dictionary<int, string> dicMoonStar = new Dictionary<int, string>();
        int quotient = starLv / maxShowStarNum;
        int remainder = starLv % maxShowStarNum;

        int stPos = 0;
        int moonPos = 0;
        int starPos = 0;
        // At quotient 0 the row is not padded, so star level 3 returns only indexes 0 to 2. A
        // remainder of 0 at quotient 1 gives five star-named slots.
        switch (quotient)
        {
            case 0:
                stPos = 0;
                moonPos = 0;
                starPos = remainder;
                break;
            case 1:
                stPos = 0;
                moonPos = remainder;
                starPos = maxShowStarNum - remainder;
                break;
            case 2:
                stPos = remainder;
                moonPos = maxShowStarNum - remainder;
                starPos = 0;
                break;
            case 3:
                stPos = maxShowStarNum;
                moonPos = 0;
                starPos = 0;
                break;
        }

        for (int i = 0; i < stPos; ++i)
        {
            dicMoonStar.Add(i, "ty");
        }

        for (int i = stPos; i < stPos + moonPos; ++i)
        {
            dicMoonStar.Add(i, "yl");
        }

        for (int i = stPos + moonPos; i < stPos + moonPos + starPos; ++i)
        {
            dicMoonStar.Add(i, "xx_A");
        }
        return dicMoonStar;
    }

    /// <summary>
    /// 根据星等级计算显示的倾斜星星
    /// </summary>
    /// <param name="starLv"></param>
    /// <returns></returns>
    public static Dictionary<int, string> GetTiltStarNumByStar(int starLv)
    {
        // Same slot layout as GetStarNumByStar; only the three icon names differ.
        Dictionary<int, string> dicMoonStar = new Dictionary<int, string>();
        int quotient = starLv / maxShowStarNum;
        int remainder = starLv % maxShowStarNum;

        int stPos = 0;
        int moonPos = 0;
        int starPos = 0;
        switch (quotient)
        {
            case 0:
                stPos = 0;
                moonPos = 0;
                starPos = remainder;
                break;
            case 1:
                stPos = 0;
                moonPos = remainder;
                starPos = maxShowStarNum - remainder;
                break;
            case 2:
                stPos = remainder;
                moonPos = maxShowStarNum - remainder;
                starPos = 0;
                break;
            case 3:
                stPos = maxShowStarNum;
                moonPos = 0;
                starPos = 0;
                break;
        }

        for (int i = 0; i < stPos; ++i)
        {
            dicMoonStar.Add(i, "xx-xz");
        }

        for (int i = stPos; i < stPos + moonPos; ++i)
        {
            dicMoonStar.Add(i, "xx-xh");
        }

        for (int i = stPos + moonPos; i < stPos + moonPos + starPos; ++i)
        {
            dicMoonStar.Add(i, "xx-xy");
        }
        return dicMoonStar;
    }

    /// <summary>
    /// A sthengthenLv of -1 means the equipment's current intensify level. The value is the
    /// tSecondAttr entry of the attribute-map row for the item's attribute id at that level.
    /// </summary>
    public static int GetEquipAttrValue(EquipData equipdata, int sthengthenLv = -1)
    {
        int ret = 0;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetEquipAttrValue", out ret, equipdata, sthengthenLv))
            return ret;

        EquipPro pEquipPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
        sthengthenLv = (sthengthenLv == -1) ? (int)equipdata.tEquipInteLv : sthengthenLv;

        EquipAttMapPro proMap = EquipAttMapPro.GetEquipAttMapProByIdLv(pEquipPro.tEquipAttId, sthengthenLv);
        return proMap.GetAttValue(pEquipPro.tSecondAttr);
    }

    public static void GetNeedGradeAndCoin(EquipData pConsumeEquip, out int iConsumeCoinNum, out int iNeedGradeValue)
    {
        // When the Lua hook succeeds, coin is read from oo[0] and grade value from oo[1].
        object[] oo = new object[2];
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetNeedGradeAndCoin", oo))
        {
            iConsumeCoinNum = (int)oo[0];
            iNeedGradeValue = (int)oo[1];
            return;
        }

        // The grade value limit and grade coin of the current grade level are scaled by the suit's
        // tGradeUpConFactor in thousandths. Example: 500 coin at 1200 gives 500 * 1200 / 1000 =
        // 600.
        EquipGradePro pEquipGradePro = DownLoadDataManager.Instance.mEquipGradeProDic[(int)pConsumeEquip.tEquipGradeLv];
        EquipSuitPro pEquipSuitPro = DownLoadDataManager.Instance.equipSuitProList[DownLoadDataManager.Instance.equipProList[pConsumeEquip.tEquipProID].tSuit];
        long iSuitFactorForGradeUpConConis = pEquipSuitPro.tGradeUpConFactor;
        int iNeedGradeTempValue = (int)(pEquipGradePro.tGradeUpValueLimit * iSuitFactorForGradeUpConConis / iBaseThoFactor);
        int iExTempCoin = (int)(pEquipGradePro.tGradeUpConCoin * iSuitFactorForGradeUpConConis / iBaseThoFactor);

        iNeedGradeValue = iNeedGradeTempValue;
        iConsumeCoinNum = iExTempCoin;
    }

    public static int GetEquipAttrValueBySthengthenLv(EquipData equipdata, int sthengthenLv)
    {
        int ret = 0;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.GetEquipAttrValueBySthengthenLv", out ret, equipdata, sthengthenLv))
            return ret;

        // Same as GetEquipAttrValue with an explicit level; passing -1 still selects the current
        // level.
        return GetEquipAttrValue(equipdata, sthengthenLv);
    }

    public static HeroData HeroModule(HeroPro mHeroPro, int mInitHeroLv, int mInitHeroColor, int mInitHeroStarLv)
    {
        HeroData ret = null;
        if (LuaHander.UseLuaStatic("Login/GlobalCalculateTool_Lua.HeroModule", out ret, mHeroPro, mInitHeroLv, mInitHeroColor, mInitHeroStarLv))
            return ret;

        // Builds a display model of a hero config with id -1. It takes the config's base grade and
        // star map, and its level, color and star level come from the arguments.
        HeroData mHeroModule = new HeroData();
        mHeroModule.mHeroProId = mHeroPro.tId;
        mHeroModule.mHeroId = -1; //数据库ID -1代表非唯一ID
        mHeroModule.mLv = mInitHeroLv;
        mHeroModule.mColor = mInitHeroColor;
        mHeroModule.mStarLv = mInitHeroStarLv;
        mHeroModule.mGrade = mHeroPro.tGrade;
        
        //精英技能
        mHeroModule.mSpSkillID = mHeroPro.tSkillsList[3];
        mHeroModule.mSpSkillLv = 1;

        mHeroModule.tStarMapId = mHeroPro.tStarMapId;
        // mIfModel makes GetHeroByLv skip the combine effects for this hero.
        mHeroModule.mIfModel = true;

        // Skill list index i becomes SkillTypeEnum value i + 1, and zero ids are empty slots. Each
        // skill starts at level 1 and is set up for the model's color.
        for (int i = 0; i < mHeroPro.tSkillsList.Count; i++)
        {
            if (mHeroPro.tSkillsList[i] != 0)
            {
                SkillData skillItem = new SkillData();
                skillItem.mLevel = 1;
                skillItem.mId = mHeroPro.tSkillsList[i];
                skillItem.mSkillTypeEnum = (SkillTypeEnum)(i + 1);
                skillItem.SetData( (int)mHeroModule.mColor );

                mHeroModule.mHeroSkill[(SkillTypeEnum)(i + 1)] = skillItem;
            }
        }

        // The model is computed in place, since it is a new object created here.
        mHeroModule = GetHeroByLv(mHeroModule, mHeroModule.mLv, true);
        return mHeroModule;
    }

    /// <summary>
    /// 获取列表中所有IAttrbute中的value
    /// </summary>
    /// <param name="attrbutes"></param>
    /// <returns></returns>
    public static Dictionary<int, int> GetIAttrbuteValue<T>(List<T> attrbutes) where T : IAttrbute
    {
        // Sums AttrValue per AttrId and skips zero values. Example: rows (1, 100), (1, 50), (2, 0)
        // give {1: 150}, with no entry for id 2.
        Dictionary<int, int> result = new Dictionary<int, int>();

        for (int i = 0; i < attrbutes.Count; i++)
        {
            IAttrbute astrbute = attrbutes[i];
            if (astrbute.AttrValue == 0)
                continue;

            if (result.ContainsKey(astrbute.AttrId))
            {
                result[astrbute.AttrId] = result[astrbute.AttrId] + astrbute.AttrValue;
            }
            else
            {
                result.Add(astrbute.AttrId, astrbute.AttrValue);
            }
        }

        return result;
    }

    /// <summary>
    /// 获取列表中所有IAttrbute中的值Factor
    /// </summary>
    /// <param name="attrbutes"></param>
    /// <returns></returns>
    public static Dictionary<int, int> GetIAttrbuteFactor<T>(List<T> attrbutes) where T : IAttrbute
    {
        // Same summation as GetIAttrbuteValue, but over AttrFactor.
        Dictionary<int, int> result = new Dictionary<int, int>();

        for (int i = 0; i < attrbutes.Count; i++)
        {
            IAttrbute astrbute = attrbutes[i];
            if (astrbute.AttrFactor == 0)
                continue;

            if (result.ContainsKey(astrbute.AttrId))
            {
                result[astrbute.AttrId] = result[astrbute.AttrId] + astrbute.AttrFactor;
            }
            else
            {
                result.Add(astrbute.AttrId, astrbute.AttrFactor);
            }
        }

        return result;
    }

    /// <summary>
    /// Adds every entry of each extra map into originDic, which is modified in place. Missing keys
    /// are inserted, so unlike the indexer += in GetHeroByLv, any id is accepted. Example: {1: 10}
    /// plus {1: 5, 3: 7} becomes {1: 15, 3: 7}.
    /// </summary>
    public static void CombineAddAttrValue(Dictionary<int, int> originDic, params Dictionary<int, int>[] addDics)
    {
        Dictionary<int, int> tempOriginDic = originDic;
        for (int i = 0; i < addDics.Length; i++)
        {
            foreach (KeyValuePair<int, int> item in addDics[i])
            {
                if (tempOriginDic.ContainsKey(item.Key))
                {
                    tempOriginDic[item.Key] = tempOriginDic[item.Key] + item.Value;
                }
                else
                {
                    tempOriginDic.Add(item.Key, item.Value);
                }
            }
        }
    }

    /// <summary>
    /// Same merge as the int-keyed overload, with the enum keys converted to int.
    /// </summary>
    public static void CombineAddAttrValue(Dictionary<int, int> originDic, params Dictionary<HeroFightAttrEnum, int>[] addDics)
    {
        Dictionary<int, int> tempOriginDic = originDic;
        for (int i = 0; i < addDics.Length; i++)
        {
            foreach (KeyValuePair<HeroFightAttrEnum, int> item in addDics[i])
            {
                if (tempOriginDic.ContainsKey((int)item.Key))
                {
                    tempOriginDic[(int)item.Key] = tempOriginDic[(int)item.Key] + item.Value;
                }
                else
                {
                    tempOriginDic.Add((int)item.Key, item.Value);
                }
            }
        }
    }

    /// <summary>
    /// Same summation as CombineAddAttrValue, applied to factor maps.
    /// </summary>
    public static void CombineAddAttrFactor(Dictionary<int, int> originDic, params Dictionary<int, int>[] addDics)
    {
        Dictionary<int, int> tempOriginDic = originDic;
        for (int i = 0; i < addDics.Length; i++)
        {
            foreach (KeyValuePair<int, int> item in addDics[i])
            {
                if (tempOriginDic.ContainsKey(item.Key))
                {
                    tempOriginDic[item.Key] = tempOriginDic[item.Key] + item.Value;
                }
                else
                {
                    tempOriginDic.Add(item.Key, item.Value);
                }
            }
        }
    }
}
