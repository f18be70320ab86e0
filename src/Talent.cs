/*
 * Represents one node of a talent tree. Init fills it from its tree row and that talent's
 * per-level config list. InitByServer then applies the player's saved level. Clicking the node
 * fills a shared detail popup whose level-up button calls TalentLvUp, which hands point allocation
 * to the owning ITalentClick (TalentElem) and refreshes the "now/max" label. Writing NowLv
 * re-colours the icon, while writing nowLv directly does not.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Talent : HotFixBridge
{
    public TalentInfoManger mTalentInfo;
    /// <summary>
    /// Points that must already be spent in the tree before this node can be raised, compared
    /// against TalentElem's running total.
    /// </summary>
    [HideInInspector]
    public int needAllPoint;
    /// <summary>
    /// Index of this node in the owner's node list; the owner uses it to index that list.
    /// </summary>
    [HideInInspector]
    public int talentIndex;
    /// <summary>
    /// Tree position, used as the key into the server's level map.
    /// </summary>
    [HideInInspector]
    public int talentPos;
    [HideInInspector]
    public int maxPoint;
    [HideInInspector]
    public int nowLayer;
    [HideInInspector]
    public int oneAddPoint; // 消耗天赋点数
    [HideInInspector]
    public int maxLv;
    private List<TalentPro> talentProList;
    public int nowLv;
    public UISprite mSprite;
    public UISprite mLabSpr;
    public UILabel mTalentLvLab;
    public int mTalentId;
    private ITalentClick mITalentClick;
    private TalentTreePro mTalentTreePro;
    private Vector3 mPosition;
    /// <summary>
    /// Assign through this property when the icon colour must follow the level.
    /// </summary>
    public int NowLv
    {
        get { return nowLv; }
        set { nowLv = value; SetSpriteColor(); }
    }
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(gameObject).onClick += TalentClick;
        mPosition = transform.position;
    }
    public void TalentClick(GameObject go)
    {
        if (isUseLua)
        {
            this.CallMethod("TalentClick", go);
            return;
        }
        if (mTalentInfo == null)
        {
            System.Action<GameObject> CallBack = (obj) => { mTalentInfo = obj.GetComponent<TalentInfoManger>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TalentInfoPanel, CallBack);
            // The popup is placed at this node's world position, and then Init below resets its
            // local position to zero.
            mTalentInfo.transform.position = transform.position;
        }
        mTalentInfo.Init(mTalentTreePro, nowLv, maxLv, Vector3.zero, TalentLvUp);
        // At max level the popup's level-up button is hidden.
        if (nowLv == maxLv)
        {
            mTalentInfo.mLvUpBtn.gameObject.SetActive(false);
        }
    }
    void TalentLvUp()
    {
        if (UseLua("TalentLvUp"))
            return;

        // A node already at max level ignores level-up requests.
        if (nowLv >= maxLv)
            return;
        // The owner changes levels (possibly on both nodes of a layer); afterwards only this
        // node's label is refreshed here.
        mITalentClick.OnTalentClick(this);
        SetTalentLvLab();
    }

    public void Init(TalentTreePro mTalentTreePro, int talentId, ITalentClick mITalentClick)
    {
        if (isUseLua)
        {
            this.CallMethod("Init", mTalentTreePro, talentId, mITalentClick);
            return;
        }
        talentIndex = talentId;
        talentPos = mTalentTreePro.tPos;
        this.mTalentTreePro = mTalentTreePro;
        this.mITalentClick = mITalentClick;
        mTalentId = mTalentTreePro.tTalentId;
        // Starts black; the level set later through NowLv decides the final colour.
        mSprite.color = new Color(0, 0, 0);
        talentProList = DownLoadDataManager.Instance.mTalentDic[mTalentTreePro.tTalentId];

        nowLayer = mTalentTreePro.tLayer;
        maxPoint = mTalentTreePro.tMaxPoint;
        needAllPoint = mTalentTreePro.tNeedPrePoint;
        // Cost per level is read from the first level row, so every level is treated as costing
        // the same.
        oneAddPoint = talentProList[0].tCostPoint;
        mSprite.spriteName = talentProList[0].tStrIcon;
        // Max level is the tLv of the last row, so the rows are expected to run in ascending level
        // order.
        maxLv = talentProList[talentProList.Count - 1].tLv;
        
        mLabSpr.color = new Color(0, 0, 0);
        mTalentLvLab.color = new Color(0.5f, 0.5f, 0.5f);
        SetTalentLvLab();
    }
    public void InitByServer(TalentLv talentLv)
    {
        if (isUseLua)
        {
            this.CallMethod("InitByServer", talentLv);
            return;
        }
        // A null record means the server has no level for this node, which is treated as level 0.
        if (talentLv != null)
        {
            NowLv = talentLv.tTalentLv;
        }
        else
        {
            NowLv = 0;
        }
        mLabSpr.color = new Color(255, 255, 255);
        mTalentLvLab.color = new Color(0.07f, 0.46f, 0.97f);
        SetTalentLvLab();
    }
    public void SetTalentLvLab()
    {
        if (isUseLua)
        {
            this.CallMethod("SetTalentLvLab");
            return;
        }
        // For example, level 2 of 5 shows "2/5".
        mTalentLvLab.text = string.Format("{0}/{1}", nowLv, maxLv);
    }
    void SetSpriteColor()
    {
        // Any level of 1 or more gives the lit colour; level 0 gives black.
        if (nowLv >= 1)
        {
            mSprite.color = new Color(255, 255, 255);
        }
        else
        {
            mSprite.color = new Color(0, 0, 0);
        }
    }
}
