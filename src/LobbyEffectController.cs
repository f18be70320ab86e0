/*
 * Plays a lobby Spine effect that cycles through a configured list of actions, each with a start
 * delay and an end delay. Start reads the config and positions the object, then loads the Spine
 * model. The load callback sets up the skeleton and starts StartDelay. StartDelay leads to
 * PlayAction, and the completion handler of each action starts EndDelay, which moves to the next
 * action and starts StartDelay again. The cycle therefore never ends on its own.
 */
using System;
using System.Collections;
using Spine;
using UnityEngine;
using System.Globalization;

public class LobbyEffectController : HotFixBridge
{
    public LobbyEffectEnum effEnum;

    string[] actionArr;
    string[] startDelayArr;
    string[] endDelayArr;
    int currentIndex;
    GameObject ani;
    Spine.AnimationState state;
    LobbyEffectPro mEffPro;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        mEffPro = DownLoadDataManager.Instance.mLobbyEffectProDic[effEnum];
        // The three '|'-separated lists are read with the same index, so each delay list needs at
        // least as many entries as the action list.
        actionArr = mEffPro.tActionName.Split('|');
        startDelayArr = mEffPro.tStartDelay.Split('|');
        endDelayArr = mEffPro.tEndDelay.Split('|');
        currentIndex = 0;

        gameObject.transform.localPosition = new Vector3(mEffPro.tPosX, mEffPro.tPosY, 0);
        Action<GameObject> ac = (GameObject objPrefab) => {
            ani = NGUITools.AddChild(gameObject, objPrefab);
            ani.layer = LayerMask.NameToLayer("UI");
            ani.transform.localScale = new Vector3(mEffPro.tScale, mEffPro.tScale, 1);
            SkeletonAnimation skee = ani.GetComponent<SkeletonAnimation>();
            state = skee.state;
            skee.GetComponent<BoxCollider>().enabled = false;
            Renderer _r = ani.GetComponent<Renderer>();
            ani.GetComponent<BoxCollider>().enabled = false;
            _r.sortingOrder = -100;
            // Registering the renderer and the skeleton lets LobbyInvisible switch them off while
            // a pop-up hides the lobby.
            LobbyInvisible.Instance.controlledRenders.Add(_r);
            LobbyInvisible.Instance.controlledComponents.Add(skee);
            StartCoroutine("StartDelay");
        };
        CreatSpine.CreatSpineModel(SpineType.EFFECT, mEffPro.tEffectName, ac);

    }

    IEnumerator StartDelay()
    {
        float startDelay = float.Parse(startDelayArr[currentIndex], CultureInfo.InvariantCulture);
        if (startDelay > 0)
        {
            // During a delay the animation is frozen and hidden, and PlayAction sets the time
            // scale back to 1 and shows it again.
            state.TimeScale = 0;
            ani.SetActive(false);
            yield return new WaitForSeconds(startDelay);
        }
        PlayAction();
    }

    public void OnAniComplete(Spine.AnimationState state, int trackIndex, int loopCount)
    {
        StopCoroutine("EndDelay");
        StartCoroutine("EndDelay");
    }

    IEnumerator EndDelay()
    {
        float endDelay = float.Parse(endDelayArr[currentIndex], CultureInfo.InvariantCulture);
        if (endDelay > 0)
        {
            state.TimeScale = 0;
            ani.SetActive(false);
            yield return new WaitForSeconds(endDelay);
        }
        // Wraps around to the first action. For example, with 3 actions index 2 becomes 0.
        currentIndex = (currentIndex + 1) % actionArr.Length;
        StopCoroutine("StartDelay");
        StartCoroutine("StartDelay");
    }

    void PlayAction()
    {
        if (UseLua("PlayAction"))
            return;

        state.TimeScale = 1;
        ani.SetActive(true);
        state.ClearTracks();
        // The track loops, so Complete fires at the end of every loop and starts the end delay.
        TrackEntry track = state.SetAnimation(0, actionArr[currentIndex], true);
        track.Complete += OnAniComplete;
    }

}
