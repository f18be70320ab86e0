/*
 * Three independent row types: hero breakthrough levels, breakthrough skill descriptions and VIP
 * service entries. Each fills its public fields in SetData from the successive fields of one text
 * line and returns tId from GetKey. On a parse failure each logs the whole line and rethrows.
 * Integer fields go through int.Parse, display text through StringParse.MultiLanguageString, and
 * sprite or flag fields are stored as read.
 */
using System;
using LuaInterface;
public class HeroBreakThroughPro : IGetKey, IAutoLoad
{
    public int tId;
    public int tLv;
    public int tDebrisNum;       
    public int tConsumeId;     
    public int tLvLimit;
    public int tColorLimit;
    public int tGradeLimit;
    public int tAttId;
    /// <summary>
    /// The only text field of this row; it is read last, after eight integer fields.
    /// </summary>
    public string tStrDesc;

    public HeroBreakThroughPro()
    {
    }

    public HeroBreakThroughPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        // Null or empty text returns without touching any field, so a row built from it keeps a
        // zero id and a null description.
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        var reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());
            tLv = int.Parse(reader.ReadTab());
            tDebrisNum = int.Parse(reader.ReadTab());           
            tConsumeId = int.Parse(reader.ReadTab());                
            tLvLimit = int.Parse(reader.ReadTab());
            tColorLimit = int.Parse(reader.ReadTab());
            tGradeLimit = int.Parse(reader.ReadTab());
            tAttId = int.Parse(reader.ReadTab());
            tStrDesc = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroBreakThroughPro Error : " + e + "  " + text);
            throw;
        }
    }
}
public class BreakSkillDescPro : IGetKey, IAutoLoad
{
    public int tId;
    public int tOrder;
    public int tActiveColor;
    public string tSkillDesc;
    /// <summary>
    /// Both the skill description and the level text are localized, while the sprite name and tIsSp
    /// are stored as raw strings.
    /// </summary>
    public string tSkillLv;
    public string tSkillSprName;
    public string tIsSp;
    public int tSkillDescId;

    public BreakSkillDescPro()
    {
    }

    public BreakSkillDescPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        var reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());
            tOrder = int.Parse(reader.ReadTab());
            tActiveColor = int.Parse(reader.ReadTab());
            tSkillDesc = StringParse.MultiLanguageString(reader.ReadTab());
            tSkillLv = StringParse.MultiLanguageString(reader.ReadTab());
            tSkillSprName = reader.ReadTab();
            tIsSp = reader.ReadTab();
            // The final field must be an integer; empty or non-numeric text here throws, and the
            // line is logged before the rethrow.
            tSkillDescId = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("BreakSkillDescPro Error : " + e + "  " + text);
            throw;
        }
    }
}
public class VipSeverPro : IGetKey, IAutoLoad
{
    public int tId;
    /// <summary>
    /// Kept as a string rather than parsed, so it may hold non-numeric text.
    /// </summary>
    public string tNum;
    public string tName;
    public string tContain;

    public VipSeverPro()
    {
    }

    public VipSeverPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        var reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());
            tNum = reader.ReadTab();
            tName = StringParse.MultiLanguageString(reader.ReadTab());
            // Name and contents are both localized; the id is the only field of this row parsed as
            // a number.
            tContain = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("VipSeverPro Error : " + e + "  " + text);
            throw;
        }
    }
}
