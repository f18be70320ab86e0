/*
 * Parses one visual effect row into Spine or particle playback settings. Columns are read in
 * declaration order. tTime and tDelay arrive in milliseconds and are stored in seconds, so 1500
 * becomes 1.5. Flag columns become true only for the value 1, except tISpine, which is true when
 * its column is 0. A bad column is logged with the whole row and rethrown.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// 技能效果表
/// </summary>
public class SkillEffectPro : IGetKey, IAutoLoad {
    public int tId;
    public string tSpineName;                //Spine名字
    public string tName;
    public float tScale;                  //缩放
    public float tOffsetX;                //横向偏移
    public float tOffsetY;                 //纵向偏移
    public float tTime;                    //播放时间
    public int tCirculate;              //循环模式
    public bool tFollow;                 //跟随目标
    public bool tScaleForMoudle;         //缩放适应
    public List<int> tAudioList = new List<int>();             //音效 道具ID 1 2|随机
    public int tRotate;               //角度
    public int tLayer;                 //鸟瞰层级
    public bool tDestroyIfDead;               //目标死亡是否销毁
    public int tSpecialPos;                     //1英雄 2目标 3添加英雄科技
    public float tDelay;                   //延迟
    public bool tISpine;                //Spine 0 Spine 1 粒子

    public SkillEffectPro() { }
    public SkillEffectPro(string text) { SetData(text); }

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
            tSpineName = cReader.ReadTab();
            tName = cReader.ReadTab();
            tScale = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tOffsetX = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tOffsetY = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture);
            tTime = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            tCirculate = int.Parse(cReader.ReadTab());
            tFollow = int.Parse(cReader.ReadTab()) == 1;
            tScaleForMoudle = int.Parse(cReader.ReadTab()) == 1;
            // Audio ids are plus-separated and each piece equal to "0" is dropped, so a column of
            // 0 leaves the list empty and 5+0+7 yields 5 and 7. Entries are appended to the list
            // created at field initialization.
            string[] audios = cReader.ReadTab().Split('+');
            foreach (string audio in audios) {
                if (audio != "0") {
                    tAudioList.Add(int.Parse(audio)); 
                }
            }
            tRotate = int.Parse(cReader.ReadTab());
            tLayer = int.Parse(cReader.ReadTab());
            tDestroyIfDead = int.Parse(cReader.ReadTab()) == 1;
            tSpecialPos = int.Parse(cReader.ReadTab());
            tDelay = float.Parse(cReader.ReadTab(), CultureInfo.InvariantCulture) / 1000f;
            // Any non-zero column, including 1, sets tISpine to false.
            tISpine = int.Parse(cReader.ReadTab()) == 0;
        }
        catch (System.Exception ex) {
            Debuger.LogError("SkillEffectPro Type Error : " + ex + "  " + text);
            throw;
        }
    }
}
