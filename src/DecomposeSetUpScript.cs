/*
 * A settings panel for automatic decomposition. Each tier toggle sends a set-auto-part request
 * naming one entry of the lucky-property table, and the all toggle sends 0. When the server
 * confirms, Init restarts ChangeState, which reads the stored auto part and redraws the toggles so
 * that the chosen tier and every lower tier appear selected.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class DecomposeSetUpScript : HotFixBridge
{
    public UIToggle lowBtn;
    public UIToggle middleBtn;
    public UIToggle highBtn;
    public GameObject closeBtn;
    public UIToggle allBtn;
    /// <summary>
    /// Snapshot of the lucky-property table's values, taken in Start. Indices 0, 1 and 2 back the
    /// low, middle and high toggles, so the table needs at least three entries.
    /// </summary>
    private List<MarkLuckyPro> markLuckyPro = new List<MarkLuckyPro>();

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(lowBtn.gameObject).onClick = ButtonEvent;
        UIEventListener.Get(middleBtn.gameObject).onClick = ButtonEvent;
        UIEventListener.Get(highBtn.gameObject).onClick = ButtonEvent;
        UIEventListener.Get(allBtn.gameObject).onClick = ButtonEvent;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        foreach (MarkLuckyPro item in DownLoadDataManager.Instance.mMarkLuckyProDic.Values)
        {
            markLuckyPro.Add(item);
        }
    }

    public void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        // Stopping first keeps at most one ChangeState running when replies arrive in quick
        // succession.
        StopCoroutine("ChangeState");
        StartCoroutine("ChangeState");
    }

    

    private void ButtonEvent(GameObject go)
    {
        if (go == lowBtn.gameObject)
        {
            SendPacket.Instance.MARK_CS_SET_AUTO_PART(markLuckyPro[0].tId);
        }
        if (go == middleBtn.gameObject)
        {
            SendPacket.Instance.MARK_CS_SET_AUTO_PART(markLuckyPro[1].tId);
        }
        if (go == highBtn.gameObject)
        {
            SendPacket.Instance.MARK_CS_SET_AUTO_PART(markLuckyPro[2].tId);
        }
        if (go == allBtn.gameObject)
        {
            // The all toggle sends 0 instead of a table id.
            SendPacket.Instance.MARK_CS_SET_AUTO_PART(0);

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

    void OnReceive(Opcodes opcode)
    {
        if (opcode == Opcodes.MARK_CS_SET_AUTO_PART)
        {
            Init();
        }
    }
    void ClosePop(GameObject go)
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Waits one frame before writing the toggles. An auto part whose id matches none of the first
    /// three entries leaves the toggles as they are.
    /// </summary>
    IEnumerator ChangeState()
    {
        yield return null;
        if (Singleton<UserDataManager>.Instance.mMarkDataManager.mAutoPart != null)
        {
            if (Singleton<UserDataManager>.Instance.mMarkDataManager.mAutoPart.tId == markLuckyPro[0].tId)
            {
                allBtn.value = false;
                lowBtn.value = true;
                middleBtn.value = false;
                highBtn.value = false; ;
            }
            if (Singleton<UserDataManager>.Instance.mMarkDataManager.mAutoPart.tId == markLuckyPro[1].tId)
            {
                allBtn.value = false;
                // Selection is cumulative: the middle tier also lights the low toggle, and the
                // high tier lights all three.
                lowBtn.value = true;
                middleBtn.value = true;
                highBtn.value = false;
            }
            if (Singleton<UserDataManager>.Instance.mMarkDataManager.mAutoPart.tId == markLuckyPro[2].tId)
            {
                allBtn.value = false;
                lowBtn.value = true;
                middleBtn.value = true;
                highBtn.value = true;
            }
        }
        else
        {
            allBtn.value = true;
            lowBtn.value = false;
            middleBtn.value = false;
            highBtn.value = false;
        }
    }
}
