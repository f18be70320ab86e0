/*
 * Describes one hero skill. SetData resolves the skill's controller row from mId, loads the base
 * active or passive table row, and then overrides it with rows picked from level and hero color
 * thresholds. Each instance creates a LuaHander bound to Data/SkillDataLua. Most public methods
 * first offer the call to it through UseLua; when UseLua returns true, the Lua result is used and
 * the C# body is skipped. GetIcon, GetName and GetDesc read whichever row SetData left for the
 * skill type, so SetData or SetLvSkill must have run first. GetDesc turns bracketed placeholders
 * in the description into level-scaled numbers.
 */
using UnityEngine;
using System.Text;
using System.Text.RegularExpressions;
using System;

/// <summary>
/// 英雄技能
/// </summary>
[LuaExport]
public class SkillData
{
    /// <summary>
    /// 技能属性类型
    /// </summary>
    public enum AttrType
    {
        /// <summary>
        /// Chosen by the second number of a GetDesc placeholder, so (id_3) reads the buff table's
        /// PerAll columns; the explicit 1 numbers the members 1 to 6.
        /// </summary>
        SkillSinglePro = 1,
        SkillBuffPro_ValueAll,
        SkillBuffPro_PerAll,
        SkillBuffPro_ValueSecond,
        SkillBuffPro_PerSecond,
        FightTalentEffectPro,
    }
    /// <summary>
    /// 技能等级
    /// </summary>
    public int mLevel;
    /// <summary>
    /// 技能ID
    /// </summary>
    public int mId;

    /// <summary>
    /// 技能控制器
    /// </summary>
    public SkillControllerPro skillControllerPro;
    /// <summary>
    /// 技能类型
    /// </summary>
    public SkillTypeEnum mSkillTypeEnum;
    /// <summary>
    /// 主动技能表格
    /// </summary>
    public SkillCombosPro mSkillCombosPro;
    /// <summary>
    /// 被动技能表格
    /// </summary>
    public SkillCombosPassivePro mSkillCombosPassivePro;
    /// <summary>
    /// 技能变强组装数据
    /// </summary>
    public FightTalentEffectPro mFightTalentEffectPro;

    /// <summary>
    /// Created for each instance in the constructor and released in the finalizer; it supplies the
    /// Lua overrides checked at the top of the methods below.
    /// </summary>
    public LuaHander mhander;
    public SkillData()
    {
        mhander = LuaHander.GetInstance("Data/SkillDataLua", this);
    }
    /// <summary>
    /// Runs only when the garbage collector finalizes this object, so the handler is disposed then
    /// rather than at a point the caller controls.
    /// </summary>
    ~SkillData()
    {
        mhander.Dispose();
    }
    /// <summary>
    /// 设置等级技能
    /// </summary>
    public bool SetLvSkill(SkillTypeEnum iSkillTypeEnum, int iSkillId)
    {
        bool res;
        // When UseLua returns true, the Lua result is returned as is and no table is touched.
        if (mhander.UseLua("SetLvSkill", out res, iSkillTypeEnum, iSkillId)) return res;
        // Types up to Sp read the active combo table; every later type reads the passive
        // table and its linked talent entry, and returns true only when both are found.
        if (iSkillTypeEnum <= SkillTypeEnum.Skill_Type_Enum_Sp)
        {
            // Only mSkillCombosPro is replaced here, and it becomes null when the id is not found;
            // the passive fields keep whatever an earlier call left in them.
            mSkillCombosPro = DownLoadDataManager.GetDicValue<int, SkillCombosPro>(iSkillId, DownLoadDataManager.Instance.skillCombosDic);
            if (mSkillCombosPro != null)
                return true;
            return false;
        }
        else
        {
            // The talent row is looked up by the passive row's tIndexId, and it is set to null
            // whenever the passive row is missing.
            mSkillCombosPassivePro = DownLoadDataManager.GetDicValue<int, SkillCombosPassivePro>(iSkillId, DownLoadDataManager.Instance.mSkillCombosPassiveProDic);
            mFightTalentEffectPro = mSkillCombosPassivePro != null
                ? DownLoadDataManager.GetDicValue<int, FightTalentEffectPro>(mSkillCombosPassivePro.tIndexId, DownLoadDataManager.Instance.mFightTalentEffectProDic)
                : null;
            if (mSkillCombosPassivePro != null && mFightTalentEffectPro != null)
                return true;
            return false;
        }
        
    }
    /// <summary>
    /// 获取基本技能数据
    /// </summary>
    public void SetSkillControllerPro()
    {
        // mId must be set before this call, because SetData reads skillControllerPro's fields
        // directly afterwards.
        skillControllerPro = DownLoadDataManager.GetDicValue<int, SkillControllerPro>(mId, DownLoadDataManager.Instance.mSkillControllerProDic);
    }
    public void SetData(int iHeroColor)
    {
        // A Lua override replaces the whole resolve sequence below.
        if (mhander.UseLua("SetData", iHeroColor)) return;
        SetSkillControllerPro();
        // 基本技能数据
        SetLvSkill(mSkillTypeEnum, skillControllerPro.tSkillId);
        int nIndex;
        // 等级技能
        nIndex = Common.upper_bound(skillControllerPro.SkillLvArr, mLevel);
        // Stepping back one from the upper_bound index selects the preceding entry of SkillLvArr;
        // when the index falls below 0, no level row applies.
        nIndex--;
        if (nIndex >= 0)
        {
            int nLv = skillControllerPro.SkillLvArr[nIndex];
            // A threshold with no entry in mSkillLvIdMap leaves the row loaded earlier in place.
            if (skillControllerPro.mSkillLvIdMap.ContainsKey(nLv))
            {
                int nLvSkillId = skillControllerPro.mSkillLvIdMap[nLv];
                SetLvSkill(mSkillTypeEnum, nLvSkillId);
            }
        }
        // 品质技能
        nIndex = Common.upper_bound(skillControllerPro.SkillColorArr, iHeroColor);
        // This is the same selection against SkillColorArr using the hero color; because it runs
        // last, a mapped color row wins over a level row.
        nIndex--;
        if (nIndex >= 0)
        {
            int nColor = skillControllerPro.SkillColorArr[nIndex];
            if (skillControllerPro.mColorIdMap.ContainsKey(nColor))
            {
                int nColorSkillId = skillControllerPro.mColorIdMap[nColor];
                SetLvSkill(mSkillTypeEnum, nColorSkillId);
            }
        }
    }
    /// <summary>
    /// 获取图标
    /// </summary>
    public string GetIcon()
    {
        string res;
        if (mhander.UseLua("GetIcon", out res)) return res;
        // Skill types up to Sp read the active row and every later type reads the passive row,
        // matching the branch SetLvSkill took.
        if (mSkillTypeEnum <= SkillTypeEnum.Skill_Type_Enum_Sp)
        {
            return mSkillCombosPro.tButton;
        }
        return mSkillCombosPassivePro.tButton;
    }
    /// <summary>
    /// 获取名字
    /// </summary>
    public string GetName()
    {
        string res;
        if (mhander.UseLua("GetName", out res)) return res;
        // Uses the same table choice as GetIcon.
        if (mSkillTypeEnum <= SkillTypeEnum.Skill_Type_Enum_Sp)
        {
            return mSkillCombosPro.tName;
        }
        return mSkillCombosPassivePro.tName;
    }
    /// <summary>
    /// 获取描述
    /// </summary>
    public string GetDesc()
    {
        string res;
        if (mhander.UseLua("GetDesc", out res)) return res;
        string desc = string.Empty;
        if (mSkillTypeEnum <= SkillTypeEnum.Skill_Type_Enum_Sp)
        {
            desc = mSkillCombosPro.tDesc;
        }
        else
        {
            desc = mSkillCombosPassivePro.tDesc;
        }
        // Placeholders are digits and underscores inside ASCII or full-width parentheses, such as
        // (1203_3) or （1203）. Split yields the text around them and Matches the placeholders
        // themselves, both in the same order.
        string pattern = @"[(（][0-9_]+[)）]"; 
        string[] splits = Regex.Split(desc, pattern);
        MatchCollection mc = Regex.Matches(desc, pattern);
        string[] showList = new string[mc.Count];
        string rep_pattern = @"[()（）]";
        for (int i = 0; i < mc.Count; i++)
        {
            // Brackets are stripped and the rest is split on underscores: (1203_3) gives data
            // {1203, 3}, where the first number is the table id and the second the AttrType.
            string[] strdata = Regex.Replace(mc[i].Value, rep_pattern, string.Empty).Split('_');
            int[] data = new int[strdata.Length];
            for (int j = 0; j < strdata.Length; j++)
                data[j] = int.Parse(strdata[j]);
            int id = data[0];
            // Level 1 uses the base columns, and each further level adds one LvUp step, so level 3
            // adds two steps.
            int offset = mLevel - 1;
            float percentValue = 0;
            int val = 0;
            SkillSinglePro singlePro = null;
            SkillBuffPro buffPro = null;
            FightTalentEffectPro talentPro = null;
            if (data.Length > 1)
            {
                // A second number outside 1 to 6 matches no case and leaves showList[i] null,
                // which StringBuilder.Append writes as nothing.
                switch ((AttrType)data[1])
                {
                    case AttrType.SkillSinglePro:
                        singlePro = DownLoadDataManager.GetDicValue<int, SkillSinglePro>(id, DownLoadDataManager.Instance.skillSingleDic);
                        // Example: tHurtFactor 0.5 and tHurtFactorLvUp 0.25 at level 3 give (0.5 +
                        // 0.5) * 100 = 100; with tHurtNum 100 and tHurtNumLvUp 20 the value is
                        // 140, so the text is 100%+140. Mathf.Abs drops the sign of negative
                        // columns.
                        percentValue = Mathf.Abs(((float)singlePro.tHurtFactor + (float)singlePro.tHurtFactorLvUp * offset) * 100);
                        val = Mathf.Abs((int)singlePro.tHurtNum + (int)singlePro.tHurtNumLvUp * offset);
                        // A fractional part above 0.01 keeps two decimals, so 12.5 shows as
                        // 12.50%; otherwise the value is truncated to an int, so 100.0 shows as
                        // 100%. If both percent and value are above zero they are joined with a
                        // plus, one alone shows by itself, and neither gives an empty string.
                        if (Mathf.Abs(percentValue - (int)percentValue) > 0.01f)
                            showList[i] = percentValue > 0 && val > 0 ? string.Format("{0:F2}%+{1}", percentValue, val) : percentValue > 0 && val <= 0 ? string.Format("{0:F2}%", percentValue) : percentValue <= 0 && val > 0 ? string.Format("{0}", val) : string.Empty;
                        else
                            showList[i] = percentValue > 0 && val > 0 ? string.Format("{0}%+{1}", (int)percentValue, val) : percentValue > 0 && val <= 0 ? string.Format("{0}%", (int)percentValue) : percentValue <= 0 && val > 0 ? string.Format("{0}", val) : string.Empty;
                        break;
                    case AttrType.SkillBuffPro_ValueAll:
                        buffPro = DownLoadDataManager.GetDicValue<int, SkillBuffPro>(id, DownLoadDataManager.Instance.skillBuffDic);
                        // The sum is computed in float and truncated toward zero before Abs, so
                        // 7.9 shows as 7, and a zero result shows as an empty string.
                        val = Mathf.Abs((int)((float)buffPro.tValueAll + (float)buffPro.tValueAllLvUp * offset));
                        showList[i] = val > 0 ? string.Format("{0}", val) : string.Empty;
                        break;
                    case AttrType.SkillBuffPro_PerAll:
                        buffPro = DownLoadDataManager.GetDicValue<int, SkillBuffPro>(id, DownLoadDataManager.Instance.skillBuffDic);
                        // Uses the same scaling and decimal rule as the single-hit percent, with
                        // no flat part.
                        percentValue = Mathf.Abs(((float)buffPro.tPerAll + (float)buffPro.tPerAllLvUp * offset) * 100);
                        if (Mathf.Abs(percentValue - (int)percentValue) > 0.01f)
                            showList[i] = percentValue > 0 ? string.Format("{0:F2}%", percentValue) : string.Empty;
                        else
                            showList[i] = percentValue > 0 ? string.Format("{0}%", (int)percentValue) : string.Empty;
                        break;
                    // The Second columns are formatted exactly like the matching All columns
                    // above.
                    case AttrType.SkillBuffPro_ValueSecond:
                        buffPro = DownLoadDataManager.GetDicValue<int, SkillBuffPro>(id, DownLoadDataManager.Instance.skillBuffDic);
                        val = Mathf.Abs((int)((float)buffPro.tValueSecond + (float)buffPro.tValueSecondLvUp * offset));
                        showList[i] = val > 0 ? string.Format("{0}", val) : string.Empty;
                        break;
                    case AttrType.SkillBuffPro_PerSecond:
                        buffPro = DownLoadDataManager.GetDicValue<int, SkillBuffPro>(id, DownLoadDataManager.Instance.skillBuffDic);
                        percentValue = Mathf.Abs(((float)buffPro.tPerSecond + (float)buffPro.tPerSecondLvUp * offset) * 100);
                        if (Mathf.Abs(percentValue - (int)percentValue) > 0.01f)
                            showList[i] = percentValue > 0 ? string.Format("{0:F2}%", percentValue) : string.Empty;
                        else
                            showList[i] = percentValue > 0 ? string.Format("{0}%", (int)percentValue) : string.Empty;
                        break;
                    case AttrType.FightTalentEffectPro:
                        // Index k reads matching entries from the five talent arrays, so each must
                        // be at least as long as mAttIdArr. Each attribute's name and number are
                        // appended with no separator between attributes.
                        talentPro = DownLoadDataManager.GetDicValue<int, FightTalentEffectPro>(id, DownLoadDataManager.Instance.mFightTalentEffectProDic);
                        StringBuilder strb = new StringBuilder();
                        for (int k = 0; k < talentPro.mAttIdArr.Length; k++)
                        {
                            HeroAttributePro hapro = DownLoadDataManager.Instance.mHeroAttributeProDic[talentPro.mAttIdArr[k]];
                            // Talent factors are divided by 10000, so a factor of 25000 at level 1
                            // becomes 2.5 and shows as 2.50%; an attribute whose two parts are
                            // both zero adds nothing.
                            percentValue = Mathf.Abs((talentPro.mAttFactorArr[k] + talentPro.mFactorUpValueArr[k] * offset) / 10000f);
                            val = Mathf.Abs(talentPro.mAttValueArr[k] + talentPro.mAttUpValueArr[k] * offset);
                            if (percentValue > 0)
                            {
                                strb.Append(hapro.tStrName);
                                if (val > 0)
                                {
                                    if (Mathf.Abs(percentValue - (int)percentValue) > 0.01f)
                                        strb.Append(string.Format("{0:F2}%+{1}", percentValue, val));
                                    else
                                        strb.Append(string.Format("{0}%+{1}", (int)percentValue, val));
                                }
                                else
                                {
                                    if (Mathf.Abs(percentValue - (int)percentValue) > 0.01f)
                                        strb.Append(string.Format("{0:F2}%", percentValue));
                                    else
                                        strb.Append(string.Format("{0}%", (int)percentValue));  
                                }
                            }
                            else if (val>0)
                            {
                                strb.Append(hapro.tStrName);
                                strb.Append(string.Format("{0}", val));
                            }
                        }
                        showList[i] = strb.ToString();
                        break;
                }
            }
            else
            {
                // A placeholder with only an id, such as (1203), is read from the single-hit table
                // and formatted like the SkillSinglePro case; an id not found there is logged.
                if (DownLoadDataManager.Instance.skillSingleDic.ContainsKey(id))
                {
                    singlePro = DownLoadDataManager.Instance.skillSingleDic[id];
                }
                else
                {
                    Debuger.LogError(string.Format("skillSinglePro表格没有ID:{0}", id));
                }
                percentValue = Mathf.Abs(((float)singlePro.tHurtFactor + (float)singlePro.tHurtFactorLvUp * offset) * 100);
                val = Mathf.Abs((int)singlePro.tHurtNum + (int)singlePro.tHurtNumLvUp * offset);
                if (percentValue > 0)
                {
                    if (val > 0)
                    {
                        if (Mathf.Abs(percentValue - (int)percentValue) > 0.01f)
                            showList[i] = string.Format("{0:F2}%+{1}", percentValue, val);
                        else
                            showList[i] = string.Format("{0}%+{1}", (int)percentValue, val);
                    }
                    else
                    {
                        if (Mathf.Abs(percentValue - (int)percentValue) > 0.01f)
                            showList[i] = string.Format("{0:F2}%", percentValue);
                        else
                            showList[i] = string.Format("{0}%", (int)percentValue);   
                    }
                }
                else
                {
                    if (val > 0)
                        showList[i] = string.Format("{0}", val);
                    else
                        showList[i] = string.Empty;
                }
            }
        }
        StringBuilder strBuilder = new StringBuilder();
        
        // Text pieces and values alternate up to the shorter array, then whatever is left is
        // appended. For example, "A(1)B(2)" splits into A, B and an empty piece, giving A, value
        // 1, B, value 2, then the empty trailing piece.
        int minL = Mathf.Min(splits.Length, showList.Length);
        // Both branches emit splits[i] before showList[i]: with a leading placeholder splits[0]
        // is the empty piece, so emitting the value first would move every value one piece
        // earlier.
        if (Regex.IsMatch(desc, "^" + pattern))
        {
            for (int i = 0; i < minL; i++)
            {
                strBuilder.Append(splits[i]);
                strBuilder.Append(showList[i]);
            }
        }
        else
        {
            for (int i = 0; i < minL; i++)
            {
                strBuilder.Append(splits[i]);
                strBuilder.Append(showList[i]);
            }
        }
        // Text after the last placeholder, usually one trailing piece, is appended here; the next
        // loop covers values that have no text piece to pair with.
        for (int i = minL; i < splits.Length; i++)
        {
            strBuilder.Append(splits[i]);
        }
        for (int i = minL; i < showList.Length; i++)
        {
            strBuilder.Append(showList[i]);
        }
        return strBuilder.ToString();
    }
    public static void SkillCopy(SkillData tagSkillData, HeroData tagHeroData)
    {
        // Only an Active_1 skill propagates: its level is copied to the hero's Active_2 and
        // Active_3 entries in mHeroSkill, which are then rebuilt with the hero's color. Any other
        // skill type does nothing.
        if (tagSkillData.mSkillTypeEnum == SkillTypeEnum.Skill_Type_Enum_Active_1)
        {
            SkillData skillData = tagHeroData.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Active_2];
            skillData.mLevel = tagSkillData.mLevel;
            skillData.SetData((int)tagHeroData.mColor);
            skillData = tagHeroData.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Active_3];
            skillData.mLevel = tagSkillData.mLevel;
            skillData.SetData((int)tagHeroData.mColor);
        }
    }
}    
