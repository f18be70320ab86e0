/// <summary>
/// 试练塔配表处理
/// </summary>
public class TrialTowerPro : Process
{
    public int tId;                    //id
    public int tGateId;                //关卡ID
    public int tRewardId;              //奖励ID
    public int tFastFinishCostGoldNum; //快速完成消耗金币数
    public int tSweepNeesTime;         //扫荡耗时
    public string tLayerIcon;          //关卡图标
    public int tAdditionReweardId;     //第x层相同 奖励
    public int tIsShowBox;             //是否展示宝箱 0：不展示 1：展示
    public int tIsShowMonster;         //是否展示怪物 0：不展示 1：展示

    public TrialTowerPro() : base()
    {
        // Every constructor sets rule id 106, because the row constructor chains through this().
        tRule_ID = 106;
    }
    public TrialTowerPro(string pData) : this()
    {
        SetData(pData);
    }
    /// <summary>
    /// 属性设置
    /// </summary>
    /// <param name="pData"></param>
    public override void SetData(string pData)
    {
        // Fields come from fixed column positions, so a row needs at least 18 columns. A shorter
        // row throws IndexOutOfRangeException, and non-numeric text in an int column throws
        // FormatException.
        string[] ts1 = pData.Split('|');

        tId = int.Parse(ts1[0]); //id

        tGateId = int.Parse(ts1[4]);  //关卡ID 
        tRewardId = int.Parse(ts1[5]);//奖励ID 
        tFastFinishCostGoldNum = int.Parse(ts1[6]);  //快速完成消耗金币数 
        tSweepNeesTime = int.Parse(ts1[7]);    //扫荡耗时 

        tLayerIcon = ts1[13];    //关卡图标 
        tAdditionReweardId = int.Parse(ts1[15]);//第x层相同 奖励 
        tIsShowBox = int.Parse(ts1[16]);//是否展示宝箱 0：不展示 1：展示 
        tIsShowMonster = int.Parse(ts1[17]);//是否展示怪物 0：不展示 1：展示 
    }
    /// <summary>
    /// Rows are keyed by tId, so two rows with the same id share one key.
    /// </summary>
    public override object GetKey()
    {
        return this.tId;
    }
}
