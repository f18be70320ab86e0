/*
 * Draws one pooled entry in the title list: icon, name, equipped badge, selection frame, and a
 * dark tint for titles that are not owned or not in effect. TitleManager fills it through Init
 * each time the wrap list recycles it. A click hands the entry back to the manager, which updates
 * the detail pane and then calls SetFrame on it. The selection dictionary is shared with the
 * manager, so frame state lives in one map rather than in each entry. Each handler first offers
 * the call to UseLua and skips its C# body when that returns true.
 */
using UnityEngine;
using System.Collections.Generic;
public class TitleElem :HotFixBridge
{
    public GameObject frameSpri;//边框
    public GameObject stateBg;//右下角状态标记背景
    public UILabel stateLab;//右下角状态文本
    public UISprite iconSpri;//图标
    public UILabel nameLab;
    public TitleManager parentMananger;
    public TitlePro data;
    public bool effect;//是否装备
    public bool own;//是否拥有
    public UISprite[] setColorSpri;//用来存放不具备条件时进行黑色渲染的sprite数组
    /// <summary>
    /// Init replaces this with the manager's own chooseFrame, so after that both sides read and
    /// write one dictionary.
    /// </summary>
    Dictionary<TitlePro, bool> chooseDic = new Dictionary<TitlePro, bool>();
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(this.gameObject).onClick = OnClickTitle;
    }
    
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // Subscribed on enable and removed on disable, so hidden pooled entries stop reacting to
        // packets and local messages.
        PacketManager.OnReceiveEvent += OnReceive;
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }
    void OnReceive(Opcodes code)
    {
        if (UseLua("OnReceive", (int)code))
            return;
        switch (code)
        {
            case Opcodes.TITLE_LOAD:
                // After TITLE_LOAD, only the entry the user last clicked shows the equipped badge,
                // and every other live entry hides it.
                if (parentMananger.titleData == this)
                {
                    stateBg.SetActive(true);
                }
                else
                {
                    stateBg.SetActive(false);
                }
                break;
        }
    }
    void OnLocalRecive(LocalOpcodes localOpcodes, string func, object[] paraters)
    {
        if (UseLua("OnLocalRecive", (int)localOpcodes, func, paraters))
            return;
        switch (localOpcodes)
        {
            case LocalOpcodes.TitleSystem:
                switch (func)
                {
                    case "FirstSetFrame":
                        FirstSetFrame();
                        break;
                }
                break;
        }
    }
    /// <summary>
    /// 初始化
    /// </summary>
    public void Init(TitlePro data, Dictionary<TitlePro, bool> chooseFrame, TitleManager parentMan)
    {
        if (UseLua("Init", data, chooseFrame, parentMan))
            return;
        this.parentMananger = parentMan;
        this.chooseDic = chooseFrame;
        this.data = data;
        iconSpri.spriteName = data.tIconStr;
        nameLab.text = data.tNameStr;
        if (UserDataManager.Instance.mTitleDataManager.tTitleId == data.tId)
        {
            stateBg.SetActive(true);
        }
        else
        {
            stateBg.SetActive(false);
        }
        // When a recycled entry now holds the remembered selection, it re-triggers the click so
        // the detail pane and frame follow it as it scrolls back into view.
        if(data.tId==parentMananger.firstId)
        {
            frameSpri.SetActive(true);
            OnClickTitle(null);
        }
        else
        {
            frameSpri.SetActive(false);
        }
        if (UserDataManager.Instance.mTitleDataManager.mUserTitleMap.ContainsKey(data.tId))
        {
            own = true;
        }
        else
        {
            own = false;
        }
        effect = UserDataManager.Instance.mTitleDataManager.IsEffect(data.tId);
        // The entry is tinted black when it is either not owned or not in effect; only a title
        // that is both gets white.
        if (!effect || !own)
        {
            for(int i=0;i<setColorSpri.Length;i++)
            setColorSpri[i].color = Color.black;
        }
        else
        {
            for (int i = 0; i < setColorSpri.Length; i++)
           setColorSpri[i].color =Color.white;
        }
    }
    /// <summary>
    /// 提供给TitleManager控制边框显示
    /// </summary>
    void SetFrame(TitleManager parentMan)
    {
        if (UseLua("SetFrame", parentMan))
            return;
        parentMananger = parentMan;
        bool tempScore = false;
        // TryGetValue leaves false for a title missing from the map, so that title's frame stays
        // hidden.
        chooseDic.TryGetValue(data, out tempScore);
        frameSpri.SetActive(tempScore);
    }
    void FirstSetFrame()
    {
        if (UseLua("SetFrame"))
            return;
        bool tempScore = false;
        chooseDic.TryGetValue(data, out tempScore);
        frameSpri.SetActive(tempScore);
    }
    void OnClickTitle(GameObject sender)
    {
        if (UseLua("OnClickTitle", sender))
            return;
        parentMananger.GetOnclikData(this, SetFrame);
    }
}
