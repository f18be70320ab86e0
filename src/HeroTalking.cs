/*
 * Drives a lobby NPC through a repeating cycle: wait a random time, pick a target x and an action,
 * tween there, then either loop the idle animation or play a special animation. The cycle ends by
 * starting the next one. Each public or protected entry point first offers the call to Lua through
 * UseLua and skips the local code when Lua handles it. Init must run before Start, because Start
 * and the coroutine read _proData. Update keeps the shadow and quest widget on the NPC's position
 * every frame.
 */
using UnityEngine;
using System.Collections;
using System;
using Spine;

[LuaExport]
public class HeroTalking : HotFixBridge
{
	/// <summary>
	/// Seconds for the current tween, at 0.022 seconds per unit of x distance.
	/// </summary>
	private float _runTime=0;
	/// <summary>
	/// A negative x scale mirrors the skeleton so it faces left; both faces keep a size of 80.
	/// </summary>
	readonly Vector3 LeftFace=new Vector3(-80f, 80f,1);
	readonly Vector3 RightFace=new Vector3(80f, 80f,1);
	SkeletonAnimation _skeleton;
    GameObject _taskWidget;
	GameObject _shadow;
	NpcPro _proData;
	/// <summary>
	/// Set by GetNextActionPos; SetNpcAction compares it with _idelAct to choose between idle and
	/// the special action.
	/// </summary>
	string action;
	string _idelAct;
	string _moveAct;
	Transform widgetTrans;
	Transform shadowTrans;
	Transform mTrans;
	Action<int> _linkAction;
	public void Init(NpcPro pro,GameObject widget,GameObject shadow,string idelName,Action<int> linkAction = null)
	{
		if (UseLua<NpcPro, GameObject, GameObject,Action<int>> ("Init", pro, widget, shadow, linkAction))
			return;
		_proData = pro;
		_taskWidget = widget;
		_shadow = shadow;
		shadowTrans = _shadow.transform;
		widgetTrans = widget.transform;
		_idelAct = idelName;
		_moveAct = GetMoveName ();
		action=idelName;
		_linkAction = linkAction;
	
		_shadow.GetComponent<UIWidget>().depth = 10;
		gameObject.transform.localPosition = new Vector3(GetPositionX(), _proData.tY,0);
		gameObject.transform.localScale = UnityEngine.Random.Range(0, 2)==0? LeftFace: RightFace;
		// y is cast to int before it is negated, so y = 35.7 gives an order of -35; NPCs placed
		// higher get a lower order and draw behind lower ones.
		GetComponent<MeshRenderer>().sortingOrder=((int)transform.localPosition.y*-1);
		_skeleton = gameObject.GetComponent<SkeletonAnimation>();
		CheckNpcQuest (-1, QuestState.QUEST_STATUS_FLAG_NOT_GET);
	}
	int GetPositionX()
	{
		// The int Range excludes its upper bound: tX = 100 and tMoveRange = 30 give 70 to 129.
		return _proData.tX + UnityEngine.Random.Range (_proData.tMoveRange * -1, _proData.tMoveRange);
	}
	float GetStayTime()
	{
		return UnityEngine.Random.Range(_proData.tMoveDelayMin,_proData.tMoveDelayMax);
	}

	protected override void Start ()
	{
		// mTrans is set before the Lua check, so Update still works when Lua handles Start.
		mTrans = transform;
		if (UseLua ("Start"))
			return;
		// Item NPCs only get their fixed facing here and never start the wander cycle; their
		// animation comes from PlayItemNpcAction.
		if (_proData.tItemNpc==1)
		{
			gameObject.transform.localScale = _proData.tNpcFace==1?RightFace:LeftFace;
			return;
		}
		
		ResetAction();
	}
	void ResetAction()
	{
		// Stopping by name first keeps a single DoNextAction running when the completion callback
		// calls ResetAction again.
		StopCoroutine("DoNextAction");
		StartCoroutine("DoNextAction");
	}
	IEnumerator DoNextAction()
	{
		yield return new WaitForSeconds(GetStayTime());
		int targetX = GetNextActionPos();
		if (targetX < gameObject.transform.localPosition.x)
		{
			gameObject.transform.localScale = LeftFace;
			// Example: from x = 100 to 50 the NPC faces left and _runTime = 50 × 0.022 = 1.1
			// seconds.
			_runTime = (gameObject.transform.localPosition.x - targetX)*0.022f;
		}
		else
		{
			gameObject.transform.localScale = RightFace;
			_runTime = (targetX - gameObject.transform.localPosition.x)*0.022f;
		}
		// The walk animation only plays for moves of more than 3 units; shorter moves slide with
		// the current animation.
		if((int)Mathf.Abs(targetX-gameObject.transform.localPosition.x)>3)
			_skeleton.state.SetAnimation(0, _moveAct, true);
		Vector3 vec=transform.localPosition;
		vec.x=targetX;
		TweenPosition.Begin(gameObject,_runTime, vec);
		yield return new WaitForSeconds(_runTime);
		SetNpcAction ();
	}
	string GetMoveName()
	{
		// A local lookup is used because Init calls this before _skeleton is assigned.
		SkeletonAnimation _skeleton = GetComponent<SkeletonAnimation>();
		Spine.Animation ani = _skeleton.state.Data.skeletonData.FindAnimation("walk");
		if(ani!=null)
		{
			return "walk";
		}
		return "run";
	}
	public void PlayItemNpcAction()
	{
		if (UseLua ("PlayItemNpcAction"))
			return;
		if (_proData.tItemNpc==1 && _proData.tSpecialAction!="0")
		{	
			gameObject.transform.localScale = _proData.tSpecialActFace==1?RightFace:LeftFace;
			_skeleton.state.ClearTracks();
			TrackEntry track = _skeleton.state.AddAnimation(0,_proData.tSpecialAction, false, 0);
			// This queues tSpecialActTimes − 1 repeats, each delayed by the previous entry's
			// EndTime plus 0.2; a value of 1 or less plays the action once.
			for(int i=1;i<_proData.tSpecialActTimes;i++)
			{
				track = _skeleton.state.AddAnimation(0, _proData.tSpecialAction, false,track.EndTime+0.2f);
			}
			// Returns to the looping idle once the last repeat ends; unlike DoSpecialAction, it
			// does not restart the wander cycle.
			track.Complete +=delegate(Spine.AnimationState state, int trackIndex, int loopCount) {
				state.ClearTracks();
				state.SetAnimation(0, _idelAct, true);
			};
		}
	}
    //检查是否当前是拥有的npc的任务
    public void CheckNpcQuest(int qId, QuestState currentState)
    {
        if (UseLua<int,QuestState>("CheckNpcQuest",qId, currentState))
            return;
        _taskWidget.GetComponent<LobbyNpcQuest>().ChangeState(qId, currentState, _proData);
    }
	public void DestroyShadow()
	{
		if (UseLua ("DestroyShadow"))
			return;
		Destroy (_shadow);
        Destroy(_taskWidget);
    }
	int GetNextActionPos()
	{
		int value=0;
		if (UseLua<int> ("GetNextActionPos", out value))
			return value;
		if(_proData.tSpecialAction=="0")
		{
			action = _idelAct;
			return GetPositionX();
		}
		// Values 0 to 3 of the 0 to 9 range pick idle, a 40% chance; the other 60% pick the
		// special action.
		int state=UnityEngine.Random.Range(0,10);
		if(state<4)
		{
			action =_idelAct;
			return GetPositionX();
		}
		action=_proData.tSpecialAction;
		// The special action always happens at the fixed tSpecialActPos rather than at a random x.
		return _proData.tSpecialActPos;
	}
	void Update ()
	{
		shadowTrans.localPosition = mTrans.localPosition;
		widgetTrans.localPosition = mTrans.localPosition;
	}
	void SetNpcAction()
	{
		// Idle schedules the next cycle at once; the special path restarts the cycle from its
		// completion callback instead.
		if (action == _idelAct)
		{
			_skeleton.state.SetAnimation(0, action, true);
			ResetAction();
		}
		else
		{
			DoSpecialAction();
		}
	}
	void DoSpecialAction()
	{
		if (UseLua ("DoSpecialAction"))
			return;
		gameObject.transform.localScale = _proData.tSpecialActFace==1?RightFace:LeftFace;
		_skeleton.state.ClearTracks();
		TrackEntry track = _skeleton.state.AddAnimation(0,action, false, 0);
		for(int i=1;i<_proData.tSpecialActTimes;i++)
		{
			track = _skeleton.state.AddAnimation(0, action, false,track.EndTime+0.2f);
		}
		track.Complete +=delegate(Spine.AnimationState state, int trackIndex, int loopCount) {
			state.ClearTracks();
			state.SetAnimation(0, _idelAct, true);
			ResetAction ();
		};
		// The link callback fires when the special action starts, with the linked NPC id; 0 means
		// no link.
		if(_proData.iLinkNpcid!=0&&_linkAction!=null)
			_linkAction(_proData.iLinkNpcid);
	}
	enum WalkState{
		Left=0,
		Right=1,
		Stay=2
	}


}
