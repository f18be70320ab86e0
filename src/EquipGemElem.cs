/*
 * Shows one worn equipment item with its gem bonus tier. Init sets the item's icon, frame and
 * name, packs its non-zero gem entries into tempList and passes their count to SetAttr. SetAttr
 * picks the current and next sculpture tier for the profession, and SetLab writes the current
 * tier's lines. Clicking the item slides a detail panel in or out through ShowNext, and isOn
 * records whether the panel is closed. GemPartManage also reads isOn and drives the tweens from
 * outside. Each entry point first offers the call to UseLua and skips the C# body when UseLua
 * reports that it handled the call.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipGemElem : HotFixBridge
{
    public UILabel equipNameLab;
    public UILabel countLab;
    public UILabel[] activeAttrLab;

    public UISprite icon;
    public UISprite bound;
    public int profressionId;

    public GameObject detailPanel;
    public UILabel nextLab;
    string nextAttr = string.Empty;
    /// <summary>
    /// Lines of the current tier, which SetLab writes into activeAttrLab; nextAttr holds the single
    /// text for the next tier, which ShowNext puts into nextLab.
    /// </summary>
    List<string> curAttr = new List<string>();

    public TweenPosition detailTween;
    public TweenAlpha tweenalpha;

    public UILabel detailTitle;
    private int lv;
    public UISprite unreceiveSpr;
    public UISprite receicveSpr;

    private UIToggle mToggle ;
    /// <summary>
    /// True while the detail panel is closed; ShowNext flips it on each click, and
    /// GemPartManage.ClosePop sets it back after closing.
    /// </summary>
    public bool isOn = true;

    protected override void Start()
    {
        if (UseLua("Start"))
        { 
            return; 
        }

        UIEventListener.Get(gameObject).onClick = ShowNext;
        GetComponent<UIToggle>().onChange.Add(new EventDelegate(OnToggleValueChange));
        mToggle = GetComponent<UIToggle>();
    }

    /// <summary>
    /// Non-zero gem entries of the current item in slot order; each Init rebuilds it, and SetAttr
    /// reads it by tier position.
    /// </summary>
    List<int> tempList = new List<int>();
    public void Init(EquipData equipdata,int pro)
    {
        if(UseLua("Init", equipdata, pro))
        {
            return;
        }

        profressionId = pro;
        EquipPro equippro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
        KitBagAtlasManager.SetSprite(icon, equippro.GetIcon());
        KitBagAtlasManager.SetSprite(bound, equippro.tColor);
        equipNameLab.text = equippro.GetName();

        // Zero entries are skipped, so slots 0, 5, 0, 7 give tempList 5, 7 and havegem 2.
        List<int> gemlist  = equipdata.GetEquipGemList();
        int havegem = 0;
        tempList.Clear();
        for(int i =0;i<gemlist.Count;i++)
        {
            if(gemlist[i] != 0)
            {
                tempList.Add(gemlist[i]);
                havegem++;
            }
        }
        SetAttr(havegem);
    }
    
    private void SetAttr(int haveGem)
    {
        if(UseLua("SetAttr", haveGem))
        {
            return;
        }

        detailPanel.SetActive(true);
        // Tiers for the sculpture type and this profession. At least two must exist, because
        // indexes 0 and 1 are read before the loop; the last tier counts as the maximum.
        var tempCombineEffectPro = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => (o.tType == (int)AttributeType.EQUIP_SCULPTURE_TYPE) && (profressionId == o.tProfession)); 
        receicveSpr.gameObject.SetActive(false);
        unreceiveSpr.gameObject.SetActive(true);

        // These are the defaults for an item below every tier: tier 0 as current, tier 1 as next,
        // level 0, and the not-received sprite visible.
        curAttr = HeroAttrIncPro.GetHeroAttrIncRewardArr(tempCombineEffectPro[0].tHeroAttrIncProId);
        nextAttr = HeroAttrIncPro.GetHeroAttrIncReward(tempCombineEffectPro[1].tHeroAttrIncProId);
        lv = 0;
        for (int i = 0; i < tempCombineEffectPro.Count; i++)
        {
            if (haveGem >= tempCombineEffectPro[i].tNeedNum)
            {
                // A tier is checked only when enough gems are set. Its gem entry sits at position
                // tNeedNum - 1 of the packed list, so tNeedNum 2 reads tempList[1].
                int count = tempList[tempCombineEffectPro[i].tNeedNum - 1];
                if (count >= tempCombineEffectPro[0].tValue1)
                {
                    // Reaching the last tier's threshold ends the search. The received sprite
                    // shows, the detail panel is hidden because no next tier exists, and lv
                    // becomes the last index.
                    if (count >= tempCombineEffectPro[tempCombineEffectPro.Count - 1].tValue1)
                    {
                        unreceiveSpr.gameObject.SetActive(false);
                        receicveSpr.gameObject.SetActive(true);
                        curAttr = HeroAttrIncPro.GetHeroAttrIncRewardArr(tempCombineEffectPro[tempCombineEffectPro.Count - 1].tHeroAttrIncProId);
                        lv = tempCombineEffectPro.Count - 1;
                        detailPanel.SetActive(false);
                        break;
                    }
                    else if (count >= tempCombineEffectPro[i].tValue1)
                    {
                        // Control reaches this point only for a tier below the last, because
                        // reaching the last threshold takes the branch above; so index i + 1
                        // always exists.
                        if (i == 0)
                        {
                            receicveSpr.gameObject.SetActive(false);
                            unreceiveSpr.gameObject.SetActive(false);
                            curAttr = HeroAttrIncPro.GetHeroAttrIncRewardArr(tempCombineEffectPro[0].tHeroAttrIncProId);
                            nextAttr = HeroAttrIncPro.GetHeroAttrIncReward(tempCombineEffectPro[1].tHeroAttrIncProId);
                            lv = 0;
                        }
                        else
                        {
                            receicveSpr.gameObject.SetActive(false);
                            unreceiveSpr.gameObject.SetActive(false);
                            curAttr = HeroAttrIncPro.GetHeroAttrIncRewardArr(tempCombineEffectPro[i].tHeroAttrIncProId);
                            nextAttr = HeroAttrIncPro.GetHeroAttrIncReward(tempCombineEffectPro[i +1].tHeroAttrIncProId);
                            lv = i;
                        }
                    }
                }
            }
        }
        // tDec2 is a format string that takes the threshold; the appended [-] closes an NGUI color
        // tag.
        countLab.text = string.Format(tempCombineEffectPro[lv].tDec2, tempCombineEffectPro[lv].tValue1 + "[-]");
        // The next tier's title is set only when a next tier exists; at the maximum, detailTitle
        // keeps its earlier text.
        if (tempCombineEffectPro.Count > lv + 1)
        {
            detailTitle.text = string.Format(tempCombineEffectPro[lv + 1].tDec2, tempCombineEffectPro[lv + 1].tValue1 + "[-]");
        }
        SetLab();
    }

    private void SetLab()
    {
        // curAttr must not have more lines than activeAttrLab has labels. Leftover labels are
        // blanked so that text from an earlier Init does not stay on screen.
        for (int i = 0; i < curAttr.Count; i++)
        {
            activeAttrLab[i].text = curAttr[i];
        }
        for (int i = curAttr.Count; i < activeAttrLab.Length; i++)
        {
            activeAttrLab[i].text = "";
        }
    }

    public void OnToggleValueChange()
    {
        // Selecting the toggle rewinds both tweens to their start; deselecting it plays the
        // position tween forward.
        if(mToggle.value)
        {
            isOn = true;
            detailTween.ResetToBeginning();
            tweenalpha.ResetToBeginning();
        }
        else
        {
            detailTween.PlayForward();
            isOn = true;
        }
    }

    private void ShowNext(GameObject go)
    {
        detailPanel.gameObject.SetActive(true);
        // Items at x of 1 or less open the panel to the right (to.x 185) and others open it to the
        // left (to.x -210.7), so the panel stays beside the item.
        if (transform.localPosition.x - 1 <= 0)
        {
            detailTween.to.x = 185f;
        }
        else
        {
            detailTween.to.x = -210.7f;
        }

        // Opening uses a 0.1 s fade and closing a 0.2 s fade, the same closing duration that
        // GemPartManage.ClosePop uses.
        if(isOn)
        {
            tweenalpha.duration = 0.1f;
            detailTween.PlayForward();
            tweenalpha.PlayForward();
            isOn = false;
        }
        else 
        {
            tweenalpha.duration = 0.2f;
            detailTween.PlayReverse();
            tweenalpha.PlayReverse();
            isOn = true ;
        }
        nextLab.text = nextAttr;
    }
}
