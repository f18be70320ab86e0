/*
 * Void-door selection pop-up. Start wires the close button and calls Init, which takes every
 * activity with tIsVirtual equal to 1, sorts them by tSort and binds each to a pooled
 * VoidDoorItem, hiding the spare items. Each item gets OnClickCloseThisPopView, so choosing an
 * activity closes this pop-up.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[LuaExport]
/// <summary>
/// 描述:挂在虚空之门主选项面板，初始化每个虚空之门的选项脚本
/// </summary> 
public class VoidDoorManager : HotFixBridge {
	public GameObject closeBtn;
	public VoidDoorItem mVoidDoorItem;
	public UIGrid grid;
	/// <summary>
	/// Item pool reused across Init calls; it only grows.
	/// </summary>
	private List<VoidDoorItem> mVoidDoorItemList = new List<VoidDoorItem>();

	protected override void Start ()
	{
		if (UseLua ("Start")) {
			return;
		}
		UIEventListener.Get(closeBtn).onClick += OnClickCloseThisPopView;
		Init();
	}

	void Init()
	{
		if (UseLua ("Init")) {
			return;
		}
		List<SingleActivityPro> mList = new List<SingleActivityPro>(DownLoadDataManager.Instance.mSingleActivityProDic.Values);
		List<SingleActivityPro> mVirtualList = mList.FindAll((SingleActivityPro o) => { return o.tIsVirtual == 1; });
		// The comparer orders by tSort ascending; equal pairs may keep any order.
		mVirtualList.Sort((o,oo) => { if (o.tSort < oo.tSort)
			{
				return -1;
			}
			if (o.tSort > oo.tSort)
			{
				return 1;
			}
			return 0; });
		int index = 0;
		foreach (SingleActivityPro item in mVirtualList)
		{
			// Adds a new child from the template only when the pool has no item left at this
			// index.
			if (index >= mVoidDoorItemList.Count)
			{
				GameObject go = NGUITools.AddChild(grid.gameObject, mVoidDoorItem.gameObject);
				// Zero-padded names such as 0003 keep name order the same as index order.
				go.name = index.ToString("0000");
				mVoidDoorItemList.Add(go.GetComponent<VoidDoorItem>());
			}
			// Activated before Init so the item's Init can still hide a shielded expedition entry.
			mVoidDoorItemList[index].gameObject.SetActive(true);
			mVoidDoorItemList[index].Init(item,OnClickCloseThisPopView);
			index++;
		}
		// Hides the pooled items beyond the current activity count.
		for (int i = index; i < mVoidDoorItemList.Count; i++)
		{
			mVoidDoorItemList[i].gameObject.SetActive(false);
		}
		grid.repositionNow = true;
	}

	void OnClickCloseThisPopView (GameObject sender)
	{
		if (UseLua ("OnClickCloseThisPopView", sender)) {
			return;
		}
		PopViewManager.ClosePopPanel (gameObject);
	}
	protected override void OnEnable ()
	{
		if (UseLua ("OnEnable")) {
			return;
		}
		PacketManager.OnReceiveEvent += OnResive;
	}

	protected override void OnDisable ()
	{
		if (UseLua ("OnDisable")) {
			return;
		}
		PacketManager.OnReceiveEvent -= OnResive;
	}

	private void OnResive (Opcodes obj)
	{
		if (UseLua ("OnResive", obj)) {
			return;
		}
		switch (obj)
		{
			case Opcodes.CRUSADE_GET_NEW_GATE_DATA:
				break;
			default:
				break;
		}
	}
}
