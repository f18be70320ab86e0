/*
 * Shows one plunder log as a row in the mine panel and offers two actions. Removing the log sends
 * a server request, and the reply makes GoldMineManage rebuild the list. Starting revenge sends a
 * request and also stores this row's position in GoldMineManage.logId, so the reply handler can
 * pick the same log from its list.
 */
using UnityEngine;

public class plunderScript : HotFixBridge
{
    public UISprite plunderIcon;
    public UISprite plunderBound;
    public UILabel pLv;
    public UILabel loseGoldNum;
    public UILabel plunderNameLab;
    public UILabel attackScheduleLab;
    public GameObject closeBtn;
    public GameObject revengeBtn;

    private AttackCityLog attackCityLog;
	   
    public int posId;

    // Use this for initialization
    protected override void Start()
    {
        if (UseLua())
        {
            return;
        }

        UIEventListener.Get(closeBtn).onClick = ClearLog;
        UIEventListener.Get(revengeBtn).onClick = Revenge;
    }

    public void Init(AttackCityLog attackCityLog,int pos)
    {
        if (this.UseLua(attackCityLog,pos))
        {
            return;
        }
		
        this.attackCityLog = attackCityLog;
        // pos is this row's index in GoldMineManage's trimmed list.
        posId = pos;
        KitBagAtlasManager.SetSprite(plunderIcon, attackCityLog.tPlunderUserRoleHead);
        KitBagAtlasManager.SetSprite(plunderBound, HeroStarsPro.GetHeroStarsProByStarLv(attackCityLog.tPlunderUserHeroStar).GetColorIcon());

        loseGoldNum.text = attackCityLog.tBePlunderNum.ToString();
        pLv.text = string.Format(LabelDescManager.GetStr("Rank_Ranking_LV"), attackCityLog.tLv);
        // tBattleUT is passed to TimeManager.GetTime as a string, and the result is shown as
        // year/month/day.
        attackScheduleLab.text = TimeManager.GetTime(attackCityLog.tBattleUT.ToString()).ToString("yyyy/MM/dd");
        plunderNameLab.text = attackCityLog.tPlunderUserNickName;
    }

    private void ClearLog(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
		
        // 发送消息让服务器删除
        Singleton<SendPacket>.Instance.ATTACK_CITY_REMOVE_LOG(attackCityLog.guid);
    }

    void Revenge(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
		
        Singleton<SendPacket>.Instance.ATTACK_CITY_ATK_BACK_BEGIN(attackCityLog.guid);

        // Set right after the request is sent; GoldMineManage reads it when the begin reply
        // arrives.
        GoldMineManage.logId = posId;
    }
}
