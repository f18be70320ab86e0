/*
 * Panel id and value pair, filled by NormalDataManager.ReadPopPanelPack.
 */
using UnityEngine;

[LuaExport]
public class PopPanel
{
    public int tPanelId = 0;
    public int tValue = 0;

    public PopPanel()
    { 
        
    }

}
