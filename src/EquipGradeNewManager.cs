/*
 * Drives an equipment star-map popup. For one piece of equipment it shows the current star rank,
 * the eight star-soul slots of one inscription layer, the bonuses those slots grant, and the
 * grade-value cost of grading up. Show creates or reuses the single panel instance and calls Init,
 * which reloads the equipment, redraws the stars with StarFresh and draws the chosen layer with
 * InitInscriptionAtLayer, which in turn refreshes the grade-up cost. Slot clicks open a synthesis
 * or result subpanel. Synthesis and grade-up send packets, and OnReceive answers the server
 * replies by calling Init(null, null), so the whole panel is rebuilt from bag data. Each method
 * first offers the call to the hot-fix bridge through UseLua and skips its C# body when that
 * returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EquipGradeNewManager : HotFixBridge
{
    /// <summary>
    /// Number of attribute rows shown while the list is collapsed; the expand button appears only
    /// when there are more rows than this.
    /// </summary>
    private const int minShowAttrNum = 6;

    public UISprite[] matSprites;
    public GameObject[] needMatEffects;
    public UISprite[] matSpriteBgs;
    public GameObject[] matBtns;
    public UILabel layerNameLab;
    private TweenScale scaleAction;
    public UILabel starLayerAttrAddLab;
    public UIGrid attrGrid;
    private Transform attrGridTrans;//自适应用
    public UISprite attrBackSprite;
    /// <summary>
    /// Vertical offset of the attribute grid, read once on the first Init and used as the fixed
    /// part of the background height; -1 marks it as not yet captured.
    /// </summary>
    private float attrGridBaseLength = -1;
    /// <summary>
    /// Constant added to the computed background height, taking 10 units off it.
    /// </summary>
    private float lengthMinitrim = -10f;
    public GameObject closeOpenAttrBtn;
    /// <summary>
    /// allAttrNum is the number of attribute rows filled; showAttrNum is that count but never below
    /// minShowAttrNum; showAllAttr holds the state the next toggle will switch to.
    /// </summary>
    private int allAttrNum;
    private int showAttrNum;
    private bool showAllAttr;
    public GameObject attrPrefab;

    public UILabel starLab;
    public UISprite[] starSprites;

    public GameObject closeBtn;

    public GameObject leftBtn;
    public GameObject rightBtn;

    public UILabel needGradeValueNumLab;
    public GameObject addGradeValueBtn;
    public GameObject gradeUpBtn;
    public GameObject btnEffect;
    public UISprite[] gradeUpBtnSprites;

    public GameObject oneKeySynthBtn;
    /// <summary>
    /// True while a one-key batch is in flight, so OnReceive can tell the reply to its last request
    /// apart from the reply to a single synthesis.
    /// </summary>
    private bool oneKeySynthBool = false;
    /// <summary>
    /// Pending (equipment id, slot position) pairs of a one-key batch; one pair is sent per server
    /// reply.
    /// </summary>
    private Queue<KeyValuePair<int, int>> oneKeySynthQueue = new Queue<KeyValuePair<int, int>>();

    private List<EquipInscriptionPro> inscriptionList;
    /// <summary>
    /// Summed flat bonuses by attribute id for the shown layer; the next dictionary holds the
    /// summed factor bonuses.
    /// </summary>
    private Dictionary<int, int> attrValueDic = new Dictionary<int, int>();
    private Dictionary<int, int> attrFactorDic = new Dictionary<int, int>();

    public EquipStarSoulSynthManager synthManager;
    public EquipStarSoulSynthResult synthResult;

    private int layerIndex;
    /// <summary>
    /// Every layer of the equipment; each key is an inscription id and each value is the map of
    /// filled slot positions.
    /// </summary>
    private List<KeyValuePair<int, Dictionary<int, int>>> inscriptionAllList;
    /// <summary>
    /// Set to false by InitInscriptionAtLayer when any of the eight slots on the shown layer is
    /// empty; it gates both the group bonus and grade-up.
    /// </summary>
    private bool avtiveAllStarSoul = true;
    private EquipData equipdata;
    /// <summary>
    /// One-based slot position last clicked; SynthSend and the single-synthesis reply both read it.
    /// </summary>
    private int starSoulPosition = -1;

    private System.Action InitGradeBtnState;

    public UIPanel[] panelList;

    private static System.Action<GameObject> callback;
    /// <summary>
    /// The single live instance; it is reset in OnDestroy so the next Show builds a new panel.
    /// </summary>
    private static EquipGradeNewManager self = null;
    /// <summary>
    /// Opens the panel for the given equipment or reuses the open one, then stacks its UI panels in
    /// order above the next free depth. Example: with a next unused depth of 20 and three panels,
    /// the depths become 21, 22 and 23.
    /// </summary>
    public static void Show(EquipData equipdata,System.Action InitGradeBtnState)
    {
        if (self == null)
        {           
            // This local hides the static callback field, so the field is never assigned. The
            // callback only fills self, and self stays null unless CreatePopPanel invokes it
            // before returning.
            System.Action<GameObject> callback = (obj) => { self = obj.GetComponent<EquipGradeNewManager>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipGradeUpNewPanel, callback);
        }

        if (self != null)
        {
            self.Init(equipdata, InitGradeBtnState);
            var index = DepthManager.nextUnusedDepth;
            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = i + 1 + index;
            }
        }
    }

    /// <summary>
    /// Rebinds every button handler by assignment, so repeated calls replace handlers rather than
    /// stack them. It then picks the layer that matches the equipment's current inscription and
    /// draws it. A non-null equipment starts fresh and closes both subpanels. A null one refreshes
    /// the stored equipment from the bag by its id, which is how server replies redraw the panel.
    /// </summary>
    public void Init(EquipData equipdata, System.Action InitGradeBtnState) {
        if (UseLua("Init", equipdata, InitGradeBtnState))
            return;
        for (int i = 0; i < matBtns.Length; i++)
        {
            UIEventListener.Get(matBtns[i]).onClick = ClickMatFunc;
        }
        UIEventListener.Get(closeBtn).onClick = ClosePanel;

        // Captured only on the first call, so later calls keep that first value.
        attrGridTrans = attrGridTrans == null ? attrGrid.transform : attrGridTrans;//自适应
        attrGridBaseLength = attrGridBaseLength == -1 ? Mathf.Abs(attrGridTrans.localPosition.y) : attrGridBaseLength;


        scaleAction = layerNameLab.GetComponent<TweenScale>();

        if (equipdata != null)
        {
            DisPlayResult(false);
            DisPlaySynthPanel(false);
            this.equipdata = equipdata;
        }
        else
        {
            // Uses the id of the equipment stored earlier, so a null call needs a previous
            // non-null Init.
            this.equipdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[this.equipdata.tEquipID];
        }

        // A null callback keeps the one already stored.
        if (InitGradeBtnState != null)
            this.InitGradeBtnState = InitGradeBtnState;

        StarFresh();

        inscriptionAllList = this.equipdata.InscriptionList;
        // The layer shown is the one whose inscription id equals the equipment's current
        // inscription id.
        layerIndex = inscriptionAllList.FindIndex(o =>
        {
            return o.Key == this.equipdata.tEquipInscriptionId;
        });

        InitInscriptionAtLayer(layerIndex);
        // Layer arrows appear only when there is another layer to move to.
        if (inscriptionAllList.Count > 1)
        {
            leftBtn.SetActive(true);
            rightBtn.SetActive(true);
        }
        else
        {
            leftBtn.SetActive(false);
            rightBtn.SetActive(false);
        }

        UIEventListener.Get(leftBtn).onClick = FrontLayerFunc;
        UIEventListener.Get(rightBtn).onClick = NextLayerFunc;
    }

    /// <summary>
    /// Writes the displayed star rank, which is the grade level minus one, then fills starSprites
    /// in order: sun icons first, then moon, then star. Example: Sun 1, Moon 2, Star 1 gives sprite
    /// 0 a sun, sprites 1 and 2 a moon, sprite 3 a star, and the rest blank.
    /// </summary>
    private void StarFresh()
    {
        if (UseLua("StarFresh"))
            return;
        starLab.text = string.Format("{0}{1}:"
                , string.Empty
                , string.Format(LabelDescManager.GetStr("EquipStarMap_CurStarLv"), (int)equipdata.tEquipGradeLv - 1));
        var dic = GlobalCalculateTool.GetSumMoonStarByStar((int)equipdata.tEquipGradeLv - 1);

        for (int i = 0; i < dic["Sun"]; i++)
        {
            starSprites[i].spriteName = "ty";
        }

        for (int i = dic["Sun"]; i < dic["Sun"] + dic["Moon"]; i++)
        {
            starSprites[i].spriteName = "yl";
        }

        for (int i = dic["Sun"] + dic["Moon"]; i < dic["Sun"] + dic["Moon"] + dic["Star"]; i++)
        {
            starSprites[i].spriteName = "xx_A";
        }
        // Blanks every sprite beyond the counted ones, so a lower rank leaves no stale icons.
        for (int i = dic["Sun"] + dic["Moon"] + dic["Star"]; i < starSprites.Length; i++)
        {
            starSprites[i].spriteName = string.Empty;
        }
    }

    /// <summary>
    /// Rebuilds everything for one layer. It greys or lights each of the eight slots, sums the
    /// bonuses of the filled ones, lists them in the attribute grid and then refreshes the grade-up
    /// cost. Both bonus dictionaries are cleared first, so switching layers does not carry totals
    /// across.
    /// </summary>
    private void InitInscriptionAtLayer(int layer)
    {
        if (this.UseLua<int>("InitInscriptionAtLayer", layer))
            return;
        this.layerIndex = layer;
        var pair = inscriptionAllList[layerIndex];

        Dictionary<int, int> dic = pair.Value;

        attrValueDic.Clear();
        attrFactorDic.Clear();
        avtiveAllStarSoul = true;
        // Slot definitions come from the first entry of the layer's inscription list; that entry
        // is also read for names, the level requirement and the grade limit.
        inscriptionList = EquipInscriptionPro.GetEquipInscriptionProListById(inscriptionAllList[layerIndex].Key);

        UIEventListener.Get(oneKeySynthBtn).onClick = OneKeySynthFunc;
        // Hidden until the loop below finds at least one affordable empty slot.
        oneKeySynthBtn.SetActive(false);
        // Slots are numbered 1 to 8 in the data, hence i + 1.
        for (int i = 0; i < 8; i++)
        {
            var starSoulpro = inscriptionList[0].GetEquipInsciptionSoulProListByPosition(i + 1)[0];

            KitBagAtlasManager.SetSprite(matSprites[i], starSoulpro.tStrIcon);

            // A key in the layer's map marks that slot as filled.
            if (dic.ContainsKey(i + 1))
            {
                TextureToGray.ChangeToNormal(matSprites[i]);
                TextureToGray.ChangeToNormal(matSpriteBgs[i]);
                needMatEffects[i].SetActive(false);

                // A filled slot merges its bonuses into the running totals.
                Dictionary<int, int> value = GlobalCalculateTool.GetIAttrbuteValue(inscriptionList[0].GetEquipInsciptionSoulProListByPosition(i + 1));
                Dictionary<int, int> factor = GlobalCalculateTool.GetIAttrbuteFactor(inscriptionList[0].GetEquipInsciptionSoulProListByPosition(i + 1));

                GlobalCalculateTool.CombineAddAttrValue(attrValueDic, value);
                GlobalCalculateTool.CombineAddAttrFactor(attrFactorDic, factor);

            }
            else
            {
                // An empty slot is affordable only if the bag covers every item cost and the user
                // meets the layer's level requirement. Non-item cost entries are logged and
                // skipped, so they never block it.
                var list = DownLoadDataManager.Instance.GetConsume(starSoulpro.tConsumeId);
                bool canSynth = true;

                for (int j = 0; j < list.Count; j++)
                {
                    var temppro = list[j];
                    var card = temppro.mCard;
                    ObjectTypeEnum eType = card.GetObjectType();

                    if (eType != ObjectTypeEnum.OBJECT_TYPE_ITEM)
                    {
                        Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", starSoulpro.tConsumeId));
                        continue;
                    }
                    ItemPro itemPro = (ItemPro)card;
                    int valueNum = temppro.mRewardNum;

                    ItemData itemdata = null;
                    Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemdata);
                    int curValueNum = 0;
                    if (itemdata != null)
                    {
                        curValueNum = itemdata.tNum;
                    }
                    if (curValueNum < valueNum)
                    {
                        canSynth = false;
                    }
                }

                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < inscriptionList[0].tNeedUserLv)
                {
                    canSynth = false;
                }

                if (canSynth)
                {
                    // Any affordable empty slot also reveals the one-key synthesis button.
                    needMatEffects[i].SetActive(true);
                    oneKeySynthBtn.SetActive(true);
                }
                else
                {
                    needMatEffects[i].SetActive(false);
                }

                TextureToGray.ChangeToGray(matSprites[i]);
                TextureToGray.ChangeToGray(matSpriteBgs[i]);

                avtiveAllStarSoul = false;
            }
        }

        #region 加入组级属性
        // The group bonus is added only when all eight slots are filled.
        if (avtiveAllStarSoul)
        {
            Dictionary<int, int> value1 = GlobalCalculateTool.GetIAttrbuteValue(inscriptionList);
            Dictionary<int, int> factor1 = GlobalCalculateTool.GetIAttrbuteFactor(inscriptionList);

            GlobalCalculateTool.CombineAddAttrValue(attrValueDic, value1);
            GlobalCalculateTool.CombineAddAttrFactor(attrFactorDic, factor1);
        }
        #endregion

        // One grid row per flat bonus and per factor bonus, with the flat ones first.
        GlobalCommonFunc.InitGridFunc(attrValueDic.Count + attrFactorDic.Count, attrGrid, attrPrefab);

        int index = 0;
        foreach (var pair1 in attrValueDic)
        {
            HeroAttributePro attrPro = DownLoadDataManager.Instance.mHeroAttributeProDic[pair1.Key];
            UILabel lab = attrGrid.transform.GetChild(index).GetComponent<UILabel>();
            lab.text = string.Format("{0}{1}{2}+{3}", string.Empty, attrPro.tStrName, string.Empty, pair1.Value);
            index++;
        }

        foreach (var pair1 in attrFactorDic)
        {
            HeroAttributePro attrPro = DownLoadDataManager.Instance.mHeroAttributeProDic[pair1.Key];
            UILabel lab =  attrGrid.transform.GetChild(index).GetComponent<UILabel>();
            // Factors are scaled so that a stored 50000 shows as 50000 * 100 / 1000000 = 5, giving
            // "+5%".
            lab.text = string.Format("{0}{1}{2}+{3}%", string.Empty, attrPro.tStrName, string.Empty, pair1.Value * 100 / 1000000.0f);
            index++;
        }

        allAttrNum = index;
        // Example: 4 rows gives showAttrNum 6, and 9 rows gives 9.
        showAttrNum = allAttrNum > minShowAttrNum ? allAttrNum : minShowAttrNum;

        // When showAllAttr is false, this collapses the list to the first six rows and flips the
        // button upside down; when it is true, every row is shown. It then inverts showAllAttr, so
        // the flag always names the next state.
        System.Action<GameObject> changeOpenShow = (o) =>
        {
            int startIndex = showAllAttr ? showAttrNum : minShowAttrNum;
            var scale = closeOpenAttrBtn.transform.localScale;
            scale.y = showAllAttr ? 1 : -1;
            closeOpenAttrBtn.transform.localScale = scale;
            showAllAttr = !showAllAttr;

            // The allAttrNum guard avoids touching rows that do not exist when there are fewer
            // than six.
            for (int i = 0; i < startIndex; i++)
            {
                if (allAttrNum > i)
                {
                    attrGridTrans.GetChild(i).gameObject.SetActive(true);
                }
            }

            for (int i = startIndex; i < showAttrNum; i++)
            {
                attrGridTrans.GetChild(i).gameObject.SetActive(false);
            }

            // The background grows per grid row. Example with startIndex 7 and maxPerLine 2: 7 % 2
            // = 1, so rawRow = 7 / 2 + 1 = 4.
            int rawRow = startIndex % attrGrid.maxPerLine > 0 ? startIndex / 2 + 1 : startIndex / 2;
            attrBackSprite.height = Mathf.CeilToInt(attrGridBaseLength + rawRow * attrGrid.cellHeight + lengthMinitrim);
        };
        UIEventListener.Get(closeOpenAttrBtn).onClick = changeOpenShow.Invoke;

        // Forcing false and then invoking the toggle starts every layer collapsed and leaves
        // showAllAttr true for the next click.
        showAllAttr = false;
        changeOpenShow(closeOpenAttrBtn);

        closeOpenAttrBtn.SetActive(allAttrNum > minShowAttrNum);

        this.starLayerAttrAddLab.text = string.Format("{0}{1}{2}", string.Empty, inscriptionList[0].tStrLayerName, LabelDescManager.GetStr("EquipStarMap_AddAttr"));
        this.layerNameLab.text = string.Format("{0}{1}", string.Empty, inscriptionList[0].tStrLayerName);

        // Replays the layer-name scale tween each time a layer is drawn.
        if (scaleAction != null)
        {
            scaleAction.ResetToBeginning();
            scaleAction.PlayForward();
        }

        ShowNeedGradeValueInfo();
    }

    /// <summary>
    /// Shows the user's grade value against the cost computed for this equipment and sets up the
    /// grade-up button. The cost is captured when the panel is drawn, while the user's current
    /// value is read again on each click.
    /// </summary>
    private void ShowNeedGradeValueInfo()
    {
        if (UseLua("ShowNeedGradeValueInfo"))
            return;
        int starLv = 0;
        int consumeFe = 0;

        GlobalCalculateTool.GetNeedGradeAndCoin(equipdata, out starLv, out consumeFe);

        int curEquipGradeNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE);

        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE) < consumeFe)
        {
            needGradeValueNumLab.text = string.Format("{0}{1}/{2}{3}", string.Empty, curEquipGradeNum, string.Empty, consumeFe);
        }
        else
        {
            needGradeValueNumLab.text = string.Format("{0}{1}/{2}", string.Empty, curEquipGradeNum, consumeFe);
        }

        UserAttrPro attrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE];

        // Opens the item-source view for the item tied to the grade-value attribute, but only when
        // one is configured (id > 0).
        UIEventListener.Get(addGradeValueBtn).onClick = (o) =>
        {
            if (attrPro.tAttItemId > 0)
            {
                ItemPro itemPro = DownLoadDataManager.Instance.itemProList[attrPro.tAttItemId];
                GetPathManager.Show(itemPro);
            }
        };

        gradeUpBtn.SetActive(true);
        // Below the layer's grade limit the button is clickable. Its click checks the slots first
        // and then the grade value, showing a tip for whichever check fails.
        if ((int)equipdata.tEquipGradeLv < inscriptionList[0].tEquipGarde)
        {
            for (int i = 0; i < gradeUpBtnSprites.Length; i++)
            {
                TextureToGray.ChangeToNormal(gradeUpBtnSprites[i]);
            }
            UIEventListener.Get(gradeUpBtn).onClick = (o) =>
            {
                if (avtiveAllStarSoul && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE) >= consumeFe)
                {
                    Singleton<SendPacket>.Instance.EQUIP_GRADE_UP(equipdata.tEquipID);
                }
                else if (!avtiveAllStarSoul)
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipStarMap_SoulNotEnough"));
                }
                else
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipStarMap_FeNotEnough"));
                }
            };
        }
        else
        {
            // At or above the limit, the button is hidden on the last layer; on other layers it is
            // greyed and its handler removed.
            var pro = inscriptionList[0];
            if (pro.nextEquipInscriptionPro == null)
            {
                gradeUpBtn.SetActive(false);
            }
            else
            {
                for (int i = 0; i < gradeUpBtnSprites.Length; i++)
                {
                    TextureToGray.ChangeToGray(gradeUpBtnSprites[i]);
                }
                UIEventListener.Get(gradeUpBtn).onClick = null;
            }
        }

        // The effect follows the equipment's own readiness check, independent of the button state
        // set above.
        btnEffect.SetActive(equipdata.CanGradeUp());
    }

    /// <summary>
    /// Plans synthesis for every empty slot of the equipment's current inscription that the bag can
    /// afford. Items are reserved across slots, so two slots never count the same stock. Only the
    /// first request is sent here; OnReceive sends the rest, one per reply.
    /// </summary>
    private void OneKeySynthFunc(GameObject sender)
    {
        if (UseLua("OneKeySynthFunc", sender))
            return;
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_UPGRAD, false))
        {
            return;
        }

        // No batch is planned at the maximum grade level.
        if ((int)equipdata.tEquipGradeLv >= EquipGradePro.MaxLv)
        {
            return;
        }

        oneKeySynthQueue.Clear();
        // Maps item id to the count still free after the slots already accepted in this batch.
        Dictionary<int, int> allCacheItemNumDic = new Dictionary<int, int>();
        for (int i = 0; i < 8; i++)
        {
            int position = i + 1;
            if (equipdata.mEquipSoulMap.ContainsKey(position))
            {
                continue;
            }

            // Uses the equipment's current inscription, not the layer being viewed.
            EquipInscriptionPro inscriptionPro = EquipInscriptionPro.GetEquipInscriptionProListById(equipdata.tEquipInscriptionId)[0];
            EquipInsciptionSoulPro soulPro = inscriptionPro.GetEquipInsciptionSoulProListByPosition(position)[0];

            var list = DownLoadDataManager.Instance.GetConsume(soulPro.tConsumeId);
            bool canSynth = true;
            // Tentative reservations for this slot only; they are merged into allCacheItemNumDic
            // only if the whole slot is affordable.
            Dictionary<int, int> cacheItemNumDic = new Dictionary<int, int>();
            for (int j = 0; j < list.Count; j++)
            {
                var temppro = list[j];
                var card = temppro.mCard;
                ObjectTypeEnum eType = card.GetObjectType();

                if (eType != ObjectTypeEnum.OBJECT_TYPE_ITEM)
                {
                    Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", soulPro.tConsumeId));
                    continue;
                }

                ItemPro itemPro = (ItemPro)card;
                int valueNum = temppro.mRewardNum;

                ItemData itemdata = null;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(itemPro.GetProID(), out itemdata);
                int curValueNum = 0;
                if (itemdata != null)
                {
                    curValueNum = itemdata.tNum;
                }

                // An item already reserved by an earlier slot is checked against what is left
                // rather than the bag count. Example: with 5 held and 3 needed per slot, the first
                // slot leaves 2, so the second fails because 2 < 3.
                if (itemdata != null && allCacheItemNumDic.ContainsKey(itemdata.tItemID))
                {
                    curValueNum = allCacheItemNumDic[itemdata.tItemID];
                }

                if (curValueNum < valueNum)
                {
                    canSynth = false;
                }
                else if (itemdata != null)
                {
                    if (!allCacheItemNumDic.ContainsKey(itemdata.tItemID))
                    {
                        cacheItemNumDic.Add(itemdata.tItemID, curValueNum - valueNum);
                    }
                    else
                    {
                        cacheItemNumDic[itemdata.tItemID] = curValueNum - valueNum;
                    }
                }

                // The first shortfall drops this slot's reservations and stops checking its
                // remaining costs.
                if (!canSynth)
                {
                    cacheItemNumDic.Clear();
                    break;
                }
            }

            if (canSynth)
            {
                foreach (var pair in cacheItemNumDic)
                {
                    if (allCacheItemNumDic.ContainsKey(pair.Key))
                    {
                        allCacheItemNumDic[pair.Key] = pair.Value;
                    }
                    else
                    {
                        allCacheItemNumDic.Add(pair.Key, pair.Value);
                    }
                }
                oneKeySynthQueue.Enqueue(new KeyValuePair<int, int>(equipdata.tEquipID, position));
            }
        }

        // oneKeySynthBool is set only when a request is actually sent.
        if (oneKeySynthQueue.Count > 0)
        {
            oneKeySynthBool = true;
            var item = oneKeySynthQueue.Dequeue();
            Singleton<SendPacket>.Instance.EQUIP_INSCRIPTION(item.Key, item.Value);
        }
    }

    /// <summary>
    /// Maps the clicked button to its one-based slot. Filled slots open the result view; empty ones
    /// open the synthesis panel, which calls SynthSend to request that slot.
    /// </summary>
    private void ClickMatFunc(GameObject sender)
    {
        if (UseLua("ClickMatFunc", sender))
            return;
        int index = -1;
        for (int i = 0; i < matBtns.Length; i++)
        {
            if (matBtns[i] == sender)
            {
                index = i;
                break;
            }
        }

        starSoulPosition = index + 1;
        List<EquipInsciptionSoulPro> list = inscriptionList[0].GetEquipInsciptionSoulProListByPosition(starSoulPosition);

        if (inscriptionAllList[layerIndex].Value.ContainsKey(starSoulPosition))
        {
            DisPlayResult(true, list);
        }
        else
        {
            DisPlaySynthPanel(true, list);
        }
    }

    private void DisPlayResult(bool flag, List<EquipInsciptionSoulPro> equipInsciptionSoulProList = null)
    {
        if (UseLua("DisPlayResult", flag, equipInsciptionSoulProList))
            return;
        if (flag)
        {
            synthResult.Init(equipInsciptionSoulProList);
        }
        else
        {
            synthResult.QuitFunc();
        }
    }

    private void DisPlaySynthPanel(bool flag, List<EquipInsciptionSoulPro> equipInsciptionSoulProList = null)
    {
        if (UseLua("DisPlaySynthPanel", flag, equipInsciptionSoulProList))
            return;
        if (flag)
        {
            synthManager.Init(equipInsciptionSoulProList, SynthSend, inscriptionList[0]);
        }
        else
        {
            synthManager.QuitFunc();
        }
    }

    /// <summary>
    /// Requests synthesis for starSoulPosition, so ClickMatFunc must have run first.
    /// </summary>
    private void SynthSend()
    {
        if (UseLua("SynthSend"))
            return;
        Singleton<SendPacket>.Instance.EQUIP_INSCRIPTION(equipdata.tEquipID, starSoulPosition);
    }

    /// <summary>
    /// Steps one layer forward and shows a tip on the last layer instead of wrapping;
    /// FrontLayerFunc mirrors this at the first layer.
    /// </summary>
    private void NextLayerFunc(GameObject sender)
    {
        if (UseLua("NextLayerFunc", sender))
            return;
        if (layerIndex < inscriptionAllList.Count - 1)
        {
            InitInscriptionAtLayer(layerIndex + 1);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipStarMap_IsLastLayer"));
        } 
    }

    private void FrontLayerFunc(GameObject sender)
    {
        if (UseLua("FrontLayerFunc", sender))
            return;
        if (layerIndex >= 1)
        {
            InitInscriptionAtLayer(layerIndex -1);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipStarMap_IsFirstLayer"));
        }
    }

    /// <summary>
    /// Server replies are handled only while the panel is enabled; OnDisable removes the same
    /// handler.
    /// </summary>
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
            return;
        switch (opCode)
        {
            // While a batch has pending slots, each synthesis reply sends the next one. The reply
            // to the batch's last request only clears the flag. Any other reply belongs to a
            // single synthesis, which closes the synthesis panel and shows the soul gained at
            // starSoulPosition. Every path then redraws from bag data.
            case Opcodes.EQUIP_INSCRIPTION:
                if (oneKeySynthQueue.Count > 0)
                {
                    var item = oneKeySynthQueue.Dequeue();
                    Singleton<SendPacket>.Instance.EQUIP_INSCRIPTION(item.Key, item.Value);
                }
                else if (oneKeySynthBool)
                {
                    oneKeySynthBool = false;
                }
                else
                {
                    DisPlaySynthPanel(false);
                    List<EquipInsciptionSoulPro> list = inscriptionList[0].GetEquipInsciptionSoulProListByPosition(starSoulPosition);
                    EquipAndItemGoUpManager.Show(list[0]);
                }
                Init(null, null);
                break;
            case Opcodes.EQUIP_GRADE_UP:
                // Reloads the equipment from the bag before showing the grade-up result, so the
                // popup reads the bag's current entry.
                this.equipdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[equipdata.tEquipID];
                EquipAndItemGoUpManager.Show(equipdata, EquipGoUpType.GradeUp);
                Init(null, null);
                break;
            // Replies that can change items or user attributes just trigger a redraw, which
            // updates slot affordability and the grade-value display.
            case Opcodes.GATE_COMMON_SWEEP:
            case Opcodes.GATE_ELITE_SWEEP:
            case Opcodes.GATE_ELITE_RESET_ATTACK_TIMES:
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
            case Opcodes.STENGTH_BUY:
            case Opcodes.SCORE_ARENA_BUY_COUNT:
                Init(null, null);
                break;
        }
    }

    /// <summary>
    /// Lets the opener refresh its own grade button before the panel closes.
    /// </summary>
    private void ClosePanel(GameObject sender)
    {
        if (UseLua("ClosePanel", sender))
            return;
        if (InitGradeBtnState != null)
        {
            InitGradeBtnState();
        }

        PopViewManager.ClosePopPanel(gameObject);
    }

    /// <summary>
    /// After the base teardown, returns early when isUseOnDestroy is set. Otherwise it clears the
    /// sweep status and self, which lets the next Show create a new panel.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
            return;
        if (SweepManager.IsSweepStatus)
        {
            SweepManager.IsSweepStatus = false;
        }

        self = null;
    }
}
