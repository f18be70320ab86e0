/*
 * Lucky box event panel. Init lays out four boxes and, under autoplay, picks one at random after a
 * second. A box click sends the choice, and ShowReward reveals the prize on the clicked box, locks
 * all boxes and starts a timed close. Closing has an effect only after the reward is shown, and it
 * resets the boxes for the next round.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class TeamBatBoxEve : HotFixBridge {

    public UIGrid grid;
    public TeamBatBox mBox;
    public GameObject closeBtn;
    public GameObject closeSpr;

    public int clickBox;
    /// <summary>
    /// Set by ShowReward and cleared by Init. ClosePop does nothing while this is false.
    /// </summary>
    public bool isEveAfter = false;
    

    private List<TeamBatBox> mBoxList = new List<TeamBatBox>();

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(closeSpr).onClick += ClosePop;
    }

    private void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go))
            return;

        if (isEveAfter)
        {
            gameObject.SetActive(false);
            InitClear();

            // A close by hand under autoplay also asks the play manager for the next action.
            if (go != null && Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
            {
                LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "SetAction");
            }
        }
    }

    private void InitClear()
    {
        if (UseLua("InitClear"))
            return;

        for (int i = 0; i < mBoxList.Count; i++)
        {
            mBoxList[i].Init(this, i);
        }
    }

    public void Init()
    {
        if (UseLua("Init"))
            return;

        isEveAfter = false;

        int count = 0;
        // Always four boxes: existing ones are reused, and missing ones are cloned from the mBox
        // template.
        for (int i = 0; i < 4; i++)
        {
            if (count >= mBoxList.Count)
            {
                TeamBatBox mBox = NGUITools.AddChild(grid.gameObject, this.mBox.gameObject).GetComponent<TeamBatBox>();
                mBoxList.Add(mBox);
            }
            mBoxList[count].Init(this, count);
            mBoxList[count].gameObject.SetActive(true);
            count++;
        }
        for (int i = count; i < mBoxList.Count; i++)
        {
            mBoxList[count].gameObject.SetActive(false);
        }
        
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
        {
            StopCoroutine("ChooseBox");
            StartCoroutine("ChooseBox");
        }
    }

    public void StopChooseBox()
    {
        if (UseLua("StopChooseBox"))
            return;

        StopCoroutine("ChooseBox");
    }

    private IEnumerator ChooseBox()
    {
        yield return new WaitForSeconds(1);
        // Random.Range with ints excludes the maximum, so the key is 0 to 3, one of the four
        // boxes. The box is clicked in code, and its toggle is set on to mark it.
        int key = Random.Range(0, 4);
        mBoxList[key].ButtonClick(null);
        mBoxList[key].GetComponent<UIToggle>().value = true;
    }

    public void ShowReward()
    {
        if (UseLua("ShowReward"))
            return;

        isEveAfter = true;
        // clickBox was set by the clicked box, so ShowReward must come after a click.
        mBoxList[clickBox].Init();
        foreach (TeamBatBox mInfo in mBoxList)
        {
            // Colliders are disabled so that no second box can be picked. InitClear enables them
            // again.
            mInfo.gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        StopCoroutine("ClosePopSelf");
        StartCoroutine("ClosePopSelf");
    }

    private IEnumerator ClosePopSelf()
    {
        int waitTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_TEAMBATTLE_FIGHT_BOTTING);
        // Waits the configured number of seconds, for example 3 s for a setting of 3, then closes.
        // The SetAction below is sent only for this automatic close, because ClosePop skips it
        // when the sender is null.
        yield return new WaitForSeconds(waitTime);
        ClosePop(null);

        if (Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "SetAction");
        }

    }
}
