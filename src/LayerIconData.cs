/*
 * Renders one practice-tower layer icon. Init stores the layer row and parent manager, writes the
 * label and calls SetLaterSpr, which sets the box, monster and lock overlays from the downloaded
 * table and the user's progress. While the icon is enabled, a sweep packet refreshes those
 * overlays, and local sweep messages toggle the collider, re-check the lock and move the selection
 * frame. Most methods skip their C# body when UseLua returns true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[HotFix]
public class LayerIconData : HotFixBridge
{
    public UISprite layerIcon;
    public UILabel layerLab;
    int layer;
    PracticeTowerLayer data;
    PracticeTowerManger parent;
    public UISprite lockMaskSpr;//锁定页面切换
    public UISprite fiveLayerMaskSpr;//显示怪
    BoxCollider clillder;
    public UIDragScrollView scrollView;
    public GameObject frameToggle;
    public GameObject boxObj;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(gameObject).onClick = Onclick;
        clillder = gameObject.GetComponent<BoxCollider>();
        // Dragging the list is turned off while the recorded best is 2 or lower.
        if (Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerRecord <= 2)
            scrollView.enabled = false;
    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // These subscriptions are paired with the removals in OnDisable, so a hidden icon stops
        // reacting to packets and messages.
        PacketManager.OnReceiveEvent += OnRecive;
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnRecive;
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }

    void OnRecive(Opcodes codes)
    {
        if (this.UseLua<int>("OnRecive", (int)codes))
        {
            return;
        }
        switch (codes)
        {
            case Opcodes.TRIAL_TOWER_SWEEP:
                SetLaterSpr();
                break;
        }
    }
    void OnLocalRecive(LocalOpcodes localOpcodes, string func, object[] paraters)
    {
        if (this.UseLua<int, string, object[]>("OnLocalRecive", (int)localOpcodes, func, paraters))
        {
            return;
        }
        switch (localOpcodes)
        {
            case LocalOpcodes.PracticeTowerSweep:
                switch (func)
                {
                    case "InSweepStatu":
                        // paraters[0] must hold a boxed bool here, and a boxed int in the two
                        // cases below. Any other type throws InvalidCastException.
                        InSweepStatu((bool)paraters[0]);
                        break;
                    case "LayerChose":
                        LayerChose((int)paraters[0]);
                        break;
                    case "ShowFrameSpr":
                        ShowFrameSpr((int)paraters[0]);
                        break;
                }
                break;
        }
    }
    public void Init(PracticeTowerLayer iconData, PracticeTowerManger parentManager)
    {
        if (this.UseLua<PracticeTowerLayer, PracticeTowerManger>("Init", iconData, parentManager))
        {
            return;
        }
        parent = parentManager;
        data = iconData;
        layer = iconData.layerNum;
        layerLab.text = string.Format(LabelDescManager.GetStr("PracticeTower_LayerNum"), iconData.layerNum.ToString());
        SetLaterSpr();
    }

    /// <summary>
    /// Relies on Init having set data and layer. Layers beyond the table's count skip every overlay
    /// update.
    /// </summary>
    void SetLaterSpr()
    {
        if (UseLua("SetLaterSpr"))
        {
            return;
        }
        // The later checks in this same call can show the lock again.
        if (layer == DownLoadDataManager.Instance.mTrialTowerProDic.Count)
        { lockMaskSpr.gameObject.SetActive(false); }
        Dictionary<int, TrialTowerPro> downLoadTrialList = DownLoadDataManager.Instance.mTrialTowerProDic;
        if (data.layerNum <= DownLoadDataManager.Instance.mTrialTowerProDic.Count)
        {
            if (downLoadTrialList[data.layerNum].tIsShowBox.Equals(1))
            {
                boxObj.SetActive(true);
            }
            else
            { boxObj.SetActive(false); }

            if (downLoadTrialList[data.layerNum].tIsShowMonster.Equals(1))
            {
                fiveLayerMaskSpr.gameObject.SetActive(true);
            }
            else
            { fiveLayerMaskSpr.gameObject.SetActive(false); }

            // The lock clears for any layer up to one above the progress value. With progress 4,
            // layers 1 to 5 open, and layer 6 stays locked unless set() clears it through the
            // record.
            if (layer <= Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerSpeed+1)
            {
                lockMaskSpr.gameObject.SetActive(false);
            }
            else
            {
                lockMaskSpr.gameObject.SetActive(true);
            }
            set();
        }
    }
    void Onclick(GameObject sender)
    {
        if (this.UseLua<GameObject>("Onclick", sender))
        {
            return;
        }
        // The parent receives layer minus one. Layer 0 gives -1 and is ignored. With 50 table
        // rows, layer 51 still passes as 50, while layer 52 is dropped.
        var target = layer - 1;

        if (target.Equals(-1))
        {
            return;
        }

        if (target > DownLoadDataManager.Instance.mTrialTowerProDic.Count)
        {
            return;
        }
        parent.SecondInit(target);
    }
    void OnPressLayer(GameObject go, bool onpress)
    { }
    void InSweepStatu(bool sweep)
    {
        clillder.enabled = !sweep;
    }

    void LayerChose(int layerId)
    {
        if (this.UseLua<int>("LayerChose", layerId))
        {
            return;
        }
        if (layer == layerId)
        {
            // Only the matching icon sends this, so the SetSpinePos handler receives this object.
            LocalMessage.SendLocalMessage(LocalOpcodes.PracticeTowerSweep, "SetSpinePos", gameObject);
        }
        if (layer <= Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerSpeed+1)
        {
            lockMaskSpr.gameObject.SetActive(false);
        }
        else
        {
            lockMaskSpr.gameObject.SetActive(true);
        }
        set();
    }
    /// <summary>
    /// This can only clear the lock. A layer at or below the recorded best is unlocked, whatever
    /// the earlier check decided.
    /// </summary>
    void set()
    {
        if (layer <= Singleton<UserDataManager>.Instance.mTrialTowerDataManager.tTrialTowerRecord)
        {
            lockMaskSpr.gameObject.SetActive(false);
        }
    }
    void ShowFrameSpr(int layerId)
    {
        // Every enabled icon hears the same message, so the matching icon shows its frame and the
        // rest hide theirs.
        if (layer == layerId)
        {
            frameToggle.SetActive(true);
        }
        else
        {
            frameToggle.SetActive(false);
        }
    }

}
