/*
 * Parses one title row: ids and three conditions, a localized name and description, an icon, and
 * three '|'-separated attribute fields, then target, duration, display and notice fields. SetData
 * keeps each attribute field both as a split string array and as entries in mAttConfigueDic, built
 * by StringParse.TransformAtt. GetKey returns tId.
 */
using System;
using System.Collections.Generic;

public class TitlePro : IGetKey, IAutoLoad
{
    public int tId;
    public int tColumnNum;
    public int tActivityId;
    public int tCondition_1;
    public int tCondition_2;
    public int tCondition_3;
    public String tNameStr;
    public String tDescStr;
    public String tIconStr;
    public String[] tAttIdStr;
    public String[] tAttVaueStr;
    public String[] tAttRatioStr;
    public TargetTypeEnum tTargetType;
    public int tTargetValue;
    public int tLastTimeSec;
    public int tShow;
    public string tEnableSysNotice;
    public string tStrSysNotice;
    public string tAddEffect;
    /// <summary>
    /// SetData itself does not clear this dictionary before calling TransformAtt.
    /// </summary>
    public Dictionary<int, AttConfigue> mAttConfigueDic = new Dictionary<int, AttConfigue>();

    public TitlePro(string text)
    {
        SetData(text);
    }

    public TitlePro()
    {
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
            tColumnNum = int.Parse(reader.ReadTab());
            tActivityId = int.Parse(reader.ReadTab());
            tCondition_1 = int.Parse(reader.ReadTab());
            tCondition_2 = int.Parse(reader.ReadTab());
            tCondition_3 = int.Parse(reader.ReadTab());
            tNameStr = StringParse.MultiLanguageString(reader.ReadTab());
            tDescStr = StringParse.MultiLanguageString(reader.ReadTab());
            tIconStr = reader.ReadTab();
            string attid = reader.ReadTab();
            string attvalue = reader.ReadTab();
            string attration = reader.ReadTab();
            // Split keeps segment order, so "1|2" gives ["1","2"], and element i of each array
            // comes from the i-th segment of its field. An empty field gives a one-element array
            // holding an empty string.
            tAttIdStr = attid.Split('|');
            tAttVaueStr = attvalue.Split('|');
            tAttRatioStr = attration.Split('|');
            StringParse.TransformAtt(attid, attvalue, attration, mAttConfigueDic);
            
            // Casting the parsed int accepts any value, including one with no named TargetTypeEnum
            // member.
            tTargetType = (TargetTypeEnum)(int.Parse(reader.ReadTab()));
            tTargetValue = int.Parse(reader.ReadTab());
            tLastTimeSec = int.Parse(reader.ReadTab());
            tShow = int.Parse(reader.ReadTab());
            tEnableSysNotice = reader.ReadTab();
            tStrSysNotice = reader.ReadTab();
            // tAddEffect is localized, while the two notice fields before it are stored raw.
            tAddEffect = StringParse.MultiLanguageString(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("TitlePro Error : " + e + "  " + text);
            throw;
        }
    }
    public Object GetKey()
    {
        return tId;
    }
}
