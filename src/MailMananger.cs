using System.Collections.Generic;
using UnityEngine;

public partial class MailMananger : MonoBehaviour
{
    public UILabel mMailNumLabel; // 邮件个数文字
    public UIWrapContent mMailGrid; // 邮件宫格
    public UIScrollView mMailScrollView; // 邮件scrollview
    public GameObject mMailIconPrefab; // 邮件icon
    public GameObject mMailCloseButt; // 关闭邮件按钮
    public int mMailMaxNum = 30; // 邮件上限个数
    string mMailLight = "mail_l"; // 系统邮件标签亮
    string mMailGray = "mail_g"; // 系统邮件标签灰
    string mArenaLight = "arena_l"; // 竞技邮件标签亮
    string mArenaGray = "arena_g"; // 竞技邮件标签灰
    string mGuildLight = "guild_l"; // 公会邮件标签亮
    string mGuildGray = "guild_g"; // 公会邮件标签灰
    string mWarLight = "war_l"; // 征服邮件标签亮
    string mWarGray = "war_g"; // 征服邮件标签灰
    public long mMailRewadId;   // 邮件可领取附件id
    public List<GameObject> mMailDataTmp;    // 邮件wrapcontent数据
    public List<MailData> mMailAllRwardId = new List<MailData>(); // 有附件邮件id列表
    public List<MailData> mMailAllReadId = new List<MailData>(); // 无附件邮件id列表
    // 附件奖励显示
    public GameObject rewardPanel; // 奖励面板
    public GameObject rewardGo; // 奖励父节点
    public GameObject getRewardSuccTip;
    public GameObject mailIconContainBg; // 邮件container背景
    string mailIconContainBgName = "message_b"; // 无附件邮件container背景
    string mailIconContainRewardBgName = "SociialityReceive1"; // 有附件邮件container背景
    // 邮件页签按钮
    public GameObject systemTagBtn; // 系统标签ui
    public GameObject arenaTagBtn; // 竞技标签ui
    public GameObject unionTagBtn; // 公会标签ui
    public GameObject siegeTagBtn; // 攻城标签ui
    // 每个邮件页签类型显示的邮件
    public List<MailData> systemList = new List<MailData>(); // 系统标签邮件
    public List<MailData> arenaList = new List<MailData>(); // 竞技标签邮件
    public List<MailData> unionList = new List<MailData>(); // 公会标签邮件
    public List<MailData> siegeList = new List<MailData>(); // 攻城标签邮件
    // 红点
    public GameObject systemRedPoint;
    public GameObject arenaRedPoint;
    public GameObject unionRedPoint;  
    public GameObject siegeRedPoint;
    // 邮件按钮动画
    public GameObject systemBtnEff;
    public GameObject arenaBtnEff;
    public GameObject unionBtnEff;
    public GameObject siegeBtnEff;
    // 当前选中页签
    public MailTagCurrType currTag = MailTagCurrType.SystemMail;
    // 页签选中背景
    public GameObject systemBg;
    public GameObject arenaBg;
    public GameObject unionBg;
    public GameObject siegeBg;
    // 一键领取
    public GameObject getAllRewardBtn;
    public UISprite getAllRewardSpri;
    public BoxCollider getAllBox;
    // 把邮件分类
    public void SeparateData() 
    {
        // 初始化链表
        systemList.Clear();
        // Every list is cleared before refilling, so calling this again after each mail update
        // does not duplicate entries.
        arenaList.Clear();
        unionList.Clear();
        siegeList.Clear();
        mMailAllRwardId.Clear();
        mMailAllReadId.Clear();
        // Rebuilds the four tab lists and the two reward lists from MailDataManager's mail list.
        // A mail's tab is the tag of its mail type (a type without one goes to the system tab).
        List<MailData> tmpList = Singleton<UserDataManager>.Instance.mMailDataManager.mMailList;
        long rewardsId = 0;
        // 邮件分类，邮件排序
        for (int i = 0; i < tmpList.Count; i++) 
        {
            switch (DownLoadDataManager.Instance.mMailProDic.ContainsKey(tmpList[i].tType) ? (MailTagCurrType)DownLoadDataManager.Instance.mMailProDic[tmpList[i].tType].tTag : MailTagCurrType.SystemMail)
            {
                case MailTagCurrType.SystemMail:
                    systemList.Add(tmpList[i]);
                    break;
                case MailTagCurrType.UnionMail:
                    unionList.Add(tmpList[i]);
                    break;
                case MailTagCurrType.ArenaMail:
                    arenaList.Add(tmpList[i]);
                    break;
                case MailTagCurrType.SiegeMail:
                    siegeList.Add(tmpList[i]);
                    break;
                default:
                    break;
            }
            // A mail with attachments goes to mMailAllRwardId, any other to mMailAllReadId.
            if (tmpList[i].mRewardDataList.Count > 0)
            {
                mMailAllRwardId.Add(tmpList[i]);
                // The claim target is the first mail in list order whose attachments are not yet
                // received.
                if (tmpList[i].tIsReceive == ReceiveFlag.NOT_RECEIVE)
                {
                    // 0 doubles as "nothing found", so a mail whose id is 0 is never held, and
                    // once an id is set later matches are skipped.
                    if (rewardsId == 0)
                    {
                        rewardsId = tmpList[i].tMailId;
                    }
                }
            }
            else
            {
                mMailAllReadId.Add(tmpList[i]);
            }
        }
        // Written even when nothing qualified, which resets it to 0 so GetAllReward sends no
        // request.
        mMailRewadId = rewardsId;
        //这是现在红点显示
        SetAllTagRedPoint();
    }
    /// <summary>
    /// Finds the mail whose title plus "邮件" equals the row's label text and sends one delete
    /// request for the first match in list order. The row needs a "Sprite/Label_biaoti" child with
    /// a UILabel, otherwise Find returns null and GetComponent throws.
    /// </summary>
    public void DeleReadMail(GameObject _mMailBg) 
    {
        UILabel titleID = _mMailBg.transform.Find("Sprite/Label_biaoti").GetComponent<UILabel>();
        string mailTitle = titleID.GetComponent<UILabel>().text;
        string mailKnot = "邮件";
        List<MailData> tmpList = Singleton<UserDataManager>.Instance.mMailDataManager.mMailList;
        for (int i = 0; i < tmpList.Count; i++) 
        {
            MailData tmpMail = tmpList[i];
            if(mailTitle == tmpMail.tTitle+mailKnot) 
            {
                Singleton<SendPacket>.Instance.MAIL_DELETE_ONE(tmpMail.tMailId);      
                break;
            }
        }
        // Runs whether or not a title matched.
        UpdateMailUI();
    }
    /// <summary>
    /// 获得附件
    /// </summary>
    public void GetAllReward(GameObject gameObject)
    {
        // Claims a single mail, the one SeparateData stored in mMailRewadId, so SeparateData must
        // have run on the current list first. No request is sent when the list is empty or no mail
        // qualified.
        if (Singleton<UserDataManager>.Instance.mMailDataManager.mMailList.Count==0)
        {
            return;
        }
        long id = mMailRewadId;
        if (id == 0) return;
        Singleton<SendPacket>.Instance.MAIL_RECEIVE_REWARDS(id);
    }
    /// <summary>
    /// 显示奖励
    /// </summary>
    public void ShowReward(object ret)  
    {
        // Handles a claim result. For each returned item, the mail with the same mailId that has
        // an attachment with that item id is marked received, then the mail lists are rebuilt.
        // Only mail held by mMailDataTmp rows is updated, and every row needs a Maildatainfo.
        RetSystemRewardItem[] retSys=ret as RetSystemRewardItem[];
        bool flag = false;
        // A null or non-array result returns before RequestAllMail, so no refresh follows.
        if (retSys == null) return;
        int index=0;
        while (index < retSys.Length) 
        {
            RetSystemRewardItem tmpRsr=retSys[index];
            for (int i = 0; i < mMailDataTmp.Count; i++) 
            {
                // 判断哪个邮件领取附件成功了
                GameObject tmp = mMailDataTmp[i];
                MailData mailData = tmp.GetComponent<Maildatainfo>().saveMailData;
                if (mailData.tMailId == tmpRsr.mailId)
                {
                    for (int j = 0; j < mailData.mRewardDataList.Count; j++) 
                    {
                        // 修改附件领取状态
                        if (mailData.mRewardDataList[j].mRewardProId == tmpRsr.itemId) 
                        {
                            mailData.tIsReceive = ReceiveFlag.HAS_RECEIVE;
                            flag = true;
                            break;
                        }
                    }
                    // Resetting flag lets the next returned item start clean, and the break stops
                    // scanning rows once the item is placed.
                    if (flag == true) 
                    {
                        flag = false;
                        break;
                    }
                }
            }
            index++;
        }
        SeparateData();
    }
}
