/*
 * Drives a hero equipment strengthening panel. Init fills six slot widgets from the hero's worn
 * equipment and preselects every piece whose next level the player may reach. SelectEquip toggles
 * a piece in or out of two plans, one level up or up to the highest reachable level, and keeps a
 * coin total for each. ShowCoinInfo redraws prices and button sprites after each change. A
 * strengthen button moves its plan into curSthengthenList, and SendSthengthenFunc sends one
 * EQUIP_INTENSIFY request per reply until the queue is empty. Refresh then plays a hammer
 * animation whose end starts the level-up animations and calls Init(null, ...) to rebuild the
 * panel; each method first offers its call to UseLua and skips its C# body when that returns true.
 */
using Spine.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class HeroMainImplantSthengthen : HotFixBridge
{
    /// <summary>
    /// Slot count; every public slot array and equipEnums are indexed 0..5 in the same order, so
    /// slot i always shows part equipEnums[i].
    /// </summary>
    private const int equipNum = 6; // 一共6件装备

    public UISprite[] heroEquipSprites;// 6件装备图标
    public UISprite[] heroEquipBoundSprites;// 6件装备框的图标
    public UILabel[] heroEquipLvLabs;
    public GameObject[] equipBtns;
    public GameObject[] selectSthengthenFlags;

    /// <summary>
    /// Fixed slot order built in Init; it places equipment and also pairs each part with
    /// levelUpAnimations by index.
    /// </summary>
    EquipPartTypeEnum[] equipEnums; //  用于装备位置的枚举  方便 拿出相应的装备进行显示
    /// <summary>
    /// Lets a slot click find the piece shown in that slot; rebuilt on every Init.
    /// </summary>
    Dictionary<GameObject, EquipData> bindEquipBtnAndEquipDataFic = new Dictionary<GameObject, EquipData>(); // 关联装备选择按钮和装备数据
    /// <summary>
    /// Finds a piece's selection marker, keyed by the EquipData instance itself.
    /// </summary>
    Dictionary<EquipData, GameObject> bindEquipAndSelectFlagFic = new Dictionary<EquipData, GameObject>(); // 关联装备数据和装备选标记
    /// <summary>
    /// Parts sent in the current batch; read when the hammer animation ends to pick which level-up
    /// animations play, and cleared by Init.
    /// </summary>
    List<EquipPartTypeEnum> playAnimationParts = new List<EquipPartTypeEnum>();

    public GameObject sthengthenBtn;
    public GameObject sthengthenToEndBtn;
    public GameObject[] closeBtns;
    public UILabel sthengthenPriceLab;
    public UILabel sthengthenToEndPriceLab;
    public UILabel myTotalCoinLab;
    /// <summary>
    /// Records which button started the batch, so OnReceive can pick the one-hit or three-hit
    /// animation.
    /// </summary>
    private SthengthenFlag sthengthenFlag = SthengthenFlag.NONE;

    public SpineController spineController;
    public GameObject sthengthenCollider;
    /// <summary>
    /// Spine end handler, created once in Refresh so later batches do not add more subscriptions.
    /// </summary>
    private Spine.AnimationState.StartEndDelegate tieChuiSpineEndDelegate;

    /// <summary>
    /// True from a successful button press until the next Init; while set, USER_ATTR_CHANGE does
    /// not rebuild the panel mid-batch.
    /// </summary>
    bool sthengthenIng = false;
    public UISpriteAnimation[] levelUpAnimations;
    /// <summary>
    /// Maps each part to its level-up animation; built on the first Init only.
    /// </summary>
    Dictionary<EquipPartTypeEnum, UISpriteAnimation> typeEnumBindPlaytweenDic;

    int sthengthenPrice = 0; // 一键强化普通花费
    List<KeyValuePair<EquipData, int>> sthengthenEquipList = new List<KeyValuePair<EquipData, int>>(); // 普通强化装备列表 以及 强化等级
    int sthengthenToEndPrice = 0; // 一键强化到最高花费
    /// <summary>
    /// Its entries are added and removed in the same SelectEquip call that changes the normal plan.
    /// </summary>
    List<KeyValuePair<EquipData, int>> sthengthenToEndEquipList = new List<KeyValuePair<EquipData, int>>(); // 强化到最大等级装备列表 以及 强化等级
    /// <summary>
    /// Queue drained front to back by SendSthengthenFunc, one request per server reply.
    /// </summary>
    List<KeyValuePair<EquipData, int>> curSthengthenList = new List<KeyValuePair<EquipData, int>>(); // 当前执行强化队列

    HeroData curHeroData;
    Action<bool> ShowImplantSthengthenFunc;

    private enum SthengthenFlag
    {
        NONE,
        NORMALSTHENGTHEN,
        STHENGTHENTOEND
    }

    /// <summary>
    /// A null herodata reloads the hero last shown from UserDataManager, so a null call needs an
    /// earlier call with a hero. Only a non-null call hides the level-up animations, so the ones
    /// started just before a null re-init keep playing.
    /// </summary>
    public void Init(HeroData herodata, Action<bool> tShowImplantSthengthenFunc)
    {
        if (this.UseLua<HeroData, Action<bool>>("Init", herodata, tShowImplantSthengthenFunc))
        {
            return;
        }

        if (herodata == null)
        {
            curHeroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[curHeroData.mHeroId];
        }
        else
        {
            for (int i = 0; i < levelUpAnimations.Length; i++)
            {
                levelUpAnimations[i].gameObject.SetActive(false);
            }
            curHeroData = herodata;
        }

        // Ends the batch state set by SthengthenFunc, so attribute changes refresh the panel
        // again.
        sthengthenIng = false;
        ShowImplantSthengthenFunc = tShowImplantSthengthenFunc;

        // 对关闭按钮进行布置
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = (go) =>
            {
                ShowImplantSthengthenFunc(false);
            };
        }

        // Falls back to a new HeroWearEquip when the hero has no worn-equipment entry.
        HeroWearEquip herowearequipTemp = new HeroWearEquip();
        if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(curHeroData.mHeroId))
        {
            herowearequipTemp = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[curHeroData.mHeroId];
        }

        equipEnums = new EquipPartTypeEnum[] { EquipPartTypeEnum.EQUIP_PART_WEAPON, EquipPartTypeEnum.EQUIP_PART_HEAD, EquipPartTypeEnum.EQUIP_PART_CLOTHES,
            EquipPartTypeEnum.EQUIP_PART_HAND,  EquipPartTypeEnum.EQUIP_PART_PANTS,EquipPartTypeEnum.EQUIP_PART_SHOES};

        // 将界面恢复基础状态
        for (int i = 0; i < equipNum; i++)
        {
            // Every slot is blanked first, so slots with no worn piece stay empty and have no
            // click handler.
            heroEquipSprites[i].spriteName = string.Empty;
            heroEquipBoundSprites[i].spriteName = string.Empty;
            heroEquipLvLabs[i].text = string.Empty;
            UIEventListener.Get(equipBtns[i]).onClick = null;
            selectSthengthenFlags[i].SetActive(false);
        }

        // Cleared before the Add calls below, because Dictionary.Add throws on a key that is
        // already present.
        bindEquipBtnAndEquipDataFic.Clear();
        bindEquipAndSelectFlagFic.Clear();

        // 加载装备进入界面
        foreach (var item in herowearequipTemp.EquipPartMap)
        {

            for (int i = 0; i < equipNum; i++)
            {
                // EquipPartMap keys are part enum values and its values are keys into
                // mBagEquipData; the first matching slot takes the piece.
                if (item.Key == (int)equipEnums[i])
                {
                    EquipData equipdataTemp = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[item.Value];

                    EquipPro equipProTemp = DownLoadDataManager.Instance.equipProList[equipdataTemp.tEquipProID];

                    KitBagAtlasManager.SetSprite(heroEquipSprites[i], equipProTemp.GetIcon());
                    KitBagAtlasManager.SetSprite(heroEquipBoundSprites[i], equipProTemp.tColor);

                    heroEquipLvLabs[i].text = string.Format(LabelDescManager.GetStr("HeroMainImplantSthengthen_FormatLv"), equipdataTemp.tEquipInteLv);
                    UIEventListener.Get(equipBtns[i]).onClick = SelectEquip;
                    bindEquipBtnAndEquipDataFic.Add(equipBtns[i], equipdataTemp);
                    bindEquipAndSelectFlagFic.Add(equipdataTemp, selectSthengthenFlags[i]);

                    break;
                }
            }
        }

        playAnimationParts.Clear();

        // Built only once, because the slot arrays do not change between Inits.
        if (typeEnumBindPlaytweenDic == null)
        {
            typeEnumBindPlaytweenDic = new Dictionary<EquipPartTypeEnum, UISpriteAnimation>();

            for (int i = 0; i < equipEnums.Length; i++)
            {
                typeEnumBindPlaytweenDic.Add(equipEnums[i], levelUpAnimations[i]);
            }
        }

        // Totals and plans are reset before the preselection below, because SelectEquip adds to
        // them.
        sthengthenPrice = 0;
        sthengthenEquipList.Clear();
        sthengthenToEndPrice = 0;
        sthengthenToEndEquipList.Clear();

        // Slots are walked in equipEnums order, so plan entries and the requests sent later follow
        // weapon, head, clothes, hand, pants, shoes.
        for (int i = 0; i < equipEnums.Length; i++)
        {
            foreach (var item in herowearequipTemp.EquipPartMap)
            {
                if (item.Key == (int)equipEnums[i])
                {
                    EquipData equipdataTemp = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[item.Value];
                    if (equipdataTemp.tEquipInteLv < EquipIntensifyPro.MaxLv)
                    {
                        EquipIntensifyPro equipintensifyproTemp = DownLoadDataManager.Instance.mEquipIntensifyProDic[equipdataTemp.tEquipInteLv + 1];
                        // A piece is preselected only when it is below max level and the next
                        // level's tLvLimit is within the player's level; SelectEquip then adds it
                        // to both plans.
                        if (equipintensifyproTemp.tLvLimit <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
                        {
                            SelectEquip(equipdataTemp);
                        }
                    }

                    break;
                }
            }
        }

        myTotalCoinLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN).ToString();
        // Both buttons share SthengthenFunc, which tells them apart by sender.
        UIEventListener.Get(sthengthenBtn).onClick = SthengthenFunc;
        UIEventListener.Get(sthengthenToEndBtn).onClick = SthengthenFunc;
    }

    private void SelectEquip(GameObject sender)
    {
        if (this.UseLua<GameObject>("SelectEquip", sender))
        {
            return;
        }

        // Only filled slots get this handler, so the button is a key here.
        EquipData equipData = bindEquipBtnAndEquipDataFic[sender];
        SelectEquip(equipData);
    }

    /// <summary>
    /// If the piece is already in sthengthenEquipList, its entries and costs are taken out of both
    /// plans; otherwise they are added. With broken set, an add the coins cannot cover is undone,
    /// and max-level tips are suppressed.
    /// </summary>
    private void SelectEquip(EquipData equipdataTemp, bool broken = false)
    {
        if (this.UseLua<EquipData, bool>("SelectEquip", equipdataTemp, broken))
        {
            return;
        }

        bool contraining = false;
        KeyValuePair<EquipData, int> contrainItem = new KeyValuePair<EquipData, int>();
        KeyValuePair<EquipData, int> contrainToEndItem = new KeyValuePair<EquipData, int>();
        // The to-end entry is searched only when the piece is in the normal plan, so
        // contrainToEndItem stays default otherwise.
        for (int i = 0; i < sthengthenEquipList.Count; i++)
        {
            if (sthengthenEquipList[i].Key == equipdataTemp)
            {
                contraining = true;
                contrainItem = sthengthenEquipList[i];

                for (int j = 0; j < sthengthenToEndEquipList.Count; j++)
                {
                    if (sthengthenToEndEquipList[j].Key == equipdataTemp)
                    {
                        contrainToEndItem = sthengthenToEndEquipList[j];
                    }
                }
                break;
            }
        }

        EquipData equipdataNow = equipdataTemp;
        EquipIntensifyPro equipintensifyNow = DownLoadDataManager.Instance.mEquipIntensifyProDic[equipdataNow.tEquipInteLv];
        EquipSuitPro equipsuitproTemp = DownLoadDataManager.Instance.equipProList[equipdataNow.tEquipProID].SuitPro;

        if (equipdataNow.tEquipInteLv < EquipIntensifyPro.MaxLv)
        {
            var nextEquipIntensifyTemp = DownLoadDataManager.Instance.mEquipIntensifyProDic[equipdataNow.tEquipInteLv + 1];
            if (nextEquipIntensifyTemp.tLvLimit <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
            {
                // One level's cost is the difference of the two table coin values, scaled by the
                // suit factor in thousandths. For example, 500 - 200 = 300, and a factor of 1500
                // gives 450. The int cast drops fractions, so a factor of 1001 still gives 300.
                int tempCost = nextEquipIntensifyTemp.tConsumeCoin - equipintensifyNow.tConsumeCoin;
                tempCost = (int)(tempCost * equipsuitproTemp.tIntensifyCoinFactor / 1000f);

                if (!contraining)
                {
                    sthengthenPrice += tempCost;
                    // An add that would leave the coin balance negative is rolled back and the
                    // panel is redrawn before returning, so neither plan gets the piece.
                    if (broken && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) - sthengthenPrice < 0)
                    {
                        sthengthenPrice -= tempCost;
                        ShowCoinInfo();
                        return;
                    }
                    sthengthenEquipList.Add(new KeyValuePair<EquipData, int>(equipdataNow, nextEquipIntensifyTemp.tLv));
                    bindEquipAndSelectFlagFic[equipdataNow].SetActive(true);
                }
                else // 当前按钮处于选中状态 撤销相应条目
                {
                    // Subtracts the same amount that was added, recomputed from the piece's
                    // unchanged current level.
                    sthengthenPrice -= tempCost;
                    sthengthenEquipList.Remove(contrainItem);
                    bindEquipAndSelectFlagFic[equipdataNow].SetActive(false);
                }
            }
            else
            {
                if (!broken)
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMainImplantSthengthen_HadIsMax"));
                }
            }

            // 遍历获得比当前强化等级高 并且不大于玩家等级限制的最高等级强化玩法
            var mEquipIntensifyProDic = DownLoadDataManager.Instance.mEquipIntensifyProDic;
            // Sorting a copy by tLv descending makes the first entry above the current level that
            // the player's level allows the highest reachable one. For example, a piece at level 3
            // with a player allowed up to level 7 gets level 7.
            List<EquipIntensifyPro> mEquipIntensifyProDic_Sort = new List<EquipIntensifyPro>(mEquipIntensifyProDic.Values);
            mEquipIntensifyProDic_Sort.Sort((EquipIntensifyPro o, EquipIntensifyPro oo) => { return (-o.tLv.CompareTo(oo.tLv)); });

            for (int i = 0; i < mEquipIntensifyProDic_Sort.Count; i++)
            {
                if (mEquipIntensifyProDic_Sort[i].tLv > equipdataNow.tEquipInteLv && mEquipIntensifyProDic_Sort[i].tLvLimit <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
                {
                    nextEquipIntensifyTemp = mEquipIntensifyProDic_Sort[i];
                    // Same cost formula, applied over the whole jump from the current level to the
                    // chosen one.
                    int tempCost = nextEquipIntensifyTemp.tConsumeCoin - equipintensifyNow.tConsumeCoin;
                    tempCost = (int)(tempCost * equipsuitproTemp.tIntensifyCoinFactor / 1000f);

                    if (!contraining)
                    {
                        sthengthenToEndPrice += tempCost;
                        sthengthenToEndEquipList.Add(new KeyValuePair<EquipData, int>(equipdataNow, nextEquipIntensifyTemp.tLv));
                    }
                    else
                    {
                        // Deselecting removes the to-end entry found at the top of the method.
                        sthengthenToEndPrice -= tempCost;
                        sthengthenToEndEquipList.Remove(contrainToEndItem);
                    }

                    break;
                }
            }

        }
        else
        {
            if (!broken)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMainImplantSthengthen_HadIsMax"));
            }
        }

        // Redraws prices after every path except the early return above, which redraws on its own.
        ShowCoinInfo();
    }

    private void ShowCoinInfo()
    {
        if (UseLua("ShowCoinInfo"))
        {
            return;
        }

        // Each price label is always set. A button gets the first sprite name when its price
        // exceeds the coin balance and the second otherwise; an empty normal plan forces the first
        // name on both buttons.
        UISprite sthengthenBtnTemp = sthengthenBtn.GetComponent<UISprite>();
        UISprite sthengthenToEndBtnTemp = sthengthenToEndBtn.GetComponent<UISprite>();
        if (sthengthenPrice > Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN))
        {
            sthengthenPriceLab.text = sthengthenPrice.ToString();
            sthengthenBtnTemp.spriteName = "anniulanse5";
        }
        else
        {
            sthengthenPriceLab.text = sthengthenPrice.ToString();
            sthengthenBtnTemp.spriteName = "an_B";
        }

        if (sthengthenToEndPrice > Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN))
        {
            sthengthenToEndPriceLab.text = sthengthenToEndPrice.ToString();
            sthengthenToEndBtnTemp.spriteName = "anniulanse5";
        }
        else
        {
            sthengthenToEndPriceLab.text = sthengthenToEndPrice.ToString();
            sthengthenToEndBtnTemp.spriteName = "an_B";
        }

        if (sthengthenEquipList.Count <= 0)
        {
            sthengthenBtnTemp.spriteName = "anniulanse5";
            sthengthenToEndBtnTemp.spriteName = "anniulanse5";
        }
    }

    private void SthengthenFunc(GameObject sender)
    {
        if (this.UseLua<GameObject>("SthengthenFunc", sender))
        {
            return;
        }

        // Both buttons require a non-empty normal plan; each then checks only its own price with
        // IsRequestEnough.
        if (sthengthenEquipList.Count > 0)
        {
            if (sender == sthengthenBtn)
            {
                sthengthenFlag = SthengthenFlag.NORMALSTHENGTHEN;
                // 验证金币是否足够；
                if (GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, sthengthenPrice))
                {
                    sthengthenIng = true;
                    // Moves the plan into the send queue in order, then sends only the first
                    // request; OnReceive sends the rest.
                    while (sthengthenEquipList.Count > 0)
                    {
                        curSthengthenList.Add(sthengthenEquipList[0]);
                        sthengthenEquipList.RemoveAt(0);
                    }

                    SendSthengthenFunc();
                }
            }

            if (sender == sthengthenToEndBtn)
            {
                sthengthenFlag = SthengthenFlag.STHENGTHENTOEND;
                // 这里也做钱是否足够的验证
                if (GlobalModule.Instance.IsRequestEnough(AttrType.ATTR_COIN, sthengthenToEndPrice))
                {
                    sthengthenIng = true;
                    while (sthengthenToEndEquipList.Count > 0)
                    {
                        curSthengthenList.Add(sthengthenToEndEquipList[0]);
                        sthengthenToEndEquipList.RemoveAt(0);
                    }
                    // The normal plan is emptied as well, so neither plan keeps entries after a
                    // to-end batch.
                    sthengthenEquipList.Clear();

                    SendSthengthenFunc();
                }
            }
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMainImplantSthengthen_PleaseSelectWaitSthengthenEquip"));
        }
    }

    // 用于执行强化队列方法
    private bool SendSthengthenFunc()
    {
        bool luaResult;
        if (this.UseLua<bool>("SendSthengthenFunc", out luaResult))
        {
            return luaResult;
        }

        // Sends the front entry and returns true. Returns false once the queue is empty, which
        // OnReceive takes as the end of the batch.
        if (curSthengthenList != null && curSthengthenList.Count > 0)
        {
            KeyValuePair<EquipData, int> itemTemp = curSthengthenList[0];

            Singleton<SendPacket>.Instance.EQUIP_INTENSIFY(itemTemp.Key.tEquipID, itemTemp.Value);
            // Records the part so its level-up animation plays when the batch ends.
            playAnimationParts.Add((EquipPartTypeEnum)DownLoadDataManager.Instance.equipProList[itemTemp.Key.tEquipProID].tPart);
            curSthengthenList.RemoveAt(0);
            return true;
        }

        return false;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }

        // Packets are handled only while the panel is enabled; OnDisable removes the same handler.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    IEnumerator UpSpriteAnimation(UISpriteAnimation uispriteAnimation)
    {
        // Shows the animation from its first frame and hides it after one pass. The float cast
        // keeps the division fractional, so 12 frames at 24 fps waits 0.5 seconds rather than 0.
        uispriteAnimation.gameObject.SetActive(true);
        uispriteAnimation.RebuildSpriteList();
        uispriteAnimation.ResetToBeginning();
        yield return new WaitForSeconds((float)uispriteAnimation.frames / uispriteAnimation.framesPerSecond);
        uispriteAnimation.gameObject.SetActive(false);
    }

    void OnReceive(Opcodes opCode)
    {
        if (this.UseLua<Opcodes>("OnReceive", opCode))
        {
            return;
        }

        switch (opCode)
        {
            case Opcodes.EQUIP_INTENSIFY:
                // 强化队列没强化完则其做接替动作
                if (!SendSthengthenFunc())
                {
                    // Runs when the hammer animation ends. It stops this component's running
                    // coroutines, then starts the level-up coroutines before Init, because Init
                    // clears playAnimationParts.
                    Action actionTemp = () =>
                    {
                        StopAllCoroutines();
                        for (int i = 0; i < playAnimationParts.Count; i++)
                        {
                            UISpriteAnimation tempuispriteAnimation = typeEnumBindPlaytweenDic[playAnimationParts[i]];
                            StartCoroutine(UpSpriteAnimation(tempuispriteAnimation));
                        }

                        Init(null, ShowImplantSthengthenFunc);
                    };

                    // NONE matches no case, so no animation or re-init follows.
                    switch (sthengthenFlag)
                    {
                        case SthengthenFlag.NORMALSTHENGTHEN:
                            Refresh(false, actionTemp);
                            break;
                        case SthengthenFlag.STHENGTHENTOEND:
                            Refresh(true, actionTemp);
                            break;
                        default:
                            break;
                    }

                }
                break;
            case Opcodes.USER_ATTR_CHANGE:
                // Outside a batch, an attribute change rebuilds the panel so prices and the coin
                // total follow the new values.
                if (!sthengthenIng)
                {
                    Init(null, ShowImplantSthengthenFunc);
                }
                break;
        }


    }

    private void Refresh(bool mutilBool, Action action)
    {
        if (this.UseLua<bool, Action>("Refresh", mutilBool, action))
        {
            return;
        }

        // Shows the Spine object and the collider; both are hidden again after the action runs at
        // the animation's end.
        spineController.gameObject.SetActive(true);
        sthengthenCollider.SetActive(true);

        // The handler is created and subscribed once and keeps the action from that first call;
        // later calls only start a new animation.
        if (tieChuiSpineEndDelegate == null)
        {
            tieChuiSpineEndDelegate = (state, trackIndex) =>
            {
                if (action != null)
                {
                    action();
                    sthengthenCollider.SetActive(false);
                    spineController.gameObject.SetActive(false);
                }
            };

            spineController.skeletonAnimation.state.End += tieChuiSpineEndDelegate;
        }


        // True plays the three-hit animation and sound, false the one-hit ones; track 0 is
        // replaced each time and does not loop.
        if (mutilBool)
        {
            spineController.skeletonAnimation.state.SetAnimation(0, "sanxia", false);
            UIAudioControl.PlayAudio(AudioClipEnum.HAMMER_AUDIO_THREE);
        }
        else
        {
            spineController.skeletonAnimation.state.SetAnimation(0, "yixia", false);
            UIAudioControl.PlayAudio(AudioClipEnum.HAMMER_AUDIO_ONE);
        }
    }
}
