/*
 * Builds one battle building record from a tab-separated text row, trimming each column and
 * resolving the monster and the death skill effects through DownLoadDataManager tables, so those
 * tables must be loaded before rows are parsed. GetKey exposes tBattleType as the record key.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuildOfFightPro : IGetKey, IAutoLoad
{
    public int tBattleType;

    // 建筑类型 1:血瓶；2:炸弹；3:即死魔法（BOSS战水晶）;4:守墓神像; 
    //5:守山神像; 6:吸血神像;7穿墙神像;8怪物墓地;9召唤神像;10.净化守卫
    public BuildingTypeEnum tBuildType;

    public MonsterPro tMonster;
                           
    public int tModel;
    public int tPosX;
    public int tPosY;

    public List<SkillEffectPro> tDeadSkillEffect = new List<SkillEffectPro>();

    public BuildOfFightPro()
    {
    }

    public BuildOfFightPro(string text)
    {
        SetData(text);
    }


    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader mToken = new CustomStringReader(text);

        try
        {
            tBattleType = int.Parse(mToken.ReadTab().Trim());
            tBuildType = (BuildingTypeEnum)int.Parse(mToken.ReadTab().Trim());
            tMonster = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, int.Parse(mToken.ReadTab().Trim()));
            tModel = int.Parse(mToken.ReadTab().Trim());
            tPosX = int.Parse(mToken.ReadTab().Trim());
            tPosY = int.Parse(mToken.ReadTab().Trim());

            // The last column lists skill-effect ids separated by '|' and skips "0" entries, so
            // "0" adds nothing and "3|0|7" adds effects 3 and 7, appended to whatever the list
            // already holds.
            string[] str11 = mToken.ReadTab().Trim().Split('|');  
            foreach (string s in str11)
            {
                if (s != "0")
                {
                    SkillEffectPro temp = DownLoadDataManager.Instance.skillEffectDic[int.Parse(s)];
                    tDeadSkillEffect.Add(temp);
                }
            }
        }
        catch (System.Exception ex)
        {
            // Logs the offending row, then rethrows so the caller still sees the failure.
            Debuger.LogError("BuildOfFightPro Type Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tBattleType;
    }
}
