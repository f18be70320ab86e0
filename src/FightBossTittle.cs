/*
 * Plays the boss intro banner. Start launches four endless text scrolls and plays the banner
 * sound. After two seconds it switches the background music to the boss track and closes the
 * panel. Objects 1 and 2 scroll leftward and 3 and 4 rightward, each jumping back to the far edge
 * when a pass ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FightBossTittle : HotFixBridge
{
    public GameObject moveObj1;
    public GameObject moveObj2;
    public GameObject moveObj3;
    public GameObject moveObj4;

    protected override void Start()
    {
        if (base.UseLua("Start"))
            return;

        ShowBossTittle();
        UIAudioControl.PlayAudio(AudioClipEnum.FIGHT_BOSS_TITTLE);
        StartCoroutine("StopBossTittle");
    }

    /// <summary>
    /// 文字向左移动
    /// </summary>
    void MoveLeft(GameObject obj)
    {
        if (UseLua("MoveLeft", obj))
            return;

        // Assigning through a Vector2 drops z, so the object is reset to z 0 along with the new x.
        Vector2 localPos = obj.transform.localPosition;
        localPos.x = 1136;
        obj.transform.localPosition = localPos;
        // Naming MoveLeft on this object as the completion handler keeps the scroll looping; at
        // speed 400 each 2272-unit pass takes about 5.7 seconds.
        iTween.MoveTo(obj, iTween.Hash("x", -1136, "speed", 400, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "MoveLeft", "oncompleteparams", obj));
    }

    /// <summary>
    /// 文字向右移动
    /// </summary>
    void MoveRight(GameObject obj)
    {
        if (UseLua("MoveRight", obj))
            return;

        Vector2 localPos = obj.transform.localPosition;
        localPos.x = -1136;
        obj.transform.localPosition = localPos;
        iTween.MoveTo(obj, iTween.Hash("x", 1136, "speed", 400, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "MoveRight", "oncompleteparams", obj));
    }

    /// <summary>
    /// 开始移动标题文字
    /// </summary>
    public void ShowBossTittle()
    {
        if (base.UseLua("ShowBossTittle"))
            return;

        // The first pass starts from wherever each object sits, so only later passes span the full
        // width.
        iTween.MoveTo(moveObj1, iTween.Hash("x", -1136, "speed", 400, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "MoveLeft", "oncompleteparams", moveObj1));
        iTween.MoveTo(moveObj2, iTween.Hash("x", -1136, "speed", 400, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "MoveLeft", "oncompleteparams", moveObj2));
        iTween.MoveTo(moveObj3, iTween.Hash("x", 1136, "speed", 400, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "MoveRight", "oncompleteparams", moveObj3));
        iTween.MoveTo(moveObj4, iTween.Hash("x", 1136, "speed", 400, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "MoveRight", "oncompleteparams", moveObj4));
    }

    IEnumerator StopBossTittle()
    {
        // The panel closes after two seconds regardless of where the scrolls are.
        yield return new WaitForSeconds(2);
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySystemBackGround", BackGroundAudioEnum.BOSS);
        PopViewManager.ClosePopPanel(gameObject);
    }
}
