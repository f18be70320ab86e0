using UnityEngine;
using System.Collections.Generic;

#if UNITY_EDITOR
using Security;
#endif
using System;
using System.Linq;



public class SociatyMarkSettingManager : HotFixBridge
{

    #region panel

    /// <summary>
    /// 社团列表队形
    /// </summary>
    public UIGrid markListGrid;
    public UIGrid bgListGrid;
    /// <summary>
    /// 关闭按钮
    /// </summary>
    public GameObject closeBtn;
    /// <summary>
    /// 保存按钮
    /// </summary>
    public GameObject saveBtn;
    /// <summary>
    /// 消耗
    /// </summary>
    public UILabel costLabel;
    /// <summary>
    /// 社团名字
    /// </summary>
    public UILabel nameLabel;

    /// <summary>
    /// 社团标志字体
    /// </summary>
    public UISprite markIcon;
    /// <summary>
    /// 社团标志底色
    /// </summary>
    public UISprite bgIcon;
    /// <summary>
    /// 社团图图集
    /// </summary>
    public UIAtlas markAtlas;


    /// <summary>
    /// 社团图标旁边的透明图
    /// </summary>
    public GameObject toumingBg;

    /// <summary>
    /// 字体边框
    /// </summary>
    public GameObject markGoldLeftBorder;

    /// <summary>
    /// 底色边框
    /// </summary>
    public GameObject markGoldRightBorder;

    /// <summary>
    /// 字体旁框
    /// </summary>
    public GameObject bgBorderObj;
    #endregion

    /// <summary>
    /// 当前名字
    /// </summary>
    private string soName;
    /// <summary>
    /// 当前标志字图标
    /// </summary>
    private string soMarkIconName;
    /// <summary>
    /// 当前字体背景图
    /// </summary>
    private string soBgIconName;

    /// <summary>
    /// 当前花费
    /// </summary>
    private int costNum;

    private List<LeagueSetTypeEnum> leagueSetTypeList;
    private List<string> leagueSetValueList;

    /// <summary>
    /// 创建社团回调
    /// </summary>
    private System.Action<string, string> callBack;
    public GameObject costCantain;


    protected override void Awake()
    {
        LuaInit();
        if(UseLua("Awake"))
        {
            return;
        }
        leagueSetTypeList = new List<LeagueSetTypeEnum>();
        leagueSetValueList = new List<string>();
    }

    protected override void Start()
    {
        if(UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        UIEventListener.Get(saveBtn).onClick = OnSaveBtn;
        if (Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId == 0)
        {
            costCantain.SetActive(false);
        }
        else
        {
            costCantain.SetActive(true);
        }
    }

    protected override void OnEnable()
    {
        if(UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += this.OnReceive;
    }

    protected override void OnDisable()
    {
        if(UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= this.OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if(this.UseLua<Opcodes>("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.LEAGUE_SET:
                PopViewManager.ClosePopPanel(this.gameObject);
                break;
            default:
                break;
        }
    }

    public void Init(string name, string icon, System.Action<string, string> cb = null)
    {
        if(this.UseLua<string, string, System.Action<string, string>>("Init", name, icon, cb))
        {
            return;
        }
        this.callBack = cb;
        soName = name;
        string[] arrStr = icon.Split('|');
        soMarkIconName = arrStr[0];
        soBgIconName = arrStr[1];
        if (soName == LabelDescManager.GetStr("Sociaty_Search_Tip"))
            this.nameLabel.text = string.Empty;
        else
            this.nameLabel.text = soName;

        this.markIcon.spriteName = soMarkIconName;
        this.bgIcon.spriteName = soBgIconName;
        this.costLabel.text = "0";
        ShowIconList();
    }

    //显示所有图集上有的头像
    private void ShowIconList()
    {
        if(UseLua("ShowIconList"))
        {
            return;
        }
        foreach (var item in markAtlas.spriteList)
        {
            UISprite uisFold = null;
            GameObject obj = null;
            GameObject objBorder = null;
            if (item.name.Contains("mark"))
            {
                obj = NGUITools.AddChild(markListGrid.gameObject, toumingBg);
                uisFold = NGUITools.AddSprite(obj, markAtlas, item.name);
                uisFold.GetComponent<UISprite>().depth = obj.GetComponent<UISprite>().depth + 1;
                uisFold.width = 110;
                uisFold.height = 110;
            }
            else if (item.name.Contains("bg"))
            {
                objBorder = NGUITools.AddChild(bgListGrid.gameObject, bgBorderObj);
                uisFold = NGUITools.AddSprite(objBorder, markAtlas, item.name);
                uisFold.width = 83;
                uisFold.height = 83;
            }
            if (uisFold == null)
            {
                continue;
            }
            uisFold.name = item.name;
            uisFold.gameObject.AddComponent<UIDragScrollView>();
            uisFold.gameObject.AddComponent<BoxCollider>();
            uisFold.autoResizeBoxCollider = true;
            uisFold.ResizeCollider();
            UIEventListener.Get(uisFold.gameObject).onClick = OnMarkClick;
        }
        markListGrid.repositionNow = true;
        bgListGrid.repositionNow = true;
    }

    /// <summary>
    /// 首次点击选中图片名称
    /// </summary>
    /// <param name="sender"></param>
    private void OnMarkClick(GameObject sender)
    {
        if(this.UseLua<GameObject>("OnMarkClick", sender))
        {
            return;
        }
        if (sender.name.Contains("mark"))
        {
            markIcon.spriteName = sender.name;
            markGoldLeftBorder.SetActive(true);
            markGoldLeftBorder.transform.parent = sender.transform;
            markGoldLeftBorder.transform.localPosition = Vector3.zero;
        }
        else
        {
            bgIcon.spriteName = sender.name;
            markGoldRightBorder.SetActive(true);
            markGoldRightBorder.transform.parent = sender.transform;
            markGoldRightBorder.transform.localPosition = Vector3.zero;
        }
        
        CostCheck();
    }

    /// <summary>
    /// 消耗计费
    /// </summary>
    public void CostCheck()
    {
        if(UseLua("CostCheck"))
        {
            return;
        }
        costNum = 0;
        if (markIcon.spriteName != soMarkIconName || bgIcon.spriteName != soBgIconName)
        {
            int index = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_LEAGUE_CHANGE_ICON_COST_ID].tValue;
            costNum += index > 0 ? DownLoadDataManager.Instance.GetNextCostNum(index) : 0;
        }
        costLabel.text = costNum > 0 ? costNum.ToString() : "0";
    }

    private void OnCloseBtn(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void OnSaveBtn(GameObject sender)
    {
        if(this.UseLua<GameObject>("OnSaveBtn", sender))
        {
            return;
        }
        if (callBack != null)
        {
            this.callBack(nameLabel.text, this.markIcon.spriteName + "|" + bgIcon.spriteName);
            costLabel.text = "0";
            PopViewManager.ClosePopPanel(this.gameObject);
            return;
        }
        leagueSetTypeList.Clear();
        leagueSetValueList.Clear();
        CostCheck();
        leagueSetTypeList.Add(LeagueSetTypeEnum.LEAGUE_SET_TYPE_ICON);
        leagueSetValueList.Add(markIcon.spriteName + "|" + bgIcon.spriteName);
        if (costNum > 0)
        {
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Sociaty_Setting_Gold_Need"), costNum), SendTips);
        }
        else
        {
            SendTips();
        }
    }

    /// <summary>
    /// 向服务器发送社团状态的修改提示
    /// </summary>
    private void SendTips()
    {
        if(UseLua("SendTips"))
        {
            return;
        }
        LeaguePositionPro userPosition = SociatyManager.GetUserPosition(-1);
        bool ifHavePower = true;
        foreach (var type in leagueSetTypeList)
        {
            if (type == LeagueSetTypeEnum.LEAGUE_SET_TYPE_ICON)
            {
                if (userPosition.tIfChangeIcon != 1)
                {
                    ifHavePower = false;
                }
            }
            if (type == LeagueSetTypeEnum.LEAGUE_SET_TYPE_NAME)
            {
                if (userPosition.tIfChangeName != 1)
                {
                    ifHavePower = false;
                }
            }
            if (!ifHavePower)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Setting_PowerNotEnough"));
                return;
            }
        }

        if (leagueSetTypeList.Count > 0 && leagueSetValueList.Count > 0)
        {
            Singleton<SendPacket>.Instance.LEAGUE_SET(leagueSetTypeList, leagueSetValueList);
        }
    }
}
