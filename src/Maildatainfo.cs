/*
 * One row in the mail list. InitMail stores the mail data and its owning MailMananger, fills in
 * the title and sender, sets the read and reward visuals, and starts FightLimitTimeCall, a
 * once-per-second countdown of the time left before the mail expires. Clicking the row marks the
 * mail read, both locally and with a request when it was unread, and posts a local ShowReward
 * message carrying the data. When the countdown reaches zero, the row removes its mail from the
 * owner's lists and the user's mail list, destroys itself and asks the owner to regroup.
 */
using System.Collections;
using UnityEngine;

[LuaExport]
public class Maildatainfo : HotFixBridge
{
    public long mMailId;

    public UILabel mMailNameLabel;

    public UILabel mMailTimeLabel;

    public UISprite readFlogSpr;

    public UILabel mMailTitleLab;

    public UISprite mMailReadFlagSprite;

    public MailData saveMailData;

    private int mMailTimeInite=0;

    private int mMailHoldTime = 0;

    public UISprite iconBg;

    int lastTime;

    int time;

    private MailMananger parent;

    public GameObject readBtn;
    public GameObject notReadBtn;

    public GameObject readMask;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            // Unlike the other methods, the Lua path here still runs the base Start before
            // returning.
            base.Start();
            return;
        }

        UIEventListener.Get(gameObject).onClick = GetOrDelMail ;

    }

    public void InitMail(MailData mailinfo,MailMananger parent)
    {
        if (this.UseLua<MailData, MailMananger>("InitMail", mailinfo, parent))
        {
            return;
        }
        this.parent = parent;
        saveMailData = mailinfo;
        mMailId = saveMailData.tMailId;

        // Mail types without a config entry keep a hold time of 0, which the countdown replaces
        // with the global default.
        if (DownLoadDataManager.Instance.mMailProDic.ContainsKey(saveMailData.tType))
        {
            mMailHoldTime = DownLoadDataManager.Instance.mMailProDic[saveMailData.tType].tMaxSaveTime;
        }
        StartCoroutine("FightLimitTimeCall");
        WriteSenderName(saveMailData.tType);

        mMailReadFlagSprite.gameObject.SetActive(false);

        notReadBtn.SetActive(false);
        readBtn.SetActive(false);

        // The reward state below overrides the mask: an unclaimed reward hides it even on a read
        // mail. The flag sprite shows only when neither reward branch applies.
        if (saveMailData.tReadFlag == ReadFlag.NOT_READ)
        {
            mMailReadFlagSprite.spriteName = "weidu";
            readFlogSpr.spriteName = "youjian02";
            readMask.SetActive(false);
        }
        else
        {
            mMailReadFlagSprite.spriteName = "yiyue";
            readFlogSpr.spriteName = "youjian";
            readMask.SetActive(true);
        }
        if (saveMailData.tIsReceive == ReceiveFlag.NOT_RECEIVE && saveMailData.mRewardDataList.Count > 0)
        {
            notReadBtn.SetActive(true);
            readBtn.SetActive(false);
            readMask.SetActive(false);
        }
        else if (saveMailData.tIsReceive==ReceiveFlag.HAS_RECEIVE && saveMailData.mRewardDataList.Count > 0)
        {
            notReadBtn.SetActive(false);
            readBtn.SetActive(true);

        }else
        {
            mMailReadFlagSprite.gameObject.SetActive(true);
        }

        
	}


    void WriteSenderName(int type)
    {
        if (this.UseLua<int>("WriteSenderName", type))
        {
            return;
        }

        // Types 0 and 1 take their title and sender from mDescList entries 0 and 2, so that list
        // needs at least three items. Other types use their config entry when one exists, and a
        // non-empty tTitle overrides either source.
        if (type.Equals(0)||type.Equals(1))
        {
            mMailTitleLab.text = saveMailData.mDescList[0];

            mMailNameLabel.text = saveMailData.mDescList[2];
        }
        if (DownLoadDataManager.Instance.mMailProDic.ContainsKey(type) && !type.Equals(0) && !type.Equals(1))
        {
            string changedTitle = DownLoadDataManager.Instance.mMailProDic[type].tTitle.ToString();
            mMailTitleLab.text = changedTitle;


            string changedName = DownLoadDataManager.Instance.mMailProDic[type].tSenderName.ToString();
            mMailNameLabel.text = changedName;
        }


        if (!string.IsNullOrEmpty( saveMailData.tTitle))
        {
            mMailTitleLab.text = saveMailData.tTitle.ToString();
        }
    }


    void GetOrDelMail(GameObject sender) {
        if (this.UseLua<GameObject>("GetOrDelMail", sender))
        {
            return;
        }
        // Only unread mail sends the read request. The local flag is set afterwards, so a second
        // click sends nothing.
        if (saveMailData.tReadFlag==ReadFlag.NOT_READ)
        {
         SendPacket.Instance.MAIL_READ_MAIL(saveMailData.tMailId);     
        }
        readMask.SetActive(true);
        if (saveMailData.tIsReceive == ReceiveFlag.HAS_RECEIVE && saveMailData.mRewardDataList.Count > 0)
        {
            notReadBtn.SetActive(false);
            readBtn.SetActive(true);

        }
        else if (saveMailData.tIsReceive==ReceiveFlag.NOT_RECEIVE&& saveMailData.mRewardDataList.Count > 0)
        {
            notReadBtn.SetActive(true);
            readBtn.SetActive(false);
            readMask.SetActive(false);
        }
        else {
            mMailReadFlagSprite.spriteName = "yiyue";
        }
        readFlogSpr.spriteName = "youjian";

        saveMailData.tReadFlag = ReadFlag.HAS_READ;

        OncilckMail();
   
    }

    void OncilckMail()
    {
        if (UseLua("OncilckMail"))
        {
            return;
        }

        LocalMessage.SendLocalMessage(LocalOpcodes.MailReward, "ShowReward", saveMailData);

    }

    IEnumerator FightLimitTimeCall()
    {
        mMailTimeLabel.gameObject.SetActive(true);
        while (true)
        { 
            // Recomputed on every pass: the hold days come from the mail type or, when that is 0,
            // from the global default, and time holds the seconds left.
            int maxSaveDay = mMailHoldTime;

            if (maxSaveDay == 0)
            {
                maxSaveDay = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_MAX_MAIL_HOLD_DAY);
            }

            lastTime = TimeManager.GetEpochSyn() - saveMailData.tCreateUT;
            time = maxSaveDay * 24 * 3600-lastTime;
            string mailTime = string.Empty;

            if (Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur == LanguageEnum.LanguageEnumEnglish)
            {
                Debuger.Log("time:" + time);
                // Example: 7 hold days with 100000 seconds elapsed leave 504800 seconds, which
                // gives 5 days and 20 hours. When the day count is 0 or less, only the hours
                // appear.
                int day = time / 86400;
                Debuger.Log("day:"+day);
                mailTime = day + " days ";

                if (day <= 0)
                {
                    mailTime = string.Empty;
                }

                int hour = (time - day*86400) / 3600;
                Debuger.Log("hour:" + hour);
                mailTime += hour + " hrs";
            }
            else
            {
                mailTime = TimeManager.GetTimeString(time, LabelDescManager.GetStr("Mail_Time_Day"), LabelDescManager.GetStr("Mail_Time_Hour"));
            }

            Debuger.Log("mailTime: "+mailTime+"   Mail_Time_Hour:"+ LabelDescManager.GetStr("Mail_Time_Hour"));

            // Under an hour the text switches to minutes, and under a minute to seconds, replacing
            // either day/hour format.
            if (time < 3600)
            {
                int min = time / 60;
                mailTime =string.Format(LabelDescManager.GetStr("Mail_Time_Min"), min.ToString());
            }
            if (time < 60)
            {
                mailTime = string.Format(LabelDescManager.GetStr("Mail_Time_Sec"), time.ToString());
            }

            Debuger.Log("mailTime: " + mailTime + "Mail_Time" + LabelDescManager.GetStr("Mail_Time"));

            mMailTimeLabel.text = "[763712]" + string.Format(LabelDescManager.GetStr("Mail_Time"), mailTime);

            // Expired mail is removed only from the list for the owner's current tag. It then
            // leaves the user's list and the owner's row list before the row is destroyed and the
            // owner regroups its data.
            if (time <= 0)
            {
                switch (parent.currTag)
                {
                    case MailTagCurrType.SystemMail:
                        parent.systemList.Remove(saveMailData);
                        break;
                    case MailTagCurrType.ArenaMail:
                        parent.arenaList.Remove(saveMailData);
                        break;
                    case MailTagCurrType.UnionMail:
                        parent.unionList.Remove(saveMailData);
                        break;
					case MailTagCurrType.SiegeMail:
						parent.siegeList.Remove(saveMailData);
						break;
                }

                Singleton<UserDataManager>.Instance.mMailDataManager.mMailList.Remove(saveMailData);
                parent.mMailDataTmp.Remove(this.gameObject);
                // Unity defers Destroy to the end of the frame, so the lines after it still run in
                // this pass.
                Destroy(this.gameObject);
                parent.SeparateData();
                mMailTimeLabel.gameObject.SetActive(false);
                StopCoroutine("FightLimitTimeCall");
                // Leaving the loop ends the countdown for this row.
                break;
            }
            yield return new WaitForSeconds(1f);
        }
    }
}
