/*
 * Fills a wrap-content scroll grid with bag equipment for the profession held by SmithyManager,
 * three items per row. In normal mode each item reports taps to one callback. In decompose mode
 * items also get the selection list shared with SmithyManager so they can mark picked pieces.
 * ShowEquipList builds equipdataList, and RefreshSmithy fills rows as the scroll view asks for
 * them. RefreshSmithy also records which data each item slot holds, so a decompose refresh can
 * redraw visible slots without a rebuild.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(SmithySelectJob))]
[RequireComponent(typeof(SmithyManager))]
public class SmithySelectEquip : HotFixBridge
{
    public UIGrid grid;
    public UIWrapContent mWrap;
    public GameObject prefab;
    public UIScrollView scrollView;
    SmithyManager smithyManager;
    const int verticalLine = 3;
    /// <summary>
    /// Data each reused item slot last received; the decompose refresh walks it.
    /// </summary>
    Dictionary<SmithyEquipItem, EquipData> mEquipItemDic = new Dictionary<SmithyEquipItem, EquipData>();

    /// <summary>
    /// 分解显示标识位
    /// </summary>
    bool decomposeFlag;
    List<EquipData> decomposeEquipdataList;
    /// <summary>
    /// Last filter value seen. It is compared with SmithyManager's flag so the scroll position
    /// resets only when the filter changes.
    /// </summary>
    bool hideWearEquipBool;
    private Action<EquipData> SelectEquip;
    List<EquipData> equipdataList;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }

        if (smithyManager == null)
            smithyManager = GetComponent<SmithyManager>();
        hideWearEquipBool = smithyManager.hideWearEquipBool;
    }

    /// <summary>
    /// 正常装备
    /// </summary>
    /// <param name="SelectEquip"></param>
    public void Init(Action<EquipData> SelectEquip)
    {
        if (UseLua("Init", SelectEquip))
            return;

        if (smithyManager == null)
            smithyManager = GetComponent<SmithyManager>();

        decomposeFlag = false;
        this.SelectEquip = SelectEquip;
        var equipJob = smithyManager.job;

        scrollView.ResetPosition();
        ShowEquipList(equipJob);
    }
    /// <summary>
    /// 分解装备
    /// </summary>
    /// <param name="decomposeEquipdataList"></param>
    public void Init(Action<EquipData> ChangeDecomposeEquip, List<EquipData> decomposeEquipdataList, bool initBool)
    {
        if (UseLua("Init", ChangeDecomposeEquip, decomposeEquipdataList, initBool))
            return;

        // true stores the mode, callback and list, then rebuilds. false only redraws the recorded
        // slots, using the stored callback and list and ignoring both arguments.
        if (initBool)
        {
            if (smithyManager == null)
                smithyManager = GetComponent<SmithyManager>();

            decomposeFlag = true;
            this.decomposeEquipdataList = decomposeEquipdataList;
            this.SelectEquip = ChangeDecomposeEquip;
            var equipJob = smithyManager.job;

            ShowEquipList(equipJob);
        }
        else
        {
            foreach (var item in mEquipItemDic)
            {
                item.Key.Init(item.Value, SelectEquip, this.decomposeEquipdataList);
            }
        }


    }

    void ShowEquipList(ProfressionEnum jobTemp)
    {
        if (UseLua("ShowEquipList", jobTemp))
            return;

        var job = jobTemp;
        var equipdatas = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        var equipProlist = DownLoadDataManager.Instance.equipProList;
        equipdataList = new List<EquipData>();

        if (job != ProfressionEnum.PROFRESSION_TYPE_ENUM_NONE)
        {
            // A piece's profession comes from its config row at tEquipProID. NONE keeps every bag
            // item.
            equipdataList = new List<EquipData>(equipdatas.Values).FindAll(o => equipProlist[o.tEquipProID].tProfession == (int)job);
        }
        else
            equipdataList = new List<EquipData>(equipdatas.Values);

        //重置scoll位置
        if (hideWearEquipBool != smithyManager.hideWearEquipBool)
        {
            scrollView.ResetPosition();
            hideWearEquipBool = smithyManager.hideWearEquipBool;
        }
        if (smithyManager.hideWearEquipBool)
        {
            // A tEuqipWearHeroID of 0 marks equipment no hero wears.
            equipdataList = equipdataList.FindAll(o => o.tEuqipWearHeroID == 0);
        }

        GlobalCommonFunc.InitWrapFunc(scrollView, mWrap, grid.gameObject, prefab, equipdataList, verticalLine, RefreshSmithy, -1, false);
    }


    void RefreshSmithy(GameObject go, int wrapIndex, int realIndex)
    {
        if (UseLua("RefreshSmithy", go, wrapIndex, realIndex))
            return;

        // Each row holds verticalLine child slots. For example, realIndex -2 gives row 2, items 6
        // to 8. If equipdataList has 7 items, slot 0 shows item 6 and slots 1 and 2 are hidden.
        int index = Mathf.Abs(realIndex); // 要显示数据要从0开始
        for (int i = 0; i < verticalLine; i++)
        {
            var item = go.transform.GetChild(i).GetComponent<SmithyEquipItem>();
            if (equipdataList.Count > index * verticalLine + i)
            {
                var equipInfo = equipdataList[index * verticalLine + i];
                mEquipItemDic[item] = equipInfo;
                item.gameObject.SetActive(true);
                if (!decomposeFlag)
                    item.Init(equipInfo, SelectEquip);
                else
                    item.Init(equipInfo, SelectEquip, decomposeEquipdataList);
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
    }
}
