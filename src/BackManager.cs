/*
 * Slides a scroll view sideways with SpringPanel: to a left x, to a right x, or to a clamped
 * chosen x. The instance is reachable through Instance only while it is enabled. Start sets both
 * edge positions and snaps to the left one without animating.
 */
using LuaInterface;
using UnityEngine;

[LuaExport]
public class BackManager : HotFixBridge
{
    public static BackManager Instance;
    public UIScrollView scrollView ;
    /// <summary>
    /// Set only in Start, so MoveToLeft or MoveToRight called before Start aims at x 0.
    /// </summary>
    private float leftPosX;
    private float rightPosX;

	protected override void OnEnable()
	{
        if (UseLua("OnEnable"))
            return;

        Instance = this;
	}

	protected override void OnDisable()
	{
        if (UseLua("OnDisable"))
            return;

        Instance = null;
	}

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        leftPosX = 140;
        rightPosX = -770;
        InitPosition();
    }

    public void MoveToLeft(SpringPanel.OnFinished onFinish = null)
    {
        if (this.UseLua("MoveToLeft", onFinish))
        {
            return;
        }

        Vector3 targetPos = Vector3.zero;
        targetPos.x = leftPosX;
        // SpringPanel strength 15; assigning onFinished replaces any callback already on that
        // SpringPanel.
        SpringPanel.Begin(scrollView.gameObject, targetPos, 15).onFinished = onFinish;
    }

    public void MoveToRight(SpringPanel.OnFinished onFinish = null)
    {
        if (this.UseLua("MoveToRight", onFinish))
        {
            return;
        }

        Vector3 targetPos = Vector3.zero;
        targetPos.x = rightPosX;
        SpringPanel.Begin(scrollView.gameObject, targetPos, 15).onFinished = onFinish;
    }

    public void MoveToPosition(float posX, SpringPanel.OnFinished onFinish = null)
    {
        if (this.UseLua("MoveToPosition", posX, onFinish))
        {
            return;
        }

        Vector3 targetPos = Vector3.zero;
        targetPos.x = posX;
        // Clamped to [-812, 825], e.g. 900 gives 825 and -1000 gives -812.
        if (targetPos.x > 825f)
        {
            targetPos.x = 825f;
        }
        if (targetPos.x < -812f)
        {
            targetPos.x = -812f;
        }
        SpringPanel.Begin(scrollView.gameObject, targetPos, 15).onFinished = onFinish;
    }

    //为什么这里不用SetLocalPositon，因为可能在init里或者awake里在开始前都不能调该方法
    public void InitPosition()
    {
        if (UseLua("InitPosition"))
            return;

        Vector3 targetPos = Vector3.zero;
        targetPos.x = leftPosX;
        // Sets the position directly instead of springing, so the panel starts in place.
        scrollView.gameObject.transform.localPosition = targetPos;
    }
}
