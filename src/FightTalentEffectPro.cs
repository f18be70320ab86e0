/*
 * Parses one fight-talent effect row into trigger settings and five per-attribute integer arrays
 * that are meant to line up index by index, keyed by tId. A parse failure is logged with the row
 * and rethrown, while a length mismatch between the arrays is only logged.
 */
using UnityEngine;
using System.Globalization;

public class FightTalentEffectPro : IGetKey, IAutoLoad
{
    public int tId;
    public TalentTypeEnum tType;                    
    public int tBuffTypeTrigger;                    
    public int tCampTrigger;                        
    public int tTarget;                             
    public int tValueTrigger;                       
    public float tPerValueTrigger;                  
    public int tSkillCombos;

    // 一一对应
    public int[] mAttIdArr;

    public int[] mAttValueArr;
    public int[] mAttFactorArr;
    public int[] mAttUpValueArr;
    public int[] mFactorUpValueArr;
    public int tRandom;
    
	public FightTalentEffectPro()
	{
	}

	public FightTalentEffectPro(string text)
	{
		SetData(text);
	}

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader mToken = new CustomStringReader(text);

        try
        {
            tId = System.Int32.Parse(mToken.ReadTab());
            tType = (TalentTypeEnum)System.Int32.Parse(mToken.ReadTab());

            tBuffTypeTrigger = int.Parse(mToken.ReadTab());
            tCampTrigger = int.Parse(mToken.ReadTab());
            tTarget = int.Parse(mToken.ReadTab());
            tValueTrigger = int.Parse(mToken.ReadTab());
            // Parsed with the invariant culture so that a '.' decimal reads the same under any
            // device locale, then divided by 1000; for example, "250" becomes 0.25.
            tPerValueTrigger = float.Parse(mToken.ReadTab(), CultureInfo.InvariantCulture) / 1000;
            tSkillCombos = int.Parse(mToken.ReadTab());

            mAttIdArr = StringParse.StringToIntList(mToken.ReadTab());
            mAttValueArr = StringParse.StringToIntList(mToken.ReadTab());
            mAttFactorArr = StringParse.StringToIntList(mToken.ReadTab());
            mAttUpValueArr = StringParse.StringToIntList(mToken.ReadTab());
            mFactorUpValueArr = StringParse.StringToIntList(mToken.ReadTab());

            // Parsing continues after this log, so the arrays keep their differing lengths, and an
            // index that is valid for mAttIdArr can be out of range for the others.
            if (mAttIdArr.Length != mAttValueArr.Length || mAttIdArr.Length != mAttFactorArr.Length || mAttIdArr.Length != mAttUpValueArr.Length || mAttIdArr.Length != mFactorUpValueArr.Length)
            {
                Debuger.LogError(string.Format("FightTalentEffectPro 表格配置错误，属性长度不一样，ID:{0}", tId));
            }

            // tRandom comes after the five array columns, so it is still read when the lengths
            // differ.
            tRandom = int.Parse(mToken.ReadTab());
        }
        catch (System.Exception ex)
        {
            Debuger.LogError("FightTalentEffectPro Type Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tId;
    }
}
