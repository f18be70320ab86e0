/*
 * Parses one projectile row of twenty tab-separated columns, read in the same order as the fields
 * are declared. Offsets, speed, random ranges and effect ids stay integers. tDelay and
 * tDestroyTime are converted from milliseconds to seconds, and the collider sizes keep their table
 * scale. Any bad or missing column is logged with the whole row and rethrown to the caller.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Globalization;

/// <summary>
/// 技能弹道表 长度20
/// </summary>
public class SkillTrajectoryPro : IGetKey, IAutoLoad {
    public int tId;             //唯一Key 
    public int tType;           //弹道类型 1 直线 2 曲线
    public int tOffsetX;        //起始坐标横向偏移
    public int tOffsetY;        //起始坐标纵向偏移
    public int tRotate;         //飞行阵营
    public bool tAssignTarget;  //指定目标
    public ObscuredInt tPenetrate;     //弹道穿透次数
    public int tSpeed;          //飞行速度
    public int tEffect01;       //弹道表现动画Id
    public int tEffect02;       //结束弹道表现动画Id
    public int tEffect03;       //命中弹道表现动画Id
    public int tTriggerSkill;   //引爆弹道技能Id
    public float tDelay;         //弹道动画延迟
    public float tDestroyTime;   //弹道延迟消失

    public int tRandomX;        //X坐标随机范围
    public int tRandomY;        //Y坐标随机范围
    public int tRandomAngle;    //角度随机范围

    public float tColliderHeight;//弹道碰撞高度
    public float tColliderWidth; //弹道碰撞宽度
    public int tTargetCamp;      //碰撞目标

    /// <summary>
    /// The parameterless constructor leaves every field at its default, and SetData does the same
    /// for null or empty text.
    /// </summary>
    public SkillTrajectoryPro() { }
    public SkillTrajectoryPro(string text) { SetData(text); }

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
            tOffsetX = int.Parse(cReader.ReadTab());
            tOffsetY = int.Parse(cReader.ReadTab());
            tRotate = int.Parse(cReader.ReadTab());
            // Only a column value of 1 sets tAssignTarget; 0 or any other number leaves it false.
            tAssignTarget = int.Parse(cReader.ReadTab()) == 1;
            tPenetrate = int.Parse(cReader.ReadTab());
            tSpeed = int.Parse(cReader.ReadTab());
            tEffect01 = int.Parse(cReader.ReadTab());
            tEffect02 = int.Parse(cReader.ReadTab());
            tEffect03 = int.Parse(cReader.ReadTab());
            tTriggerSkill = int.Parse(cReader.ReadTab());
            // A delay of 250 becomes 0.25 seconds, and tDestroyTime uses the same conversion.
            tDelay = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tDestroyTime = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tRandomX = int.Parse(cReader.ReadTab());
            tRandomY = int.Parse(cReader.ReadTab());
            tRandomAngle = int.Parse(cReader.ReadTab());
            // Collider height and width are not divided by 1000, unlike the two time columns just
            // above.
            tColliderHeight = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tColliderWidth = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tTargetCamp = int.Parse(cReader.ReadTab());
        }
        catch (System.Exception ex) {
            Debuger.LogError("TrajectoryPro Type Error : " + ex + "  " + text);
            throw;
        }
    }

}
