/*
 * Parses a two-column row mapping an id to a hero id, keyed by tId; a null or empty row leaves
 * both at 0.
 */
using UnityEngine;

public class RoleSelectHeroPro : IGetKey, IAutoLoad
{
    public int tId;                 //编号ID                
    public int tHeroId;             //英雄Id

    public RoleSelectHeroPro()
    {
    }

    public RoleSelectHeroPro(string text)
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
            tHeroId = int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            // Logs the whole row and rethrows, so the caller sees the failure.
            Debuger.LogError("RoleSelectHeroPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
