/*
 * Shows a scrolling marquee of notices. AddNotice reuses the live instance, or creates the notice
 * popup and stores its component in the static Instance, then calls Notice. Notice takes both
 * queues from the shared user data, shows the next queued entry and starts ScrollNotice unless one
 * is already running. ScrollNotice moves the label left every frame; once it leaves the range, the
 * next queued notice is loaded or the panel closes. ParseNotice turns a system notice into text
 * using table format strings.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[LuaExport]
public class PublicNoticeManager : HotFixBridge
{

    /// <summary>
    /// Cleared by ClosePanel and OnDestroy, so the next AddNotice creates a new popup.
    /// </summary>
    private static PublicNoticeManager Instance;
    public TweenScale bgTween;
    public UILabel noticeLabel;
    public UIPanel maskPanel;
    private Queue<SysNotice> noticeQueue;
    private Queue<string> timeNoticeQueue;
    /// <summary>
    /// True while ScrollNotice runs; Notice then skips starting a second coroutine and leaves new
    /// entries in the queues for the running one.
    /// </summary>
    private bool onShow;

    private Vector3 startPos;

    public static void AddNotice()
    {
		if(Instance != null)
		{
			Instance.Notice();
			return;
		}
        Action<GameObject> action = (objPrefab) =>
        {
            Instance = objPrefab.GetComponent<PublicNoticeManager>();
            Instance.Notice();
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PublicNoticePanel, action);
    }

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }
        startPos = noticeLabel.transform.localPosition;
        bgTween.ResetToBeginning();
    }

    public void Notice()
    {
        if (isUseLua)
        {
            CallMethod("Notice");
            return;
        }
        noticeQueue = Singleton<UserDataManager>.Instance.mNormalDataManager.mSysNotice;
        timeNoticeQueue = Singleton<UserDataManager>.Instance.mNormalDataManager.mTimeNotice;
        if (!onShow)
        {
            if (timeNoticeQueue.Count != 0)
            {
                noticeLabel.text = timeNoticeQueue.Dequeue();
            }
            // If both queues have entries, the timed notice is shown first and the system notice
            // waits in its queue.
            else if (noticeQueue.Count != 0)
            {
                noticeLabel.text = ParseNotice(noticeQueue.Dequeue());
            }
            // With both queues empty the label keeps its old text, and the coroutine closes the
            // panel once that text scrolls out.
            StartCoroutine("ScrollNotice");
        }
    }

    private string ParseNotice(SysNotice notice)
    {
        switch (notice.sysNoticeTypeEnum)
        {
            case SysNoticeTypeEnum.SYS_NOTICE_TYPE_UP_STAR:
                List<string> noticeContents = new List<string>();
                noticeContents.AddRange(notice.mNoticeContent);
                // The last content item is a hero star id; when the star table has it, the id is
                // replaced by that entry's tDec before the format string from mSysNoticeProDic is
                // filled.
                int len = noticeContents.Count - 1;
                if (DownLoadDataManager.Instance.heroStarsProList.ContainsKey(int.Parse(noticeContents[len])))
                {
                    noticeContents[len] = DownLoadDataManager.Instance.heroStarsProList[int.Parse(noticeContents[len])].tDec;
                }
                string content = DownLoadDataManager.Instance.mSysNoticeProDic[(int)notice.sysNoticeTypeEnum].tStrNotic;
                return string.Format(content, noticeContents.ToArray());
            case SysNoticeTypeEnum.SYS_NOTICE_TYPE_UP_VIP:
                string resultString = string.Empty;
                string temp = DownLoadDataManager.Instance.mSysNoticeProDic[(int)notice.sysNoticeTypeEnum].tStrNotic;
                // Each pass formats the template with all content items and appends the localized
                // last item; only the last pass's result is returned, and an empty content list
                // returns an empty string.
                for (int i = 0 ; i < notice.mNoticeContent.Count ; i++)
                {
                    content = string.Format(temp, notice.mNoticeContent.ToArray());
                    resultString = content + StringParse.MultiLanguageString(notice.mNoticeContent[notice.mNoticeContent.Count - 1]);
                }
                return resultString;
            case SysNoticeTypeEnum.SYS_NOTICE_TYPE_SUPER_MONTH_CARD:
                string result = string.Empty;
                // Needs at least two items: item 1 is the localized format and item 0 fills it;
                // otherwise the result is empty.
                if (notice.mNoticeContent.Count > 1)
                {
                    result = string.Format(StringParse.MultiLanguageString(notice.mNoticeContent[1]), notice.mNoticeContent[0]);                    
                }
                return result;
            case SysNoticeTypeEnum.SYS_NOTICE_TYPE_TITLE:
                Debuger.LogError("SYS_NOTICE_TYPE_TITLE");
                string title = string.Empty;
                // Needs at least four items: item 0 keys the title table, items 1 and 2 fill the
                // first two slots, and the localized item 3 fills the third.
                if (notice.mNoticeContent.Count > 3)
                {
                    title = string.Format(StringParse.MultiLanguageString(DownLoadDataManager.Instance.mTitleProDic[int.Parse(notice.mNoticeContent[0])].tStrSysNotice), notice.mNoticeContent[1], notice.mNoticeContent[2], StringParse.MultiLanguageString(notice.mNoticeContent[3]));                    
                }
                return title;
            default:
                string realContent = DownLoadDataManager.Instance.mSysNoticeProDic[(int)notice.sysNoticeTypeEnum].tStrNotic;
                return string.Format(realContent, notice.mNoticeContent.ToArray());
        }
    }

    private IEnumerator ScrollNotice()
    {
        onShow = true;
        bgTween.PlayForward();
        yield return new WaitForSeconds(0.1f);
        while (true)
        {
            yield return null;
            Vector3 pos = noticeLabel.transform.localPosition;
            // Each frame moves the label 3 units left. Once x drops below -570 minus the label
            // width, the next timed notice, or else the next system notice, restarts from
            // startPos. When both queues are empty, the background reverses and the panel closes.
            if (pos.x < -570 - noticeLabel.width)
            {
                if (timeNoticeQueue.Count > 0)
                {
                    noticeLabel.transform.localPosition = startPos;
                    noticeLabel.text = timeNoticeQueue.Dequeue();
                }
                else if (noticeQueue.Count > 0)
                {
                    noticeLabel.transform.localPosition = startPos;
                    noticeLabel.text = ParseNotice(noticeQueue.Dequeue());
                }
                else
                {
                    bgTween.PlayReverse();
                    yield return new WaitForSeconds(0.1f);
                    ClosePanel();
                }
            }
            else
            {
                noticeLabel.transform.localPosition = new Vector3(pos.x - 3, pos.y, pos.z);
            }
        }
    }

    private void ClosePanel()
    {
        onShow = false;
        StopCoroutine("ScrollNotice");
        PopViewManager.ClosePopPanel(this.gameObject);
        Instance = null;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }
        Instance = null;
    }
}
