/*
 * A card for one practice type. Init collects every open entry of that type from the downloaded
 * practice table and shows the first entry's name. A click opens the detail popup, passes it that
 * list with isGate false, and closes the PractiseManager panel that owns the card.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class PractiseItem : HotFixBridge
{
    //说明
    public UILabel decLab;
    //怪物头像
    public UITexture monsterTex;
    PractiseManager manger;
    List<CommonPracticePro> mPractise = new List<CommonPracticePro>();
    List<CommonPracticePro> mNeedList = new List<CommonPracticePro>();
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(this.gameObject).onClick += ButtonClick; 
    }
    void ButtonClick(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
        Action<GameObject> action = (obj) =>
        {
            PractiseDetailManager practiseDetailManager = obj.GetComponent<PractiseDetailManager>();
            practiseDetailManager.isGate = false;
            practiseDetailManager.Init(mNeedList);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PractiseDetailPanel, action);
        PopViewManager.ClosePopPanel(manger.gameObject);
    }
    public void Init(int needId, PractiseManager practiseManager)
    {
        if (this.UseLua(needId, practiseManager))
        {
            return;
        }
        manger = practiseManager; 
        List<CommonPracticePro> allPro = new List<CommonPracticePro>(DownLoadDataManager.Instance.mCommonPracticeProDic.Values);
        // The filtered list must be non-empty, since its first entry supplies the label text.
        mNeedList = allPro.FindAll(o => o.tType == needId && o.tIsOpen == 1);
        decLab.text = mNeedList[0].tName;
    }
}
