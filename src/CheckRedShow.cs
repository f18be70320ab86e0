/*
 * Keeps a red-dot object in step with DownLoadDataManager's sign-stage red flag by polling that
 * flag once a second while the coroutine runs.
 */
using UnityEngine;
using System.Collections;

[LuaExport]
public class CheckRedShow : HotFixBridge
{
    public GameObject redSprite;

    protected override void OnEnable()
    {
		if (isUseLua)
		{
			base.OnEnable();
			return;
		}
        // Stopping by name first keeps re-enabling from stacking a second polling loop.
        StopCoroutine("CheckSignInRed");
        StartCoroutine("CheckSignInRed");
    }

    IEnumerator CheckSignInRed()
    {
        while (true)
        {
            CheckSign();
            yield return new WaitForSeconds(1);
        }
    }

    private void CheckSign()
    {
        if (DownLoadDataManager.Instance.GetSignStageRed())
        {
            redSprite.SetActive(true);
        }
        else
        {
            redSprite.SetActive(false);
        }
    }
}
