/*
 * Plays a dice roll. Init shows the panel and the rolling sprite animation. The coroutine switches
 * to the result face after 0.3 s, holds it for 1 s, then sends the dice move packet and hides the
 * panel.
 */
using UnityEngine;
using System.Collections;


[LuaExport]
public class SiceAnimationPanel : HotFixBridge {

    public UISpriteAnimation mSpriteAni;
    public UISprite mResultSpr;
    public UISprite siceSpr;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
    }

    public void Init()
    {
        if (UseLua("Init"))
            return;

        gameObject.SetActive(true);
        mSpriteAni.gameObject.SetActive(true);
        mSpriteAni.Play();
        mResultSpr.gameObject.SetActive(false);
        // Stopping the coroutine first means a second Init during a roll restarts the roll instead
        // of running two at once.
        StopCoroutine("SiceAnimition");
        StartCoroutine("SiceAnimition");
    }

    private IEnumerator SiceAnimition()
    {
        yield return new WaitForSeconds(0.3f);
        mSpriteAni.gameObject.SetActive(false);
        mResultSpr.gameObject.SetActive(true);

        // The sprite name comes from the stored dice value, so 3 gives "SiceNum03".
        string name = string.Format("SiceNum0{0}", Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tDiceNum);

        siceSpr.spriteName = name;
        mResultSpr.spriteName = name;

        yield return new WaitForSeconds(1f);
        mSpriteAni.ResetToBeginning();

        Singleton<SendPacket>.Instance.TEAM_BATTLE_DICE_MOVE();
        gameObject.SetActive(false);
    }
}
