/*
 * Makes a lobby hero wander along x within a given range. A coroutine waits 10 to 30 seconds,
 * picks a target that LobbyWalking reports as free, and sets the facing and walk animation. Update
 * then moves the hero at 60 units per second until it reaches the target. On arrival it switches
 * to idle0 and mirrors the position onto the shadow and widget. Clicking the widget opens the
 * hero's dialogue.
 */
using UnityEngine;
using System.Collections;
using System;
[LuaExport]
public class HeroWalking : HotFixBridge
{
	int _minX;
	int _maxX;
	int _targetX;
	/// <summary>
	/// Update only moves the hero in Left or Right, so nothing moves until the coroutine picks a
	/// target.
	/// </summary>
	WalkState _currentState=WalkState.Stay;
	float _runTime=0;
	SkeletonAnimation _skeleton;
	GameObject _shadow;
	int heroId;
	LobbyWalking lobby;
	GameObject _widget;
	Transform mTrans;
	Transform widgetTrans;
	Transform shadowTrans;

	public void Init(int min, int max, GameObject shadow, int heroID, GameObject widget)
	{
		// mTrans is set before the Lua check because GetMoveX reads mTrans.parent.
		mTrans = transform;
		if (UseLua<int, int, GameObject, int, GameObject> ("Init", min, max, shadow, heroID, widget))
			return;
		_minX = min;
		_maxX = max;
		_shadow = shadow;
		heroId=heroID;
		_widget = widget;
		widgetTrans = widget.transform;
		shadowTrans = shadow.transform;
		_shadow.GetComponent<UIWidget>().depth=10;
		transform.localPosition = new Vector3(GetMoveX(), UnityEngine.Random.Range(-10, 10), 0);
		transform.localScale = UnityEngine.Random.Range(0, 2)==0? new Vector3(-80f, 80f,1): new Vector3(80f, 80f,1);
		MeshRenderer mr=GetComponent<MeshRenderer>();
        //设定弱第一人称向  不超过男主层-1
        mr.sortingOrder = -99 + (int)transform.localPosition.y * -1;
        // Registers the renderer and skeleton with LobbyInvisible's lists.
        LobbyInvisible.Instance.controlledRenders.Add(mr);
        LobbyInvisible.Instance.controlledComponents.Add(GetComponent<SkeletonAnimation>());
        UIEventListener.Get(_widget).onClick = OnWidgetClick;
	}

    void OnWidgetClick(GameObject sender)
    {

        int dialogueID = DownLoadDataManager.Instance.heroDic[heroId].tDialogueID;
        DialogueManager.Show(dialogueID, null, null);
    }
	int GetMoveX()
	{
		int value = UnityEngine.Random.Range (_minX, _maxX);
		if(lobby==null)
			lobby=mTrans.parent.GetComponent<LobbyWalking>();
		// Picks new values until JudgeIsOverLap reports no overlap for this hero id.
		while (lobby.JudgeIsOverLap(value,heroId))
		{
			value = UnityEngine.Random.Range (_minX, _maxX);
		}
		return value;
	}

	float GetStayTime()
	{
		return UnityEngine.Random.Range(10f,30f);
	}
	protected override void Start ()
	{
		mTrans = transform;
		if (UseLua ("Start"))
			return;
		
		StartCoroutine("OnStartDo");
	}

	IEnumerator OnStartDo()
	{
		// Update only uses _skeleton after this coroutine moves the state out of Stay, which
		// happens after this assignment.
		_skeleton = gameObject.GetComponent<SkeletonAnimation>();
		yield return new WaitForSeconds(GetStayTime());
		while(true)
		{
			_targetX=GetMoveX();
			if(_targetX<mTrans.localPosition.x)
			{
				_currentState=WalkState.Left;
				if(mTrans.localScale.x!=-80.0f)
				{
					mTrans.localScale=new Vector3(-80f, 80f,1);
				}
				// Example: a 100-unit move gives _runTime = 2.2 s, while at 60 units per second
				// the trip itself takes about 1.67 s.
				_runTime=(mTrans.localPosition.x-_targetX)*0.022f;
			}
			else
			{
				_currentState=WalkState.Right;
				if(mTrans.localScale.x!=80.0f)
				{
					mTrans.localScale=new Vector3(80f, 80f,1);;
				}
				_runTime=(_targetX-mTrans.localPosition.x)*0.022f;
			}
			_skeleton.state.SetAnimation(0, "walk", true);
			// The next target is chosen only after the pause plus the estimated run time.
			yield return new WaitForSeconds(GetStayTime()+_runTime);
		}
	}
	public void DestroyShadow()
	{
		if (UseLua ("DestroyShadow"))
			return;
		Destroy (_shadow);
        Destroy(_widget);
    }
	void Update ()
	{
		if(_currentState==WalkState.Left)
		{
			mTrans.localPosition+=Vector3.left*60*Time.deltaTime;
			// The position can pass the target by up to one frame's step before the hero stops and
			// switches to idle.
			if(mTrans.localPosition.x<=_targetX && _currentState!=WalkState.Stay)
			{
				_currentState=WalkState.Stay;
				_skeleton.state.SetAnimation(0, "idle0", true);
			}
		}
		else if(_currentState==WalkState.Right)
		{
			mTrans.localPosition+=Vector3.right*60*Time.deltaTime;
			if(mTrans.localPosition.x>=_targetX && _currentState!=WalkState.Stay)
			{
				_currentState=WalkState.Stay;
				_skeleton.state.SetAnimation(0, "idle0", true);
			}
		}
		shadowTrans.localPosition = mTrans.localPosition;
		widgetTrans.localPosition = mTrans.localPosition;
	}
	enum WalkState{
		Left=0,
		Right=1,
		Stay=2
	}




}
