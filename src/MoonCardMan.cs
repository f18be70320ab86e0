/*
 * Opens the card-purchase panel. Start raises the panel depth, binds both close controls and runs
 * Init once. Init reads three fixed ids from the downloaded int table and keeps each entry whose
 * tValue is non-zero and has a row in the recharge table. It then creates one MoonCardIcon child
 * per kept entry and asks the grid to reposition. Recharge packets are only logged here, because
 * each icon refreshes itself.
 */
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class MoonCardMan : HotFixBridge
{
    public GameObject cardIcon;
    public UIGrid grid;

    public GameObject closeBtn;
    public GameObject markCloseBtn;

    protected override void Start()
    {
        if (UseLua()) return;

        // Taking the next unused depth draws this panel above panels opened before it.
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth;

        // Plain assignment replaces any earlier click handler on these objects.
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(markCloseBtn).onClick = Close;

        Init();
    }

    protected override void OnEnable()
    {
        if (UseLua()) return;

        PacketManager.OnReceiveEvent += Receive;
    }

    protected override void OnDisable()
    {
        if (UseLua()) return;

        PacketManager.OnReceiveEvent -= Receive;
    }

    private void Receive(Opcodes code)
    {
        if (UseLua((int)code)) return;

        switch (code)
        {
            case Opcodes.RECHARGE:
            case Opcodes.RECHARGE_SC_SUCCESS:
                Debuger.Log("MoonCard_BuySuccessLab", Color.yellow);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    private void Init()
    {
        if (UseLua()) return;

        Dictionary<int, IntPro> intPro = DownLoadDataManager.Instance.intDic;
        // The icons are added in this list's order, e.g. 1801, then 1832, then 1833 when all three
        // pass the checks.
        List<int> intProIdList = new List<int>() {
            1801,
            1832,
            1833
        };

        List<IntPro> intIdList = new List<IntPro>();
        for (int i = 0; i < intProIdList.Count; i++)
        {
            if(intPro.ContainsKey(intProIdList[i]))
                intIdList.Add(intPro[intProIdList[i]]);
            else
            {
                Debuger.Log("pro.ContainsKey" + intProIdList[i]);
            }
        }

        //后台有的话才可以取表内容
        List<IntPro> properCardList = new List<IntPro>();
        for (int i = 0; i < intIdList.Count; i++)
        {
            // A tValue of zero drops the card, and a non-zero value must also be a key of the
            // recharge table, since MoonCardIcon.Init reads its texts from that row.
            if (!intIdList[i].tValue.Equals((ObscuredInt)0))
            {
                if (DownLoadDataManager.Instance.mRechargeProDic.ContainsKey(intIdList[i].tValue))
                {
                   
                    IntPro tmpPro = new IntPro();
                    tmpPro = intPro[intIdList[i].tId];
                    properCardList.Add(tmpPro);
                }
                else
                {
                    Debuger.Log(intIdList[i].tValue.ToString(), Color.yellow);
                }
            }
            else
            {
                Debuger.Log("intIdList[i].tValue" + intIdList[i].tValue.ToString(), Color.yellow);
            }
        }
        

        Debuger.Log(properCardList.Count);

        for (int i = 0; i < properCardList.Count; i++)
        {
            if(properCardList[i] != null)
            {
                GameObject card = NGUITools.AddChild(grid.gameObject, cardIcon);
                MoonCardIcon moonCard = card.GetComponent<MoonCardIcon>();

                moonCard.Init(properCardList[i]);
            }
        }

        // Repositioning is requested once, after every child is added, so the grid lays them all
        // out together.
        grid.repositionNow = true;
    }

    private void Close(GameObject sender)
    {
        if (UseLua(sender)) return;

        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
