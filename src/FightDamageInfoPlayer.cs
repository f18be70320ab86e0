/*
 * Hot-fixable single row of the fight stats panel. InitPlayer links the row and its FightHeroData
 * both ways and zeroes the labels. After that, FightHeroData calls ChangePlayerInfo whenever its
 * damage or cure totals change. Dead shows the death marker and greys the name.
 */
using UnityEngine;

public class FightDamageInfoPlayer : HotFixBridge
{

    public UILabel nameLabel;

    public UILabel outHurtLabel;

    public UILabel intHurtLabel;

    public UILabel cureLabel;

    public GameObject leader;

    public GameObject dead;

    /// <summary>
    /// Read by ChangePlayerInfo; FightDamageInfoPanel.ClearPlayer uses it to remove the back link.
    /// </summary>
    public FightHeroData fightHeroData;

    private bool isDead;

    protected override void Start()
    {
        if (UseLua("Start")) return;
        
        // Dead can run before Start on a newly added row, so Start applies the stored flag again.
        dead.SetActive(isDead);

    }


    public void InitPlayer(FightHeroData fightHeroData)
    {
        if (UseLua("InitPlayer", fightHeroData)) return;
        
        this.fightHeroData = fightHeroData;

        fightHeroData.fightDamageInfoPlayer = this;

        leader.SetActive(fightHeroData.iHeader);

        nameLabel.text = fightHeroData.heroBasePro.tName;

        outHurtLabel.text = "0";

        intHurtLabel.text = "0";

        cureLabel.text = "0";

    }

    public void ChangePlayerInfo()
    {
        if (UseLua("ChangePlayerInfo")) return;
        
        // All three labels are refreshed together from the running totals, whichever one changed.
        outHurtLabel.text = GlobalCommonFunc.GetNumOftype(fightHeroData.totalOutPutHurt, true);

        intHurtLabel.text = GlobalCommonFunc.GetNumOftype(fightHeroData.totalInPutHurtIg, true);

        cureLabel.text = GlobalCommonFunc.GetNumOftype(fightHeroData.totalCure, true);
    }

    public void Dead()
    {
        if (UseLua("Dead")) return;
        
        isDead = true;

        dead.SetActive(true);

        nameLabel.color = Color.gray;
    }




    /// <summary>
    /// 9999 stays "9999". 12345 gives "1.23W", because "F" defaults to two decimals. 123456 gives
    /// "12.3W". From a million the integer division drops the fraction, so 1234567 gives "123W".
    /// </summary>
    private string FormatOfNumber(long num)
    {
        if (num < 10000)
        {
            return num.ToString();
        }
        else if (num < 100000)
        {
            return string.Format("{0:F}W", num * 1f / 10000);
        }
        else if (num < 1000000)
        {
            return string.Format("{0:.0}W", num * 1f / 10000);
        }
        else
        {
            return string.Format("{0}W", num / 10000);
        }
    }

}
