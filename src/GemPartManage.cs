/*
 * Lists the gem state of each equipment part a hero wears, using a pool of EquipGemElem children
 * in the grid that is reused across calls; clicking the container closes every open detail panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class GemPartManage : HotFixBridge
{

    public UIGrid mGrid;
    public GameObject prefab;
    public GameObject container;
    List<EquipGemElem> mTempList = new List<EquipGemElem>();
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(container).onClick = ClosePop;
    }

    public void Init(HeroData heroData,HeroWearEquip heroWearEquip)
    {
        if(UseLua("Init", heroData, heroWearEquip))
        {
            return;
        }

        int count = 0;
        // Parts are keyed 1 to 6 in EquipPartMap, and each worn part's value is the key of its
        // item in the bag equipment data.
        for (int i = 0; i < 6; i++)
        {
            if (heroWearEquip.EquipPartMap.ContainsKey(i+1))
            {
                int key = heroWearEquip.EquipPartMap[i + 1];
                EquipData tbaugEquip = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[key];
                // New elements are created only when the pool is too small; surplus elements left
                // from an earlier hero are hidden below.
                if(count >= mTempList.Count)
                {
                    GameObject newGo = NGUITools.AddChild(mGrid.gameObject, prefab);
                    mTempList.Add(newGo.GetComponent<EquipGemElem>());
                }
                mTempList[count].gameObject.SetActive(true);
                mTempList[count].Init(tbaugEquip, heroData.mProfession);
                count++;

            }
        }
        while(count < mTempList.Count)
        {
            mTempList[count].gameObject.SetActive(false);
            count++;
        }
    }

    void ClosePop(GameObject go)
    {
        for(int i =0;i<mTempList.Count;i++)
        {
            // An isOn of false means the element's panel is open; it is closed here the same way
            // EquipGemElem.ShowNext closes it.
            if(!mTempList[i].isOn)
            {
                mTempList[i].tweenalpha.duration = 0.2f;
                mTempList[i].detailTween.PlayReverse();
                mTempList[i].tweenalpha.PlayReverse();
                mTempList[i].isOn = true;
            }
        }
    }
}
