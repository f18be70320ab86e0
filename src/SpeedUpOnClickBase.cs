/*
 * Coroutine for repeated calls while held: after delayTime it calls action numPerSecond times a
 * second. Whenever more than a second has passed since the last step, it raises the rate by
 * addNumPerSecond, capped at maxNumPerSecond unless that is -1. It loops until stopped.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using System;

[LuaExport]
public class SpeedUpOnClickBase : MonoBehaviour
{
	public IEnumerator SpeedUpOnClick(float delayTime, int numPerSecond, int addNumPerSecond, Action action, int maxNumPerSecond = -1)
    {
        // 等待一段时间
        yield return new WaitForSeconds(delayTime);

        int curNumPerSecond = numPerSecond;
        float time = Time.time;
        while (true)
        {
            // numPerSecond must be above zero. Starting at 2 with a step of 3, the rate runs
            // roughly 2, 5, then 8 calls a second.
            yield return new WaitForSeconds(1f / curNumPerSecond);
            action();
            if (Time.time - time > 1)
            {
                time = Time.time;
                curNumPerSecond += addNumPerSecond;
                if (maxNumPerSecond != -1 && curNumPerSecond > maxNumPerSecond)
                {
                    curNumPerSecond = maxNumPerSecond;
                }
            }
        }
    }
}
