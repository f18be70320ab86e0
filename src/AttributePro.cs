/*
 * Parses one row into an id, seventeen attribute values stored in mAttMap under keys 6 to 22, and
 * a trailing skill id; GetKey indexes rows by tId.
 */
using UnityEngine;

using System.Collections.Generic;

public class AttributePro : IGetKey, IAutoLoad
{
    public int tId;                 //编号ID                
    public Dictionary<int, float> mAttMap = new Dictionary<int, float>();
    public int tSkillID;    //技能id

    public AttributePro()
    {
    }

    public AttributePro(string text)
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

            // Keys 6 to 10 keep the column as a whole number. Keys 11 to 22 are divided by 1000
            // after a cast to float, so a cell of 250 is stored as 0.25 rather than 0.
            for (int i = 6; i <= 22; ++i)
            {
                //11之前的属性是整数型    12开始的属性是浮点数型
                if (i >= 11)
                {
                    mAttMap[i] = (float)(int.Parse(tab.ReadTab()))/1000;
                }
                else
                {
                    mAttMap[i] = int.Parse(tab.ReadTab());
                }
            }

            tSkillID = int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            Debuger.LogError("AttributePro Error : " + e + "  " + text);
            throw;
        }
    }

}
