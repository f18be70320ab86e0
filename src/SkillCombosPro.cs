/*
 * Parses one combo row: an id, a button name, a plus-joined skill id sequence, energy, a growth
 * rate and three shake values scaled from thousandths, then a localized name and description and a
 * hero animation id. Parse failures are logged with the row text and rethrown.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;
public class SkillCombosPro : IGetKey, IAutoLoad {
    public int tId;             //技能ID
    public string tButton;      //技能按钮
    public List<int> tSkills = new List<int>();      //连技数组[skill1,skill2,skill3]
    public int tEnergy;         //增加阿瓦隆能量值
    public float tGrowUp;		//成长率
    public float tShakeX;       //抖动初始速度X
    public float tShakeY;       //抖动初始速度Y
    public float tShakeT;       //抖动持续时间

    public string tName;        //技能名称
    public string tDesc;        //技能描述
    public int tHeroAnimatId; //对应英雄SkillAnimat表id

    public SkillCombosPro(string text) { SetData(text); }

    public object GetKey() {
        return tId;
    }
    public void SetData(string text) {
        if (string.IsNullOrEmpty(text)) {
            return;
        }
        CustomStringReader cReader = new CustomStringReader(text);
        try {
            tId = int.Parse(cReader.ReadTab());
            tButton = cReader.ReadTab();
            // A column such as 101+102+103 becomes three entries in that order, and every piece
            // must be an integer. SetData appends to the list created at field initialization, so
            // a second call adds to the earlier entries.
            string[] skills = cReader.ReadTab().Split('+');
            foreach (string skill in skills) {
                tSkills.Add(int.Parse(skill));
            }
            tEnergy = int.Parse(cReader.ReadTab());
            tGrowUp = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tShakeX = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tShakeY = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tShakeT = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tName=StringParse.MultiLanguageString(cReader.ReadTab());
            tDesc=StringParse.MultiLanguageString(cReader.ReadTab());
            tHeroAnimatId = int.Parse(cReader.ReadTab());
        }
        catch (System.Exception ex) {
            Debuger.LogError("SkillCombosPro Type Error : " + ex + "  " + text);
            throw;
        }
    }
}
