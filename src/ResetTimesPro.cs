/*
 * Parses one reset-cost row into a reset type and its cost, keyed by the type, so GetKey returns
 * the same value as tResetType.
 */
using System;
[LuaExport]
public class ResetTimesPro : IGetKey, IAutoLoad
{
    public int tResetType;//消费类型
    public int tResetCost;//消费数值

    public ResetTimesPro() { }
    public ResetTimesPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tResetType;
    }

    public void SetData(string text)
    {
        // Null or empty text returns early and leaves both values at 0.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tResetType = int.Parse(reader.ReadTab());//消费类型
            tResetCost = int.Parse(reader.ReadTab());//消费数值
        }
        catch (Exception ex)
        {
            Debuger.LogError("ResetTimesPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
