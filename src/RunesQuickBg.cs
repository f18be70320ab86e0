/*
 * Scrolls two background parts downward in a loop. StartMoving places them 300 apart and starts a
 * coroutine chain that moves both 50 units every 0.01 s. Any part at or below -300 wraps back to
 * 300, and the chain continues while isPlaying stays true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class RunesQuickBg : MonoBehaviour {

    public GameObject part1;
    public GameObject part2;
    public bool isPlaying = false;
    // Use this for initialization
    void Start () {
	
	}

    public void StartMoving()
    {
        part1.transform.localPosition = Vector3.zero;
        part2.transform.localPosition = new Vector3(0,300f,0);
        isPlaying = true;
        StartCoroutine(Moving());
    }

    IEnumerator Moving()
    {
        float y1 = part1.transform.localPosition.y;
        float y2 = part2.transform.localPosition.y;
        y1 -= 50;
        y2 -= 50;
        if(y1 <= -300)
        {
            y1 = 300;
        }
        if (y2 <= -300)
        {
            y2 = 300;
        }
        part1.transform.localPosition = new Vector3(0,y1,0);
        part2.transform.localPosition = new Vector3(0,y2,0);
        yield return new WaitForSeconds(0.01f);
        if(isPlaying)
            StartCoroutine(Moving());
    }
}
