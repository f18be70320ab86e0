/*
 * Shows the sprite animation object on start and plays its UISpriteAnimation: once if the
 * animation loops on its own, and otherwise from the first frame again and again with waitTime
 * seconds between runs.
 */
using System.Collections;
using UnityEngine;

public class LobbyAnimationControl : HotFixBridge
{
    public GameObject spriteAnimObj;
    public float waitTime;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        if (spriteAnimObj != null)
        {
            spriteAnimObj.SetActive(true);
            StopCoroutine("PlayAnim");
            StartCoroutine("PlayAnim");
        }
    }

    IEnumerator PlayAnim()
    {
        UISpriteAnimation sa = spriteAnimObj.GetComponent<UISpriteAnimation>();
        if (sa == null)
        {
            StopCoroutine("PlayAnim");
            yield break;
        }
        if (!sa.loop)
        {
            while (true)
            {
                sa.ResetToBeginning();
                sa.Play();
                // Example: 12 frames at 24 frames per second with a waitTime of 0.5 gives a wait
                // of 12/24 + 0.5 = 1 second before the next restart.
                yield return new WaitForSeconds(sa.frames / (float)sa.framesPerSecond + waitTime);
            }
        }
        else
            sa.Play();
    }
}
