using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;

/// <summary>
/// Parses one finisher row: a type, fixed and percent values kept as raw integers, related monster
/// and property ids, a time, two effect ids and an optional immunity list. Parse failures are
/// logged with the row and rethrown.
/// </summary>
public class SkillSpecialPro : IGetKey, IAutoLoad {
    public int tId;
    public int tType;                               //终结技类型 1碾压 2草禅师BUFF 3斩杀 4创建兵营
    public ObscuredInt tValue;                            //类型对应固定值
    public ObscuredInt tValuePer;                         //类型对应百分比
    public int tMonsterId;                          //类型相应对象Id
    public int tProperyId;                          //类型对应属性表Id
    public ObscuredInt tTime;
    public int tEffect01;                           //播放特效
    public int tEffect02;
    public List<int> tImmune;                            //免疫类型数组

    public SkillSpecialPro() { }
    public SkillSpecialPro(string text) { SetData(text); }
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
            tType = int.Parse(cReader.ReadTab());
            tValue = int.Parse(cReader.ReadTab());
            // tValuePer is stored unscaled, unlike the thousandth columns of the other tables.
            tValuePer = int.Parse(cReader.ReadTab());
            tMonsterId = int.Parse(cReader.ReadTab());
            tProperyId = int.Parse(cReader.ReadTab());
            tTime = int.Parse(cReader.ReadTab());
            tEffect01 = int.Parse(cReader.ReadTab());
            tEffect02 = int.Parse(cReader.ReadTab());
            // Unlike the plus-joined lists elsewhere, immunity types are pipe-separated. The list
            // is created only when the whole column is not exactly "0", so otherwise tImmune is
            // null; a column of 1|3 yields 1 and 3.
            string istr = cReader.ReadTab();
            if (istr != "0") {
                tImmune = new List<int>();
                string[] immuneTypes = istr.Split('|');
                foreach (string spocial in immuneTypes) {
                    tImmune.Add(int.Parse(spocial));
                }
            }
        }
        catch (System.Exception ex) {
            Debuger.LogError("SkillSpecialPro Type Error : " + ex + "  " + text);
            throw;
        }
    }
}
