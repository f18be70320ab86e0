/*
 * Lists the bag's unworn equipment for one profession, optionally narrowed to one body part, in
 * pages of twelve slots. Both Init overloads filter the bag, store the wear callback and hand the
 * list to InitPage. InitPage splits the list into padded pages keyed by index and shows page 0.
 * The previous and next buttons move pageIndex only to keys that exist, and ShowPage pushes each
 * slot's entry, null or not, to the grid's item components.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class HeroEquipBagManager : HotFixBridge 
{
    public UIGrid grid;
    public GameObject prefab;

    /// <summary>
    /// 跳到前一页或后一页
    /// </summary>
    public GameObject skipToFrontBtn, skipToNextBtn;

    public UILabel pageLab;


    /// <summary>
    /// After InitPage, pageNum is at least 1 and pageIndex is a key of showEquipdataList.
    /// </summary>
    int pageNum,//总共有多少页
        pageIndex;//当前页

    /// <summary>
    /// 每页要显示的数量
    /// </summary>
    int numOfPerPage = 12;

    /// <summary>
    /// 需显示的装备
    /// </summary>
    Dictionary<int, List<EquipData>> showEquipdataList;

    /// <summary>
    /// 穿戴装备或切换装备
    /// </summary>
    System.Action<EquipData> WearEquipSend;

    /// <summary>
    /// 初始化（职业）
    /// </summary>
    /// <param name="profession"></param>
    /// <param name="WearEquipSend"></param>
    public void Init(ProfressionEnum profession,System.Action<EquipData> WearEquipSend)
    {
        if (this.UseLua<ProfressionEnum, System.Action<EquipData>>("Init", profession, WearEquipSend))
        {
            return;
        }

        this.WearEquipSend = WearEquipSend;

        Dictionary<int, EquipData> equipList = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        // Zero in tEuqipWearHeroID marks equipment no hero is wearing; the config entry supplies
        // the profession, and in the other overload also the part.
        List<EquipData> noWearEquipList = equipList.Values.Where(equipData => 
        {
            EquipPro iEPro = DownLoadDataManager.Instance.equipProList[equipData.tEquipProID];
            //未被穿戴,和装备的职业未选择的职业需一致
            return equipData.tEuqipWearHeroID == 0 && iEPro.tProfession == (int)profession;
        }).ToList();

        InitPage(noWearEquipList);
    }

    /// <summary>
    /// 初始化（部位、职业）
    /// </summary>
    /// <param name="equipEnum"></param>
    /// <param name="profession"></param>
    public void Init(EquipPartTypeEnum equipEnum,ProfressionEnum profession, System.Action<EquipData> WearEquipSend)
    {
        if (this.UseLua<EquipPartTypeEnum, ProfressionEnum, System.Action<EquipData>>("Init", equipEnum, profession, WearEquipSend))
        {
            return;
        }

        this.WearEquipSend = WearEquipSend;
        Dictionary<int, EquipData> equipList = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;
        List<EquipData> noWearEquipList = equipList.Values.Where(equipData =>
        {
            EquipPro iEPro = DownLoadDataManager.Instance.equipProList[equipData.tEquipProID];
            //未被穿戴，部位需一致、装备的职业未选择的职业需一致
            return equipData.tEuqipWearHeroID == 0 && iEPro.tPart == (int)equipEnum && iEPro.tProfession == (int)profession;
        }).ToList();

        InitPage(noWearEquipList);
    }

    void InitPage(List<EquipData> noWearEquipList)
    {
        if (this.UseLua<List<EquipData>>("InitPage", noWearEquipList))
        {
            return;
        }

        // The dictionary is reused across calls and cleared, so a second Init replaces the pages
        // instead of adding to them.
        if (showEquipdataList == null)
        {
            showEquipdataList = new Dictionary<int, List<EquipData>>();
        }
        else
        {
            showEquipdataList.Clear();
        }

        // Rounds the page count up: 25 items leave remainder 1, giving 25 / 12 + 1 = 3 pages,
        // while 24 items give exactly 2.
        int remainder = noWearEquipList.Count % numOfPerPage;
        if (remainder == 0)
        {
            pageNum = noWearEquipList.Count / numOfPerPage;
        }
        else
        {
            pageNum = noWearEquipList.Count / numOfPerPage + 1;
        }


        // Handlers are assigned, not added, so repeated Init calls leave one handler per button.
        UIEventListener.Get(skipToFrontBtn).onClick = SkipToFrontPage;
        UIEventListener.Get(skipToNextBtn).onClick = SkipToNextPage;

        // Keys run from 0 to pageNum - 1, and every page list holds exactly numOfPerPage entries
        // because ShowPage indexes each slot directly.
        if (pageNum != 0)
        {
            for (int i = 0; i < pageNum; i++)
            {
                List<EquipData> tempEquipItemData = new List<EquipData>();
                for (int j = 0; j < numOfPerPage; j++)
                {
                    // Slots past the end of the list are filled with null; with 25 items, page 2
                    // holds item 24 and eleven nulls, which ShowPage turns into empty slots.
                    if (noWearEquipList.Count > i * numOfPerPage + j)
                    {
                        tempEquipItemData.Add(noWearEquipList[i * numOfPerPage + j]);
                    }
                    else
                    {
                        tempEquipItemData.Add(null);
                    }
                }

                showEquipdataList.Add(i, tempEquipItemData);
            }
        }
        else
        {
            // An empty list still gets one page of twelve null slots, so the label reads 1/1 and
            // the grid shows blank slots.
            pageNum = 1;
            GlobalCommonFunc.InitGridFunc(numOfPerPage, grid, prefab);
            List<EquipData> tempEquipItemData = new List<EquipData>();
            for (int j = 0; j < numOfPerPage; j++)
            {
                tempEquipItemData.Add(null);
            }

            showEquipdataList.Add(0, tempEquipItemData);
        }

        pageIndex = 0;
        ShowPage(pageIndex);
    }

    /// <summary>
    /// 跳到前一页
    /// </summary>
    void SkipToFrontPage(GameObject sender)
    {
        if (this.UseLua<GameObject>("SkipToFrontPage", sender))
        {
            return;
        }

        if (showEquipdataList.ContainsKey(pageIndex - 1))
        {
            pageIndex--;
        }
        else
        {
            // On the first page there is no key pageIndex - 1, so a tip is shown and the page
            // stays unchanged.
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsFirstPage"));
            return;
        }


        ShowPage(pageIndex);
    }
    /// <summary>
    /// 跳转到后一页
    /// </summary>
    /// <param name="sender"></param>
    void SkipToNextPage(GameObject sender)
    {
        if (this.UseLua<GameObject>("SkipToNextPage", sender))
        {
            return;
        }

        if (showEquipdataList.ContainsKey(pageIndex + 1))
        {
            pageIndex++;
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsLastPage"));
            return;
        }


        ShowPage(pageIndex);
    }
    /// <summary>
    /// 显示每页数据
    /// </summary>
    /// <param name="pageIndex"></param>
    public void ShowPage(int pageIndex)
    {
        if (this.UseLua<int>("ShowPage", pageIndex))
        {
            return;
        }

        // The label is one-based: index 0 of 3 pages reads "1/3".
        pageLab.text = (pageIndex + 1) + "/" + pageNum;
        GlobalCommonFunc.InitGridFunc(numOfPerPage, grid, prefab);
        // Each of the first numOfPerPage grid children must carry a HeroEquipBagItem; a null entry
        // makes that item clear itself.
        for (int i = 0; i < numOfPerPage; i++)
        {
            grid.transform.GetChild(i).GetComponent<HeroEquipBagItem>().Init(showEquipdataList[pageIndex][i], WearEquipSend);
        }
    }

}
