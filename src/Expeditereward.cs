/*
 * Shows one expedition reward box on the map. Init takes a crusade log, records its id and whether
 * the box was opened, picks the closed icon or the same name with _Open, and places the box at the
 * configured coordinates. Clicking the box sends CRUSADE_OPEN_BOX for that crusade only while
 * selectSpr is active, and Init hides selectSpr, so a click right after Init sends nothing.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 远征宝箱预制
/// </summary>
public class Expeditereward :HotFixBridge
{

    public UISprite mIcon;
    public GameObject selectSpr;
    public bool isGet = false;
    CrusadePro crusadePro;
    Dictionary<int, CrusadePro> expeditionDic;
    CrusadeLog crusadeLog;
    public int tId;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(gameObject).onClick += ShowRewardDetail;
    }



    private void ShowRewardDetail(GameObject go)
    {

        List<RewardGoodPro> list = DownLoadDataManager.Instance.GetReward(crusadePro.tBoxRewardId, 1000f);
        if (selectSpr.activeSelf)
        {
                    Singleton<SendPacket>.Instance.CRUSADE_OPEN_BOX(crusadeLog.tCrusadeId);
        }
    }

    public void Init(CrusadeLog crusadeLog)
    {
        if (UseLua<CrusadeLog>("Init",crusadeLog))
        {
            return;
        }

        this.crusadeLog = crusadeLog;
        tId = crusadeLog.tCrusadeId;
        isGet = crusadeLog.tAlreadyOpenBox;
        selectSpr.SetActive(false);
        expeditionDic = DownLoadDataManager.Instance.mCrusadeProDic;
        // The dictionary indexer throws KeyNotFoundException when the crusade id has no config
        // entry.
        crusadePro = expeditionDic[crusadeLog.tCrusadeId];
        if (!crusadeLog.tAlreadyOpenBox)
        {
            mIcon.spriteName = crusadePro.tBoxIcon;
        }
        else
        {
            mIcon.spriteName = crusadePro.tBoxIcon + "_Open";
        }
        gameObject.transform.localPosition = new Vector3(crusadePro.tBoxPosX, crusadePro.tBoxPosY, 0);
    }

}
