/*
 * Drives the smithy equipment panel, which shares one GameObject with SmithySelectJob and
 * SmithySelectEquip. Init wires the buttons, reads the decompose limit and shows the page given by
 * pageType: 1 is the normal equipment list and 2 is picking equipment to decompose. Job tabs call
 * back into SelectJob, which replays the current page's button so the list is rebuilt for the
 * chosen profession. On page 2, taps toggle items in decomposeEquipdataList, and the OK button
 * sends their ids to the decompose result view. Every method first offers its call to UseLua and
 * skips its own body when that returns true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(SmithySelectEquip))]
[RequireComponent(typeof(SmithySelectJob))]
public class SmithyManager : HotFixBridge
{
    public SmithySelectJob smithySelectJob;
    public SmithySelectEquip smithySelectEquip;
    public GameObject decomposeBtn;
    public GameObject decomposeCancelBtn;
    public GameObject decomposeOkBtn;
    public GameObject hideWearEquipBtn;
    public GameObject hideWearEquipSelectSprite;
    /// <summary>
    /// Filter for equipment worn by a hero. SmithySelectEquip reads it when building the list and
    /// keeps its own copy so it can notice changes.
    /// </summary>
    public bool hideWearEquipBool;
    /// <summary>
    /// Equipment picked for decomposing. The same list instance is handed to SmithySelectEquip, so
    /// both sides see each change, and it is emptied on every page switch.
    /// </summary>
    List<EquipData> decomposeEquipdataList = new List<EquipData>();
    List<int> idList = new List<int>();
    /// <summary>
    /// Maps each page button to its page type: decomposeCancelBtn to 1 (normal) and decomposeBtn to
    /// 2 (decompose). It is built once, in the first Init.
    /// </summary>
    Dictionary<GameObject, int> pageTypeBindBtnDic;


    #region 属性
    public ProfressionEnum job;
    public EquipData curEquipData;
    /// <summary>
    /// Current page, 1 or 2. Any other value makes SelectJob() match no button, so nothing is shown
    /// or rebuilt.
    /// </summary>
    int pageType;
    /// <summary>
    /// Upper bound on how many pieces can be selected at once, read from downloaded config in Init.
    /// </summary>
    int decomposeEquipMaxNum;
    #endregion

    #region 方法
    public void Init(ProfressionEnum job, int pageType)
    {
        if (UseLua("Init", job, pageType))
            return;

        UIEventListener.Get(decomposeCancelBtn).onClick = OnChangeFuncBtn;
        ShowDecomposeBtn();
        UIEventListener.Get(decomposeOkBtn).onClick = ShowDecomposeResult;
        UIEventListener.Get(hideWearEquipBtn).onClick = HideWearEquipFunc;
        decomposeEquipMaxNum = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_EQUIP_DECOMPOSE_NUM_LIMIT);

        if (pageTypeBindBtnDic == null)
        {
            pageTypeBindBtnDic = new Dictionary<GameObject, int>()
        {
            {decomposeCancelBtn,1 },
            {decomposeBtn,2 }
        };
        }

        this.pageType = pageType;
        this.job = job;
        // Must follow the dictionary setup, because SelectJob() looks up the button for pageType
        // there. The list is built before the job tabs are initialised.
        SelectJob(this.job);
        smithySelectJob.Init(SelectJob);
        decomposeEquipdataList.Clear();
    }

    void SelectJob(ProfressionEnum job)
    {
        if (UseLua("SelectJob", job))
            return;

        this.job = job;
        // 按当前选择的的方式重新按职业获取数据并填充物品栏
        SelectJob();
    }
    void SelectJob()
    {
        if (UseLua("SelectJob"))
            return;

        // Finds the button bound to the current page and replays its click. For example, pageType
        // 2 calls OnChangeFuncBtn(decomposeBtn), which redraws the decompose page for the current
        // job.
        foreach (var item in pageTypeBindBtnDic)
        {
            if (item.Value == pageType)
            {
                OnChangeFuncBtn(item.Key);
                break;
            }
        }
    }
    /// <summary>
    /// 切换功能
    /// </summary>
    void OnChangeFuncBtn(GameObject sender)
    {
        if (UseLua("OnChangeFuncBtn", sender))
            return;

        //清空分解栏数据
        decomposeEquipdataList.Clear();
        // Sender must be one of the two keyed buttons, otherwise the dictionary lookup in
        // ChangeBtnShow throws KeyNotFoundException.
        ChangeBtnShow(sender);
        if (sender == decomposeCancelBtn)
        {
            //初始化解隐藏装备bool
            hideWearEquipBool = false;
            //改变hideWearEquip装备提示图片显示
            hideWearEquipSelectSprite.SetActive(false);
            // Normal mode sends taps to SelectEquip, and worn equipment is shown.
            smithySelectEquip.Init(SelectEquip);
        }
        if (sender == decomposeBtn)
        {
            hideWearEquipBool = true;
            hideWearEquipSelectSprite.SetActive(true);
            // Decompose mode sends taps to ChangeDecomposeEquip and shares the selection list.
            // initBool true forces a full rebuild, and worn equipment starts hidden.
            smithySelectEquip.Init(ChangeDecomposeEquip, decomposeEquipdataList, true);
        }
    }
    /// <summary>
    /// 切换按钮显示
    /// </summary>
    /// <param name="sender"></param>
    void ChangeBtnShow(GameObject sender)
    {
        if (UseLua("ChangeBtnShow", sender))
            return;

        switch (pageTypeBindBtnDic[sender])
        {
            case 1:
                //取消按钮关闭
                decomposeCancelBtn.SetActive(false);
                // 确定分解按钮关闭
                decomposeOkBtn.SetActive(false);
                // Re-evaluates the decompose button's visibility and clickability instead of
                // simply showing it.
                ShowDecomposeBtn();
                break;
            case 2:
                //取消按钮显示
                decomposeCancelBtn.SetActive(true);
                // 确定分解按钮显示
                decomposeOkBtn.SetActive(true);
                // 分解按钮关闭
                decomposeBtn.SetActive(false);
                break;
        }
        // The page type is recorded only after the buttons are switched; HideWearEquipFunc uses it
        // to pick the rebuild mode.
        pageType = pageTypeBindBtnDic[sender];
    }
    /// <summary>
    /// 分解按钮开放显示
    /// </summary>
    void ShowDecomposeBtn()
    {
        if (UseLua("ShowDecomposeBtn"))
            return;

        // While the function is open, the button switches to page 2 and looks normal. While it is
        // closed, the button is either hidden (if HideNoOpenFuncBtn is on) or shown gray, with a
        // click that calls CheckFunOpen with true instead of switching pages.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSITION, false))
        {
            UIEventListener.Get(decomposeBtn).onClick = OnChangeFuncBtn;
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
                decomposeBtn.SetActive(true);
            else
            {
                decomposeBtn.SetActive(true);
                TextureToGray.ChangeToNormal(decomposeBtn.GetComponent<UISprite>());
            }
        }
        else
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
                decomposeBtn.SetActive(false);
            else
            {
                UIEventListener.Get(decomposeBtn).onClick = (o) => { LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_DECOMPOSITION, true); };
                decomposeBtn.SetActive(true);
                TextureToGray.ChangeToGray(decomposeBtn.GetComponent<UISprite>());
            }

        }
    }
    /// <summary>
    /// 隐藏佩戴装备
    /// </summary>
    void HideWearEquipFunc(GameObject sender)
    {
        if (UseLua("HideWearEquipFunc", sender))
            return;

        // Flips the filter and its checkmark, then rebuilds the current page's list so the filter
        // takes effect.
        hideWearEquipBool = !hideWearEquipBool;

        if (!hideWearEquipBool)
        {
            hideWearEquipSelectSprite.SetActive(false);
        }
        else
        {
            hideWearEquipSelectSprite.SetActive(true);
        }

        switch (pageType)
        {
            case 1:
                smithySelectEquip.Init(SelectEquip);
                break;
            case 2:
                // initBool true, so the filtered list is rebuilt; the selection list is kept.
                smithySelectEquip.Init(ChangeDecomposeEquip, decomposeEquipdataList, true);
                break;
        }
    }

    #endregion

    /// <summary>
    /// 显示分解结果界面
    /// </summary>
    void ShowDecomposeResult(GameObject sender)
    {
        if (UseLua("ShowDecomposeResult", sender))
            return;

        // idList is reused on each call, so it is cleared first. With nothing selected, an empty
        // id list is passed on.
        idList.Clear();
        for (int i = 0; i < decomposeEquipdataList.Count; i++)
        {
            idList.Add(decomposeEquipdataList[i].tEquipID);
        }
        SmithyDecomposeManager.Show(idList);
    }
    /// <summary>
    /// 转换分解装备
    /// </summary>
    /// <param name="equipdata"></param>
    void ChangeDecomposeEquip(EquipData equipdata)
    {
        if (UseLua("ChangeDecomposeEquip", equipdata))
            return;

        UIAudioControl.PlayAudio(AudioClipEnum.CLICK);

        // A tap adds a piece or removes it if already picked. With a limit of 5 and five picked,
        // tapping a sixth shows the tip and returns without redrawing; removing always works.
        // Afterwards the view is redrawn with initBool false, which updates the marks without
        // rebuilding the list.
        if (!decomposeEquipdataList.Contains(equipdata))
        {
            if (decomposeEquipdataList.Count >= decomposeEquipMaxNum)
            {
                GlobalModule.Instance.ShowTextTips(string.Format(LabelDescManager.GetStr("Smithy_DecomposeMax"), decomposeEquipMaxNum));
                return;
            }
            decomposeEquipdataList.Add(equipdata);
        }
        else
        {
            decomposeEquipdataList.Remove(equipdata);
        }

        //刷新装备列表
        smithySelectEquip.Init(ChangeDecomposeEquip, decomposeEquipdataList, false);
    }

    /// <summary>
    /// 设备选择
    /// </summary>
    public void SelectEquip(EquipData equipData)
    {
        if (UseLua("SelectEquip", equipData))
            return;

        //按键音
        UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);

        if (equipData == null)
        {
            // A null argument re-reads the current equipment from the bag by its id so the popup
            // shows fresh data. This needs curEquipData set by an earlier call.
            curEquipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[curEquipData.tEquipID];
        }
        else
        {
            curEquipData = equipData;
        }

        // A tEuqipWearHeroID of 0 means no hero wears the piece. Otherwise the wearer's hero data
        // is passed to EquipManager too.
        Action<GameObject> action = (GameObject obj) =>
      {
      if (curEquipData.tEuqipWearHeroID == 0)
              obj.GetComponent<EquipManager>().Init(curEquipData);
          else
              obj.GetComponent<EquipManager>().Init(curEquipData, Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[curEquipData.tEuqipWearHeroID]);
      };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipManagerPanel, action);
    }

    //事件注册
    protected override void OnEnable()
    {
        // When Lua handles enabling, base.OnEnable runs and the C# subscription is skipped. The
        // same split applies in OnDisable, so subscribe and unsubscribe stay paired.
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }

        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }


    // message receive method
    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode))
            return;

        switch (opCode)
        {
            // Any of these equipment changes rebuilds the list for the current page and job.
            case Opcodes.EQUIP_INTENSIFY:
            case Opcodes.EQUIP_INLAY_GEM:
            case Opcodes.EQUIP_TAKE_DOWN_GEM:
            case Opcodes.EQUIP_GRADE_UP:
            case Opcodes.EQUIP_REPLACE_LOCK_ATTR:
                SelectJob();
                break;
            case Opcodes.EQUIP_DECOMPOSE:
                // After decomposing, the list is rebuilt for the current page, the selection is
                // left empty, and GoodsDownManager.ShowDown is called.
                SelectJob();
                //清空目标装备列表
                decomposeEquipdataList.Clear();
                GoodsDownManager.ShowDown();
                break;
        }
    }
}
