/*
 * Runs a slot-machine reel of the displayable base runes, built from two stacked grids that each
 * hold one copy of every icon. PlayRuneGame computes a total travel so the reel lands on
 * targetNum. StartGame then moves both grids down every 0.01 s, wrapping each above the other, and
 * slows in stages before snapping to the stop and calling runeGamePanel.IsGameOver. PlayQuickRunes
 * starts a constant 60-per-tick spin whose chain ends once quickStop is set. isPlaying is set only
 * by PlayRuneGame and prevents either spin from starting during a normal spin.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
public class ScrollPart : MonoBehaviour
{
    public bool isPlaying;
    private int oneRuneHeight = 180;
    public GameObject mGrid1;
    public GameObject mGrid2;
    public GameObject runesPrefab;
    private Vector3 oldPos1;
    private Vector3 oldPos2;
    private int childNum;
    private int distance;
    //下一个停止的是哪一个
    private int stopDistance;
    private int stopDex;
    private int oldDex;
    private int pianyi = 75;
    public Dictionary<int,RunesBasePro> mRunesDataList;
    public bool quickStop;
    public RuneGamePanel runeGamePanel;
    void Start()
    {
        mRunesDataList = DownLoadDataManager.Instance.mRunesBaseProDic;
        InitRune();
    }
    public void InitRune()
    {
        foreach (var item in mRunesDataList)
        {
            // Only entries with tRunesIsShow get an icon, and each gets one copy in each grid.
            if (item.Value.tRunesIsShow)
            {
                GameObject gameObj = NGUITools.AddChild(mGrid1, runesPrefab);
                RunesBasePro runesBase = item.Value;
                string spriteName = runesBase.GetImgNoBg();
                KitBagAtlasManager.SetSprite(gameObj.transform.GetComponent<UISprite>(), spriteName);

                gameObj = NGUITools.AddChild(mGrid2, runesPrefab);
                KitBagAtlasManager.SetSprite(gameObj.transform.GetComponent<UISprite>(), spriteName);
            }
        }
        // Grid 1 starts at 180 × (n − 2), and grid 2 sits one full grid height higher. Example: n
        // = 5 puts them at 540 and 1440, with index 3 treated as the current one.
        childNum = mGrid1.transform.childCount;
        oldDex = childNum - 2;
        oldPos1 = mGrid1.transform.localPosition;
        oldPos1.y = oneRuneHeight * (childNum - 2);
        mGrid1.transform.localPosition = oldPos1;
        oldPos2 = mGrid2.transform.localPosition;
        oldPos2.y = oneRuneHeight * (childNum - 2) + childNum * oneRuneHeight;
        mGrid2.transform.localPosition = oldPos2;
    }

    IEnumerator StartGame(int speed)
    {
        distance += speed;
        oldPos1.y -= speed;
        oldPos2.y -= speed;
        // The wrap threshold is -75 − 90 = -165. A grid passing it is placed one grid height above
        // the other grid.
        if (oldPos1.y <= -pianyi - oneRuneHeight / 2)
        {
            oldPos1.y = oneRuneHeight * childNum + oldPos2.y;
        }
        if (oldPos2.y <= -pianyi - oneRuneHeight / 2)
        {
            oldPos2.y = oneRuneHeight * childNum + oldPos1.y;
        }
        mGrid1.transform.localPosition = oldPos1;
        mGrid2.transform.localPosition = oldPos2;
        yield return new WaitForSeconds(0.01f);

        // With a cycle C = 360 × childNum, the speed is 120 per tick up to 1.5C, 60 up to 2C, and
        // 30 until stopDistance + 0.5C. Example: n = 5 gives C = 1800, so the speed changes at
        // 2700 and 3600.
        if (distance < oneRuneHeight * childNum * 2 * 1.5f)
        {
            StartCoroutine(StartGame(120));
        }
        else if (distance < oneRuneHeight * childNum * 2 * 2 && distance >= oneRuneHeight * childNum * 2 * 1.5f)
        {
            StartCoroutine(StartGame(60));
        }
        else if (distance < stopDistance + oneRuneHeight * childNum * 2 * 0.5f && distance >= oneRuneHeight * childNum * 2 * 2)
        {
            StartCoroutine(StartGame(30));
        }
        else 
        {
            // The overshoot past stopDistance + 180 × childNum is subtracted back from both grids
            // so the reel stops exactly on the target.
            int tLen = distance - (stopDistance + oneRuneHeight * childNum);
            oldPos1.y += tLen;
            mGrid1.transform.localPosition = oldPos1;
            oldPos2.y += tLen;
            mGrid2.transform.localPosition = oldPos2;
            // Recording the stop index makes the next spin's distance count from here, and
            // distance is reset for that spin.
            oldDex = stopDex;
            isPlaying = false;
            runeGamePanel.IsGameOver();
            distance = 0;
        }
    }

    IEnumerator StartQuickGame(int speed)
    {
        distance += speed;
        oldPos1.y -= speed;
        mGrid1.transform.localPosition = oldPos1;
        if (oldPos1.y <= -pianyi - oneRuneHeight / 2)
        {
            // Quick spin wraps to a fixed top of 360 × childNum − 165, for example 1635 when n =
            // 5, instead of placing a grid above the other.
            oldPos1.y = oneRuneHeight * childNum * 2 - pianyi - oneRuneHeight / 2;
        }
        oldPos2.y -= speed;
        mGrid2.transform.localPosition = oldPos2;
        if (oldPos2.y <= -pianyi - oneRuneHeight / 2)
        {
            oldPos2.y = oneRuneHeight * childNum * 2 - pianyi - oneRuneHeight / 2;
        }
        yield return new WaitForSeconds(0.01f);
        if (quickStop)
        {
            // distance is reset and quickStop cleared only when the chain ends on an exact
            // multiple of C. With a step of 60, multiples of C are reachable because C is 360 ×
            // childNum.
            if (distance % (oneRuneHeight * childNum * 2) == 0)
            {
                quickStop = false;
                distance = 0;
            }
        }
        else
        {
            StartCoroutine(StartQuickGame(60));
        }
    }

    public void PlayRuneGame(int targetNum)
    {
        if (!isPlaying)
        {
            isPlaying = true;
            stopDex = targetNum;
            // The travel is two full cycles plus the index gap, and a non-positive gap adds
            // childNum. Example: n = 5 and oldDex 3 give 3600 + 360 for target 1, and 3600 + 900
            // for target 3.
            stopDistance = oneRuneHeight * childNum * 2 * 2 + oneRuneHeight * (oldDex - stopDex > 0 ? oldDex - stopDex : oldDex - stopDex + childNum);
            StartCoroutine(StartGame(120));
        }
    }

    public void PlayQuickRunes()
    {
        if (!isPlaying)
        {
            quickStop = false;
            StartCoroutine(StartQuickGame(60));
        }
    }
}
