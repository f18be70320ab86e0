/// <summary>
/// 奖励库表
/// </summary>
public class RewardLibraryPro : IGetKey, IAutoLoad
{
    public int tRewardId;
    public int tUserLv;
    public BoolEnum tIfFixReward;
    public int tRewardObjectId;
    public ObjectTypeEnum tObjectType;
    public int tObjectId;
    public int tObjectNum;
    public int tObjectWeight;
    public BoolEnum tIfShow;
    public BoolEnum tIfRecommend;

    public RewardLibraryPro()
    {
    }

    public RewardLibraryPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        // Rows are keyed only by tRewardId; no other column takes part in the key.
        return tRewardId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader tab = new CustomStringReader(text);

        try
        {
            tRewardId = int.Parse(tab.ReadTab());
            tUserLv = int.Parse(tab.ReadTab());
            // The byte cast keeps only the low eight bits in the default unchecked context. So 1
            // stays 1, but 256 would become 0 before the BoolEnum cast.
            tIfFixReward = (BoolEnum)(byte)int.Parse(tab.ReadTab());
            tRewardObjectId = int.Parse(tab.ReadTab());
            // Enum casts accept any integer; a value with no matching ObjectTypeEnum member is
            // stored unchanged.
            tObjectType = (ObjectTypeEnum)int.Parse(tab.ReadTab());
            tObjectId = int.Parse(tab.ReadTab());
            tObjectNum = int.Parse(tab.ReadTab());
            tObjectWeight = int.Parse(tab.ReadTab());
            tIfShow = (BoolEnum)(byte)int.Parse(tab.ReadTab());
            tIfRecommend = (BoolEnum)(byte)int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            // The whole row goes into the log so the failing line can be found, then throw;
            // rethrows with the original stack trace.
            Debuger.LogError("RewardLibraryPro Error : " + e + "  " + text);
            throw;
        }
    }
}
