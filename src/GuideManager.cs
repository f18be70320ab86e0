/*
 * Runs tutorial guides as a single shared manager. Begin either opens the guide popup or, while a
 * guide panel exists, queues the request. StartGuide stores the guide's id, callback and server
 * flag, and one frame later DelayStart prepares the screen and loads the guide's steps into
 * guideQueue. NextGuide takes the steps one at a time, handing plot steps to PlotManager and the
 * rest to GuidePanel.Show; each step returns through GuideStepFinish, which schedules NextGuide.
 * When the steps run out or a skip happens, EndGuide runs the callback and then starts the next
 * queued guide or closes the panel.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[LuaExport]
public class GuideManager
{
    /// <summary>
    /// Created on first access. ClearAll sets this to null, so the next access builds a new manager
    /// and a new Lua handler.
    /// </summary>
    private static GuideManager _Instance;
    private LuaHander mLuaHander;

    private GuidePanel guidePanel;
    private Queue<GuideSubPro> guideQueue = new Queue<GuideSubPro>();
    private GuideSubPro currentGuide;
    private System.Action _callBack;
    /// <summary>
    /// Used once per started guide: SendFinishGuide and SkipAllGuide clear it before sending, so
    /// each guide sends at most one finish message.
    /// </summary>
    private bool _sendToServer = false;
    /// <summary>
    /// True while the current step is run by PlotManager, so that EndGuide knows it must call
    /// PlotEnd.
    /// </summary>
    private bool onPlot = false;
    private int _currentGuideId;
    /// <summary>
    /// Holds Begin requests that arrive while a panel is open. EndGuide takes them out in arrival
    /// order.
    /// </summary>
    private Queue<GuideData> guideWaitQueue = new Queue<GuideData>();

    public static GuideManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new GuideManager();
				// The handler is built after the instance, because it takes the new instance as an
				// argument.
				_Instance.mLuaHander = LuaHander.GetInstance("Login/GuideManagerLua", _Instance);
            }
            return _Instance;
        }
    }

	~GuideManager()
	{
		mLuaHander.Dispose();
	}

    public bool OnStart
    {
        get
        {
            // guidePanel is only assigned inside the popup-creation callback, so this stays false
            // until the popup exists and becomes false again after EndGuide clears the panel.
            return guidePanel != null && guidePanel.gameObject != null;
        }
    }

    public GuideSubPro CurrentGuide
    {
        get
        {
            return currentGuide;
        }
    }

    /// <summary>
    /// Resets every field and drops the singleton, so the next Instance access starts from a new
    /// object.
    /// </summary>
    public void ClearAll()
    {
        guideQueue.Clear();
        guideWaitQueue.Clear();
        guidePanel = null;
        currentGuide = null;
        _sendToServer = false;
        onPlot = false;
        _currentGuideId = -1;
        _callBack = null;
        _Instance = null;
    }

    public void Begin( int guideId, System.Action callBack = null, bool sendToServer = false )
    {
		// Every method first offers the call to the Lua handler and skips its C# body when UseLua
		// returns true.
		if( mLuaHander.UseLua( "Begin", guideId, callBack, sendToServer ) ) return;

        // This flag is set before any id check, so it is set even when the guide is rejected
        // below.
        if( Lobby.Instance != null )
            Lobby.Instance.needShowVipReward = true;

        if (guideId == 0)
        {
            return;
        }
        // The dictionary indexer throws KeyNotFoundException for an unknown id. A guide whose
        // record has a nonzero tCustomFightId is never started here.
        if (DownLoadDataManager.Instance.mGuideProDic[guideId].tCustomFightId != 0)
            return;
        if( OnStart )
        {
            //等待队列：仅保存指定引导ID
            foreach (GuideData g in guideWaitQueue)
            {
                // Duplicates are detected by id only. A second Begin for a waiting id is dropped,
                // even if it passes a different callback.
                if( g.id == guideId )
                {
                    return;
                }
            }
            GuideData data = new GuideData(guideId, callBack, sendToServer);

            // GuideData does not override Equals, so Contains compares references and never
            // matches a newly built object. The id loop above is what actually prevents
            // duplicates.
            if (!guideWaitQueue.Contains(data))
            {
                guideWaitQueue.Enqueue(data);
            }
        }
        else
        {
            Debuger.Log("start guide id = " + guideId, Color.green);
            // Runs once the popup exists. Init wires the panel's step-complete callback to
            // GuideStepFinish, which is how clicks on the panel advance the guide.
            System.Action<GameObject> callback = (obj) =>
			{
				guidePanel = obj.GetComponent<GuidePanel>();
				guidePanel.Init( GuideStepFinish );
				StartGuide(guideId, callBack, sendToServer);
			};
            PopViewManager.CreatePopPanel( LobbyPopEnum.Lobby_GuidePanel, callback );
        }
    }

    private void StartGuide( int guideId, System.Action callBack = null, bool sendToServer = false )
    {
		if( mLuaHander.UseLua( "StartGuide", guideId, callBack, sendToServer ) ) return;

        _currentGuideId = guideId;
        _callBack = callBack;
        _sendToServer = sendToServer;
        onPlot = false;
        currentGuide = null;
		// The panel's coroutine defers DelayStart by one frame.
		guidePanel.DelayCallFun( DelayStart );
    }

    private void DelayStart()
    {
		if( mLuaHander.UseLua( "DelayStart" ) ) return;

        // The order matters: first close the popups, then open the panel the guide needs, and only
        // then load and show the first step.
        ClearPopView(_currentGuideId);
        JudgeGuideId(_currentGuideId);
        // Copies the configured steps into a new queue. The indexer throws if the id has no steps.
        guideQueue = new Queue<GuideSubPro>(DownLoadDataManager.Instance.mGuideSubProDic[_currentGuideId]);
        NextGuide();
    }

    private void NextGuide()
    {
		if( mLuaHander.UseLua( "NextGuide" ) ) return;

        onPlot = false;
        if (guideQueue.Count > 0)
        {
            currentGuide = guideQueue.Dequeue();
            MyTdgaWrap.OnTaskBegin( "引导步骤 id = " + currentGuide.tGuideId + "_" + currentGuide.tStepId );
            // Saves the step id of the step about to be shown.
            PlayerPrefs.SetInt("guideStepId", currentGuide.tStepId);
			
            // A nonzero tPlotId hands the step to PlotManager, and GuideStepFinish is passed as
            // its completion callback.
            if (currentGuide.tPlotId != 0)
            {
                onPlot = true;
                PlotManager.Instance.PlotBegin(currentGuide.tPlotId, GuideStepFinish, false);
            }
            else
            {
                guidePanel.Show(currentGuide);
            }
        }
        else
        {
            // The finish message is sent first (only if _sendToServer is still set), then the
            // guide is closed.
            SendFinishGuide();
            EndGuide();
        }
    }

    private void GuideStepFinish()
    {
		if( mLuaHander.UseLua( "GuideStepFinish" ) ) return;

        MyTdgaWrap.OnTaskCompleted( "引导步骤 id = " + currentGuide.tGuideId + "_" + currentGuide.tStepId );

        // A key step sends the guide-finish message early. Because that clears _sendToServer, the
        // SendFinishGuide after the last step sends nothing. For example, if step 2 of 4 is a key
        // step, the finish message is sent at step 2.
        if (currentGuide.tKeyStep == 1)
        {
            SendFinishGuide();
        }

        // The per-step message is sent whether or not _sendToServer is set.
        Singleton<SendPacket>.Instance.GUIDE_SUB_FINISH(currentGuide.tGuideId, currentGuide.tStepId);
		guidePanel.DelayCallFun( NextGuide );
    }

    private void ClearPopView(int gId)
    {
		if( mLuaHander.UseLua( "ClearPopView", gId ) ) return;

        // Popups are closed only when the guide names no panel ("0"). Otherwise JudgeGuideId takes
        // care of the screen.
        if (DownLoadDataManager.Instance.mGuideProDic[gId].tGuidePanel != "0")
            return;
        PopViewManager.Instance.CloseAllPop();
    }

    private void JudgeGuideId(int gId)
    {
		if( mLuaHander.UseLua( "JudgeGuideId", gId ) ) return;

        GuidePro guide_Pro = DownLoadDataManager.Instance.mGuideProDic[gId];
        if (guide_Pro.tGuidePanel !="0")
        {
            // A panel is opened only when no object with that name is found in the scene.
            GameObject panel = GameObject.Find(guide_Pro.tGuidePanel);
            if (panel == null)
            {
                switch (guide_Pro.tGuidePanel)
                {
                    case "TaskPanel":
                        TaskManager.ShowTask(0);
                        break;
                    case "HeroAdvancedPanel":
                        System.Action<GameObject> obj = (prefab) =>
                        {
                            // The advanced-hero panel is given the data of the current main hero.
                            prefab.GetComponent<HeroAdvancedManager>().Init(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId]);
                        };
                        // The enum member name is built from the panel name, for example
                        // "HeroAdvancedPanel" becomes Lobby_HeroAdvancedPanel. Enum.Parse throws
                        // if there is no such member.
                        LobbyPopEnum heroEnum = (LobbyPopEnum)Enum.Parse(typeof(LobbyPopEnum), "Lobby_" + guide_Pro.tGuidePanel);
                        LobbyManager.Instance.SwitchPopView(heroEnum, obj);
                        break;
                    default:
                        LobbyPopEnum newEnum = (LobbyPopEnum)Enum.Parse(typeof(LobbyPopEnum), "Lobby_" + guide_Pro.tGuidePanel);
                        LobbyManager.Instance.SwitchPopView(newEnum);
                        break;
                }
            }
        }
    }

    public void SkipGuide(bool isActive)
    {
		if( mLuaHander.UseLua( "SkipGuide", isActive ) ) return;

        // GuidePanel passes false when its target search times out and true from its skip handler.
        // currentGuide must be set when this is called.
        MyTdgaWrap.OnTaskFailed("引导步骤 id = " + currentGuide.tGuideId + "_" + currentGuide.tStepId, isActive ? "跳过" : "引导目标未找到" );
        SendFinishGuide( BoolEnum.BOOL_TRUE );
        EndGuide();
    }

    public void SkipAllGuide()
    {
		if( mLuaHander.UseLua( "SkipAllGuide" ) ) return;

        // The all-finish message goes out only for guides started with sendToServer. The wait
        // queue is left as it is, so EndGuide may still start the next queued guide.
        if (_sendToServer)
        {
            _sendToServer = false;
            Singleton<SendPacket>.Instance.GUIDE_FINISH_ALL();
        }
        EndGuide();
    }

    private void SendFinishGuide(BoolEnum b = BoolEnum.BOOL_FALSE)
    {
		if( mLuaHander.UseLua( "SendFinishGuide", b ) ) return;

        if( _sendToServer )
        {
            _sendToServer = false;
            // Reads currentGuide, so this must be called before EndGuide clears it.
            Singleton<SendPacket>.Instance.GUIDE_TRIGGER_FINISH( currentGuide.tGuideId, b );
        }
    }

    private void EndGuide()
    {
		if( mLuaHander.UseLua( "EndGuide" ) ) return;

        if (onPlot)
        {
            PlotManager.Instance.PlotEnd( false );
        }
        // The callback runs before the state is cleared and before any queued guide starts.
        if( _callBack != null )
        {
            _callBack();
        }

        onPlot = false;
        currentGuide = null;

        //如果等待队列中还有引导  再开始播放引导
        if (guideWaitQueue.Count > 0)
        {
            GuideData guideData = guideWaitQueue.Dequeue();
            // The panel is reused, so the queued guide starts without creating a new popup.
            StartGuide(guideData.id, guideData.callBack, guideData.sendToServer);
        }
        else
        {
            // With nothing left in the queue, the panel is closed, and nulling it makes OnStart
            // false again.
            if (guidePanel != null)
                guidePanel.ClosePanel();
            guidePanel = null;
        }
    }

    public void Clear()
    {
		// Drops only the pending callback. The running guide and the wait queue are kept.
		if( mLuaHander.UseLua( "Clear" ) ) return;
        
		_callBack = null;
    }

    /// <summary>
    /// Stores a deferred Begin request until EndGuide replays it through StartGuide.
    /// </summary>
    private class GuideData
    {
        public int id;
        public System.Action callBack;
        public bool sendToServer;

        public GuideData(int id, System.Action callBack, bool sendToServer)
        {
            this.id = id;
            this.callBack = callBack;
            this.sendToServer = sendToServer;
        }
    }
}
