/*
 * Lists equipment by profession, with one tab per profession, and groups each profession's items
 * into suit rows shown highest suit key first. Awake binds the close and tab buttons, then a
 * coroutine draws the fighter list after the first frame ends. A tab click filters the full
 * equipment dictionary and groups the matches by tSuit. CreatePerfabs then reuses a pool of
 * StrategyEquipCell rows, adding rows as needed and hiding the rest. Every method except
 * RefreshList first offers itself to UseLua.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StrategyEquip : HotFixBridge
{
    public UIGrid grid;

    public GameObject prefab;

    public GameObject closeBtn;

    public GameObject tabList;

    public GameObject scrollView;

    /// <summary>
    /// Scroll view position saved in Awake; each rebuild springs the list back to it.
    /// </summary>
    private Vector3 startPos;
    /// <summary>
    /// 当前标签的索引
    /// </summary>
    private string curTabIdx = "0";  
    
    //整个信息集合
    private Dictionary<int, EquipPro> equipDic = new Dictionary<int, EquipPro>();

    //套装信息集合
    private Dictionary<int, List<EquipPro>> mEquipDic = new Dictionary<int, List<EquipPro>>();

    //单个职业的信息集合
    private List<EquipPro> equipList = new List<EquipPro>();

    //预设集合
    List<StrategyEquipCell> mSEquipCellList = new List<StrategyEquipCell>();

    //这个方法做的没有问题，至少on enable 肯定是比 awake 晚的，必须放在 awake 中，否则会造成 null exception 等错误
    protected override void Awake()
    {
        // LuaInit runs before the first UseLua check.
        LuaInit();
        if(UseLua("Awake")){
			  return;
        }
        equipDic = DownLoadDataManager.Instance.equipProList; 
        UIEventListener.Get(closeBtn).onClick = OnCloseClick;
		startPos = scrollView.transform.localPosition;
        // Tabs are renamed to their child index, which OnTabBtnClick matches as a string.
        for (int i = 0, cout = tabList.transform.childCount; i < cout; i++)
        {
            GameObject tab = tabList.transform.GetChild(i).gameObject;
            tab.name = i.ToString();
            UIEventListener.Get(tab).onClick = OnTabBtnClick;
        }
        StartCoroutine(RefreshList());
    }
	
    /// <summary>
    /// Waits until the end of the first frame before drawing; curTabIdx starts at 0 to match this
    /// fighter list.
    /// </summary>
    IEnumerator RefreshList()
    {
        yield return new WaitForEndOfFrame();
        ShowEquipList(ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER);
    }

    private void OnTabBtnClick(GameObject sender)
    {
        if(this.UseLua<GameObject>("OnTabBtnClick", sender)){
            return;
        }
        //点击当前阵营，直接返回
        if (sender.name == curTabIdx)
        {
            return;
        }
        //设置当前阵营Idx
        curTabIdx = sender.name;

        // Tabs 0 to 5 map to fighter, paladin, archer, hunter, mage and priest; clicking the tab
        // that is already open does nothing.
        switch (curTabIdx)
        {
            case "0":
				ShowEquipList(ProfressionEnum.PROFRESSION_TYPE_ENUM_FIGHTER);
                break;
            case "1":
				ShowEquipList(ProfressionEnum.PROFRESSION_TYPE_ENUM_PALADIN);
                break;
            case "2":
				ShowEquipList(ProfressionEnum.PROFRESSION_TYPE_ENUM_ARCHER);
                break;
            case "3":
				ShowEquipList(ProfressionEnum.PROFRESSION_TYPE_ENUM_HUNTER);
                break;
            case "4":
				ShowEquipList(ProfressionEnum.PROFRESSION_TYPE_ENUM_MAGE);
                break;
            case "5":
				ShowEquipList(ProfressionEnum.PROFRESSION_TYPE_ENUM_PRIEST);
                break;
        }
    }

    private void ShowEquipList(ProfressionEnum profession)
    {
        if(this.UseLua<ProfressionEnum>("ShowEquipList", profession)){
			  return;
        }
        //清空容器
        equipList.Clear();
        mEquipDic.Clear();

        // Items of the chosen profession are collected, then grouped by tSuit into one list per
        // suit.
        foreach (EquipPro mEquipPro in equipDic.Values)
        {
            if (mEquipPro.tProfession == (int)profession)
            {
                equipList.Add(mEquipPro);
            }
        }
        for (int i = 0; i < equipList.Count; i++)
        {
            if (!mEquipDic.ContainsKey(equipList[i].tSuit))
            {
                mEquipDic[equipList[i].tSuit] = new List<EquipPro>();
            }
            mEquipDic[equipList[i].tSuit].Add(equipList[i]);
        }

        CreatePerfabs();
    }

    private void CreatePerfabs()
    {
        if(UseLua("CreatePerfabs")){
			  return;
        }
        int index=0;
        // Copied into a list so the suits can be sorted by key, highest first; keys 1, 3, 2 become
        // 3, 2, 1.
        List<KeyValuePair<int, List<EquipPro>>> list = new List<KeyValuePair<int, List<EquipPro>>>();
        foreach (KeyValuePair<int, List<EquipPro>> pair in mEquipDic)
        {
            list.Add(new KeyValuePair<int, List<EquipPro>>(pair.Key, pair.Value));
        }

        list.Sort(delegate(KeyValuePair<int, List<EquipPro>> o, KeyValuePair<int, List<EquipPro>> oo) { return -o.Key.CompareTo(oo.Key); });
            
        for (int i = 0; i < list.Count; i++)
        {
            // Rows are created only when the pool runs short and are named by index, such as 00
            // and 01; later rebuilds reuse them.
            if(index>=mSEquipCellList.Count){
                GameObject equipCellPre = NGUITools.AddChild(grid.gameObject, prefab);
                equipCellPre.name = index.ToString("00");
                mSEquipCellList.Add(equipCellPre.GetComponent<StrategyEquipCell>());
            }
            mSEquipCellList[index].Init(list[i].Value);
            mSEquipCellList[index].gameObject.SetActive(true);
            index++;
        }
        // Rows left over from a profession with more suits are hidden, not destroyed.
        for(;index<mSEquipCellList.Count; index++)
        {
            mSEquipCellList[index].gameObject.SetActive(false);
        }

        grid.Reposition();
		// Moves the scroll view back to its start with spring strength 10.
		SpringPanel.Begin(scrollView, startPos, 10f);
    }

    //关闭界面回调
    private void OnCloseClick(GameObject sender)
    {
		if (this.UseLua("OnCloseClick", sender)) {
			return;
        }
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_StrategyPanel);
    }
}
