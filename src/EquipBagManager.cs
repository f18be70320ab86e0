/*
 * Lists the bag equipment that could replace a worn piece, twelve slots per page. Init picks
 * unworn pieces with the same part and profession, and SetAllEquipPageData cuts them into pages
 * padded with nulls. ShowEquipPage fills the grid's EquipBagItem children from one page and passes
 * along the worn piece, the hero and the replace callback. The previous and next buttons keep
 * curPageNum within 1 to pageTotalNum, and each method first offers itself to UseLua and returns
 * when that reports it handled the call.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class EquipBagManager : HotFixBridge
{
    public UIGrid grid;                                             //列表
    public GameObject prefab;                                       //item跟物品一样
    public GameObject frontPageBtn;                                 //上一页
    public GameObject nextPageBtn;                                  //下一页
    public UILabel pageLab;                                         //页码数
    /// <summary>
    /// Keys are zero-based page indexes while curPageNum is one-based, hence the -1 whenever a page
    /// is read.
    /// </summary>
    private Dictionary<int, List<EquipData>> equipPageDataDic;       //装备数据
    private List<EquipData> noWearEquipList;                         //所有用于穿戴的装备
    private int pageTotalNum;                                       //总页码数
    private int curPageNum;                                         //当前页码数
    private EquipData equipdata;                                    //当前装备
    private HeroData herodata;                                      //当前英雄（物品覆盖时候，需要通过英雄等级区分是否可穿戴）
    private System.Action<EquipData> RehandlingFunc;                //物品覆盖
    /// <summary>
    /// Both the page size and the number of grid children created for each page.
    /// </summary>
    private int cardNumPerPage = 12;                                 //单页最大显示数
    public void Init(EquipData equipdata, HeroData herodata, System.Action<EquipData> RehandlingFunc)
    {
        if (UseLua("Init", equipdata, herodata, RehandlingFunc))
            return;

        UIEventListener.Get(frontPageBtn).onClick = FrontPanel;
        UIEventListener.Get(nextPageBtn).onClick = NextPanel;

        this.equipdata = equipdata;
        this.herodata = herodata;
        this.RehandlingFunc = RehandlingFunc;

        // The worn piece's config supplies the part and profession that every candidate must
        // match.
        EquipPro equipPro = DownLoadDataManager.Instance.equipProList[this.equipdata.tEquipProID];

        // tEuqipWearHeroID 0 marks a piece no hero wears, and part and profession must match, so
        // only interchangeable unworn pieces are listed.
        var dicEquip = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData;

        //用于穿戴的装备
        noWearEquipList = dicEquip.Values.Where(equipData => 
            equipData.tEuqipWearHeroID == 0 && 
            DownLoadDataManager.Instance.equipProList[equipData.tEquipProID].tPart == equipPro.tPart &&
            DownLoadDataManager.Instance.equipProList[equipData.tEquipProID].tProfession == equipPro.tProfession
        ).ToList();

        //分页数据
        if (equipPageDataDic == null)
        {
            equipPageDataDic = new Dictionary<int, List<EquipData>>();
        }
        else
        {
            // Pages are added with Add, which throws on a duplicate key, so the pages from an
            // earlier Init must be cleared first.
            equipPageDataDic.Clear();
        }
        //装备列表分页
        SetAllEquipPageData();
   
    }
    //装备列表分页
    private void SetAllEquipPageData()
    {
        if (UseLua("SetAllEquipPageData"))
            return;

        //未拥有装备
        if (noWearEquipList.Count == 0)
        {
            // With no candidates there is still one page of twelve nulls, so the grid shows empty
            // slots and the label reads 1/1.
            curPageNum = 1;
            pageTotalNum = 1;
            //空数据
            List<EquipData> equipDataList = new List<EquipData>();
            for (int i = 0; i < cardNumPerPage; i++)
            {
                equipDataList.Add(null);
            }
            equipPageDataDic.Add(0, equipDataList);
        }
        else//拥有装备
        {
            #region 分组
            // The page count rounds up: 25 candidates give 25 / 12 = 2 full pages plus a remainder
            // of 1, so 3 pages.
            int subNum = noWearEquipList.Count % cardNumPerPage;        //余数
            pageTotalNum = noWearEquipList.Count / cardNumPerPage;      //总页码数
            if (subNum != 0)
            {
                pageTotalNum += 1;
            }

            curPageNum = 1;                                             //默认第一页
            for (int p = 0; p < pageTotalNum; p++)
            {
                List<EquipData> equipDataList = new List<EquipData>();
                for (int q = 0; q < cardNumPerPage; q++)
                {
                    // Slots past the last candidate are padded with null; with 25 candidates the
                    // third page holds candidate 24 and eleven nulls.
                    if (noWearEquipList.Count > p * cardNumPerPage + q)
                    {
                        equipDataList.Add(noWearEquipList[p * cardNumPerPage + q]);
                    }
                    else
                    {
                        equipDataList.Add(null);
                    }
                }
                equipPageDataDic.Add(p, equipDataList);
            }
            #endregion
        }
        // Every Init starts again at page 1.
        ShowEquipPage(curPageNum);
    }
    /// <summary>
    /// 显示物品
    /// </summary>
    /// <param name="curPageNum">当前页数</param>
    private void ShowEquipPage(int curPageNum)
    {
        if (UseLua("ShowEquipPage", curPageNum))
            return;

        // The grid gets exactly cardNumPerPage children and every page list has that many entries,
        // so each child index j exists.
        GlobalCommonFunc.InitGridFunc(cardNumPerPage, grid, prefab);
        for (int j = 0; j < equipPageDataDic[curPageNum - 1].Count; j++)
        {
            grid.transform.GetChild(j).GetComponent<EquipBagItem>().Init(equipdata, equipPageDataDic[curPageNum - 1][j], RehandlingFunc, herodata);
        }
        // Example: the second of three pages reads 2/3.
        pageLab.text = curPageNum + "/" + pageTotalNum;
    }
    /// <summary>
    /// 点击上一页
    /// </summary>
    /// <param name="sender">点击按钮</param>
    private void FrontPanel(GameObject sender)
    {
        if (UseLua("FrontPanel", sender))
            return;

        // On the first page a tip is shown instead of moving.
        if (curPageNum > 1)
        {
            curPageNum--;
            ShowEquipPage(curPageNum);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsFirstPage"));
        }
    }
    /// <summary>
    /// 点击下一页
    /// </summary>
    /// <param name="sender">点击按钮</param>
    private void NextPanel(GameObject sender)
    {
        if (UseLua("NextPanel", sender))
            return;

        // On the last page a tip is shown instead of moving.
        if (curPageNum < pageTotalNum)
        {
            curPageNum++;
            ShowEquipPage(curPageNum);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("BagManager_IsLastPage"));
        }
    }
}
