/*
 * Shows a countdown icon that opens either a shop panel or a goblin panel. Awake hides it; SetData
 * picks the sprite, stores an absolute end time as cd plus GetEpochSyn, shows the icon and
 * restarts the GoldGoblinCd coroutine, which updates the label once a second and hides the icon
 * when time runs out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GoldGoblinIcon : HotFixBridge
{
    public UILabel goblinCd;
    public UISprite goblinIcon;

    private int cdTime;

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) return;

        gameObject.SetActive(false);
    }

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }

        UIEventListener.Get(gameObject).onClick = OnGoblinClick;
    }

    private void OnGoblinClick(GameObject sender)
    {
        // The target depends on the GameObject's name, not on the func passed to SetData.
        if (sender.name == "GobLinShop")
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GoblinShopPanel, null, null);
        }
        else
        {
            LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_GoldGoblinPanel, null, null, null);
        }
    }

    IEnumerator GoldGoblinCd()
    {
        while (true)
        {
            int leftCd = cdTime - TimeManager.GetEpochSyn();
            if (leftCd > 0)
            {
                goblinCd.text = TimeManager.GetTimeString(leftCd, "HH:MM:SS");
            }
            else
            {
                // Once time is up, HideIcon stops this loop and deactivates the icon.
                HideIcon();
            }
            yield return new WaitForSeconds(1.0f);
        }
    }

    void HideIcon()
    {
        // Stopping by name only reaches coroutines started with the string overload, which is why
        // SetData starts it by name.
        StopCoroutine("GoldGoblinCd");
        gameObject.SetActive(false);
    }

    public void SetData(string func, int cd)
    {
        if (func == "GobLin_Shop")
        {
            int shopId = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_GODLIN_SHOP_ID].tValue;
            NpcPro npcPro = DownLoadDataManager.Instance.mNpcProDic[shopId];
            KitBagAtlasManager.SetSprite(goblinIcon, npcPro.tIcon);
        }
        else if (func == "GobLin_Boss")
        {
            int triggerId = Singleton<UserDataManager>.Instance.mRandomGateDataManager.tTriggerId;
            int commonGateId = DownLoadDataManager.Instance.mRandomGateProDic[triggerId].tCommonGateId;
            // Only the first gate of the common gate and the first monster of that gate supply the
            // sprite; func values other than the two names keep the current sprite.
            int gateId = DownLoadDataManager.Instance.commonGateDic[commonGateId].tGatesList[0];
            int monsterId = DownLoadDataManager.Instance.gateDic[gateId].tMonstersList[0];
            string icon = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monsterId).ModelName;
            KitBagAtlasManager.SetSprite(goblinIcon, icon);
        }

        cdTime = cd + TimeManager.GetEpochSyn();
        gameObject.SetActive(true);

        StopCoroutine("GoldGoblinCd");
        StartCoroutine("GoldGoblinCd");
    }
}
