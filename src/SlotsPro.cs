/*
 * Parses a two-column row into an id and a name, keyed by tId. The name is stored as read, without
 * StringParse translation or trimming.
 */
using UnityEngine;

public class SlotsPro : IGetKey, IAutoLoad
{
    public int tId;                 //编号ID                
    public string tName;            //名称

    public SlotsPro()
    {
    }

    public SlotsPro(string text)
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

        CustomStringReader tab = new CustomStringReader(text);

        try
        {
            tId = int.Parse(tab.ReadTab());
            tName = tab.ReadTab();
        }
        catch (System.Exception e)
        {
            Debuger.LogError("SlotsPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
