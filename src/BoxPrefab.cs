/*
 * Toggles a chest between its closed child (index 0) and its opened child (index 1), and shows the
 * reward panel when the chest is opened.
 */
using UnityEngine;

[LuaExport]
public class BoxPrefab : HotFixBridge 
{
    protected override void Start () 
    {
    	if (UseLua("Start")) return;

		UIEventListener.Get(this.gameObject).onClick += OnClickThisGanmeObject;
	}

    private void OnClickThisGanmeObject(GameObject sender)
    {
        // Relies on the chest having at least two children, in closed-then-opened order.
        this.transform.GetChild(0).gameObject.SetActive(false);
        this.transform.GetChild(1).gameObject.SetActive(true);

        //奖励展示界面
        RewardPanelManager.Show(null,false,true,false);
        
    }

    public void CloseBox()
    {
    	if (UseLua("CloseBox")) return;

        // Acts only when the closed child is inactive, so closing a chest that is already closed
        // changes nothing.
        if (!this.transform.GetChild(0).gameObject.activeInHierarchy)
        {
            this.transform.GetChild(0).gameObject.SetActive(true);
            this.transform.GetChild(1).gameObject.SetActive(false);
        }
    }
}
