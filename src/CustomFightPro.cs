/*
 * Parses one scripted-fight row: an id, a time, two '|'-separated id lists for heroes and skills,
 * then a story id, a skill index, a teach flag and two more integers. The record is keyed by tId.
 */
using System;
using System.Collections.Generic;

public class CustomFightPro : IGetKey, IAutoLoad
{
    public int tId;
    public int tTime;
    public List<int> tHero = new List<int>();
    public List<int> tSkills = new List<int>();
    public int tStoryId;
    public int tSkillIndex;
    public bool tStopTeach;
    public int tGameOverStoryId;
    public int tNoMove;


    public CustomFightPro()
    {
    }

    public CustomFightPro(string text)
    {
        SetData(text);
    }


    public object GetKey()
    {
        return tId;
    }


    public void SetData(string text)
    {
        if (String.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader mToken = new CustomStringReader(text);

        try
        {
            tId = Int32.Parse(mToken.ReadTab());
            tTime = Int32.Parse(mToken.ReadTab());
            // "0" entries are dropped, so a column of "0" leaves the list empty and "101|0|102"
            // yields 101 and 102; parsed ids are appended to the list rather than replacing its
            // contents.
            string[] str11 = mToken.ReadTab().Split('|');
            foreach (string s in str11)
            {
                if (s != "0")
                {
                    tHero.Add(Int32.Parse(s));
                }
            }
            str11 = mToken.ReadTab().Split('|');
            foreach (string s in str11)
            {
                if (s != "0")
                {
                    tSkills.Add(Int32.Parse(s));
                }
            }
            tStoryId = Int32.Parse(mToken.ReadTab());
            tSkillIndex = Int32.Parse(mToken.ReadTab());
            // Only the value 1 sets tStopTeach; 0, 2 or any other integer leaves it false.
            tStopTeach = Int32.Parse(mToken.ReadTab()) == 1;
            tGameOverStoryId = Int32.Parse(mToken.ReadTab());
            tNoMove = Int32.Parse(mToken.ReadTab());
        }
        catch (Exception ex)
        {
            Debuger.LogError("CustomFightPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
