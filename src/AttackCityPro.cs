/*
 * Holds one keyed row whose value stays as raw text. SetData stores the first column as the key,
 * reads past the second, and keeps the third as a string. GetIntValue and GetFloatValue parse that
 * string on every call, so a bad value fails only when it is read.
 */
using System.Globalization;
public class AttackCityPro : IGetKey, IAutoLoad
{
    public int tId;   

    public string tValue;  
    public AttackCityPro()
    {

    }
    public AttackCityPro(string text)
    {
        SetData(text);
    }

    public int GetIntValue()
    {
        return int.Parse(tValue);
    }

    public float GetFloatValue()
    {
        // Invariant culture means "1.5" parses the same under any device locale.
        return float.Parse(tValue, CultureInfo.InvariantCulture);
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

        CustomStringReader tab = new CustomStringReader(text);

        try
        {
            tId = int.Parse(tab.ReadTab());
            tab.ReadTab();
            tValue = tab.ReadTab();
        }
        catch (System.Exception e)
        {
            Debuger.LogError("AttackCityPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
