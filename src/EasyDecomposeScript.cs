/*
 * A one-tap decomposition panel for marks sorted into three colour tiers. Init groups the player's
 * marks by the colour in their property table and, for each tier, adds up the mark count and the
 * sell value, but it shows only the counts. Choosing a tier in ButtonEvent selects that tier plus
 * every lower one and publishes their combined value in the static totalDecomposeChipNum;
 * EasyDecompose then sends the request for the chosen tier. The server reply and closing the panel
 * reset the totals through ClearList, and so does destruction unless isUseOnDestroy is set.
 */
using System.Collections.Generic;
using UnityEngine;
public class EasyDecomposeScript : HotFixBridge
{


    /// <summary>
    /// Tier chosen in ButtonEvent, holding a MarkColor value. A value of 0 means no tier is chosen,
    /// and EasyDecompose then only shows a tip.
    /// </summary>
    public int choosenColor = 0;
    public List<Mark> lowMarkList;
    public List<Mark> middleMarkList;
    public List<Mark> highMarkList;
    int totalNum = 0;
    int totalNum1 = 0;
    int totalNum2 = 0;
    int totalChip = 0;
    int totalChip1 = 0;
    int totalChip2 = 0;

    public UILabel lowNumLab;
    public UILabel middleNumLab;
    public UILabel HighLab;
    public UILabel TotalChipNum;

    public GameObject easyDecBtn;

    public UIToggle lowBtn;
    public UIToggle middleBtn;
    public UIToggle highBtn;

    public GameObject closeBtn;

    /// <summary>
    /// Because it is static, its value is shared by every instance and survives ClearList; only
    /// OnDestroy sets it back to 0.
    /// </summary>
    public static int totalDecomposeChipNum = 0;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(lowBtn.gameObject).onClick = ButtonEvent;
        UIEventListener.Get(middleBtn.gameObject).onClick = ButtonEvent;
        UIEventListener.Get(highBtn.gameObject).onClick = ButtonEvent;
        UIEventListener.Get(easyDecBtn).onClick = EasyDecompose;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
    }

    public void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        // Each mark adds tNum to the count and GetSellMoney() times tNum to the value; for
        // example, 3 marks selling for 5 add 3 and 15. Totals are added onto the current field
        // values, so ClearList must run before Init is called again, or the counts would double.
        lowMarkList = new List<Mark>(Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.Values).FindAll((Mark o) => { return DownLoadDataManager.Instance.mMarkProDic[o.GetProID()].tColor == (int)MarkColor.LOW_MARK; });
        for (int i = 0; i < lowMarkList.Count; i++)
        {
            totalNum = totalNum + lowMarkList[i].tNum;
            totalChip = totalChip + lowMarkList[i].GetSellMoney() * lowMarkList[i].tNum;
        }
        lowNumLab.text = totalNum.ToString();

        middleMarkList = new List<Mark>(Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.Values).FindAll((Mark o) => { return DownLoadDataManager.Instance.mMarkProDic[o.GetProID()].tColor == (int)MarkColor.MIDDLE_MARK; });
        for (int i = 0; i < middleMarkList.Count; ++i)
        {
            totalNum1 = totalNum1 + middleMarkList[i].tNum;
            totalChip1 = totalChip1 + middleMarkList[i].tNum * middleMarkList[i].GetSellMoney();
        }
        middleNumLab.text = totalNum1.ToString();

        highMarkList = new List<Mark>(Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.Values).FindAll((Mark o) => { return DownLoadDataManager.Instance.mMarkProDic[o.GetProID()].tColor == (int)MarkColor.HIGH_MARK; });
        for (int i = 0; i < highMarkList.Count; ++i)
        {
            totalNum2 = totalNum2 + highMarkList[i].tNum;
            totalChip2 = totalChip2 + highMarkList[i].tNum * highMarkList[i].GetSellMoney();
        }
        HighLab.text = totalNum2.ToString();

        // The value label starts at 0 until a tier is chosen.
        TotalChipNum.text = "0";
    }

    void ClosePop(GameObject go)
    {
        gameObject.SetActive(false);
        ClearList();
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy)
        {
            return;
        }

        ClearList();

        totalDecomposeChipNum = 0;
    }
    /// <summary>
    /// Zeros the tier totals, the chosen tier and the toggles, but leaves totalDecomposeChipNum and
    /// the mark lists untouched.
    /// </summary>
    void ClearList()
    {
        if (UseLua("ClearList"))
        {
            return;
        }

        totalNum = 0;
        totalNum1 = 0;
        totalNum2 = 0;
        totalChip = 0;
        totalChip1 = 0;
        totalChip2 = 0;
        choosenColor = 0;
        middleBtn.value = false;
        lowBtn.value = false;
        highBtn.value = false;
    }
    private void ButtonEvent(GameObject go)
    {
        if (UseLua("ButtonEvent",go))
        {
            return;
        }

        if (go == lowBtn.gameObject)
        {
            middleBtn.value = false;
            lowBtn.value = true;
            highBtn.value = false;
            totalDecomposeChipNum = totalChip;
            TotalChipNum.text = totalDecomposeChipNum.ToString();
            choosenColor = (int)MarkColor.LOW_MARK;
        }
        if (go == middleBtn.gameObject)
        {
            middleBtn.value = true;
            lowBtn.value = true;
            highBtn.value = false;
            // Example: low, middle and high values of 10, 20 and 30 give 30 here and 60 for the
            // high tier.
            totalDecomposeChipNum = totalChip + totalChip1;
            TotalChipNum.text = totalDecomposeChipNum.ToString();
            choosenColor = (int)MarkColor.MIDDLE_MARK;

        }
        if (go == highBtn.gameObject)
        {
            middleBtn.value = true;
            lowBtn.value = true;
            highBtn.value = true;
            totalDecomposeChipNum = totalChip + totalChip1 + totalChip2;
            TotalChipNum.text = totalDecomposeChipNum.ToString();
            choosenColor = (int)MarkColor.HIGH_MARK;
        }

    }

    void EasyDecompose(GameObject go)
    {
        if (UseLua("EasyDecompose",go))
        {
            return;
        }

        // The request goes out only when a tier is chosen and the combined value is nonzero;
        // otherwise a localized tip names whichever condition is missing.
        if (choosenColor != 0)
        {
            if (totalDecomposeChipNum != 0)
            {
                SendPacket.Instance.MARK_CS_AUTO_PART(choosenColor);
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Mark_LackdissolubleMark"));
            }

        }
        else {

          GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Mark_ChooseMarkType"));
        }



    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }

        PacketManager.OnReceiveEvent += OnReceive;

        
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            // The decompose reply resets the totals and toggles and then hides the panel.
            case Opcodes.MARK_CS_AUTO_PART:
                ClearList();
                gameObject.SetActive(false);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Values start at 1 so that 0 in choosenColor can mean that no tier is chosen; the chosen
    /// value is also what MARK_CS_AUTO_PART sends.
    /// </summary>
    enum MarkColor
    {
        LOW_MARK = 1,
        MIDDLE_MARK = 2,
        HIGH_MARK = 3,
    }
}
