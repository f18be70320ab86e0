/*
 * Runs the siege troop popup: Init keeps a reference to the troop dictionary and shows one
 * SiegeTroopsPre row per entry, reusing pooled rows. While the popup is enabled it listens for
 * packets and rebuilds the rows from the stored dictionary on TROOP_SEAT_CHANGE, and both close
 * objects remove the popup through PopViewManager.
 */
using UnityEngine;
using System.Collections.Generic;

public class SiegeTroopsManager : HotFixBridge
{
    /// <summary>
    /// Row pool; rows are created as needed and only hidden, never destroyed.
    /// </summary>
    private List<SiegeTroopsPre> mPreTroopList = new List<SiegeTroopsPre>();

    public GameObject closeBtn;
    public GameObject closeSpr;

    public UIGrid mGrid;

    public UIPanel mMainPanel;

    public SiegeTroopsPre mSiegeTroopsPre;

    Dictionary<int, TroopData> troopData;

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(closeSpr).onClick += ClosePop;

        // Takes the next unused depth when the popup starts.
        mMainPanel.depth = DepthManager.nextUnusedDepth;
    }

    void ClosePop(GameObject go)
    {
        if (UseLua<GameObject>("ClosePop", go)) return;

        PopViewManager.ClosePopPanel(gameObject);
    }

    public void Init(Dictionary<int, TroopData> troopData)
    {
        if (UseLua<Dictionary<int, TroopData>>("Init", troopData)) return;

        this.troopData = troopData;

        int num = 0;
        foreach (var item in troopData)
        {
            // A new row is cloned from the template under the grid only when the dictionary has
            // more entries than the pool holds.
            if (num >= mPreTroopList.Count)
            {
                SiegeTroopsPre newPreTroop = NGUITools.AddChild(mGrid.gameObject, mSiegeTroopsPre.gameObject).GetComponent<SiegeTroopsPre>();
                mPreTroopList.Add(newPreTroop);
            }

            mPreTroopList[num].gameObject.SetActive(true);
            // num is the row's position, which the row uses to pick its title and level limit; the
            // entry's key goes in as the combine id.
            mPreTroopList[num].Init(num, item.Key, item.Value);
            num++;
        }

        // Rows left over from an earlier, longer dictionary are hidden.
        for (int i = num; i < mPreTroopList.Count; i++)
        {
            mPreTroopList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 监听协议
    /// </summary>
    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;
        // Subscribing here and unsubscribing in OnDisable keeps a hidden popup from rebuilding.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    /// <summary>
    /// 取消监听协议
    /// </summary>
    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    /// <summary>
    /// 监听协议回调
    /// </summary>
    /// <param name="opCode"></param>
    void OnReceive(Opcodes opCode)
    {
        if (UseLua<Opcodes>("OnReceive", opCode)) return;

        switch (opCode)
        {
            case Opcodes.TROOP_SEAT_CHANGE:
                // Reuses the dictionary reference from Init, so the rows show whatever that
                // dictionary holds now.
                Init(troopData);
                break;
        }
    }
}
