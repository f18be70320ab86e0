/*
 * Parses one tab-separated buff row into typed fields and turns those fields into a localized
 * description string. The string constructor calls SetData, which reads columns in a fixed order
 * through successive ReadTab calls. That read order, not the order of the field declarations, must
 * match the table layout, and the LvUp columns come after tPersonColor. Percent and probability
 * columns are stored in thousandths and divided by 1000 on load, and GetDescribe multiplies them
 * by 100 for display, so a raw 50 becomes 0.05 and shows as 5%.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Globalization;

/// <summary>
/// Buff表 
/// </summary>
public class SkillBuffPro : IGetKey, IAutoLoad {
    public int tId;                         //id
    public string tName;                    //名称
    public string tIcon;                    //图标

    public int tType;						//持续类 瞬时类 秒回类 1 DOT 2 BUFF 3 瞬时 - tEffect 多个用|分割
    public int tEffect;                     //技能作用 目前弃用

    public ObscuredInt tCount;              //最大叠加数量
    public ObscuredFloat tValueAll;         //所有的影响值 比如一次性技能所有的cd
    public ObscuredFloat tValueAllLvUp;         //所有的影响值 比如一次性技能所有的cd
    public ObscuredFloat tPerAll;           //所有的影响值百分比 比如一次性技能所有的cd
    public ObscuredFloat tPerAllLvUp;       //所有的影响值百分比 比如一次性技能所有的cd

    public ObscuredFloat tValueSecond;      //每秒的影响值 比如持续秒伤值
    public ObscuredFloat tValueSecondLvUp;      //每秒的影响值 比如持续秒伤值
    public ObscuredFloat tPerSecond;         //每秒的影响值百分比 比如持续秒伤值百分比
    public ObscuredFloat tPerSecondLvUp;         //每秒的影响值百分比 比如持续秒伤值百分比

    public ObscuredInt tTime;               //时间 0 瞬时 -1 永久 
    public ObscuredFloat tProbability;      //触发概率

    public bool tNegetive;                  //1表示debuff 0增益
    public string tDescribe;                //描述
    public SpineColorEnum tPersonColor;        //人物颜色

    public int tValueTarget;                //作用目标
    public BuffValueType tValueType;        //作用属性类型

    public SkillBuffPro() { }
    public SkillBuffPro(string text) { SetData(text); }
    public object GetKey() {
        return tId;
    }
    /// <summary>
    /// Builds the text from up to five parts: a per-second prefix, tDescribe formatted with the
    /// amount, a duration, a stack count and a trigger chance. Each part stays empty when its field
    /// is zero, and the chance part also stays empty when tProbability is exactly 1.
    /// </summary>
    public string GetDescribe() {
        string dStr = string.Empty;
        string tStr = string.Empty;
        string cStr = string.Empty;
        string pStr = string.Empty;
        string nStr = string.Empty;
        // The amount shows a flat value, a percent, or both joined by a plus sign; for example,
        // tValueSecond 20 and tPerSecond 0.05 give 20+5%.
        if (tValueSecond != 0 || tPerSecond != 0) {
            dStr = LabelDescManager.GetStr("BuffDescribe01");
            if (tValueSecond != 0 && tPerSecond == 0) {
                nStr = tValueSecond.ToString();
            }
            else if (tPerSecond != 0 && tValueSecond == 0) {
                nStr = (tPerSecond * 100f).ToString() + "%";
            }
            else {
                nStr = tValueSecond.ToString() + "+" + (tPerSecond * 100f).ToString() + "%";
            }
        }

        // When any whole-effect value is set, nStr is reassigned here, so the whole-effect amount
        // replaces the per-second amount in the formatted text while dStr from the per-second
        // branch is kept.
        if (tValueAll != 0 || tPerAll != 0) {
            if (tValueAll != 0 && tPerAll == 0) {
                nStr = tValueAll.ToString();
            }
            else if (tPerAll != 0 && tValueAll == 0) {
                nStr = (tPerAll * 100f).ToString() + "%";
            }
            else {
                nStr = tValueAll.ToString() + "+" + (tPerAll * 100f).ToString() + "%";
            }
        }

        if (tTime != 0) {
            if (tTime == -1) {
                tStr = string.Format(LabelDescManager.GetStr("BuffDescribe02"), tTime);
            }
            else {
                // Durations other than -1 are divided by 10 for display, so a tTime of 35 is
                // passed to the format as 3.5.
                tStr = string.Format(LabelDescManager.GetStr("BuffDescribe03"), (int)tTime * 1f / 10f);
            }
        }

        if (tCount != 0) {
            cStr = string.Format(LabelDescManager.GetStr("BuffDescribe04"), tCount);
        }

        if (tProbability != 1) {
            pStr = string.Format(LabelDescManager.GetStr("BuffDescribe05"), tProbability * 100f);
        }

        // tDescribe is used as a format string with nStr as its {0} argument, so any braces in the
        // table text must form valid placeholders or Format throws.
        string s2 = string.Format(tDescribe, nStr);
        string s = string.Format("{0}{1}{2}{3}{4}", dStr, s2, tStr, cStr, pStr);

        return s;
    }
    public void SetData(string text) {
        if (string.IsNullOrEmpty(text)) {
            return;
        }

        // Each ReadTab returns the next column; a missing or non-numeric column makes a Parse call
        // throw, which is logged with the whole row and rethrown.
        CustomStringReader cReader = new CustomStringReader(text);

        try {
            tId = int.Parse(cReader.ReadTab());
            tName = cReader.ReadTab();
            tIcon = cReader.ReadTab();
            tType = int.Parse(cReader.ReadTab());
            tEffect = int.Parse(cReader.ReadTab());
            tCount = int.Parse(cReader.ReadTab());
            tValueAll = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tPerAll = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tValueSecond = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tPerSecond = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tTime = int.Parse(cReader.ReadTab());
            tProbability = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;

            // Only the value 1 marks the buff as tNegetive; any other integer gives false.
            tNegetive = int.Parse(cReader.ReadTab()) == 1;
            tDescribe = StringParse.MultiLanguageString(cReader.ReadTab());
            tPersonColor = (SpineColorEnum)int.Parse(cReader.ReadTab());

            tValueAllLvUp = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tPerAllLvUp = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tValueSecondLvUp = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tPerSecondLvUp = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;

            tValueTarget = int.Parse(cReader.ReadTab());
            tValueType = (BuffValueType)int.Parse(cReader.ReadTab());
        }
        catch (System.Exception ex) {
            Debuger.LogError("SkillBuffPro Type Error : " + ex + "  " + text);
            throw;
        }
    }
}
