/*
 * Pops up a result panel after a piece of equipment, an item, a star soul or an inscription soul
 * has gone up. Each static Show reuses the single live instance in self, or asks PopViewManager to
 * create the panel and captures the component in a callback. It then runs the matching Init and
 * stacks the panels above DepthManager.nextUnusedDepth. Each Init stores its kind in goUpType and
 * calls SetInfo, which resets every widget and fills only those that kind uses. For equipment,
 * StarRefresh lays out the grade stars and may start the StarEffect coroutine, and OnDestroy
 * clears self so the next Show builds a new panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class EquipAndItemGoUpManager : MonoBehaviour
{

    public UISprite iconSprite;                                             //装备图标
    public UISprite iconSpriteBg;                                           //装备底
   
 
    public UILabel nameLab;                                                 //名称

    public GameObject closeBtn;                                             //关闭按钮


    /// <summary>
    /// Static instance that every Show writes into; the creation callback sets it and OnDestroy
    /// clears it, so it is non-null only while a panel exists.
    /// </summary>
    private static EquipAndItemGoUpManager self = null;
    public GameObject gradeTipObj;                                          //进阶
    public GameObject sthengthenTipObj;                                     //强化
    public GameObject evolutionTipObj;                                      //进化

    public UILabel lvLab;                                 //强化等级        
    public UIGrid starGrid;                                                 //星星列表
    public UISprite[] starSprites;                                          //星星图标
    public TweenScale[] starScales;                                         //星星动画组
    public UISpriteAnimation[] starAnimationSprites;                            //星星动画组

    private EquipData equipdata;                                            //装备
    /// <summary>
    /// Chooses the equipment tip and the star behaviour: GradeUp animates the stars, while
    /// Evolution and Sthengthen show them at once.
    /// </summary>
    private EquipGoUpType equipGoUpType;                               //装备类型

    public GameObject synthTipObj;                                          //合成,不可强化或者进阶
    public UILabel numLab;
    private ItemPro itemPro;
    /// <summary>
    /// Count shown after an X in numLab on the item branch.
    /// </summary>
    private int itemNum;
    //星魂属性
    public UIGrid starSoulEffectGrid;

    public GameObject starSoulEffectPrefab;

    private HeroStarSoulPro heroStarSoulPro;
    private EquipInsciptionSoulPro equipInsciptionSoulPro;
    //升级类型
    private GoUpType goUpType = GoUpType.Equip;
    private enum GoUpType
    {
        Equip,
        Gem,
        HeroStarSoul,
        EquipInsciptionSoul
    }

    /// <summary>
    /// Restacked on every Show: the panel at index i gets depth baseDepth + i + 1.
    /// </summary>
    public UIPanel[] panelList;

    public static void Show(EquipData equipdata,  EquipGoUpType type)
    {
        // The panel is created only when none is open; an open panel is refilled in place.
        if (self == null)
        {
            System.Action<GameObject> callback = (obj) => { self = obj.GetComponent<EquipAndItemGoUpManager>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipAndItemGoUpPanel, callback, null);
        }
        // Init and restacking run only if self is set once CreatePopPanel returns, that is when a
        // panel already existed or the callback ran during that call.
        if (null != self)
        {
            self.Init(equipdata, type);
            // Example: with nextUnusedDepth 40 and three panels, the depths become 41, 42 and 43,
            // which keeps the panels above lower depths and in array order.
            int baseDepth = DepthManager.nextUnusedDepth;

            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = (i + 1) + baseDepth;
            }
        } 
    }
    
    private void Init(EquipData equipdata,  EquipGoUpType type)
    {
        goUpType = GoUpType.Equip;
        this.equipdata = equipdata;
      
        equipGoUpType = type;
        SetInfo();
       
        // Assigning with = replaces the click handler, so repeated Show calls on one panel do not
        // pile up ClosePanel callbacks.
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
    }

    /// <summary>
    /// 道具
    /// </summary>
    public static void Show(ItemPro itemPro, int num)
    {
        // Same create-or-reuse and depth steps as the equipment overload; only the Init that is
        // called differs.
        if (self == null)
        {
            System.Action<GameObject> callback = (obj) => { self = obj.GetComponent<EquipAndItemGoUpManager>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipAndItemGoUpPanel, callback, null);
        }
        if (null != self)
        {
            self.Init(itemPro,num);
            int baseDepth = DepthManager.nextUnusedDepth;

            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = (i + 1) + baseDepth;
            }
        }
    }
    private void Init(ItemPro itemPro, int num)
    {
        // The item kind is drawn by the Gem branch of SetInfo from itemPro and num.
        goUpType = GoUpType.Gem;
        this.itemPro = itemPro;
        itemNum = num;
        SetInfo();

        UIEventListener.Get(closeBtn).onClick = ClosePanel;
    }
    //魂字
    public static void Show(HeroStarSoulPro heroStarSoulPro)
    {
        if (self == null)
        {
            System.Action<GameObject> callback = (obj) => { self = obj.GetComponent<EquipAndItemGoUpManager>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipAndItemGoUpPanel, callback, null);
        }
        if (null != self)
        {
            self.Init(heroStarSoulPro);
            int baseDepth = DepthManager.nextUnusedDepth;

            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = (i + 1) + baseDepth;
            }
        }
    }
    private void Init(HeroStarSoulPro heroStarSoulPro)
    {
        goUpType = GoUpType.HeroStarSoul;
        this.heroStarSoulPro = heroStarSoulPro;

        SetInfo();
      
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
    }
    //铭文魂字
    public static void Show(EquipInsciptionSoulPro equipInsciptionSoulPro)
    {
        if (self == null)
        {
            System.Action<GameObject> callback = (obj) => { self = obj.GetComponent<EquipAndItemGoUpManager>(); };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipAndItemGoUpPanel, callback, null);
        }
        if (null != self)
        {
            self.Init(equipInsciptionSoulPro);
            int baseDepth = DepthManager.nextUnusedDepth;

            for (int i = 0; i < self.panelList.Length; i++)
            {
                self.panelList[i].depth = (i + 1) + baseDepth;
            }
        }
    }
    private void Init(EquipInsciptionSoulPro equipInsciptionSoulPro)
    {
        goUpType = GoUpType.EquipInsciptionSoul;
        this.equipInsciptionSoulPro = equipInsciptionSoulPro;

        SetInfo();

        UIEventListener.Get(closeBtn).onClick = ClosePanel;
    }
    /// <summary>
    /// Seconds StarEffect waits before it reveals the first star.
    /// </summary>
    float delayTime = 1f;
    private void SetInfo()
    {
        gradeTipObj.SetActive(false);
        sthengthenTipObj.SetActive(false);
        evolutionTipObj.SetActive(false);
        synthTipObj.SetActive(false);
        numLab.text = string.Empty;
        lvLab.text = string.Empty;
        for (int i = 0; i < starSprites.Length; i++)
        {
            starSprites[i].alpha = 0;
            starSprites[i].gameObject.SetActive(true);
        }
        switch (goUpType)
        {
            case GoUpType.Equip:
                // Icon, frame and name come from the static config found by the instance's config
                // ID, while the level label uses the instance's own tEquipInteLv.
                EquipPro equipPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
                KitBagAtlasManager.SetSprite(iconSprite, equipPro.GetIcon());
                KitBagAtlasManager.SetSprite(iconSpriteBg, equipPro.GetBoundIcon());
                // Formatting with an empty first argument leaves just the name.
                nameLab.text = string.Format("{0}{1}", string.Empty, equipPro.GetName());
                lvLab.text = string.Format(LabelDescManager.GetStr("EquipAndItemGoUpManager_FormatLv"), equipdata.tEquipInteLv);
                // Only one of the three tips is switched back on; any other EquipGoUpType leaves
                // all three hidden.
                switch (equipGoUpType)
                {
                    case EquipGoUpType.GradeUp:
                        gradeTipObj.SetActive(true);
                        break;
                    case EquipGoUpType.Evolution:
                        evolutionTipObj.SetActive(true);
                        break;
                    case EquipGoUpType.Sthengthen:
                        sthengthenTipObj.SetActive(true);
                        break;
                }
                StarRefresh();
                break;
            case GoUpType.Gem:
                KitBagAtlasManager.SetSprite(iconSprite, itemPro.GetIcon());
                KitBagAtlasManager.SetSprite(iconSpriteBg, itemPro.GetBoundIcon());
                nameLab.text = string.Format("{0}{1}", string.Empty, itemPro.GetName());
                // Example: num 5 is shown as X5.
                numLab.text = string.Format("{0}X{1}", string.Empty, itemNum);
                synthTipObj.SetActive(true);

                break;
            case GoUpType.HeroStarSoul:
                
                KitBagAtlasManager.SetSprite(iconSprite, heroStarSoulPro.tStrIcon);
                // Soul kinds have no frame sprite, so the background is blanked instead of loaded.
                iconSpriteBg.spriteName = string.Empty;
                nameLab.text = string.Format("{0}{1}", string.Empty, heroStarSoulPro.tname);
                synthTipObj.SetActive(true);
                //星魂属性刷新
                {
                    // Star soul config for this soul ID, split into flat attribute values and
                    // percentage factors, each keyed by attribute ID.
                    var heroStarSouls = DownLoadDataManager.Instance.mHSSProDic[heroStarSoulPro.tSoulId];

                    Dictionary<int, int> attrbuteValue = GlobalCalculateTool.GetIAttrbuteValue<HeroStarSoulPro>(heroStarSouls);
                    Dictionary<int, int> attrbuteFactor = GlobalCalculateTool.GetIAttrbuteFactor<HeroStarSoulPro>(heroStarSouls);

                    // The grid is sized to one child per attribute; the two loops fill children in
                    // order through the shared childNum, flat values first and then factors.
                    GlobalCommonFunc.InitGridFunc(attrbuteValue.Count + attrbuteFactor.Count, starSoulEffectGrid, starSoulEffectPrefab);

                    var pTransform = starSoulEffectGrid.transform;

                    int childNum = 0;
                    foreach (var kvPair in attrbuteValue)
                    {
                        var attributePro = DownLoadDataManager.Instance.mHeroAttributeProDic[kvPair.Key];
                        var label = pTransform.GetChild(childNum).GetComponent<UILabel>();
                        // A flat bonus is shown as the attribute name followed by +value.
                        label.text = string.Format("{0}+{1}", attributePro.tStrName, kvPair.Value);
                        childNum ++;
                    }

                    foreach (var kvPair in attrbuteFactor)
                    {
                        var attributePro = DownLoadDataManager.Instance.mHeroAttributeProDic[kvPair.Key];
                        var label = pTransform.GetChild(childNum).GetComponent<UILabel>();
                        // Factors are stored scaled by a million, so value * 100 / 1000000 gives a
                        // percentage: 50000 becomes 5 and is shown as the name followed by 5%.
                        label.text = string.Format("{0}{1}%", attributePro.tStrName, kvPair.Value *100 /1000000f);
                        childNum++;
                    }
                }

                break;
            case GoUpType.EquipInsciptionSoul:
                KitBagAtlasManager.SetSprite(iconSprite, equipInsciptionSoulPro.tStrIcon);
                iconSpriteBg.spriteName = string.Empty;
                nameLab.text = string.Format("{0}{1}", string.Empty, equipInsciptionSoulPro.tname);
                synthTipObj.SetActive(true);
                break;
        }
        // The sound plays once per Show, whatever the kind.
        UIAudioControl.PlayAudio(AudioClipEnum.COMMON_EQUIP_UP);
    }
    //星星刷新
    private void StarRefresh()
    {
        // Grade level minus one is turned into counts under the keys Sun, Moon and Star; they fill
        // consecutive sprite ranges in that order, so their sum must not exceed
        // starSprites.Length.
        Dictionary<string, int> starNumDic = GlobalCalculateTool.GetSumMoonStarByStar((int)equipdata.tEquipGradeLv - 1);
        for (int i = 0; i < starNumDic["Sun"]; i++)
        {
            starSprites[i].spriteName = "ty";
        }
        for (int i = starNumDic["Sun"]; i < starNumDic["Sun"] + starNumDic["Moon"]; i++)
        {
            starSprites[i].spriteName = "yl";
        }
        for (int i = starNumDic["Sun"] + starNumDic["Moon"]; i < starNumDic["Sun"] + starNumDic["Moon"] + starNumDic["Star"]; i++)
        {
            starSprites[i].spriteName = "xx_A";
        }
        // Example: Sun 1, Moon 2 and Star 0 with six sprites makes index 0 a sun and indexes 1 and
        // 2 moons, and hides 3 to 5.
        for (int i = starNumDic["Sun"] + starNumDic["Moon"] + starNumDic["Star"]; i < starSprites.Length; i++)
        {
            starSprites[i].gameObject.SetActive(false);
        }
        // Repositioning right away closes up the visible stars before any of them is revealed.
        starGrid.Reposition();
        int starTotal = starNumDic["Sun"] + starNumDic["Moon"] + starNumDic["Star"];
        switch (equipGoUpType)
        {
            case EquipGoUpType.GradeUp:
                // starTotal is the sum of the Sun, Moon and Star counts, the number of shown
                // stars. This holds for the reveal loops below as well.
                StartCoroutine(StarEffect(starTotal));
                break;
            case EquipGoUpType.Evolution:
                // No animation here; the shown stars simply become opaque.
                for (int i = 0; i < starTotal; i++)
                {
                    starSprites[i].alpha = 1;
                }
                break;
            case EquipGoUpType.Sthengthen:
                for (int i = 0; i < starTotal; i++)
                {
                    starSprites[i].alpha = 1;
                }
                break;
        }
    }
    /// <summary>
    /// 星星特效协程
    /// </summary>
    IEnumerator StarEffect(int starNum)
    {
        // starSprites, starScales and starAnimationSprites are used in parallel by index, so each
        // needs at least starNum entries.
        int num = starNum;
        int index = 0;
        yield return new WaitForSeconds(delayTime);
        // Reveals one star: it becomes opaque, is scaled to ten times its size, and its scale
        // tween plays forward from there.
        System.Action<int> starAction = (starIndex) =>
        {
            starSprites[starIndex].alpha = 1;

            starSprites[starIndex].transform.localScale = new Vector3(10, 10, 10);
            starScales[starIndex].PlayForward();
        };
        // With zero stars the coroutine ends right after the delay.
        if (num > 0)
        {
            starAction(index);
            index++;
        }
        while (index < num)
        {
            // Each next star waits for the previous star's tween and then turns on the previous
            // star's animation, so animations run one step behind reveals; with three stars and a
            // 0.3 s tween, reveals fall at 1.0, 1.3 and 1.6 s.
            yield return new WaitForSeconds(starScales[index - 1].duration);
            starAnimationSprites[index - 1].gameObject.SetActive(true);
            starAction(index);
            index++;
        }
    }
    private void ClosePanel(GameObject sender)
    {
        // PopViewManager closes the panel; if that destroys it, OnDestroy resets self.
        PopViewManager.ClosePopPanel(gameObject);
    }
    void OnDestroy()
    {
        // Clearing the static reference makes the next Show create a new panel instead of reusing
        // a destroyed one.
        self = null;
    }
}
