/*
 * Shows a pair of tower layer icons and a layer label, and listens for packets only while enabled.
 * Each Unity callback and public entry first offers the call to Lua and skips its C# body when Lua
 * handles it.
 */
using UnityEngine;
using System.Collections.Generic;
[LuaExportAttribute]
public class EnemyMonster : HotFixBridge
{

    public UISprite monsterQuality;

    public LayerIconData towerOne;
    public LayerIconData towerTwo;

    public UILabel layerLab;

    int layer;
    PracticeTowerManger parentMan;

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        // Subscribing here and removing in OnDisable means a disabled object gets no packets and
        // the handler is never added twice.
        PacketManager.OnReceiveEvent += OnRecive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnRecive;
    }

    void OnRecive(Opcodes codes)
    {
        if (this.UseLua("OnRecive", (int)codes)) return;
        if (codes == Opcodes.TRIAL_TOWER_SWEEP)
        {

        }
    }
    public void InitLayer(string layerNum)
    {
        if (this.UseLua("InitLayer", layerNum)) return;
    }

    public void Init(List<PracticeTowerLayer> iconList, PracticeTowerManger parentManager)
    {
        if (this.UseLua("Init", iconList, parentManager)) return;
        parentMan = parentManager;
        // An empty list, or a null first entry, leaves both icons untouched, though the parent
        // manager is still stored.
        if (iconList.Count <= 0)
        {
            return;
        }
        if (iconList[0] == null)
        {
            Debuger.Log("null");
            return;
        }

        towerOne.Init(iconList[0], parentMan);
        // With a single layer, the second icon gets a constructed next layer (layerNum + 1) so
        // both slots still show something.
        if (iconList.Count >= 2)
        {
            towerTwo.Init(iconList[1], parentMan);
        }
        else
        {
            towerTwo.Init(new PracticeTowerLayer(iconList[0].layerNum + 1, "zl"), parentMan);
        }
    }

    public void Init(PracticeTowerLayer iconData, PracticeTowerManger parentManager)
    {
        if (this.UseLua("Init", iconData, parentManager)) return;
        parentMan = parentManager;
        layer = iconData.layerNum;
        // The layer number is passed as text into the localised format string.
        layerLab.text = string.Format(LabelDescManager.GetStr("PracticeTower_LayerNum"), iconData.layerNum.ToString());
    }

    private void Onclicked(GameObject sender)
    {

    }
}
