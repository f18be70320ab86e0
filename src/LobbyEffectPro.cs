using System;
using System.Globalization;

/// <summary>
/// 主界面效果表
/// </summary>
[LuaExport]
public class LobbyEffectPro : IGetKey, IAutoLoad
{
    //编号Id	
    public LobbyEffectEnum tEffectId;
    //效果名称	
    public string tEffectName;
    //动作名称	
    public string tActionName;
    //片头延迟	
    public string tStartDelay;
    //片尾延迟	
    public string tEndDelay;
    //播放比例	
    public float tScale;
    //节点坐X	
    public float tPosX;
    //节点坐Y	
    public float tPosY;

    /// <summary>
    /// Parameterless constructor leaves fields at their defaults until SetData is called.
    /// </summary>
    public LobbyEffectPro()
    {
    }

    public LobbyEffectPro(string text)
    {
        SetData(text);
    }

    /// <summary>
    /// The key is the LobbyEffectEnum value, boxed, so lookups must pass the enum.
    /// </summary>
    public object GetKey()
    {
        return tEffectId;
    }

    /// <summary>
    /// The delays stay strings, while scale and position are parsed as floats with a decimal point.
    /// A failure is logged with the line and rethrown.
    /// </summary>
    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            string readNext;
            readNext = reader.ReadTab();
            // The cast does no range check.
            tEffectId = (LobbyEffectEnum)int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tEffectName = readNext.Trim();
            readNext = reader.ReadTab();
            tActionName = readNext.Trim();
            readNext = reader.ReadTab();
            tStartDelay = readNext.Trim();
            readNext = reader.ReadTab();
            tEndDelay = readNext.Trim();
            readNext = reader.ReadTab();
            tScale = float.Parse(readNext.Trim(), CultureInfo.InvariantCulture);
            readNext = reader.ReadTab();
            tPosX = float.Parse(readNext.Trim(), CultureInfo.InvariantCulture);
            readNext = reader.ReadTab();
            tPosY = float.Parse(readNext.Trim(), CultureInfo.InvariantCulture);
        }
        catch (Exception e)
        {
            Debuger.LogError("LobbyEffectPro Error : " + e + "  " + text);
            throw;
        }
    }
}
