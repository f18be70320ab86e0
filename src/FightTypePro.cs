/*
 * Parses one battle-type row of flags, timings and multipliers, keyed by the BattleType enum
 * rather than a plain int.
 */
using System.Collections.Generic;
using System.Globalization;

public class FightTypePro : IGetKey, IAutoLoad
{
    public int tId;        //战斗类型  
    public int tMap;       //战斗地图编号
    public int tGateLong;  //关卡长度
    public bool tAddGateLong;   //是否附加关卡长度
    public bool tAutoSkill;   //释放技能Y AtoSkill
    public int tTime;    //战斗时间[秒]
    public List<float> tLv = new List<float>();   //【敌方】主角属性倍率【战斗位置】
    public bool tCombination;  //敌方为主角的英雄修正
    public int tSynBlood;
    public bool tStartBlood;
    public float tDoubleBlood;
    public bool tCommonGateProperty;  //进入战斗修正主角属性  AllProperty
    public int tBackgroundMusic;   //战斗类型背景音乐编号
    public bool tFast;

    public FightTypePro()
    {
    }

    public FightTypePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        // Returns a boxed BattleType, which is not equal to a boxed int of the same value, so
        // lookups must use BattleType keys.
        return (BattleType)tId;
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
            tMap = int.Parse(tab.ReadTab());
            tGateLong = int.Parse(tab.ReadTab());
            // Each flag column is true only for exactly 1; any other number reads as false.
            tAddGateLong = int.Parse(tab.ReadTab()) == 1 ? true : false;
            tAutoSkill = int.Parse(tab.ReadTab()) == 1 ? true : false;
            tTime = int.Parse(tab.ReadTab());
            string tLevStr = tab.ReadTab();
			// "0" leaves tLv empty, while "1000|1200" gives [1.0, 1.2].
			if (tLevStr != "0") 
			{ 
				string[] tArray = tLevStr.Split('|');
				foreach (string tItem in tArray)
				{
					tLv.Add(float.Parse(tItem, CultureInfo.InvariantCulture) / 1000);
				}
			}
            tCombination = int.Parse(tab.ReadTab()) == 1 ? true : false;
            // Integer division truncates: 250 becomes 2 and 99 becomes 0.
            tSynBlood = int.Parse(tab.ReadTab()) / 100;
            tStartBlood = int.Parse(tab.ReadTab()) == 1 ? true : false;
            // Stored in thousandths, so 1500 becomes 1.5.
            tDoubleBlood = float.Parse(tab.ReadTab(), CultureInfo.InvariantCulture) * 1.0f / 1000;
            tCommonGateProperty = int.Parse(tab.ReadTab()) == 1 ? true : false;
            tBackgroundMusic = int.Parse(tab.ReadTab());
        	tFast = int.Parse(tab.ReadTab()) == 1 ? true : false;
        }
        catch (System.Exception e)
        {
            Debuger.LogError("FightTypePro Error : " + e + "  " + text);
            throw;
        }
    }

}
