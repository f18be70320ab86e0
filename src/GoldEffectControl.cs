/*
 * Plays the coin-collection effect after a mine reward. Init spawns twenty coin objects from a
 * prefab. Each coroutine tweens its coin to a random point, waits, and then hands the coin to
 * MoveGoldScript, which flies it to the coin label and calls AddCoin on the GoldMineManage found
 * among the parents.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class GoldEffectControl : HotFixBridge
{
    public GameObject jinbiPrefab;

    public UILabel currentCoinLab;
    
    private GameObject obj;
    private Vector3 curPosition;

	// Use this for initialization
    protected override void Start()
    {
        if (UseLua())
        {
            return;
        }
	}
		
	public void Init()
    {
        if (UseLua())
        {
            return;
        }

        // The twenty coins match GoldMineManage, which sets coinFlag to the reward divided by 20,
        // so all the AddCoin calls together count up the reward.
        for (int i = 0; i < 20; i++)
        {
            int xPosition = Random.Range(-400, -20);
            int yPosition = Random.Range(-40, 10);
            float time = Random.Range(0.1f, 0.7f);
            StartCoroutine(CreateCold(new Vector3(xPosition, yPosition, 0), currentCoinLab.transform.position, time));
        }
	}

    IEnumerator CreateCold(Vector3 startPoint, Vector3 stopPoint, float time)
    {
        obj = NGUITools.AddChild(gameObject, jinbiPrefab.gameObject);
        MoveGoldScript gold = obj.GetComponent<MoveGoldScript>();
        var goldMineManage = GetComponentInParent<GoldMineManage>();

        var tp = obj.GetComponent<TweenPosition>();
        var ts = obj.GetComponent<TweenScale>();

        tp.to = startPoint;
        tp.ResetToBeginning();
        ts.ResetToBeginning();
        
        tp.PlayForward();
        ts.PlayForward();

        // time is drawn from 0.1 to 0.7, so each coin waits between 0.4 and 1.0 seconds and the
        // coins leave at staggered times.
        yield return new WaitForSeconds(0.3f + time);

        gold.InitGetGold(startPoint, stopPoint, () =>
        {
            goldMineManage.AddCoin();
        });
    }

}
