/*
 * A single skill portrait. It slides in over 0.2 s, waits 1.5 s in TimeDown, then slides back and
 * destroys itself. When the panel calls BackTexture early, backTime becomes 0, so the waiting
 * TimeDown does not start a second slide-back.
 */
using System.Collections;

using DG.Tweening;

using UnityEngine;

/*
 * 一个技能的立绘
 */
public class SpTexturePrefab :HotFixBridge
{
	public UITexture texture;
	public UILabel skillNameLabel;

	private Vector2 startPos;
	private Vector2 stopPos;

	private float backTime = 0;

	public void InitTexture(FightPersonController person,string skillName, bool iLeft)
	{
		if(UseLua("InitTexture",person,skillName,iLeft)){
			return;
		}
		if (iLeft)
		{
			// The portrait moves by its full width across x = ±568. For example, with a width of
			// 200 on the left side, it moves from -668 to -468.
			startPos = new Vector2(-568 - texture.width/2, 0);
			stopPos = new Vector2(-568 + texture.width/2, 0);
			texture.transform.localScale = new Vector3(1, 1, 1);
		}
		else
		{
			startPos = new Vector2(568 + texture.width/2, 0);
			stopPos = new Vector2(568 - texture.width/2, 0);
			// Negative x scale mirrors the texture for the right side.
			texture.transform.localScale = new Vector3(-1, 1, 1);
		}
		skillNameLabel.text = skillName;
		transform.localPosition = startPos;
		transform.DOLocalMoveX(stopPos.x,0.2f).OnComplete(StopTexture);
	}

	private void StopTexture()
	{
		if(UseLua("StopTexture")){
			return;
		}
		backTime = 1.5f;
		StartCoroutine("TimeDown");
	}

	private IEnumerator TimeDown()
	{
		yield return new WaitForSeconds(1.5f);
		{
			if (backTime != 0)
			{
				BackTexture();	
			}
		}
	}
	
	public void BackTexture()
	{
		backTime = 0;
		transform.DOLocalMoveX(startPos.x,0.2f).OnComplete(DestroyTexture);
	}

	private void DestroyTexture()
	{
		if(UseLua("DestroyTexture")){
			return;
		}
		StopAllCoroutines();
		Object.Destroy(gameObject);
	}
}
