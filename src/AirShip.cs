/*
 * Moves the object along movePath forever in a coroutine, started from Start unless
 * UseLua("Start") returns true. Each leg is tweened at 8 local units per second (a 40-unit leg
 * takes 5 s), and the sprite is mirrored on x while heading to points after index 3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using LitJson;
using ICSharpCode.SharpZipLib.Zip;

public class AirShip : HotFixBridge
{
    public Vector3[] movePath;
    
    private float speed = 8f;
    private Transform mTrans;

    int i = 1;

    //---------------------------------HotFixBridge----------------------
    protected override void Start()
    {
        mTrans = this.transform;
        if (UseLua("Start"))
            return;
        StartCoroutine("MoveShip");

    }

    IEnumerator MoveShip()
    {
        while (true)
        {
            var dis = Vector3.Distance(mTrans.localPosition, movePath[i]);
            var time = dis / speed;
            TweenPosition.Begin(this.gameObject, time, movePath[i]);

            // The tween keeps running through these waits, so the ship reaches point 1 or 6 after
            // time seconds and then rests there for 10 more.
            if (i == 1 || i == 6)
                yield return new WaitForSeconds(10f);

            yield return new WaitForSeconds(time);
            i = (i + 1) % movePath.Length;
            var sc = i > 3 ? new Vector3(-1, 1, 1) : new Vector3(1, 1, 1);
            if (mTrans.localScale.x != sc.x)
                mTrans.localScale = sc;
        }
    }
}
