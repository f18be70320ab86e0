/*
 * Moves an arrow along a 160-unit track and shows a now/max label as a running count changes.
 * InitBar must run first, since it stores the arrow position that ChangeBar reuses; with isUseLua
 * set, both methods hand the call to Lua instead.
 */
using UnityEngine;
[LuaExport]
public class PlunderBar :HotFixBridge {
	public GameObject jiantou;
	public UILabel label ;
	//最长宽度
	private int maxWidth;
	//最大值
	private int maxNum;
	//现在值
	private int nowNum;
	private Vector2 pos;
	public void InitBar(int maxNum)
	{
		if(isUseLua)
		{
			CallMethod<int>("InitBar", maxNum);
			return ;
		}
		maxWidth = 160;
		this.maxNum = maxNum;
		nowNum = 0;
		pos = jiantou.transform.localPosition;
		ChangeBar(0);
	}
	public void ChangeBar(int changeNum)
	{
		if(isUseLua)
		{
			CallMethod<int>("ChangeBar", changeNum);
			return ;
		}
		nowNum += changeNum;
		float x = 0;
		if(maxNum != 0)
		{
			// Example: maxNum 10 and nowNum 5 give 5/10*160 = 80. x stays 0 when maxNum is 0.
			x = nowNum*1.0f/maxNum*maxWidth;
		}
		pos.x = x;
		jiantou.transform.localPosition = pos;
		label.text = string.Format("{0}/{1}",nowNum,maxNum);
	}
}
