/*
 * Places this background at 0.8 times the target's local x plus 105 whenever that x changes. On
 * each ship tween finish it mirrors the ship's x scale and plays forward if the scale is now
 * exactly 1, in reverse otherwise.
 */
using UnityEngine;

[LuaExport()]
public class SeaBgManager : HotFixBridge 
{
    public GameObject target;

    Transform mTrans;
    Transform targetTrans;

    Vector3 lastPos;

    protected override void Start()
    {
        mTrans = transform;
        targetTrans = target.transform;
        lastPos = targetTrans.position;
    }

    public void OnShipFinish(TweenPosition ship)
    {
        Vector3 scale = ship.transform.localScale;
        scale.x *= -1;
        ship.transform.localScale = scale;

        if (scale.x == 1)
        {
            ship.PlayForward();
        }
        else
        {
            ship.PlayReverse();
        }
    }
    void Update()
    {
        Vector3 pos = targetTrans.localPosition;

        if (pos.x == lastPos.x) return;
        lastPos = pos;

        // A target x of -200 puts this object at -55.
        pos.x = pos.x * 0.8f + 105;
        mTrans.localPosition = pos;
    }
}
