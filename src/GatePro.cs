/*
 * Parses one gate row into an id, a duration and a "+" separated list of monster ids, keyed by
 * tId.
 */
using UnityEngine;
using System.Collections.Generic;

public class GatePro : IGetKey, IAutoLoad
{
    public int tId;                 //编号ID                
    public int tLong;               //战斗时长
    public List<int> tMonstersList = new List<int>(); //怪兽列表

    public GatePro(string text)
    {
        SetData(text);
    }

    public GatePro()
    {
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
            tLong = int.Parse(tab.ReadTab());

            // Only the first piece is checked. "0" gives an empty list, "5+8" gives [5, 8], and
            // "0+5" also gives an empty list. Non-numeric pieces make int.Parse throw.
            string[] tMonsters = tab.ReadTab().Split('+');
            if (tMonsters[0] != "0")
            {
                foreach (string temp in tMonsters)
                {
                    tMonstersList.Add(int.Parse(temp));
                }
            }
        }
        catch (System.Exception e)
        {
            Debuger.LogError("GatePro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
