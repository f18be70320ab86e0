/*
 * Plays a short result animation for one explore entry. Init stores the explore record, switches
 * the object on and starts Show. Show waits 0.7 seconds, hides the fight icon, picks one of two
 * sprite names from the explore result and the range argument, then starts ResultShow, which fills
 * that sprite in steps.
 */
using UnityEngine;
using System.Collections;

[LuaExport]
public class GetRewardGoalIconShow : HotFixBridge
{

    public UISprite fightIcon;
    public UISprite resultIcon;

    public UISprite giftLeft;
    public UISprite giftRight;



    private FollowerExplore mFollowerExplore;
    public void Init(FollowerExplore mFollowerExplore, int range)
    {
        // When UseLua returns true, Lua has handled the call and none of the C# setup below runs.
        if (UseLua("Init", mFollowerExplore, range))
        {
            return;
        }
        this.mFollowerExplore = mFollowerExplore;
        gameObject.SetActive(true);
        StartCoroutine(Show(range));
    }

    private IEnumerator Show(int range)
    {
        // The sprite is cleared first so nothing shows during the wait. A result type other than
        // success or failure leaves it empty.
        resultIcon.spriteName = string.Empty;
        yield return new  WaitForSeconds(0.7f);
        fightIcon.gameObject.SetActive(false);
        if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_SUCCESS)
        {
            resultIcon.spriteName = "gou";
        }
        else if (mFollowerExplore.tResult == ResultType.RESULT_TYPE_FAILURE)
        {
            // A failure with range 0 or 1 gets the same sprite as a success; range 2 and up gets
            // "X".
            if (range < 2)
            {
                resultIcon.spriteName = "gou";
            }
            else
            {
                resultIcon.spriteName = "X";
            }

            
        }
        StartCoroutine(ResultShow(resultIcon));
    }

    private IEnumerator ResultShow(UISprite sp)
    {
        // Fill grows by 0.1 every 0.02 s, so from 0 it takes about ten steps. It is not reset
        // here, so an already full sprite ends at once.
        while (sp.fillAmount < 1)
        {
            yield return new  WaitForSeconds(0.02f);
            sp.fillAmount += 0.1f;
        }
    }
}
