/*
 * Parses one skill row into the targeting, damage, effect and combo settings of a skill. Columns
 * are read in a fixed order that differs from the field declarations: the two LvUp growth columns
 * are read last, after tDescDamage. Several columns are plus-joined id lists that stay null when
 * their first piece is "0", so callers must check for null rather than for an empty list. Factors
 * and times are scaled from thousandths; for example, a hurt factor of 1200 becomes 1.2 and a
 * delay of 300 becomes 0.3 seconds.
 */
using UnityEngine;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Globalization;
/// <summary>
/// 技能表
/// </summary>
public class SkillSinglePro : IGetKey, IAutoLoad {
    public int tId;
    public string[] tBuff;               //技能附带Buff

    public ObscuredInt tHurtType;       //伤害比较类型 1物理 2魔法
    public ObscuredInt tTargetType;     //技能面板显示目标类型 1敌方 2我方 3单体增益 4大范围增益 5范围伤害 6单体伤害 7治疗

    public ObscuredInt tHurtCenter;     //伤害中心 1英雄 2目标 3自身
    public ObscuredInt tHurtScope;      //伤害范围 1单体 2范围 3全体敌方 4全体友方

    public List<int> tTrajectorList;    //弹道Id
    public List<int> tEffectSelf;       //效果Id   1攻 2防 3命 - 具体到tEffect.csv
    public int tEffectTarget;           //目标效果Id - 具体到tEffect.csv
    public int tEffectTargetOnce;       //目标效果Id - 只播放一次
    public float tEffectTargetOnceDelay;//延迟
    public List<int> tEffectHurt;       //伤害效果Id

    public ObscuredInt tTargetCamp;     //伤害影响类型 0无 1我方 2敌方 3我方主英雄 4敌方主英雄 5全部 6全部主角
    public ObscuredInt tRandomNum;      //概率
    public ObscuredFloat tHurtFactor;    //伤害系数
    public ObscuredFloat tHurtFactorLvUp;    //伤害系数成长
    public ObscuredInt tHurtNum;        //固定伤害值
    public ObscuredInt tHurtNumLvUp;        //固定伤害值成长
    public List<int> tSpecialList;      //终结技Id
    public ObscuredInt tFlyWidth;       //技能展示宽度
    public ObscuredInt tFlyHeight;      //技能展示高度
    public ObscuredFloat tHurtDelayTime; //伤害延迟时间

    public ObscuredInt tCombosNum;      //连击次数
    public ObscuredFloat tCombosCD;      //连击伤害CD
    public List<int> tBuffList;         //Buff列表

    public int tNotTargetPos;                      //1英雄 2目标 3自身 - 无目标情况下当做攻击目标
    public int tDescDamage;                        //1展示技能伤害

    public SkillSinglePro() { }
    public SkillSinglePro(string text) { SetData(text); }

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

            // tBuff keeps the raw split strings in every case, while tBuffList is created only
            // when the first piece is not "0". Only that first piece is tested, so 0+5 leaves the
            // list null and 5+0 yields 5 and 0.
            tBuff = cReader.ReadTab().Split('+');
            if (tBuff[0] != "0") {
                tBuffList = new List<int>();
                foreach (string buff in tBuff) {
                    tBuffList.Add(int.Parse(buff));
                }
            }
            tHurtType = int.Parse(cReader.ReadTab());
            tTargetType = int.Parse(cReader.ReadTab());
            tHurtCenter = int.Parse(cReader.ReadTab());
            tHurtScope = int.Parse(cReader.ReadTab());

            // The same split-and-check pattern fills tTrajectorList here and tEffectSelf,
            // tEffectHurt and tSpecialList below, reusing the trajectorList variable for each
            // column.
            string[] trajectorList = cReader.ReadTab().Split('+');
            if (trajectorList[0] != "0") {
                tTrajectorList = new List<int>();
                foreach (string trajector in trajectorList) {
                    tTrajectorList.Add(int.Parse(trajector));
                }
            }

            trajectorList = cReader.ReadTab().Split('+');
            if (trajectorList[0] != "0") {
                tEffectSelf = new List<int>();
                foreach (string trajector in trajectorList) {
                    tEffectSelf.Add(int.Parse(trajector));
                }
            }
            // tEffectTarget and tEffectTargetOnce are single ids, not lists, so a plus sign in
            // these columns makes int.Parse throw.
            tEffectTarget = int.Parse(cReader.ReadTab());
            tEffectTargetOnce = int.Parse(cReader.ReadTab());
            tEffectTargetOnceDelay = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            trajectorList = cReader.ReadTab().Split('+');
            if (trajectorList[0] != "0") {
                tEffectHurt = new List<int>();
                foreach (string trajector in trajectorList) {
                    tEffectHurt.Add(int.Parse(trajector));
                }
            }

            tTargetCamp = int.Parse(cReader.ReadTab());
            // tRandomNum stays an unscaled integer, unlike the factor and time columns around it.
            tRandomNum = int.Parse(cReader.ReadTab());
            tHurtFactor = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tHurtNum = int.Parse(cReader.ReadTab());

            string[] specialList = cReader.ReadTab().Split('+');
            if (specialList[0] != "0") {
                tSpecialList = new List<int>();
                foreach (string trajector in specialList) {
                    tSpecialList.Add(int.Parse(trajector));
                }
            }

            tFlyWidth = int.Parse(cReader.ReadTab());
            tFlyHeight = int.Parse(cReader.ReadTab());
            tHurtDelayTime = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;

            tCombosNum = int.Parse(cReader.ReadTab());
            tCombosCD = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tNotTargetPos = int.Parse(cReader.ReadTab());
            tDescDamage = int.Parse(cReader.ReadTab());

            // Growth per level uses the same scale as the base column, so a raw 100 adds 0.1 to
            // the hurt factor, while tHurtNumLvUp is a plain integer.
            tHurtFactorLvUp = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tHurtNumLvUp = int.Parse(cReader.ReadTab());
        }
        catch (System.Exception ex) {
            Debuger.LogError("SkillSinglePro Type Error : " + ex + "  " + text);
            throw;
        }
    }
}
