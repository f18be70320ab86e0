/*
 * Two ranking config row types: one for rank categories and sub-categories, one for jumps to rank
 * buttons. Each SetData reads its fields in declaration order from one line, parsing integer
 * fields and keeping text fields as read. GetKey returns the first integer field.
 */
using LuaInterface;
using System;
using UnityEngine;
[LuaExportAttribute]
public class RankCfgPro : IGetKey, IAutoLoad
{
    public int tIndex;
    public string tIndexName;
    public int tSubIndex;
    public string tSubIndexName;
    public int tRankType;
    public string tLanString;
    public int tIsHave;
    public string tTipString;
    public RankCfgPro()
    {
    }

    public RankCfgPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        // Only tIndex forms the key, so two rows that differ only in tSubIndex return equal keys.
        return tIndex;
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
            tIndex = int.Parse(reader.ReadTab());
            // Names and the language string are not passed through MultiLanguageString here; they
            // are stored raw.
            tIndexName = reader.ReadTab();
            tSubIndex = int.Parse(reader.ReadTab());
            tSubIndexName = reader.ReadTab();
            tRankType = int.Parse(reader.ReadTab());
            tLanString = reader.ReadTab();
            tIsHave = int.Parse(reader.ReadTab());
            tTipString = reader.ReadTab();
        }
        catch (Exception e)
        {
            Debuger.LogError("RankCfgPro Error : " + e + "  " + text);
            throw;
        }
    }
}
public class RankJumpPro : IGetKey, IAutoLoad
{
    public int tRankId;
    public string tRankName;
    public int tRankBtnId;
    public int tRankSubBtnId;
    public int tRankType;
    public int tIsHave;
    public RankJumpPro()
    {
    }

    public RankJumpPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        // Keyed by tRankId alone; the button and sub-button ids are plain row data.
        return tRankId;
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
            tRankId = int.Parse(reader.ReadTab());
            tRankName = reader.ReadTab();
            tRankBtnId = int.Parse(reader.ReadTab());
            tRankSubBtnId = int.Parse(reader.ReadTab());
            tRankType = int.Parse(reader.ReadTab());
            // The last field; like the other integers it must be numeric, or the catch logs the
            // line and rethrows.
            tIsHave = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("RankCfgPro Error : " + e + "  " + text);
            throw;
        }
    }
}
