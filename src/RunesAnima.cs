/*
 * Coordinates the three rune tiles of a draw result. StartAnimation gives each tile its base rune
 * and the number of tiles sharing that rune id. The tiles' own animations later call back into
 * RunesMove, which slides matching tiles together, and into StopAnima, which moves the state to
 * CENTRE and shows the panel's tips once no tile is playing. While the state is CENTRE, a
 * background click sets STOP, sends every tile to the bag or the decompose point, and shows the
 * closing tips.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class RunesAnima : MonoBehaviour
{
    public List<RunesAnimationPrefab> PrefabList;
    public GameObject bgClip;
    public List<Vector3> posList;
    private List<RunesBasePro> runesBaseList;
    private List<RunesData> runesProList;
    public TweenPositionState tweenPositionState;
    public Transform bag;
    public CommonColorTypeEnum resolveValue;
    public GameObject resolvePos;

    //1左边开始 2 中间开始 3 右边开始
    private Vector3 pos1 = new Vector3(-260, -15, 0);
    private Vector3 pos2 = new Vector3(0, -15, 0);
    private Vector3 pos3 = new Vector3(260, -15, 0);

    public RuneGame runeGame;

    // Use this for initialization
    void Start()
    {
        // Appending places the three start points after any existing entries in the list, and
        // RunesMove reads indices 0 to 2.
        posList.Add(pos1);
        posList.Add(pos2);
        posList.Add(pos3);
        UIEventListener.Get(bgClip).onClick = OnBgClip;
    }

    public void StartAnimation(List<RunesBasePro> runesBaseList, List<RunesData> runesProList)
    {
        this.runesBaseList = runesBaseList;
        this.runesProList = runesProList;
        // Tiles are matched to entries by index, so PrefabList needs at least as many tiles as
        // runesBaseList has entries.
        for (int i = 0; i < runesBaseList.Count; i++)
        {
            // The count includes the tile itself, so it ranges from 1 to Count. Example: ids A, A,
            // B give counts 2, 2, 1.
            int equalCount = 0;
            for(int j=0;j<runesBaseList.Count;j++)
            {
                if(runesBaseList[i].tRunesId == runesBaseList[j].tRunesId)
                {
                    equalCount++;
                }
            }
            PrefabList[i].ShowGreen(runesBaseList[i],equalCount);
        }
    }

    public void RunesMove()
    {
        // If all three ids match, every tile slides to the first position. If all differ, nothing
        // moves, and the state goes straight to CENTRE with tips shown once.
        if (runesBaseList[0].tRunesId == runesBaseList[1].tRunesId && runesBaseList[0].tRunesId == runesBaseList[2].tRunesId)
        {
            PrefabList[0].PositionAnimation(posList[0]);
            PrefabList[1].PositionAnimation(posList[0]);
            PrefabList[2].PositionAnimation(posList[0]);
        }
        else if (runesBaseList[0].tRunesId != runesBaseList[1].tRunesId && runesBaseList[0].tRunesId != runesBaseList[2].tRunesId && runesBaseList[1].tRunesId != runesBaseList[2].tRunesId)
        {
            if (tweenPositionState != TweenPositionState.CENTRE)
            {
                tweenPositionState  = TweenPositionState.CENTRE;
                runeGame.runeGamePanel.ShowRunesTips();
            }

        }
        else
        {
            // Otherwise exactly one pair matches, and both tiles slide to the position of the
            // lower index. Example: ids A, B, A move tiles 0 and 2 to posList[0].
            for (int first = 0; first < 2; first++)
            {
                for (int second = first + 1; second<3; second++)
                {
                    if (runesBaseList[first].tRunesId == runesBaseList[second].tRunesId)
                    {
                        PrefabList[first].PositionAnimation(posList[first]);
                        PrefabList[second].PositionAnimation(posList[first]);
                    }
                }
            }
        }
    }

    public void StopAnima()
    {
        // Returning when already in CENTRE, for example after RunesMove found all ids different,
        // keeps the tips from being shown twice.
        if (tweenPositionState == TweenPositionState.CENTRE)
        {
            return;
        }
        if (!PrefabList[0].isPlaying && !PrefabList[1].isPlaying && !PrefabList[2].isPlaying)
        {
            tweenPositionState = TweenPositionState.CENTRE;
            runeGame.runeGamePanel.ShowRunesTips();
        }
    }

    void OnBgClip(GameObject bgClip)
    {
        if (tweenPositionState == TweenPositionState.CENTRE)
        {
            tweenPositionState = TweenPositionState.STOP;
            foreach (RunesAnimationPrefab mRunesPrefab in PrefabList)
            {
                mRunesPrefab.Pickup();
            }
            runeGame.runeGamePanel.ShowRunesTipsOver();
        }
    }

    /// <summary>
    /// Same as StartAnimation after a 0.5 s delay; the caller must start it with StartCoroutine.
    /// </summary>
    public IEnumerator TimerStartAnimation(List<RunesBasePro> runesBaseList, List<RunesData> runesProList)
    {
        yield return new WaitForSeconds(0.5f);
        StartAnimation(runesBaseList, runesProList);
    }

       public enum TweenPositionState
    {
        START,
        CENTRE,
        STOP
    }
}
