/*
 * Parses one expedition stage row in this column order: id, name, description, two rank offsets, a
 * difficulty weight, gate and box mount strings, a box reward id and four float positions. GetKey
 * returns tId. Name and description are kept as read, with no multi-language lookup.
 */
using System;
using System.Globalization;
[LuaExport]
///
/// 武侠远征活动静态配置
/// 
public class CrusadePro : IGetKey, IAutoLoad
{
    public int tId;//关卡编号（同时影响关卡的开启顺序）

    public string tName;//关卡名称
    public string tDesc;//关卡描述

    public int tLowRankOffset;//第一梯队全服玩家排名到该关卡的排名偏移
    public int tHighRankOffset;//第二梯队全服玩家排名到该关卡的排名偏移

    public int tDifficultPermil;//关卡难度权重

    public string tGateIcon;//关卡挂载点（字符串格式为 字符串:数字:字符串:数字:字符串:数字:字符串:数字 也就是冒号分隔格式）
    public string tBoxIcon;//宝箱挂载点（同上）
    
    public int tBoxRewardId;//开宝箱的奖励Id（需要指向reward.x）

    public float tGatePosX;//关卡直接挂载点的x轴绝对偏移量
    public float tGatePosY;//关卡直接挂载点的y轴绝对偏移量
    public float tBoxPosX;//宝箱直接挂载点的x轴绝对偏移量
    public float tBoxPosY;//宝箱直接挂载点的y轴绝对偏移量
    

    public CrusadePro(string text)
    {
        SetData(text);
    }

    public CrusadePro()
    { }

    public void SetData(string text)
    {
        // Null or empty text returns early, and the float positions then stay 0.
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());//关卡编号（同时影响关卡的开启顺序）

            tName = reader.ReadTab();//关卡名称
            tDesc = reader.ReadTab();//关卡描述

            tLowRankOffset = int.Parse(reader.ReadTab());//第一梯队全服玩家排名到该关卡的排名偏移
            tHighRankOffset = int.Parse(reader.ReadTab());//第二梯队全服玩家排名到该关卡的排名偏移

            tDifficultPermil = int.Parse(reader.ReadTab());//关卡难度权重

            // Both mount strings are stored exactly as read; this method does not split them at
            // the colons.
            tGateIcon = reader.ReadTab();//关卡挂载点（字符串格式为 字符串:数字:字符串:数字:字符串:数字:字符串:数字 也就是冒号分隔格式）  
            tBoxIcon = reader.ReadTab();//宝箱挂载点（同上）

            tBoxRewardId = int.Parse(reader.ReadTab());//开宝箱的奖励Id（需要指向reward.x）

            // InvariantCulture fixes the decimal separator as '.', so a value such as 12.5 parses
            // the same on devices whose locale uses a comma.
            tGatePosX = float.Parse(reader.ReadTab(), CultureInfo.InvariantCulture);//关卡直接挂载点的x轴绝对偏移量
            tGatePosY = float.Parse(reader.ReadTab(), CultureInfo.InvariantCulture);//关卡直接挂载点的y轴绝对偏移量
            tBoxPosX = float.Parse(reader.ReadTab(), CultureInfo.InvariantCulture);//宝箱直接挂载点的x轴绝对偏移量
            tBoxPosY = float.Parse(reader.ReadTab(), CultureInfo.InvariantCulture);//宝箱直接挂载点的y轴绝对偏移量
           

        }
        catch (Exception ex)
        {
            Debuger.LogError("CrusadePro Error : " + ex + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tId;
    }
}
