/// <summary>
/// Parses one VIP level row keyed by tVipLv. The columns are, in order: level, required recharge, a
/// translated description and a "|" separated function list. Donate counts, flags, icons and a
/// function description follow.
/// </summary>
public class VipLvAboutPro : IGetKey, IAutoLoad
{
    public int tVipLv;              //VIP等级               
    public int tRechargeNum;        //VIP等级需要的总充值量
    public string tDesc;                //描述
    public string tOpenFuctionStr;//开放功能列表    (1)
    /// <summary>
    /// Static, so shared by every instance; SetData here never assigns it.
    /// </summary>
    public static int mMaxVipLv;     //配置表中VIP等级的最大级数
    /// <summary>
    /// Scratch array for the split result; it stays on the instance after SetData returns.
    /// </summary>
    string[] item;//用以分割字符串
    public int tLeagueDonateCount_2;//公会捐献次数
    public int tLeagueDonateCount_3;
    public int tIfEffect;    //体验奖励是否生效[0否，1是]
    public int tVipReward;   //VIP每日礼包
    public string tVipIcon;      //VIP图标
    public string tVipIconChose;
    public string tVipFunDesc;   //VIP官方功能描述
    public System.Collections.Generic.List<string> tOpenFuctionList = new System.Collections.Generic.List<string>();//开放功能列表

    public VipLvAboutPro()
    {
    }

    public VipLvAboutPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tVipLv;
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
            tVipLv = int.Parse(tab.ReadTab());

            tRechargeNum = int.Parse(tab.ReadTab());
            tDesc = StringParse.MultiLanguageString(tab.ReadTab());
            tOpenFuctionStr = tab.ReadTab();
            // Every piece is kept, empty ones included: "a||b" gives ["a", "", "b"], and an empty
            // cell gives a single empty string.
            item = tOpenFuctionStr.Split('|');
            for (int i = 0; i < item.Length; i++)
            {
                tOpenFuctionList.Add(item[i]);
            }

            tLeagueDonateCount_2 = int.Parse(tab.ReadTab());
            tLeagueDonateCount_3 = int.Parse(tab.ReadTab());
            tIfEffect = int.Parse(tab.ReadTab());
            tVipReward = int.Parse(tab.ReadTab());
            tVipIcon = tab.ReadTab();
            tVipIconChose = tab.ReadTab();
            // Read without StringParse.MultiLanguageString, unlike tDesc, so it is stored exactly
            // as written.
            tVipFunDesc = tab.ReadTab();
        }
        catch (System.Exception e)
        {
            Debuger.LogError("VipAuthorityPro Error : " + e + "  " + text);
            throw;
        }
    }
}
