/*
 * Runs a two-slot PVP room screen. Start takes the current room from user data, records whether
 * the local player owns it, and fills one slot for the player and one for the opponent. After
 * that, server messages drive it. A ready-time message starts a one-second countdown that sends a
 * fight-begin request at zero. End or quit messages stop the countdown, and cancel or begin close
 * the panel. Slots read Instance, iOlder and allReady.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PVPRoom : MonoBehaviour {

    /// <summary>
    /// Set by the first room to start and cleared on destroy.
    /// </summary>
    static PVPRoom instance;

    public FightRoom room;
    public PVPInfo myInfo;
    public PVPInfo heInfo;
    public UILabel timeLabel;
    /// <summary>
    /// Built in Start, so it is null until then; OnReceive checks it before refreshing.
    /// </summary>
    List<PVPInfo> list;

    public bool iOlder;
    int userId;

    int timeDown;

    /// <summary>
    /// True from the ready-time message until StopTimeDown; slots read it to pick their button.
    /// </summary>
    public bool allReady = false;

    public static PVPRoom Instance
    {
        get { return instance; }
    }

	// Use this for initialization
	void Start () {
        if (instance == null)
        {
            instance = this;
        }

        list = new List<PVPInfo>() { myInfo, heInfo };

        
        room = Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom;

        userId = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;
        iOlder = userId == Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.iOwnerID ? true : false;

        FreshRoomInfo();
	}

    public void FreshRoomInfo()
    {
        foreach (PVPInfo i in list)
        {
              i.clearInfo();
        }
        timeLabel.text = string.Empty;
        // Every key other than the player's goes into heInfo, so with more than two users the last
        // one enumerated is shown.
        foreach (int key in room.mFightUserMap.Keys)
        {
            if (key == userId)
            {
                myInfo.InitInfo(key);
            }
            else
            {
               heInfo.InitInfo(key);
            }
        }
    }

    /// <summary>
    /// Each run waits a second, then either decrements and starts a new run, or at zero clears the
    /// label and sends fight-begin. For example, from 3 the label shows 2, 1, 0, and begin is sent
    /// four seconds after the message.
    /// </summary>
    IEnumerator TimeDown()
    {
        yield return new WaitForSeconds(1);
        if (timeDown > 0)
        {
            timeDown--;
            // Started by name so that StopCoroutine("TimeDown") can stop it.
            StartCoroutine("TimeDown");
            timeLabel.text = timeDown.ToString();
        }
        else
        {
            timeLabel.text = string.Empty;
            Singleton<SendPacket>.Instance.PROROOM_FIGHT_BEGIN();
        }
    }

    /// <summary>
    /// Clears allReady before refreshing so the slots go back to their not-ready buttons.
    /// </summary>
    void StopTimeDown()
    {
        StopCoroutine("TimeDown");
        allReady = false;
        FreshRoomInfo();
    }


	void OnEnable()
    {
        PacketManager.OnReceiveEvent += OnReceive;
    }
    void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode) { 
            
            case Opcodes.PROROOM_QUIT_FIGHT_ROOM://退出房间
                // A room id of 0 closes the panel unless the player is still in the map in fight
                // state. Any other id only stops the countdown and refreshes.
                if (Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.iRoomID == 0)
                {
                    // The player's own quit has emptied the user map (FightRoomUserQuit).
                    if( Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.mFightUserMap.ContainsKey(userId) && Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.mFightUserMap[userId].iState==FightRoomUserStateEnum.FightRoomUserFight)
                    {
                        return;
                    }
                    PopViewManager.ClosePopPanel(this.gameObject);
                }
                else
                {
                    StopTimeDown();
                }
                break;
            case Opcodes.PROROOM_JOIN_FIGHT_ROOM:
                FreshRoomInfo();
                break;

            case Opcodes.PROROOM_FIGHT_CANCEL:
                PopViewManager.ClosePopPanel(this.gameObject);
                FreshRoomInfo();
                break;

            case Opcodes.PROROOM_FIGHT_BEGIN:
                PopViewManager.ClosePopPanel(this.gameObject);
                GlobalModule.Instance.LoadLevel("Fight");
                //开始战斗
                break;

            case Opcodes.PROROOM_FIGHT_ROOM_READY_TIME_INFO:
                allReady = true;
                // Before Start has run, list is null and slots are not set up, so the refresh is
                // skipped.
                if (list != null)
                {
                    FreshRoomInfo();
                }
                timeDown = Singleton<UserDataManager>.Instance.mFightRoomDataManager.mReadySecondTime;
                timeLabel.text = timeDown.ToString();
                // Any running countdown is stopped first, so a repeated ready message restarts
                // a single chain.
                StopCoroutine("TimeDown");
                StartCoroutine("TimeDown");

                break;

            case Opcodes.PROROOM_FIGHT_END:
                StopTimeDown();
                break;
            default:
                break;
        }
    }

    void OnDestroy()
    {
        instance = null;
    }
}
