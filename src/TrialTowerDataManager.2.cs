using System.IO;

public enum LayerStatus
{
    //挑战
    enter,
    //已胜利
    win,
    //新的层级
    @new,
    //未开启
    unopened,
}

public enum RecordStatus
{
    None,
    Open,
    //快速推进
    Fast_Push,
    //进展中
    In_Process,
}
//试练塔位置类型
public enum TOWER_POSITION
{   //已通关的层级
    winning,
    //挑战的层级
    challenge,
    //新的
    @new,
    //试练关卡ＵＩ位置取值
    LayerTransform,
    //前段可扫荡位置最大的层数
    tSweepLayerMaxByFront,
    Total,
}
//试练塔状态
public enum TrialTowerStatus
{
    //义探
    Exploring,
    //奇遇
    Adventure,
    //战斗
    Fight,
    //回复
    Recover,
}

/// <summary>
/// 试练塔数据管理器
/// </summary>
public class TrialTowerDataManager
{
    /// <summary>
    /// These four fields are exposed to Lua under the same names through TrialTowerDataManagerWrap.
    /// </summary>
    public int tTrialTowerRecord = 0; //试练塔记录层
    public int tTrialTowerSpeed = 0;  //试练塔扫荡上次的层数
    public TrialTowerStatus tTrialTowerStatus = TrialTowerStatus.Exploring; //试练塔状态
    public int mTrialTowerLastSweepUT = 0; //试练塔上次扫荡的时间

    /// <summary>
    /// Reads four Int16 values, eight bytes in all, in the order the server writes them; changing
    /// the order or count would misread this packet and every field after it in the stream.
    /// </summary>
    public void TrialTowerDataChange(BinaryReader netReader)
    {
        int tFrontOfTheLayer = netReader.ReadInt16();  //前段所在的层数
        int tRearWardLayer = netReader.ReadInt16();    //后期所在的层数

        int Status = netReader.ReadInt16();            //上次扫荡的状态

        int tMaxTheLayerNoMax = netReader.ReadInt16(); // 扫荡结束后，试练塔位置
    }

}
