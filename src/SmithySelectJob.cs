/*
 * Runs the profession tabs of the smithy panel and their red dots for new equipment. Init binds
 * the seven tab buttons to OnClickFunc and keeps the callback SmithyManager passes in. It also
 * checks the toggle for SmithyManager.job, builds the button maps once and refreshes the dots.
 * Each click reports the tab's profession through that callback. When the tab changes, and on
 * destroy, the new equipment of the previously viewed profession is marked old through
 * ChangeToOldEquip.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(SmithySelectEquip))]
[RequireComponent(typeof(SmithyManager))]
public class SmithySelectJob : HotFixBridge
{
    public GameObject fighterBtn, paladinBtn, archerBtn, hunterBtn, mageBtn, priestBtn, otherBtn;
    /// <summary>
    /// Tab clicked last, null until the first click. Its profession is the one whose new equipment
    /// is marked old when the tab is left.
    /// </summary>
    GameObject recorderBtn;
    public GameObject redPointFight, redPointPaladin, redPointArcher, redPointHunter, redPointMage, redPointPriest;
    /// <summary>
    /// Six profession tabs mapped to their red dots; otherBtn has no entry.
    /// </summary>
    Dictionary<GameObject, GameObject> bineBtnToRedPointDic;
    /// <summary>
    /// All seven tabs, with otherBtn standing for PROFRESSION_TYPE_ENUM_NONE.
    /// </summary>
    Dictionary<GameObject, ProfressionEnum> bineBtnToProfessionDic;
    Action<ProfressionEnum> SelectJob;

    public void Init(Action<ProfressionEnum> SelectJob)
    {
        if (UseLua("Init", SelectJob))
            return;

        UIEventListener.Get(fighterBtn).onClick = OnClickFunc;
        UIEventListener.Get(mageBtn).onClick = OnClickFunc;
        UIEventListener.Get(hunterBtn).onClick = OnClickFunc;
        UIEventListener.Get(archerBtn).onClick = OnClickFunc;
        UIEventListener.Get(priestBtn).onClick = OnClickFunc;
        UIEventListener.Get(paladinBtn).onClick = OnClickFunc;
        UIEventListener.Get(otherBtn).onClick = OnClickFunc;

        this.SelectJob = SelectJob;
        var smithyManager = GetComponent<SmithyManager>();
        // Only the toggle matching the job is set. A job outside these seven cases leaves the
        // toggles as they are.
        switch (smithyManager.job)
        {
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE:
                otherBtn.GetComponent<UIToggle>().value = true;
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER:
                fighterBtn.GetComponent<UIToggle>().value = true;
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE:
                mageBtn.GetComponent<UIToggle>().value = true;
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER:
                hunterBtn.GetComponent<UIToggle>().value = true;
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER:
                archerBtn.GetComponent<UIToggle>().value = true;
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST:
                priestBtn.GetComponent<UIToggle>().value = true;
                break;
            case ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN:
                paladinBtn.GetComponent<UIToggle>().value = true;
                break;
        }

        // Both maps are built only on the first Init, so later calls keep the buttons assigned at
        // that time.
        if (bineBtnToRedPointDic == null)
        {
            bineBtnToRedPointDic = new Dictionary<GameObject, GameObject>()
            {
                {fighterBtn,redPointFight},
                {paladinBtn,redPointPaladin},
                {archerBtn,redPointArcher},
                {hunterBtn,redPointHunter},
                {mageBtn,redPointMage},
                {priestBtn,redPointPriest}
                 };
        }
        if (bineBtnToProfessionDic == null)
        {
            bineBtnToProfessionDic = new Dictionary<GameObject, ProfressionEnum>()
        {
            {fighterBtn,ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER },
            { paladinBtn,ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN },
            { archerBtn,ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER },
            { hunterBtn,ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER },
            { mageBtn,ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE },
            { priestBtn,ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST },
            { otherBtn,ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE }
        };
        }

        SetRedPointFunc();
    }

    void SetRedPointFunc()
    {
        if (UseLua("SetRedPointFunc"))
            return;

        Dictionary<ProfressionEnum, GameObject> bineRedPoint = new Dictionary<ProfressionEnum, GameObject>()
      {
          {ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER,redPointFight },
          { ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN,redPointPaladin },
          { ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER,redPointArcher },
          { ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER,redPointHunter },
          { ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE,redPointMage },
          { ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST,redPointPriest }
      };

        foreach (var item in bineRedPoint)
        {
            // All six dots are cleared first, so a dot shows only if some new equipment of that
            // profession still exists.
            item.Value.SetActive(false);
        }

        // Each new id is looked up in the bag and then in its config row, and its profession's dot
        // is shown. An id missing from the bag, or a profession outside the six keys, throws.
        var newEquipId = Singleton<UserDataManager>.Instance.mBagDataManager.newEquipIdList;
        for (int i = 0; i < newEquipId.Count; i++)
        {
            var equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[newEquipId[i]];
            var equipPro = DownLoadDataManager.Instance.equipProList[equipData.tEquipProID];
            bineRedPoint[(ProfressionEnum)equipPro.tProfession].SetActive(true);
        }
    }

    void OnClickFunc(GameObject sender)
    {
        if (UseLua("OnClickFunc", sender))
            return;

        // 判断点击的标签页和记录的标签页是不是同一个
        if (recorderBtn == null)
        {
            // On the first click there is no earlier tab, so it is only recorded.
            recorderBtn = sender;
        }
        else if (recorderBtn != sender)
        {
            // 将上次点击的新装备变为旧装备
            var newEquipList = Singleton<UserDataManager>.Instance.mBagDataManager.newEquipIdList;
            // Collects new pieces of the profession being left. For example, going from the mage
            // tab to another tab marks only new mage equipment old. Clicking the same tab again
            // skips this.
            var equipList = new List<EquipData>();
            for (int i = 0; i < newEquipList.Count; i++)
            {
                var equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[newEquipList[i]];
                if (DownLoadDataManager.Instance.equipProList[equipData.tEquipProID].tProfession == (int)bineBtnToProfessionDic[recorderBtn])
                {
                    equipList.Add(equipData);
                }
            }
            for (int i = 0; i < equipList.Count; i++)
            {
                equipList[i].ChangeToOldEquip();
            }
            recorderBtn = sender;
        }

        // recorderBtn is now the clicked tab, so its own dot is hidden. otherBtn has no dot and is
        // skipped.
        if (bineBtnToRedPointDic.ContainsKey(recorderBtn))
        {
            bineBtnToRedPointDic[recorderBtn].SetActive(false);
        }
        // Reports the clicked profession to the callback from Init, which in SmithyManager
        // rebuilds the list for it.
        SelectJob(bineBtnToProfessionDic[sender]);
    }

    protected override void OnDestroy()
    {
        //判断是否使用了lua OnDestroy方法，如果没有使用则执行以下方法，否则则不执行。
        base.OnDestroy();
        // base.OnDestroy runs in every case. The C# cleanup below is skipped when isUseOnDestroy
        // is true.
        if (isUseOnDestroy)
        { return; }

        // 将上次点击的新装备变为旧装备
        if (recorderBtn != null)
        {
            // Leaving the panel marks the last viewed tab's new equipment old, as a tab switch
            // would. If no tab was ever clicked, nothing changes.
            var newEquipList = Singleton<UserDataManager>.Instance.mBagDataManager.newEquipIdList;
            var equipList = new List<EquipData>();
            for (int i = 0; i < newEquipList.Count; i++)
            {
                var equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[newEquipList[i]];
                if (DownLoadDataManager.Instance.equipProList[equipData.tEquipProID].tProfession == (int)bineBtnToProfessionDic[recorderBtn])
                {
                    equipList.Add(equipData);
                }
            }
            for (int i = 0; i < equipList.Count; i++)
            {
                equipList[i].ChangeToOldEquip();
            }
        }
    }
}
