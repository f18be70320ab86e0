/*
 * One row of the gold point history list, showing the gems spent and the coins gained for a single
 * point. Either Init overload fills the two labels, from raw strings or from a GoldPointInfo,
 * after first offering the call to Lua.
 */
using UnityEngine;

public class GoldPointItem: HotFixBridge
{
    public UILabel gemNumLab;
    public UILabel coinNumLab;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        } 
    }

    //初始化item
    public void Init(string gemNum, string coinNum)
    {
        if (UseLua("Init", gemNum, coinNum))
        {
            return;
        }
        gemNumLab.text = gemNum;
        coinNumLab.text = coinNum;
    }
    public void Init(GoldPointInfo goldPointInfo)
    {
        if (UseLua("Init", goldPointInfo))
        {
            return;
        } 
        gemNumLab.text = goldPointInfo.gemNum;
        coinNumLab.text = goldPointInfo.coinNum;
    }
}
