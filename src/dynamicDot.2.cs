/*
 * Unity component that keeps one label reference, reachable from Lua.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Debug = Debuger;
using LuaInterface;
using Object = System.Object;

public class dynamicDot : HotFixBridge
{
	public UILabel dotLab;
}
