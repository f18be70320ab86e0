/*
 * Sends HideAllPartner to the RiskTaskManage channel each time this object is clicked.
 */
using UnityEngine;
[LuaExport]
public class HidePartner : HotFixBridge {
	protected override void Start()
	{
		if(UseLua("Start"))
		{
			return;
		}
		UIEventListener.Get(gameObject).onClick += OnClickHidePartner;
	}

	void OnClickHidePartner(GameObject sender)
	{
		LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "HideAllPartner");
	}
}
