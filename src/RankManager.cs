/*
 * Builds and drives a ranking panel with a two-level menu: in Awake, rank config entries are
 * grouped by tIndex into parent menus, each holding sub entries keyed by tRankType. SetData is the
 * central entry point, reached from a sub menu click, from the RANK_GET_RANK_INFO packet handler,
 * or from outside. It collapses or expands parent menus, records the selected ids here and on
 * Lobby.Instance, and then fills the player's own row and a wrapped list from cached rank data. If
 * that data is not cached, it requests it from the server instead. Every method first offers
 * itself to Lua through UseLua and skips its C# body when Lua handles it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class RankManager : HotFixBridge
{
    /// <summary>
    /// 父级下面得二级列表的物体
    /// </summary>
    [HideInInspector]
    public GameObject markGrid;
    /// <summary>
    /// 创建的子菜单（父级菜单）
    /// </summary>
    [HideInInspector]
    public GameObject markObj;
    /// <summary>
    /// 创建的父菜单的Id
    /// </summary>
    [HideInInspector]
    public int parentId;
    /// <summary>
    /// Parent menus keyed by tIndex, filled in Awake and used by SetData to switch the matching
    /// parent toggle on.
    /// </summary>
    [HideInInspector]
    public Dictionary<int, ParentMark> creatParentMark = new Dictionary<int, ParentMark>();
    /// <summary>
    /// 创建的子菜单
    /// </summary>
    [HideInInspector]
    public Dictionary<int, SubMark> subMarkDic = new Dictionary<int, SubMark>();
    /// <summary>
    /// 创建的子菜单Id
    /// </summary>
    [HideInInspector]
    public int subId;
    /// <summary>
    /// 创建的排行版得GameObject容器集合
    /// </summary>
    [HideInInspector]
    public List<GameObject> saveRankGo = new List<GameObject>();
    /// <summary>
    /// 父级菜单排行集合
    /// </summary>
    private GeneralRank subData;
    /// <summary>
    /// 存储父级菜单集合
    /// </summary>
    private List<ParentMark> parentMarkList = new List<ParentMark>();
    /// <summary>
    /// 得到的排名数据
    /// </summary>
    private List<RankCfgPro> rankList;
    /// <summary>
    /// 存储类型数据
    /// </summary>
    private Dictionary<int, List<RankCfgPro>> rankDic;
    /// <summary>
    /// 菜单容器
    /// </summary>
    public UIScrollView muneScroView;
    /// <summary>
    /// 该玩家排名
    /// </summary>
    public UILabel mSelfRankingLabel;
    /// <summary>
    /// 此排行中玩家名称
    /// </summary>
    public UILabel mSelfRankPlayerNameLab;
    /// <summary>
    /// 此排行
    /// </summary>
    public UILabel mSelfRankUnionLab;
    /// <summary>
    /// 此排行玩家战力或关卡层数
    /// </summary>
    public UILabel mSelfRankForceOrLvLab;
    /// <summary>
    /// 等级
    /// </summary>
    public UILabel lvLab;
    /// <summary>
    /// 玩家排名前三的皇冠图
    /// </summary>
    public UISprite spriteRank;
    /// <summary>
    /// 关闭界面按钮
    /// </summary>
    public GameObject closeRankPanel;
    /// <summary>
    /// 排行榜的panel
    /// </summary>
    public UIPanel[] panel = new UIPanel[3];
    /// <summary>
    /// 子菜单得预制体
    /// </summary>
    public GameObject rankIconPrefab;
    public UIScrollView scrollView;
    public UIWrapContent rankGrid;
    public RankType mRankType;
    public RankParentType parenType;
    public GameObject currParnt;
    [HideInInspector]
    public LobbyPopEnum currEnum = LobbyPopEnum.None;
    /// <summary>
    /// 是否有排行数据
    /// </summary>
    public UILabel notRankCountTip;
    /// <summary>
    /// 展示当前排行得描述
    /// </summary>
    public UILabel forverDesLab;
    /// <summary>
    /// 展示战力或者lv
    /// </summary>
    public UILabel lvFoverDesLab;
    /// <summary>
    /// 排行榜名字字段
    /// </summary>
    public UILabel rankFoverDesLab;
    /// <summary>
    /// 上次排行榜得字符
    /// </summary>
    private string rankLastString;
    /// <summary>
    /// 竞技场字段
    /// </summary>
    private bool isArenaRank;
    /// <summary>
    /// True when the selected sub entry's rank type is RANK_TYPE_MAX_BATTLE_EFFECT; Set then
    /// formats the max battle value instead of the layer.
    /// </summary>
    private bool isGradeRank;
    /// <summary>
    /// 跳转菜单的时候需要动画
    /// </summary>
    public bool isJump;
    /// <summary>
    /// Rank description text with the {0} placeholder removed, rebuilt on each Set call.
    /// </summary>
    private string desLab;
    public GameObject bgContain;

    protected override void Awake()
    {
        LuaInit();
        // In Awake the base method is not called on the Lua path, unlike in Start, OnEnable and
        // OnDisable.
        if (UseLua("Awake")) return;
        //得到的数据
        rankList = DownLoadDataManager.Instance.mRankCfgProList;
        Debuger.Log(rankList.Count);
        //解析数据存储在分类字典里面
        rankDic = new Dictionary<int, List<RankCfgPro>>();
        // Groups entries by tIndex and keeps config order inside each group, so list position p
        // holds sub index p + 1 wherever the code indexes with subId - 1.
        for (int i = 0; i < rankList.Count; i++)
        {
            if (!rankDic.ContainsKey(rankList[i].tIndex))
            {
                List<RankCfgPro> list = new List<RankCfgPro>();
                rankDic[rankList[i].tIndex] = list;
            }
            rankDic[rankList[i].tIndex].Add(rankList[i]);
        }
        int index = 1;
        // An entry gets a parent mark only when rankDic holds the key equal to the 1-based counter
        // at its place in the enumeration. The mark is then built from that entry's own list and
        // parent id.
        foreach (var item in rankDic)
        {
            if (rankDic.ContainsKey(index))
            {
                GameObject marking = NGUITools.AddChild(markGrid, markObj);
                ParentMark grid = marking.GetComponent<ParentMark>();
                parentMarkList.Add(grid);
                grid.Init(rankDic[item.Key], this, rankDic[item.Key][0].tIndex);
                creatParentMark.Add(item.Key, grid);
            }
            index++;
        }
        
        foreach (var item in creatParentMark)
        {
            foreach (var sunItems in item.Value.creatSubMarkDic )
            {
                // Flattens all sub marks into one table keyed by rank type; Dictionary.Add throws
                // if two parents share a tRankType.
                subMarkDic.Add(sunItems.Value.rankData.tRankType, sunItems.Value);
            }
        }
        Dictionary<int, GeneralRankClassify> gererank = Singleton<UserDataManager>.Instance.mRankDataManager.mGeneralRankClassify;
        foreach (var items in gererank)
        {
            foreach (var fool in gererank[items.Key].mOneGeneralRank)
            {
                // A sub rank that the server marks invalid has its menu entry hidden. Sub key k
                // maps to list position k - 1, for example key 2 to rankDic[parent][1].
                if (gererank[items.Key].mOneGeneralRank[fool.Key].mIsValid == false)
                {
                    subMarkDic[rankDic[items.Key][fool.Key - 1].tRankType].gameObject.SetActive(false);
                }
            }
        }
    }
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(closeRankPanel).onClick = CloseRankPanel;
        int standPanelDepth = DepthManager.nextUnusedDepth;
        // Both child panels sit one depth above panel 0, which itself takes the first unused depth
        // plus one.
        this.panel[0].depth = standPanelDepth + 1;
        this.panel[1].depth = panel[0].depth + 1;
        this.panel[2].depth = panel[0].depth + 1;
    }
    /// <summary>
    /// 当前面板时间
    /// </summary>
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        //添加访问服务器得返回代理
        PacketManager.OnReceiveEvent += GetDataBack;
    }
    /// <summary>
    /// 当面板正在关闭需要移除监听事件
    /// </summary>
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= GetDataBack;
    }
    /// <summary>
    /// 取得要返回得指令
    /// </summary>
    /// <param name="codes"></param>
    private void GetDataBack(Opcodes codes)
    {
        if (UseLua("GetDataBack", codes))return;
        switch (codes)
        {
            case Opcodes.RANK_GET_RANK_INFO:
                SetData(parentId, subId);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetData( int parentId, int subId)//子菜单
    {
        if (UseLua("SetData", parentId, subId)) return;
        //shujubaocun
        notRankCountTip.gameObject.SetActive(false);
        //菜单动画
        if (isUseLua)
        {
            // Runs after UseLua has returned false, letting Lua add menu animation while the C#
            // body still continues.
            CallMethod("SetData", parentId, subId);
        }
        foreach (ParentMark item in parentMarkList)//查询子菜单和父级菜单但是应该单独写一个菜单内部选中切换时
        {
            // When jumping, only the target parent plays its tween. Otherwise every parent except
            // the target plays its tween if its grid's y scale is nonzero.
            if (isJump)
            {
                if (parentId == item.parentId)
                    item.parentTween.Play(true);
            }
            else
            {
                if(item.markGrid.gameObject.transform.localScale.y.Equals(0) == false)
                {
                    if(parentId != item.parentId)
                        item.parentTween.Play(true);
                }
            }
        }
        //保存父子菜单ID
        this.parentId = parentId;
        this.subId = subId;
        //菜单自动刷新计算
        Lobby.Instance.parentId = parentId;
        Lobby.Instance.subId = subId;
        // Cleared first, so it stays empty when no rankDic key matches parentId.
        rankLastString = string.Empty;
        int tindex = 0;
        foreach (var item in rankDic)
        {
            if (item.Key == parentId)
            {
                // subId is 1-based: subId 1 reads the first entry of the parent's list.
                rankLastString = rankDic[item.Key][subId - 1].tLanString;
                if (rankDic[item.Key][subId - 1].tRankType.Equals((int)RankTypeEnum.RANK_TYPE_ARENA))
                {
                    isArenaRank = true;
                }
                else
                {
                    isArenaRank = false;
                }
                if (rankDic[item.Key][subId - 1].tRankType.Equals((int)RankTypeEnum.RANK_TYPE_MAX_BATTLE_EFFECT))
                {
                    isGradeRank = true;
                }
                else
                {
                    isGradeRank = false;
                }
            }
        }
        // Requires parentId to be a rankDic key and subId to be in 1..list count; the indexer
        // throws otherwise.
        tindex = rankDic[parentId][subId - 1].tRankType;
        if (creatParentMark.ContainsKey(parentId))
        {
            creatParentMark[parentId].parentToggle.value = true;
        }
        #region 暂时保存的数据

        var generalRankClassify = Singleton<UserDataManager>.Instance.mRankDataManager.mGeneralRankClassify;
        // Cached data is shown only when the sub entry exists and is valid. A network request goes
        // out only when the whole parent group is absent. If the group is present but the sub
        // entry is missing or invalid, neither branch runs and the list keeps its previous
        // contents.
        if (generalRankClassify.ContainsKey(parentId))
        {
            var oneGeneralRank = generalRankClassify[parentId].mOneGeneralRank;
            if (oneGeneralRank.ContainsKey(subId) && oneGeneralRank[subId].mIsValid)
            {
                subData = oneGeneralRank[subId];
                Debuger.Log("subId:" + subId + " " + subData.mGeneralRankData.Count);
                Set();
                SetRankIconGo(subData.mGeneralRankData.Count);
            }
        }
        else
        {
            Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(parentId);
        }

        //第二个父级菜单得子菜单数据
        if (isJump)
        {
            // A jump waits 0.5 seconds, which gives the parent tween time to play before the sub
            // toggle is selected; a plain click waits 0.05 seconds.
            StartCoroutine(WaitTime(tindex, .5f));
        }
        else
        {
            //父级菜单子级数量变化
            StartCoroutine(WaitTime(tindex, .05f));
        }
        // Reset after use, so only the call that set it gets the jump behaviour.
        isJump = false;
        #endregion
    }
    /// <summary>
    /// 等待合适的时间操作子菜单切换
    /// </summary>
    /// <param name="subType"></param>
    /// <param name="time"></param>
    /// <returns></returns>
    IEnumerator WaitTime(int subType, float time)
    {
        yield return new WaitForSeconds(time);
        // Looks up the sub mark by rank type, not by sub index, because subMarkDic is keyed by
        // tRankType.
        if (subMarkDic.ContainsKey(subType))
        {
            subMarkDic[subType].subToggle.value = true;
            // For parent 1 the toggle is set on and straight back off, and the menu is not
            // scrolled.
            if (!parentId.Equals(1))//如果不是的竞技场
            {
                if (subType.Equals((int)RankTypeEnum.RANK_ATTACK_CITY_SCORE))//如果是刺客特殊处理
                {
                    SetMuneView(subMarkDic[subType].gameSpri.height, subMarkDic[subType].transform.position, true);
                }
                else
                {
                    SetMuneView(subMarkDic[subType].gameSpri.height, subMarkDic[subType].transform.position);
                }
            }
            else
            {
                subMarkDic[subType].subToggle.value = false;
            }
        }
    }
    /// <summary>
    /// 子菜单是第三个以后的如果超出排行榜的上下限时子菜单将向所在的方向照移不会影响父级菜单和当前子菜单被选择的情况 
    /// </summary>
    /// <param name="height">父级菜单框得除上下左右(20)外得高度</param>
    /// <param name="objPosi">实时传过来的自菜单的菜单动画下的的坐标</param>
    private void SetMuneView(float height, Vector3 objPosi, bool city = false)
    {
        if (UseLua("SetMuneView", height, objPosi, city))return;
        Vector3[] corners = muneScroView.panel.worldCorners;
        // The panel corners are brought into the scroll view's local space, so they can be
        // compared with the item position converted the same way.
        Vector3 startPosi = muneScroView.transform.InverseTransformPoint(corners[0]);//左下角
        Vector3 endPosi = muneScroView.transform.InverseTransformPoint(corners[2]);//右上角  
        Vector3 selfPosi = muneScroView.transform.InverseTransformPoint(objPosi);
        float height1 = 0;
        // Bottom edge below the panel: scrolls up by the gap. Example: start y -200, item y -180,
        // height 60 gives a bottom of -210 and height1 = |200 - 210| = 10, so y rises by 10.
        if (selfPosi.y - height * .5f < startPosi.y)//底部对齐
        {
            height1 = Mathf.Abs(Mathf.Abs(startPosi.y) - Mathf.Abs(selfPosi.y - height * .5f));
            SpringPanel.Begin(muneScroView.gameObject, new Vector3(muneScroView.transform.localPosition.x, muneScroView.transform.localPosition.y + height1, muneScroView.transform.localPosition.z), 10f);
        }
        // Top edge above the panel: scrolls down. Example: end y 200, item y 190, height 60 gives
        // a top of 220, height1 = |200 - |190 - 30|| = 40, and a move of -40 + 20 = -20.
        if (selfPosi.y + height * .5f > endPosi.y)//顶部对齐
        {
            height1 = Mathf.Abs(Mathf.Abs(endPosi.y) - Mathf.Abs(selfPosi.y - height * .5f));
            SpringPanel.Begin(muneScroView.gameObject, new Vector3(muneScroView.transform.localPosition.x, muneScroView.transform.localPosition.y - (height1) + 20, muneScroView.transform.localPosition.z), 10f);
        }
    }
    /// <summary>
    /// 关闭游戏排行界面按钮绑定函数
    /// </summary>
    /// <param name="sender"></param>
    private void CloseRankPanel(GameObject sender)
    {
        if (UseLua("CloseRankPanel", sender))return;
        // Clears the stored selection, so the next opening does not restore it.
        Lobby.Instance.parentId = 0;
        Lobby.Instance.subId = 0;
        Lobby.Instance.currType = LobbyPopEnum.Lobby_RankPanel;
        // Outside the rank-panel case, the switch either re-enters the arena, reopens the previous
        // popup, or closes. The panel itself is closed afterwards in every case.
        if (currEnum == LobbyPopEnum.Lobby_RankPanel)
            PopViewManager.ClosePopPanel(gameObject);
        else
        {
            switch (currEnum)
            {
                case LobbyPopEnum.Lobby_Arena:
                    Singleton<SendPacket>.Instance.ARENA_ENTER();
                    break;
                case LobbyPopEnum.None:
                    PopViewManager.ClosePopPanel(gameObject);
                    break;
                default:
                    PopViewManager.CreatePopPanel(currEnum, null, null);
                    break;
            }
               
            PopViewManager.ClosePopPanel(gameObject);
        }
    }
    /// <summary>
    /// 导航栏返回关闭
    /// </summary>
    private void TopInfo_ClosePop()
    {
        // Does the same as CloseRankPanel, for the navigation bar's back action.
        if (UseLua("TopInfo_ClosePop"))return;
        Lobby.Instance.parentId = 0;
        Lobby.Instance.subId = 0;
        Lobby.Instance.currType = LobbyPopEnum.Lobby_RankPanel;
        if (currEnum == LobbyPopEnum.Lobby_RankPanel)
            PopViewManager.ClosePopPanel(gameObject);
        else
        {
            switch (currEnum)
            {
                case LobbyPopEnum.Lobby_Arena:
                    Singleton<SendPacket>.Instance.ARENA_ENTER();
                    break;
                case LobbyPopEnum.None:
                    PopViewManager.ClosePopPanel(gameObject);
                    break;
                default:
                    PopViewManager.CreatePopPanel(currEnum, null, null);
                    break;
            }

            PopViewManager.ClosePopPanel(gameObject);
        }
    }
    /// <summary>
    /// 初始化数据
    /// </summary>
    private void Set()
    {
        if (UseLua("Set"))return;
        // Locals start empty, so any path that does not fill them writes blank text at the end.
        string nameLab = string.Empty;
        string forverLab = string.Empty;
        string lvLabel = string.Empty;
        string topLab = string.Empty;
        string rankLab = string.Empty;
        desLab = string.Empty;
        lvFoverDesLab.text = string.Empty;
        rankFoverDesLab.text = string.Empty;

        mSelfRankForceOrLvLab.gameObject.SetActive(true);
        bgContain.SetActive(false);
        spriteRank.gameObject.SetActive(false);
        mSelfRankingLabel.gameObject.SetActive(true);
        if (subData.self_RankInfo.mIsValid)
        {
             nameLab = subData.self_RankInfo.GetNickName().ToString();
             rankLab = subData.self_RankInfo.GetRank().ToString();
            string str = LabelDescManager.GetStr(rankLastString);
            // Strips the placeholder so the description can be shown without the player's value.
            desLab = str.Replace("{0}", "");
            if(isGradeRank)
            forverLab = string.Format(LabelDescManager.GetStr(rankLastString), subData.self_RankInfo.GetMaxBattle());
            else
            forverLab = string.Format(LabelDescManager.GetStr(rankLastString), subData.self_RankInfo.GetLayer());
            lvLabel = string.Format(LabelDescManager.GetStr("Rank_Ranking_LV"), subData.self_RankInfo.GetLv());
            topLab = string.Format(LabelDescManager.GetStr(rankLastString), subData.self_RankInfo.GetUnionName());
            rankFoverDesLab.text = LabelDescManager.GetStr("Rank_Ranking_Rank_fover_Lab");
            
            bgContain.SetActive(true);

            // Ranks 1 to 3 show a crown sprite whose name is the rank digit, and the numeric label
            // is hidden; rank 0 or 4 and above keep the number.
            if (subData.self_RankInfo.GetRank() <= 3 && subData.self_RankInfo.GetRank() > 0)
            {
                spriteRank.spriteName = subData.self_RankInfo.GetRank().ToString();
                spriteRank.gameObject.SetActive(true);
                mSelfRankingLabel.gameObject.SetActive(false);
            }
        }
        else if(subData.self_RankInfo == null||subData.self_RankInfo.mIsValid == false)
        {
            nameLab = string.Empty;
            rankLab =string.Empty;
            forverLab = string.Empty;
            lvLabel = string.Empty;
            topLab = string.Empty;
            desLab = string.Empty;
            lvFoverDesLab.text = string.Empty;
            rankFoverDesLab.text =string.Empty; 
            bgContain.SetActive(false);
        }
        // An empty list overrides everything above. The tip text comes from the tTipString of the
        // first config entry with the selected rank type, and it replaces the generic no-data text
        // set just before it.
        if (subData.mGeneralRankData.Count <= 0)
        {
            notRankCountTip.text = LabelDescManager.GetStr("Rank_NoDataTip");
            notRankCountTip.gameObject.SetActive(true);
            string tipStr = DownLoadDataManager.Instance.mRankCfgProList.Find((objDic) => { return objDic.tRankType == rankDic[parentId][subId - 1].tRankType; }).tTipString;
            notRankCountTip.text = LabelDescManager.GetStr(tipStr);
            nameLab = string.Empty;
            rankLab = string.Empty;
            forverLab = string.Empty;
            lvLabel = string.Empty;
            topLab = string.Empty;
            desLab = string.Empty;
            lvFoverDesLab.text =string.Empty;
            rankFoverDesLab.text = string.Empty;
            bgContain.SetActive(false);
        }
        // Arena ranks show the union label in place of the force or level label; an empty union
        // name hides the union label as well.
        mSelfRankForceOrLvLab.gameObject.SetActive(!isArenaRank);
        mSelfRankUnionLab.gameObject.SetActive(isArenaRank);
        if (string.IsNullOrEmpty(subData.self_RankInfo.GetUnionName()))
        {
            mSelfRankUnionLab.gameObject.SetActive(false);
        }

        mSelfRankingLabel.text = rankLab;
        mSelfRankPlayerNameLab.text = nameLab;
        mSelfRankForceOrLvLab.text = forverLab;
        lvLab.text = lvLabel;
        mSelfRankUnionLab.text =topLab ;
    }
    /// <summary>
    /// 子菜单宽度和个数调整
    /// </summary>
    /// <param name="ListMaxCount">子菜单显示个数</param>
    private void SetRankIconGo(int ListMaxCount)
    {
        if (UseLua("SetRankIconGo", ListMaxCount))return;
        UIPanel panel = rankGrid.GetComponentInParent<UIPanel>();
        // Rows needed are the visible rows plus two spares for wrapping, capped at the data count.
        // Example: panel height 500 and item size 100 give 7, so 3 entries create 3 rows and 20
        // entries create 7.
        int count = (int)(panel.height / rankGrid.itemSize) + 2;
        int createNum = count > ListMaxCount ? ListMaxCount : count;//创建的个数
        // When the counts are equal, the loop does not run and the existing rows are reused.
        if (saveRankGo.Count <= createNum)
        {
            for (int i = saveRankGo.Count; i < createNum; i++)
            {
                GameObject go = NGUITools.AddChild(rankGrid.gameObject, rankIconPrefab);
                saveRankGo.Add(go);
                // Stops adding once createNum rows exist.
                if (saveRankGo.Count >= createNum) break;
            }
        }
        else
        {
            for (int i = createNum; i < saveRankGo.Count; i++)
            {
                // Extra rows are destroyed first and then removed from the list, so saveRankGo
                // holds exactly createNum rows.
                DestroyImmediate(saveRankGo[i].gameObject);
            }
            int removeNum = saveRankGo.Count - createNum;
            saveRankGo.RemoveRange(createNum, removeNum);
        }
        OnUpdataItem();
        // Reset after the index range is set, so rows are laid out again for the new data.
        rankGrid.WrapReset();
    }
    /// <summary>
    /// 二级菜单子面板更新
    /// </summary>
    private void OnUpdataItem()
    {
        if (UseLua("OnUpdataItem"))return;
        rankGrid.enabled = true;
        // The wrap content counts real indices downward from 0. With 10 entries the range is
        // -9..0, which OnUpdaTeItemGood maps back to list positions 9..0 with Mathf.Abs.
        rankGrid.minIndex = -(subData.mGeneralRankData.Count - 1);
        rankGrid.maxIndex = 0;
        // The callback runs for each row that the wrap content places or recycles.
        rankGrid.onInitializeItem = OnUpdaTeItemGood;//更新回调
    }
    /// <summary>
    /// 二级菜单 子面板数据控制
    /// </summary>
    /// <param name="go"></param>
    /// <param name="wrapIndex"></param>
    /// <param name="realIndex"></param>
    void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
    {
        if (this.UseLua("OnUpdaTeItemGood", go, wrapIndex, realIndex))
            return;
        RankDataInfo gob = go.GetComponent<RankDataInfo>();
        // Rows are filled only when the first entry is valid; otherwise the row keeps whatever it
        // showed before.
        if (subData.mGeneralRankData[0].mIsValid)
        {
            gob.RandomGate(subData.mGeneralRankData[Mathf.Abs(realIndex)], rankLastString, isArenaRank, isGradeRank);
        }
    }
}
