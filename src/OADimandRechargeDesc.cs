/*
 * Lua-exported panel whose Start hands off to script when isUseLua is set and otherwise does
 * nothing.
 */
using UnityEngine;

[LuaExport]//lua绑定
public class OADimandRechargeDesc:HotFixBridge {
	public OADimandRechargeDesc () {
	}

	protected override void Start () {
		if (isUseLua) {
			base.Start ();
			return;
		}
	}

}
