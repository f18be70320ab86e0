/*
 * Parses one skill control row holding unlock requirements and two pairs of parallel
 * pipe-separated arrays. It then builds lookup maps from skill level to level id and from color to
 * color id. The maps are filled before the arrays are sorted, because the pairing relies on the
 * original column positions; sorting first would attach ids to the wrong keys. After loading,
 * SkillLvArr and SkillColorArr are in ascending order while the id arrays keep table order.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillControllerPro : IGetKey, IAutoLoad {
    public int tId;
    public int tSkillId; // 技能ID

    public int tType; // 1功能技 2控制技
    public int tUseNeedLv; // 需要英雄等级
    public int tUseNeedStar; // 需要英雄星级
    public int tUseNeedColor; // 需要英雄品质
    public int tUseNeedGrade; // 需要通关阿瓦隆层数
    public int tSkillUpId; // 技能升级消耗ID （SkillLvControll表）

    public int[] SkillLvArr; // 技能等级表 
    public int[] SkillLvIdArr; // 技能等级表ID        刷新玩家技能时，请按数值大小的顺序刷新

    public int[] SkillColorArr; // 技能颜色表
    public int[] SkillColorIdArr; // 技能颜色表ID      刷新玩家技能时，请按数值大小的顺序刷新

    public Dictionary<int, int> mSkillLvIdMap = new Dictionary<int, int>(); // Level->LevelId
    public Dictionary<int, int> mColorIdMap = new Dictionary<int, int>(); // Color->ColorId

    public SkillControllerPro(string text) { SetData(text); }
    public SkillControllerPro() { }

    public void SetData(string text) {
        if (string.IsNullOrEmpty(text)) {
            return;
        }

        CustomStringReader cReader = new CustomStringReader(text);

        try {
            tId = int.Parse(cReader.ReadTab());
            tSkillId = int.Parse(cReader.ReadTab());
            tType = int.Parse(cReader.ReadTab());
            tUseNeedLv = int.Parse(cReader.ReadTab());
            tUseNeedStar = int.Parse(cReader.ReadTab());
            tUseNeedColor = int.Parse(cReader.ReadTab());
            tUseNeedGrade = int.Parse(cReader.ReadTab());
            tSkillUpId = int.Parse(cReader.ReadTab());
            SkillLvArr = StringParse.StringToIntList(cReader.ReadTab().Trim(), "|");
            SkillLvIdArr = StringParse.StringToIntList(cReader.ReadTab().Trim(), "|");
            SkillColorArr = StringParse.StringToIntList(cReader.ReadTab().Trim(), "|");
            SkillColorIdArr = StringParse.StringToIntList(cReader.ReadTab().Trim(), "|");

            // Zero entries are skipped, a repeated key keeps the id from its last position, and an
            // id array shorter than its key array makes the index throw into the catch. For
            // example, levels 1|0|5 with ids 11|12|13 map 1 to 11 and 5 to 13.
            for (int i = 0; i < SkillLvArr.Length; i++) {
                var lv = SkillLvArr[i];
                if (lv == 0) continue;
                mSkillLvIdMap[SkillLvArr[i]] = SkillLvIdArr[i];
            }
            for (int i = 0; i < SkillColorArr.Length; i++) {
                var clr = SkillColorArr[i];
                if (clr == 0) continue;
                mColorIdMap[SkillColorArr[i]] = SkillColorIdArr[i];
            }

            System.Array.Sort(SkillLvArr);
            System.Array.Sort(SkillColorArr);
        }
        catch (System.Exception ex) {
            Debuger.LogError("SkillControllerPro Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey() {
        return tId;
    }
}
