/*
 * Passes drags and wheel scrolls to the scroll view only when one is set and this component is
 * active.
 */
using UnityEngine;

public class MyDragView : UIDragScrollView
{
	private void OnDrag(Vector2 delta)
	{
		if (scrollView && NGUITools.GetActive(this))
		{
			scrollView.Drag();
		}
	}
	private void OnScroll(float delta)
	{
		if (scrollView && NGUITools.GetActive(this))
		{
			scrollView.Scroll(delta);
		}
	}
}
