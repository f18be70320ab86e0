/*
 * Builds the server selection popup. Servers are split into ranges of limitNum, each with a group
 * button, and players with earlier logins also get a recommend group. Init reads both lists from
 * recommendServerManager, and AllServerListBetween builds the group buttons and fills the first
 * page. ProcessSelectedServerList refills the page for a chosen group. Buttons are pooled by index
 * and hidden when not needed. Clicking a server stores its data, broadcasts it and closes the
 * popup, while a coroutine refreshes the next-opening countdown each second.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[LuaExportAttribute]public class ServerListManager : HotFixBridge
{
    public GameObject ServerListPop;
    private List<ServerData> theLastNewServer = new List<ServerData>();
    public GameObject ServerBtn;
    public GameObject lastServerBtn;
    public GameObject classListBtn;
    public GameObject closeBtn;
    public GameObject LastLoadingServerObj;
    public UIGrid classListGrid;
    public UIGrid serversGrid;
    public UILabel areaLab;
    ClassListBtnScript lastLogin;
    /// <summary>
    /// Pooled server buttons under serversGrid; the current page uses the leading slots and the
    /// remaining ones are hidden.
    /// </summary>
    List<ServerInfo> selectedServerObjList = new List<ServerInfo>();
    /// <summary>
    /// Pooled range group buttons in range order; the recommend group button is held separately in
    /// lastLogin.
    /// </summary>
    List<ClassListBtnScript> serverListGrouping = new List<ClassListBtnScript>();
    List<ServerData> lastLoginServerList=null;
    List<ServerData> allServerList;
    /// <summary>
    /// Servers per range; drives the group count, range titles and page bounds.
    /// </summary>
    int limitNum = 10;
    /// <summary>
    /// Becomes 1 once the recommend group button exists, so later builds reuse it.
    /// </summary>
    int isLoad;
    int num;
    /// <summary>
    /// Index range [min, max) in allServerList for the page shown.
    /// </summary>
    int min, max;

    /// <summary>
    /// 下次开启服务器的日期时间
    /// </summary>
    public UILabel serverTimeLabel;
    //服务器滑动条
    public UIScrollBar serverScrollBar;



    public ServerListManager instance;

    /// <summary>
    /// With Lua off, nothing is set up here; the C# path starts only through Init.
    /// </summary>
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
    }
    public void Init()
    {
        if (isUseLua)
        {
            CallMethod("Init");
            return;
        }
        instance = this;
        lastLoginServerList = Singleton<UserDataManager>.Instance.recommendServerManager.GetLastLoginServerList();    //推荐服
        allServerList = Singleton<UserDataManager>.Instance.recommendServerManager.GetAllServerListList();
        AllServerListBetween(allServerList);                            //全部的服务器列表
        classListGrid.repositionNow = true;
        StopCoroutine("ServerOpenTimeCount");
        StartCoroutine("ServerOpenTimeCount");
        UIEventListener.Get(closeBtn).onClick += Close;
    }
    void Close(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }


    /// <summary>
    /// 服务器开启时间
    /// </summary>
    /// <returns></returns>
    IEnumerator ServerOpenTimeCount()
    {
        // Seconds until the next zone opens; negative once that time has passed.
        int openTime = Singleton<UserDataManager>.Instance.recommendServerManager.tNextOpenZoneTime - TimeManager.GetEpochSyn();
        bool isNeedShow = Singleton<UserDataManager>.Instance.recommendServerManager.tIsNeedShowNextServerOpenTime;
        if (!isNeedShow)
        {
            serverTimeLabel.gameObject.SetActive(false);
            yield break;
        }
        else
        {
            serverTimeLabel.gameObject.SetActive(true);
        }

        string timeStr = string.Empty;

        // Example: 90 s before opening gives 90 and the before-open format, while 90 s after gives
        // -90, so 90 goes to the after-open format.
        if (openTime < 0)
        {
            timeStr = TimeManager.GetTimeString(-openTime, "HH:mm:ss");//openTime < 0 时，输出00，为了输出的所用是正数
            serverTimeLabel.text = string.Format(Singleton<UserDataManager>.Instance.recommendServerManager.tAfterOpenZoneFormat, timeStr);
        }
        else
        {
            timeStr = TimeManager.GetTimeString(openTime, "HH:mm:ss");
            serverTimeLabel.text = string.Format(Singleton<UserDataManager>.Instance.recommendServerManager.tBeforeOpenZoneFormat, timeStr);
        }

        // Each pass ends by starting a fresh run, which re-reads the open time and the show flag
        // after this one-second wait.
        yield return new WaitForSeconds(1);

        if (isNeedShow)
        {
            StopCoroutine("ServerOpenTimeCount");
            StartCoroutine("ServerOpenTimeCount");
        }
    }


    void InstantiateList(int num,int min,int max)
    {
        InstantiateList(num, min, max, false);
    }

    void InstantiateList(int num, int min, int max, bool showEnd)
    {
        if (selectedServerObjList == null)
            selectedServerObjList = new List<ServerInfo>();
        for (int i = min; i < max; i++)
        {
            // This maps an absolute index to a page slot, assuming min = (num - 1) * limitNum as
            // the range callers pass. Example: group 3 of 27 servers gives min 20, max 27 and
            // slots 0..6.
            int index = i - (num - 1) * limitNum;
            if (index < selectedServerObjList.Count)
            {
                selectedServerObjList[index].gameObject.SetActive(true);
                // Names count down as four digits, e.g. 0007 to 0001 for that page.
                selectedServerObjList[index].name = (max - i).ToString("0000");
                #region 推荐服
                selectedServerObjList[index].Init(allServerList[i]);
                #endregion
            }
            else
            {
                GameObject serverBtn = GameObject.Instantiate(ServerBtn) as GameObject;
                serverBtn.transform.parent = serversGrid.transform;
                serverBtn.transform.localScale = Vector3.one;
                serverBtn.name = (max - i).ToString("0000");
                ServerInfo info = serverBtn.GetComponent<ServerInfo>();

                #region  推荐服
                info.Init(allServerList[i]);
                #endregion
                selectedServerObjList.Add(info);

                UIEventListener.Get(serverBtn).onClick = SetServerInfo;
            }
        }
        // Slots past this page are hidden and lose their numeric name.
        for (int i = max - min; i < selectedServerObjList.Count; i++)
        {
            selectedServerObjList[i].gameObject.SetActive(false);
            selectedServerObjList[i].name = "ServerBtn";
        }
        serversGrid.Reposition();
        //服务器不够滑动的时候，不能启用下面的代码
        UIScrollView sy = serversGrid.GetComponentInParent<UIScrollView>();
        if ((max - min) > 8 && showEnd)
        {
        }
        else
        {
            sy.ResetPosition();
            sy.UpdateScrollbars();
        }
    }

    IEnumerator ShowEnd()
    {
        yield return null;
        yield return null;
        SpringPanel.Begin(serversGrid.transform.parent.gameObject, new Vector3(0, serversGrid.cellHeight, 0), 7f);
    }
    /// <summary>
    /// Same pooling as InstantiateList, but slots map one-to-one onto the given list, and the grid
    /// repositions on its next update.
    /// </summary>
    void InstantiateLastLoginList(List<ServerData> serverDataList)
    {
        for (int i = 0; i < serverDataList.Count; i++)
        {
            if (selectedServerObjList != null && i < selectedServerObjList.Count)
            {
                selectedServerObjList[i].gameObject.SetActive(true);
                selectedServerObjList[i].name = (serverDataList.Count - i).ToString("0000");
                selectedServerObjList[i].Init(serverDataList[i]);
            }
            else
            {
                GameObject serverBtn = GameObject.Instantiate(ServerBtn) as GameObject;
                serverBtn.transform.parent = serversGrid.transform;
                serverBtn.transform.localScale = Vector3.one;
                serverBtn.name = (serverDataList.Count - i).ToString("0000");
                ServerInfo info = serverBtn.GetComponent<ServerInfo>();
                info.Init(serverDataList[i]);
                selectedServerObjList.Add(info);

                UIEventListener.Get(serverBtn).onClick = SetServerInfo;
            }
        }
        for (int i = serverDataList.Count; i < selectedServerObjList.Count; i++)
        {
            selectedServerObjList[i].gameObject.SetActive(false);
            selectedServerObjList[i].name = "ServerBtn";
        }
        serversGrid.repositionNow = true;
        UIScrollView sy = serversGrid.GetComponentInParent<UIScrollView>();
        sy.ResetPosition();
    }

    void AllServerListBetween(List<ServerData> serverDataList)
    {
        // Ceiling division. Example: 27 servers give 26 / 10 + 1 = 3 groups, 30 give 3, and 31
        // give 4.
        num = (serverDataList.Count - 1) / limitNum + 1;

        int grouptCount = num;
        ClassListBtnScript classListScript = null;
        for (int i = 0; i < num; i++)
        {
            string intervalTitle = LabelDescManager.GetStr("ServerListManager_ServerInterval");
            // Titles read 1–10, 11–20 and so on; the upper bound is not clamped to the server
            // count.
            string title = string.Format(intervalTitle, (i + 1) * limitNum - limitNum + 1, (i + 1) * limitNum);
            if (i < serverListGrouping.Count)
            {
                serverListGrouping[i].gameObject.SetActive(true);
                serverListGrouping[i].Init(i + 1, title, this);
            }
            else
            {
                GameObject classListInstantiate = NGUITools.AddChild(classListGrid.gameObject, classListBtn);

                // Only new group buttons are named here, counting down to 0001Server; the
                // recommend button below is 0000Server.
                classListInstantiate.name = grouptCount.ToString("0000") + "Server";

                ClassListBtnScript classListInstantiateScript = classListInstantiate.GetComponent<ClassListBtnScript>();
                serverListGrouping.Add(classListInstantiateScript);
                classListInstantiateScript.Init(i + 1, title, this);
            }

            grouptCount--;
            // After the loop, this holds the last group, the one with the highest indices.
            classListScript = serverListGrouping[i];        //初始化每个区间头文件
        }

        for (int i = num;i<serverListGrouping.Count;i++)
        {
            serverListGrouping[i].gameObject.SetActive(false);
        }


        LastLoadingServerObj.SetActive(true);
        /*
            1. 第一次登录【lastLoginServerList.Count==0】
            2. 之前登录过【lastLoginServerList.Count!=0】
        */
        if (lastLoginServerList.Count == 0)             //lastLoginServerList.Count == 0：按道理没有上次登录信息的，应该是首次登录
        {
            // Without last logins, the last range is shown. Example with 27 servers: min 20, max
            // 27, the label reads 21 to 30, and lastServerBtn shows allServerList[26].
            min = num * limitNum - limitNum;
            max = num * limitNum > allServerList.Count ? allServerList.Count : num * limitNum;
            areaLab.text = string.Format(LabelDescManager.GetStr("ServerListManager_AllServerListBetween_lastLoginServerList_areaLab"), ((num * limitNum) - limitNum + 1).ToString(), (num * limitNum).ToString());
            //最新的区服推荐，选中最新的
            //最新的区服推荐
            lastServerBtn.GetComponent<ServerInfo>().Init(allServerList[allServerList.Count - 1]);
            UIEventListener.Get(lastServerBtn).onClick = SetServerInfo;
            //选中最新的区服推荐
            classListScript.gameObject.GetComponent<UIToggle>().value = true;
            InstantiateList(num, min, max, true);
            if (lastLogin != null)
                lastLogin.gameObject.SetActive(false);
        }
        else
        {
            GameObject classListInstantiate = null;
            string recomName = LabelDescManager.GetStr("ServerListManager_AllServerListBetween_recomName");
            // Otherwise the first last-login entry is featured, the page lists the last-login
            // servers, and the recommend group is selected.
            lastServerBtn.GetComponent<ServerInfo>().Init(lastLoginServerList[0]);
            UIEventListener.Get(lastServerBtn).onClick = SetServerInfo;
            InstantiateLastLoginList(lastLoginServerList);          //推荐服    + 我的角色服列表
            areaLab.text = LabelDescManager.GetStr("ServerListManager_AllServerListBetween_lastLoginServerList_recomObj_areaLab");  //推荐服+我的角色名称
            // The recommend button's group number 0 is what ProcessSelectedServerList treats as
            // the recommend page.
            if (isLoad == 0)
            {
                isLoad = 1;
                classListInstantiate = NGUITools.AddChild(classListGrid.gameObject, classListBtn);
                classListInstantiate.name = "0000Server";

                ClassListBtnScript classListInstantiateScript = classListInstantiate.GetComponent<ClassListBtnScript>();
                lastLogin = classListInstantiateScript;

            }
            lastLogin.Init(0, recomName, this);
            lastLogin.gameObject.SetActive(true);
            lastLogin.gameObject.GetComponent<UIToggle>().value = true;
        }
        classListGrid.repositionNow = true;
        classListGrid.GetComponentInParent<UIScrollView>().ResetPosition();
    }

    /// <summary>
    /// 区间变化
    /// </summary>
    /// <param name="dex"></param>
    public void ProcessSelectedServerList(int dex)
    {
        if (isUseLua)
        {
            this.CallMethod<int>("ProcessSelectedServerList", dex);
            return;
        }
        // dex 0 selects the recommend page, and any other value selects a 1-based range. Example
        // with 27 servers: dex 2 shows indices 10–19, and dex 3 shows 20–26.
        if (dex != 0)
        {
            int newNum = (dex * limitNum) > allServerList.Count ? allServerList.Count : (dex * limitNum);
            min = (dex * limitNum) - limitNum;
            newNum = (dex * limitNum) > allServerList.Count ? allServerList.Count : (dex * limitNum);
            areaLab.text = string.Format(LabelDescManager.GetStr("ServerListManager_AllServerListBetween_lastLoginServerList_areaLab"), ((dex * limitNum) - limitNum + 1).ToString(), (dex * limitNum).ToString());
            InstantiateList(dex, min, newNum);
        }
        else
        {
            // Without last logins, the recommend page shows only the newest server, the last entry
            // in allServerList.
            if (lastLoginServerList.Count == 0)
            {
                InstantiateList(dex, allServerList.Count - 1, allServerList.Count);
            }
            else
            {
                InstantiateLastLoginList(lastLoginServerList);
            }
            areaLab.text = LabelDescManager.GetStr("ServerListManager_AllServerListBetween_lastLoginServerList_recomObj_areaLab");

        }
    }

    void SetServerInfo(GameObject sender)
    {
        ServerData serverdata = sender.GetComponent<ServerInfo>().data;

        Singleton<UserDataManager>.Instance.recommendServerManager.tServerStatusStr = serverdata.tServerStatusStr;
        Singleton<UserDataManager>.Instance.recommendServerManager.tTableUrl = serverdata.tTableUrl;
        Singleton<UserDataManager>.Instance.recommendServerManager.tTableVersionId = serverdata.tTableVersionId;
        Singleton<UserDataManager>.Instance.recommendServerManager.tServerVersionId = serverdata.tServerVersionId;
        Singleton<UserDataManager>.Instance.recommendServerManager.tNewTableUrl = serverdata.tNewTableUrl;

        // The chosen id, host and port persist in PlayerPrefs under fixed keys, and the name
        // persists through MyPlayerPrefs.
        PlayerPrefs.SetInt("serverId", serverdata.tId);
        PlayerPrefs.SetString("lastServerIpAddr", serverdata.tIp);
        PlayerPrefs.SetInt("lastServerPort", serverdata.tPort);
        MyPlayerPrefs.SetServerName(serverdata.tName);
        // Listeners receive the chosen ServerData before the popup closes.
        LocalMessage.SendLocalMessage(LocalOpcodes.SelectServerInfo, "UpdateServerInfo", new object[] { serverdata });

        PopViewManager.ClosePopPanel(gameObject);
    }


    protected override void OnDestroy()
    {
        // base.OnDestroy runs first, and a set isUseOnDestroy skips the C# cleanup below.
        base.OnDestroy(); if (isUseOnDestroy)
        {
            return;
        }
        instance = null;
    }
}
