using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The rune prayer machine of RuneGame: its buttons send the prayer (RUNES_EXCHANGE) and the
/// quick prayers (RUNES_EXCHANGE_QUICK); on the answer the three reels (ScrollPart) spin to the
/// drawn runes, and when the last one stops RunesAnima shows the result until it is picked up.
/// </summary>
public class RuneGamePanel : MonoBehaviour
{
    public List<ScrollPart> scrollPartList = new List<ScrollPart>();
    public RunesAnima runesAnima;
    public GameObject runesTips;
    public GameObject prayBtn;
    public GameObject coin1Btn;
    public GameObject coin10Btn;
    public GameObject gold10Btn;
    /// <summary>
    /// Seconds the reels run on a quick prayer.
    /// </summary>
    public float quickTime = 1f;

    private bool mIsPlaying;
    private bool mWaitResult;

    void Start()
    {
        UIEventListener.Get(prayBtn).onClick = OnPray;
        UIEventListener.Get(coin1Btn).onClick = OnQuickPray;
        UIEventListener.Get(coin10Btn).onClick = OnQuickPray;
        UIEventListener.Get(gold10Btn).onClick = OnQuickPray;
        runesTips.SetActive(false);
    }

    void OnPray(GameObject go)
    {
        if (!mIsPlaying)
        {
            Singleton<SendPacket>.Instance.RUNES_EXCHANGE();
        }
    }

    void OnQuickPray(GameObject go)
    {
        if (mIsPlaying)
        {
            return;
        }
        RunesExchangeTypeEnum type = go == coin1Btn ? RunesExchangeTypeEnum.ExchangeCoin1 : (go == coin10Btn ? RunesExchangeTypeEnum.ExchangeCoin10 : RunesExchangeTypeEnum.ExchangeGold10);
        Singleton<SendPacket>.Instance.RUNES_EXCHANGE_QUICK(type);
    }

    /// <summary>
    /// The prayer's answer came: each reel spins to its drawn rune, in the reel's own icon order.
    /// </summary>
    public void StartRuneGame()
    {
        List<RunesBasePro> drawn = Singleton<UserDataManager>.Instance.mRunesDataManager.mRewardRunesBaseProList;
        mIsPlaying = true;
        mWaitResult = true;
        for (int i = 0; i < scrollPartList.Count && i < drawn.Count; i++)
        {
            int index = 0;
            foreach (RunesBasePro pro in scrollPartList[i].mRunesDataList.Values)
            {
                if (!pro.tRunesIsShow)
                {
                    continue;
                }
                if (pro.tRunesId == drawn[i].tRunesId)
                {
                    break;
                }
                index++;
            }
            scrollPartList[i].PlayRuneGame(index);
        }
    }

    /// <summary>
    /// A quick prayer's runes go straight to the bag: the reels only spin for a moment and the
    /// runes are shown as a reward.
    /// </summary>
    public void StartQuickRunes()
    {
        foreach (ScrollPart part in scrollPartList)
        {
            part.PlayQuickRunes();
        }
        Invoke("StopQuickRunes", quickTime);
    }

    void StopQuickRunes()
    {
        foreach (ScrollPart part in scrollPartList)
        {
            part.quickStop = true;
        }
        GoodsDownManager.ShowDown(null, false);
    }

    /// <summary>
    /// Called by each reel as it stops; when all have stopped the drawn runes are shown.
    /// </summary>
    public bool IsGameOver()
    {
        foreach (ScrollPart part in scrollPartList)
        {
            if (part.isPlaying)
            {
                return false;
            }
        }
        if (mWaitResult)
        {
            mWaitResult = false;
            RunesDataManager runesDataManager = Singleton<UserDataManager>.Instance.mRunesDataManager;
            runesAnima.resolveValue = runesDataManager.tRuneDecomposeType;
            runesAnima.tweenPositionState = RunesAnima.TweenPositionState.START;
            runesAnima.gameObject.SetActive(true);
            StartCoroutine(runesAnima.TimerStartAnimation(runesDataManager.mRewardRunesBaseProList, runesDataManager.mRewardRunesDataoList));
        }
        return true;
    }

    /// <summary>
    /// The result has settled: a tap picks the runes up.
    /// </summary>
    public void ShowRunesTips()
    {
        runesTips.SetActive(true);
    }

    /// <summary>
    /// The runes were picked up; the machine can pray again.
    /// </summary>
    public void ShowRunesTipsOver()
    {
        runesTips.SetActive(false);
        mIsPlaying = false;
    }
}
