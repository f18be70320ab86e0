/*
 * Drives the top strip of the battle UI. SetChapterAndGate and PracticeTower fill the stage label
 * and the two counters. InitHead and ChangeHead rebuild one head widget per current hero in
 * headGrid. CreatGold and CreatBox spawn flying FightJinbi objects, each handed AddGold or AddBox
 * as its callback, which advance the private goldNum and boxNum counters and rewrite the labels.
 * Coins are reused from goldList when it has entries. Every public method first checks isUseLua
 * and, when it is set, passes the call to CallMethod under its own name and returns without
 * running the C# body.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class FightTopCommonUI : HotFixBridge
{
    public GameObject chatPanel;
    public UILabel gateLevelLabel;
    public GameObject gateLevelGameObj;
    public FightHeroHeadPrefab headPrefab;
    public UIGrid headGrid;
    public UILabel gameTimeDownLabel;
    public int gameTimeDownNum;

    public UILabel gateNumLabel;

    public UILabel goldNumLabel;
    /// <summary>
    /// Count of coins that have come in through AddGold. AddGold scales it by oneGoldNum for
    /// display.
    /// </summary>
    int goldNum;

    public UILabel boxNumLabel;
    int boxNum;

    public GameObject stopGold;
    public GameObject stopBox;
    public FightJinbi goldPrefab;

    public GameObject hideNo;
    public GameObject hideWave;

    List<FightHeroHeadPrefab> headList = new List<FightHeroHeadPrefab>();
    /// <summary>
    /// Pool of idle coins. CreatGoldDelay takes index 0 from here before it instantiates a new one.
    /// </summary>
    public List<FightJinbi> goldList = new List<FightJinbi>();

    public void SetChapterAndGate()
    {
        if (this.isUseLua)
        {
            CallMethod("SetChapterAndGate");
            return;
        }

        // Hidden by default, so only COMMON, ELITE or PRACTICE_TOWN battles show the stage label.
        // The two checks read the battle type from different sources: FightController and the
        // battle data manager.
        gateLevelGameObj.SetActive(false);

        if (FightController.Instance.battleType == BattleType.COMMON || FightController.Instance.battleType == BattleType.ELITE)
        {
            gateLevelGameObj.SetActive(true);
            // Chapter text comes from the config entry for the current gate id. The dictionary
            // indexer throws if that id is absent.
            gateLevelLabel.text = DownLoadDataManager.Instance.commonGateDic[FightController.Instance.battleData.mGateId].tChapterNumDescrib;
        }
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PRACTICE_TOWN)
        {
            gateLevelGameObj.SetActive(true);
            gateLevelLabel.text = Singleton<UserDataManager>.Instance.mBattleDataManager.mPracticeLayer.ToString();
        }

        // When this special function is open, hideNo and hideWave are both hidden whatever the
        // battle type.
        if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            hideNo.SetActive(false);
            hideWave.SetActive(false);
        }
    }

    public void InitHead()
    {
        if (isUseLua)
        {
            CallMethod("InitHead");
            return;
        }

        // Records whether heads from an earlier call existed, which picks the reposition mode at
        // the end.
        bool moveType = false;
        if (headList.Count > 0)
        {
            moveType = true;
        }

        // Old heads are destroyed and the list is emptied before rebuilding, so repeated calls
        // don't stack duplicates.
        foreach (FightHeroHeadPrefab head in headList)
        {
            head.DestroyHead();
        }
        headList.Clear();

        foreach (FightHeroData fightHeroData in FightController.Instance.myFightTeam.mainPersonListNow)
        {
            FightHeroHeadPrefab tempPref = NGUITools.AddChild(headGrid.gameObject, headPrefab.gameObject).GetComponent<FightHeroHeadPrefab>();
            headList.Add(tempPref);
            // Links the hero to its new head widget, so code holding the hero can reach that
            // widget.
            fightHeroData.person.heroHead = tempPref;
            tempPref.InitHeadPrefab(fightHeroData);
        }


        // If heads existed before, the grid is only flagged to reposition on its next update. On
        // the first build it is laid out at once.
        if (moveType)
        {
            headGrid.repositionNow = true;
        }
        else
        {
             headGrid.Reposition();
        }
    }

    public void ChangeHead()
    {
        if (isUseLua)
        {
            CallMethod("ChangeHead");
            return;
        }

        foreach (FightHeroHeadPrefab head in headList)
        {
            head.DestroyHead();
        }
        headList.Clear();


        foreach (FightHeroData fightHeroData in FightController.Instance.myFightTeam.mainPersonListNow)
        {
            FightHeroHeadPrefab tempPref = NGUITools.AddChild(headGrid.gameObject, headPrefab.gameObject).GetComponent<FightHeroHeadPrefab>();
            headList.Add(tempPref);
            fightHeroData.person.heroHead = tempPref;
            tempPref.InitHeadPrefab(fightHeroData);
        }


        // Unlike InitHead, this always defers layout through the flag, even when no heads existed
        // before.
        headGrid.repositionNow = true;
    }



    #region 实例化宝箱
    public void CreatBox(FightPersonController person, ICard reward)
    {
        if (this.isUseLua)
        {
            this.CallMethod<FightPersonController, ICard>("CreatBox", person, reward);
            return;
        }

        FightJinbi fj = NGUITools.AddChild(FightController.Instance.fightUIController.boxPanel.gameObject, goldPrefab.gameObject).GetComponent<FightJinbi>();
        // The box starts at the person's local position, heads for stopBox's world position, and
        // carries AddBox as the callback that advances the box counter.
        fj.InitJinbi(person.transform.localPosition, stopBox.transform.position, AddBox, FightJinbi.ObjTypeEnum.Box);
        fj.reward = reward;
    }
    public void CreatBox(FightPersonController person)
    {
        if (this.isUseLua)
        {
            this.CallMethod<FightPersonController>("CreatBox", person);
            return;
        }

        // Spawns one box per entry in the person's rewardList, each carrying its own reward. An
        // empty list spawns nothing.
        foreach (ICard singleReward in person.fightHeroData.rewardList)
        {
            FightJinbi fj = NGUITools.AddChild(FightController.Instance.fightUIController.boxPanel.gameObject, goldPrefab.gameObject).GetComponent<FightJinbi>();
            fj.InitJinbi(person.transform.localPosition, stopBox.transform.position, AddBox, FightJinbi.ObjTypeEnum.Box);
            fj.reward = singleReward;
        }
    }
    #endregion

    #region 实例化的飞出来的金币
    public void CreatGold(Vector3 startPos, int goldNum)
    {
        if (this.isUseLua)
        {
            this.CallMethod<Vector3, int>("CreatGold", startPos, goldNum);
            return;
        }

        // Coins are staggered 0.1 s apart: coin i waits i/10 s, so five coins start at 0, 0.1,
        // 0.2, 0.3 and 0.4 s. A goldNum of zero or less spawns none. The goldNum parameter shadows
        // the field of the same name.
        for (int i = 0; i < goldNum; i++)
        {
            // Integer Random.Range excludes its max, so the offsets are x in -25..74 and y in
            // 50..99 around startPos, with z forced to 0.
            int x = UnityEngine.Random.Range(-25, 75);
            int y = UnityEngine.Random.Range(50, 100);

            StartCoroutine(CreatGoldDelay(i * 1f / 10f, new Vector3(startPos.x + x, startPos.y + y, 0f)));
        }
    }

    IEnumerator CreatGoldDelay(float time, Vector3 startPos)
    {
        yield return new WaitForSeconds(time);

        FightJinbi gold = null;
        // Reuses the first pooled coin if there is one, otherwise instantiates a coin under the
        // gold panel. A reused coin is removed from the pool so it is not handed out twice.
        if (goldList.Count == 0)
        {
            gold = NGUITools.AddChild(FightController.Instance.fightUIController.goldPanel.gameObject, goldPrefab.gameObject).GetComponent<FightJinbi>();
        }
        else
        {
            gold = goldList[0];
            goldList.Remove(gold);
        }

        gold.InitJinbi(startPos, stopGold.transform.position, AddGold, FightJinbi.ObjTypeEnum.Gold);

    }
    #endregion
    void AddGold()
    {
        // Gold-goblin boss battles neither count nor display coins here.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType != BattleType.GOLDGOBLIN_BOSS)
        {
            // With a per-coin value, the label shows the rounded product: oneGoldNum 1.4 after
            // three coins gives RoundToInt(4.2) = 4. Otherwise the label shows the raw coin count.
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.oneGoldNum > 0)
            {
                goldNum++;
                int tempGoldNum = Mathf.RoundToInt(Singleton<UserDataManager>.Instance.mBattleDataManager.oneGoldNum * goldNum);
                goldNumLabel.text = tempGoldNum.ToString();
            }
            else
            {
                goldNum++;
                goldNumLabel.text = goldNum.ToString();
            }
        }
    }
    void AddBox()
    {
        boxNum++;
        boxNumLabel.text = boxNum.ToString();
    }

    //试炼之塔
    public void PracticeTower()
    {
        if (this.isUseLua)
        {
            this.CallMethod("PracticeTower");
            return;
        }

        // Swaps both counter icons and resizes and moves the box icon for the practice tower
        // layout.
        stopGold.GetComponent<UISprite>().spriteName = "jingtie_UserAttr";
        UISprite boxSprite = stopBox.GetComponent<UISprite>();
        boxSprite.spriteName = "baoxiang";
        boxSprite.SetDimensions(48, 39);
        stopBox.transform.localPosition = new Vector3(-40f, -20f, 0f);


        // The bracketed hex prefix is an NGUI colour tag. The localized format string receives the
        // current practice layer number.
        FightController.Instance.fightUIController.layerLab.text = string.Format("[D9B52C]" + LabelDescManager.GetStr("PracticeTower_LayerNum_Midd"), Singleton<UserDataManager>.Instance.mBattleDataManager.mPracticeLayer.ToString().ToString());

        List<RewardGoodPro> rewardShow1 = new List<RewardGoodPro>();
        List<RewardGoodPro> rewardShow2 = new List<RewardGoodPro>();
        List<RewardGoodPro> rewardTemp = new List<RewardGoodPro>();
        int reward1Num = 0;
        int reward2Num = 0;

        // Walks floors 1..tTrialTowerSpeed, since loop index i maps to key i+1. Floors missing
        // from mTrialTowerProDic add nothing.
        for (int i = 0; i < Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerSpeed; i++)
        {
            if (DownLoadDataManager.Instance.mTrialTowerProDic.ContainsKey(i + 1) == true)
            {
                rewardShow1 = DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mTrialTowerProDic[i + 1].tRewardId, 1000f);
                rewardTemp.AddRange(rewardShow1);
                for (int j = 0; j < rewardShow1.Count; j++)
                {
                    // Each base-reward entry whose ProID isn't 12 adds one to reward2Num, which
                    // counts entries rather than their amounts.
                    if (rewardShow1[j].mCard.GetProID() != 12)
                    {
                        reward2Num++;
                    }
                }
                // Additional rewards are fetched only when tAdditionReweardId is non-zero, and
                // they are counted the same way.
                if (DownLoadDataManager.Instance.mTrialTowerProDic[i + 1].tAdditionReweardId.Equals(0) == false)
                {
                    rewardShow2 = DownLoadDataManager.Instance.GetReward(DownLoadDataManager.Instance.mTrialTowerProDic[i + 1].tAdditionReweardId, 1000f);
                    rewardTemp.AddRange(rewardShow2);
                    for (int j = 0; j < rewardShow2.Count; j++)
                    {
                        if (rewardShow2[j].mCard.GetProID() != 12)
                        {
                            reward2Num++;
                        }
                    }
                }
            }
        }
        // The merged list is used only to total mRewardNum for ProID 12 entries. For example,
        // floors giving 5 and 3 of ProID 12 plus one other item put 8 on the gold label and 1 on
        // the box label.
        List<RewardGoodPro> showList = GlobalModule.Instance.CombineSameGood(rewardTemp);
        for (int i = 0; i < showList.Count; i++)
        {
            if (showList[i].mCard.GetProID() == 12)
            {
                reward1Num = reward1Num + showList[i].mRewardNum;
            }
        }
        goldNumLabel.text = reward1Num.ToString();
        boxNumLabel.text = reward2Num.ToString();
        // Hides the stage label that SetChapterAndGate may have shown.
        gateLevelGameObj.SetActive(false);

    }
}
