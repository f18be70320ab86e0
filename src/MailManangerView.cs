using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The display half of the mail screen (MailMananger.cs sorts the mail): the four tabs, the mail
/// rows (Maildatainfo) of the chosen tab, the red points and the claim-all button, refreshed when
/// the server changes the mail.
/// </summary>
public partial class MailMananger
{
    void Start()
    {
        UIEventListener.Get(mMailCloseButt).onClick = (go) => PopViewManager.ClosePopPanel(gameObject);
        UIEventListener.Get(systemTagBtn).onClick = (go) => ChooseTag(MailTagCurrType.SystemMail);
        UIEventListener.Get(arenaTagBtn).onClick = (go) => ChooseTag(MailTagCurrType.ArenaMail);
        UIEventListener.Get(unionTagBtn).onClick = (go) => ChooseTag(MailTagCurrType.UnionMail);
        UIEventListener.Get(siegeTagBtn).onClick = (go) => ChooseTag(MailTagCurrType.SiegeMail);
        UIEventListener.Get(getAllRewardBtn).onClick = GetAllReward;
        // The tab lists must be split before the first draw, which reads them.
        SeparateData();
        UpdateMailUI();
    }

    void OnEnable()
    {
        // Mail packets refresh the screen only while it is enabled.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            // All six mail changes re-split the lists and redraw; any other opcode is ignored.
            case Opcodes.MAIL_INIT:
            case Opcodes.MAIL_GET_NEW:
            case Opcodes.MAIL_DELETE:
            case Opcodes.MAIL_RECEIVE_REWARDS:
            case Opcodes.MAIL_RECEIVE_REWARDS_MANY:
            case Opcodes.MAIL_DELETE_MANY:
                SeparateData();
                UpdateMailUI();
                break;
        }
    }

    void ChooseTag(MailTagCurrType tag)
    {
        currTag = tag;
        UpdateMailUI();
    }

    List<MailData> CurrentList()
    {
        switch (currTag)
        {
            case MailTagCurrType.ArenaMail:
                return arenaList;
            case MailTagCurrType.UnionMail:
                return unionList;
            case MailTagCurrType.SiegeMail:
                return siegeList;
        }
        // SystemMail, and any value not listed above, shows the system list.
        return systemList;
    }

    /// <summary>
    /// A tab shows a red point while it holds unread mail or attachments not yet received.
    /// </summary>
    void SetAllTagRedPoint()
    {
        systemRedPoint.SetActive(systemList.Exists(NeedLook));
        arenaRedPoint.SetActive(arenaList.Exists(NeedLook));
        unionRedPoint.SetActive(unionList.Exists(NeedLook));
        siegeRedPoint.SetActive(siegeList.Exists(NeedLook));
    }

    static bool NeedLook(MailData mail)
    {
        // For example, a read mail with two unreceived attachments needs a look; a read mail with
        // no attachments does not.
        return mail.tReadFlag == ReadFlag.NOT_READ || (mail.mRewardDataList.Count > 0 && mail.tIsReceive == ReceiveFlag.NOT_RECEIVE);
    }

    /// <summary>
    /// Shows the chosen tab: its mail rows, the mail count, and the tab backgrounds.
    /// </summary>
    void UpdateMailUI()
    {
        List<MailData> list = CurrentList();
        systemBg.SetActive(currTag == MailTagCurrType.SystemMail);
        arenaBg.SetActive(currTag == MailTagCurrType.ArenaMail);
        unionBg.SetActive(currTag == MailTagCurrType.UnionMail);
        siegeBg.SetActive(currTag == MailTagCurrType.SiegeMail);
        systemBtnEff.SetActive(currTag == MailTagCurrType.SystemMail);
        arenaBtnEff.SetActive(currTag == MailTagCurrType.ArenaMail);
        unionBtnEff.SetActive(currTag == MailTagCurrType.UnionMail);
        siegeBtnEff.SetActive(currTag == MailTagCurrType.SiegeMail);
        systemTagBtn.GetComponent<UISprite>().spriteName = currTag == MailTagCurrType.SystemMail ? mMailLight : mMailGray;
        arenaTagBtn.GetComponent<UISprite>().spriteName = currTag == MailTagCurrType.ArenaMail ? mArenaLight : mArenaGray;
        unionTagBtn.GetComponent<UISprite>().spriteName = currTag == MailTagCurrType.UnionMail ? mGuildLight : mGuildGray;
        siegeTagBtn.GetComponent<UISprite>().spriteName = currTag == MailTagCurrType.SiegeMail ? mWarLight : mWarGray;

        // The count is all mail across every tab, not just the chosen tab's.
        mMailNumLabel.text = Singleton<UserDataManager>.Instance.mMailDataManager.mMailList.Count + "/" + mMailMaxNum;
        GlobalCommonFunc.InitWrapFunc(mMailScrollView, mMailGrid, mMailIconPrefab, null, list, 1, (go, wrapIndex, realIndex) =>
        {
            // Abs keeps realIndex usable when the wrap content passes it as a negative number.
            go.GetComponent<Maildatainfo>().InitMail(list[Mathf.Abs(realIndex)], this);
        });
        mMailDataTmp = new List<GameObject>();
        // Only active rows are kept; inactive pooled rows are skipped. A new list is built on each
        // redraw.
        for (int i = 0; i < mMailGrid.transform.childCount; i++)
        {
            GameObject row = mMailGrid.transform.GetChild(i).gameObject;
            if (row.activeSelf)
            {
                mMailDataTmp.Add(row);
            }
        }
        // The container shows the reward background if any mail in the chosen tab has attachments.
        mailIconContainBg.GetComponent<UISprite>().spriteName = list.Exists(o => o.mRewardDataList.Count > 0) ? mailIconContainRewardBgName : mailIconContainBgName;

        // Claim-all works while some mail still has its attachments.
        bool canGet = mMailRewadId != 0;
        getAllBox.enabled = canGet;
        if (canGet)
        {
            TextureToGray.ChangeToNormal(getAllRewardSpri);
        }
        else
        {
            TextureToGray.ChangeToGray(getAllRewardSpri);
        }
    }
}
