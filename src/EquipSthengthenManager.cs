/*
 * Shows an equipment item's strengthening panel and checks strengthening requests before passing
 * them on. Init fills the icon, name, suit and attribute labels, binds both buttons and calls
 * RefreshSthengthenInfo, which works out the next level, its coin cost and the highest level the
 * player's level allows. StrengthenFunc and OneKeyStrengthenFunc check player level and coins
 * against the strengthening table and send a target level through StrengthenSend.
 * SthengthenSuccess plays a hammer animation and runs the given action when it ends.
 */
using Spine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class EquipSthengthenManager : HotFixBridge {
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UISpriteAnimation uispriteAnimation;
    public UILabel nameLab;
    public UILabel suitLab;
    public UILabel attrLab;
    public UILabel sthengthenLab;
    public UILabel curSthengthenLimitLab;
    public UILabel curSthengthenLab;
    public UILabel nextSthengthenLab;
    public UILabel attrNameLab;
    public UILabel curAttrLab;
    public UILabel nextAttrLab;
    public UILabel coinLab;
    public UILabel allCoinLab;
    public GameObject sthengthenBtn;
    public GameObject oneKeySthengthenBtn;
    public GameObject leftSthengBtnEffect;
    public GameObject rightSthengBtnEffect;

    public SpineController spineController;

    //data
    private int nextSthengthenLv = -1;
    private EquipData equipdata;
    private EquipPro equipPro;

    //delegate
    private System.Action<int> StrengthenSend;

    public void Init(EquipData equipdata, System.Action<int> StrengthenSend) {
        if (UseLua("Init", equipdata, StrengthenSend)) return;

        this.equipdata = equipdata;
        this.StrengthenSend = StrengthenSend;
        equipPro = DownLoadDataManager.Instance.equipProList[this.equipdata.tEquipProID];
        KitBagAtlasManager.SetSprite(iconSprite, equipPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, equipPro.tColor);
        nameLab.text = equipPro.GetName();

        var suitPro = DownLoadDataManager.Instance.equipSuitProfessionComProList.Find(o => (o.tSuitType == equipPro.tSuit && o.tProfession == equipPro.tProfession));
        suitLab.text = suitPro.tSuitName;
        attrLab.text = equipPro.MainAttrNam + ":" + GlobalCalculateTool.GetEquipAttrValue(this.equipdata, -1);
        attrNameLab.text = equipPro.MainAttrNam;
        sthengthenLab.text = LabelDescManager.GetStr("EquipDetail_SthengthenLv") + ":" + this.equipdata.tEquipInteLv;

        // Removing before adding keeps one handler per button even when Init runs again for
        // another item.
        UIEventListener.Get(sthengthenBtn).onClick -= StrengthenFunc;
        UIEventListener.Get(sthengthenBtn).onClick += StrengthenFunc;
        UIEventListener.Get(oneKeySthengthenBtn).onClick -= OneKeyStrengthenFunc;
        UIEventListener.Get(oneKeySthengthenBtn).onClick += OneKeyStrengthenFunc;

        RefreshSthengthenInfo();

        // Both button highlights follow CanSthengthen together.
        if (equipdata.CanSthengthen(false)) {
            leftSthengBtnEffect.SetActive(true);
            rightSthengBtnEffect.SetActive(true);
        } else {
            leftSthengBtnEffect.SetActive(false);
            rightSthengBtnEffect.SetActive(false);
        }
    }

    private void RefreshSthengthenInfo() {
        if (UseLua("RefreshSthengthenInfo")) return;

        var value = GlobalCalculateTool.GetEquipAttrValueBySthengthenLv(equipdata, equipdata.tEquipInteLv);
        // These defaults treat the current level as the next one with zero cost; they remain only
        // when the loop below finds no higher level, as at the top table entry.
        nextSthengthenLv = equipdata.tEquipInteLv;
        var nextvalue = value;
        coinLab.text = "0";
        allCoinLab.text = "0";

        // Sorted by ascending tLv, so the first entry above the current level is the next step
        // even when levels are not consecutive.
        var intensifyList = DownLoadDataManager.Instance.mEquipIntensifyProDic.Values.ToList().OrderBy(intensify => intensify.tLv).ToList();

        var curPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
        var suitPro = DownLoadDataManager.Instance.equipSuitProList[curPro.tSuit];
        for (int i = 0; i < intensifyList.Count; i++) {
            if (intensifyList[i].tLv > equipdata.tEquipInteLv) {
                var nextPro = intensifyList[i];
                nextSthengthenLv = nextPro.tLv;
                nextvalue = GlobalCalculateTool.GetEquipAttrValueBySthengthenLv(equipdata, nextSthengthenLv);

                // The step cost is the difference between the two entries' tConsumeCoin, scaled by
                // the suit factor over 1000 and truncated: 1500 - 1000 = 500, and a factor of 1200
                // gives 600. The table must hold an entry keyed by the current level.
                var dif = nextPro.tConsumeCoin - DownLoadDataManager.Instance.mEquipIntensifyProDic[equipdata.tEquipInteLv].tConsumeCoin;
                dif = (int)(dif * suitPro.tIntensifyCoinFactor / 1000f);
                coinLab.text = dif.ToString();
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= dif) {
                    allCoinLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN).ToString();
                } else {
                    allCoinLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN).ToString();
                }
                break;
            }
        }

        var list = new List<EquipIntensifyPro>(DownLoadDataManager.Instance.mEquipIntensifyProDic.Values);
        var curCanSthengthenLv = 0;
        // Sorted descending, so the first entry whose tLvLimit the player's level meets is the
        // highest level allowed; with no such entry the limit shown is 0.
        list.Sort((o, oo) => -o.tLv.CompareTo(oo.tLv));
        for (int i = 0; i < list.Count; i++) {
            if (list[i].tLvLimit <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV)) {
                curCanSthengthenLv = list[i].tLv;
                break;
            }
        }

        curSthengthenLimitLab.text = string.Format("{0}{1}",
                                                   string.Empty,
                                                   string.Format(LabelDescManager.GetStr("EquipSthengthen_SthengthenLv"), curCanSthengthenLv));
        curSthengthenLab.text = equipdata.tEquipInteLv.ToString();
        nextSthengthenLab.text = nextSthengthenLv.ToString();
        curAttrLab.text = value.ToString();
        nextAttrLab.text = nextvalue.ToString();
    }
    private void StrengthenFunc(GameObject sender) {
        if (UseLua("StrengthenFunc", sender)) return;

        if (StrengthenSend != null) {
            var lv = -1;
            var dic = DownLoadDataManager.Instance.mEquipIntensifyProDic;
            var curPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
            var suitPro = DownLoadDataManager.Instance.equipSuitProList[curPro.tSuit];
            // Only the single next level is considered. If the table has no entry for it, lv stays
            // -1 and the callback still receives -1 with no checks.
            if (dic.ContainsKey(equipdata.tEquipInteLv + 1)) {
                lv = equipdata.tEquipInteLv + 1;
                var curPro1 = dic[equipdata.tEquipInteLv];
                var nextPro = dic[lv];
                // A player level below the next entry's tLvLimit shows the max-level tip and sends
                // nothing; the coin check then uses the same cost formula as
                // RefreshSthengthenInfo.
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < nextPro.tLvLimit) {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipSthengthen_IsSthengthenMaxLv"));
                    return;
                }
                var dif = nextPro.tConsumeCoin - curPro1.tConsumeCoin;
                dif = (int)(dif * suitPro.tIntensifyCoinFactor / 1000f);
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) < dif) {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipSthengthen_CoinIsNotEnough"));
                    return;
                }
            }
            StrengthenSend(lv);
        }
    }

    private void OneKeyStrengthenFunc(GameObject sender) {
        if (UseLua("OneKeyStrengthenFunc", sender)) return;

        if (StrengthenSend != null) {
            var newlv = -1;
            var oldlv = -1;
            var dic = DownLoadDataManager.Instance.mEquipIntensifyProDic;
            // Walks the table from the highest level down, skipping levels at or below the current
            // one, to find the highest reachable target.
            var intensifyList = dic.Values.OrderByDescending(item => item.tLv).ToList();
            var curPro = DownLoadDataManager.Instance.mEquipIntensifyProDic[equipdata.tEquipInteLv];
            var equipPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
            var suitPro = DownLoadDataManager.Instance.equipSuitProList[equipPro.tSuit];
            
            int dif = 0;
            for (int i = 0; i < intensifyList.Count; i++) {
                if (intensifyList[i].tLv > equipdata.tEquipInteLv) {
                    // newlv records the latest level the player's level allows; once set it stays
                    // above -1, so every lower entry is then tested for coins.
                    if (intensifyList[i].tLvLimit <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV)) {
                        newlv = intensifyList[i].tLv;
                    }
                    if (newlv > -1) {
                        dif = intensifyList[i].tConsumeCoin - curPro.tConsumeCoin;
                        dif = (int)(dif * suitPro.tIntensifyCoinFactor / 1000f);
                        // The first affordable level in this descending walk is kept in oldlv and
                        // ends the search. Example: current 5, player level allowing up to 8,
                        // coins covering up to 7: level 8 sets newlv but costs too much, then 7
                        // resets newlv to 7 and is affordable, so 7 is sent.
                        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN) >= dif) {
                            oldlv = intensifyList[i].tLv;
                            break;
                        }
                    }
                }
            }
            // No level above the current one was allowed by player level, or none exists, so the
            // max-level tip is shown.
            if (newlv == -1) {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipSthengthen_IsSthengthenMaxLv"));
                return;
            }
            // A level was allowed but none of those tested was affordable.
            if (oldlv == -1) {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("EquipSthengthen_CoinIsNotEnough"));
                return;
            }
            // The target never exceeds the affordable level.
            if (newlv > oldlv) newlv = oldlv;

            StrengthenSend(newlv);
        }
    }

    IEnumerator UpSpriteAnimation() {
        uispriteAnimation.gameObject.SetActive(true);
        uispriteAnimation.RebuildSpriteList();
        uispriteAnimation.ResetToBeginning();
        // The animation is shown for one full cycle; 10 frames at 30 fps waits 1/3 second.
        yield return new WaitForSeconds((float)uispriteAnimation.frames / uispriteAnimation.framesPerSecond);
        uispriteAnimation.gameObject.SetActive(false);
    }

    /// <summary>
    /// Keeps the End handler so it can be subscribed once; it reads sthengthenAction when it fires,
    /// not when it was created.
    /// </summary>
    private Spine.AnimationState.StartEndDelegate tieChuiSpineEndDelegate = null;
    /// <summary>
    /// Replaced on each SthengthenSuccess; the End handler does nothing while it is null.
    /// </summary>
    private Action sthengthenAction = null;
    public GameObject sthengthenCollider;
	public void SthengthenSuccess(bool mutilBool, Action action) {
        if (UseLua("SthengthenSuccess", mutilBool, action)) return;

        // The collider and Spine object stay active while the hammer plays and are hidden again by
        // the End handler.
        spineController.gameObject.SetActive(true);
        sthengthenCollider.SetActive(true);
        // The end handler is attached only once and runs the action from the latest call.
        sthengthenAction = action;
        if (tieChuiSpineEndDelegate == null) {
            tieChuiSpineEndDelegate = (Spine.AnimationState state, int trackIndex) => {
				if (sthengthenAction != null) {
					// Starting by name lets StopCoroutine by name restart the sprite animation
					// instead of running two copies.
					StopCoroutine("UpSpriteAnimation");
					StartCoroutine("UpSpriteAnimation");
					sthengthenAction();
            		sthengthenCollider.SetActive(false);
					spineController.gameObject.SetActive(false);
				}
            };
            spineController.skeletonAnimation.state.End += tieChuiSpineEndDelegate;
        }
        // mutilBool picks which one-shot animation plays on track 0 and which hammer clip sounds;
        // the End handler runs when that track entry ends.
        if (mutilBool) {
            spineController.skeletonAnimation.state.SetAnimation(0, "sanxia", false);
            UIAudioControl.PlayAudio(AudioClipEnum.HAMMER_AUDIO_THREE);
        } else {
            spineController.skeletonAnimation.state.SetAnimation(0, "yixia", false);
            UIAudioControl.PlayAudio(AudioClipEnum.HAMMER_AUDIO_ONE);
        }
    }
}
