/*
 * Runs a rename popup. Init counts how many of the rename-cost item the player holds. The confirm
 * button compares that count with the required amount and then either asks to confirm the change
 * or offers the shop. EnsureChange length-limits and trims the typed name before sending it. While
 * enabled, a CHANGE_NAME packet makes it recount, clear the input and hide itself. Every method
 * first calls UseLua with its own name and returns at once when that reports true.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExportAttribute]
public class RenameScript : HotFixBridge
{
    /// <summary>
    /// Count of the rename-cost item found in the bag. It stays 0 when the cost is not an item or
    /// none is held.
    /// </summary>
    private int renameCardNum;
    public UIInput inputLab;
    public GameObject ensureBtn;
    public GameObject cancelBtn;
    public GameObject quitBtn;
    /// <summary>
    /// Amount of that item one rename needs, taken from the first consume entry.
    /// </summary>
    private int tempNum;

    // In case the RenameScript prefab is not put into a pop up, you may need to get it to disappear without closing all pop ups.
    public bool isPop = true;

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(ensureBtn).onClick = GetEnsure;
        UIEventListener.Get(cancelBtn).onClick = Cancel;
        UIEventListener.Get(quitBtn).onClick   = Cancel;

        inputLab.onSubmit.Add(new EventDelegate(OnNameInput));

        Init();      
    }

    /// <summary>
    /// 初始化界面数据。
    /// </summary>
    private void Init()
    {
        if (UseLua("Init")) return;

        //先读取基础数据
        int renameID = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_CHANGE_NAME_COST_ID].tValue;

        // Reset before counting so a recount after a rename reflects the current bag.
        renameCardNum = 0;
        List<RewardGoodPro> renameCardInfo = DownLoadDataManager.Instance.GetConsume(renameID);

        // Only the first consume entry is read, so the list must hold at least one.
        tempNum = renameCardInfo[0].mRewardNum;
        var tCardType = renameCardInfo[0].mCard.GetObjectType();

        // Only item-type costs are looked up. Any other type leaves renameCardNum at 0, so
        // GetEnsure takes the can't-change branch whenever tempNum is above 0.
        switch (tCardType)
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                foreach (var item in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData)
                {
                    if (item.Value.tItemProID == renameCardInfo[0].mCard.GetProID())
                    {
                        renameCardNum = item.Value.tNum;
                        break;
                    }
                }
                break;
        }
    }

    void GetEnsure(GameObject go)
    {
        if (UseLua<GameObject>("GetEnsure", go)) return;

        // Holding 2 cards with a cost of 1 opens the confirm tip. Holding 0 with a cost of 1 opens
        // the can't-change tip, whose callback opens the normal shop.
        if (renameCardNum >= tempNum)
        {
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Setup_EnsureChange")),
                                           () => {
                                                    EnsureChange();
                                                }
                                          );
        }
        else
        {
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("Setup_CantChange")),
                () => {
                           EnterShop();
                       }
            );
        }
    }

    void EnterShop()
    {
        if (UseLua("EnterShop")) return;
        
        ShopGoodsManage.EnterStore(ShopEnum.SHOP_TYPE_NORMAL, LobbyPopEnum.None, true, false);
    }

    void Cancel(GameObject go)
    {
        if (UseLua<GameObject>("Cancel", go)) return;

        inputLab.value = string.Empty;
        inputLab.isSelected = false;

        // SetUpManager sets isPop to false before showing this panel, so from there Cancel only
        // deactivates it.
        if (isPop)
        {
            PopViewManager.ClosePopPanel(this.gameObject);
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }

    void EnsureChange()
    {
        if (UseLua("EnsureChange")) return;

        if (Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur ==
            LanguageEnum.LanguageEnumThai)
        {
            // The limit is 24 under Thai and 14 otherwise. "\\n" is the two-character backslash-n
            // sequence, not a newline, and it is stripped after limiting.
            inputLab.value = StringParse.CharLimit(inputLab.value, 24).Replace("\\n", string.Empty);
        }
        else
        {
            inputLab.value = StringParse.CharLimit(inputLab.value, 14).Replace("\\n", string.Empty);
        }

        // Trimming makes a name of only spaces count as empty, so it shows the empty-nickname tip
        // instead of being sent.
        var sInput = inputLab.value.Trim();
        if (sInput != string.Empty)
        {
            Singleton<SendPacket>.Instance.CHANGE_NAME(sInput);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Setup_EmptyNickname"));
        }
    }

    public void OnNameInput()
    {
        if (UseLua("OnNameInput")) return;

        if (Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur ==
            LanguageEnum.LanguageEnumThai)
        {
            inputLab.value = StringParse.CharLimit(inputLab.value, 24).Replace("\\n", string.Empty);
        }
        else
        {
            inputLab.value = StringParse.CharLimit(inputLab.value, 14).Replace("\\n", string.Empty);
        }
    }

    public bool IsEastern(string str)
    {
        bool rst;
        if (this.UseLua<bool, string>("IsEastern", out rst, str)) return rst;
        
        var result = 0;
        var len = str.Length;
        var isEastern = false;

        for (; result < len; result++)
        {
            var arg = str[result];
            // Returns true when any char's code is above 12287, so "Abc" gives false. The loop
            // keeps scanning after a match, which doesn't change the result.
            if (arg > (char)12287)
            {
                isEastern = true;
            }
        }
        return isEastern;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opcode)
    {
        if (UseLua<Opcodes>("OnReceive", opcode)) return;

        switch (opcode)
        {
            case Opcodes.CHANGE_NAME:
                // Recounts after the rename has spent cards, then clears the input and hides the
                // object.
                Init();
                inputLab.value = string.Empty;
                this.gameObject.SetActive(false);
                break;
        }
    }
}
