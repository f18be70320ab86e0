/*
 * Shows a short-lived strip of gained items. Init merges duplicate rewards, clears the old icons
 * and parks the panel nearly transparent, 100 units low. The CreateGoods coroutine then adds the
 * icons one by one, tweens the panel into place and holds it. It then fades the panel out while it
 * rises and closes the popup. The static ShowDown does not use this panel: it passes a reward
 * list, or the pending list drained from user data, to RewardPanelManager.Show. Init must run
 * before CreateGoods, which reads _rewardList.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Events;
using System.Collections.Generic;

/// <summary>
/// 主界面下方的获得物品
/// </summary>
[LuaExportAttribute]
public class GoodsDownManager : HotFixBridge {
    public GameObject itemIcon;
    public UIGrid grid;

    private static GoodsDownManager Instance;

    private List<RewardGoodPro> _rewardList;

    public TweenAlpha tweenAlpha;
    public TweenPosition tweenPos;

    public static void ShowDown(List<RewardGoodPro> rewardList = null, bool oneShow = false)
    {
        // A null list is replaced by the pending rewards taken from user data. An empty list opens
        // nothing.
        if (rewardList == null)
        {
            rewardList = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowListClear();
        }
        if (rewardList.Count == 0)
        {
            return;
        }
        RewardPanelManager.Show(rewardList);
    }

    public void Init(List<RewardGoodPro> rewardList)
    {
        // When the Lua side handles Init, the C# body below is skipped.
        if(UseLua("Init", rewardList)) return;
        gameObject.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;
        _rewardList = RewardGoodPro.CombineSameGoods(rewardList);

        InitDisplay();

        // Stopping the coroutine by name first keeps a repeated Init from running two sequences on
        // the same grid.
        StopCoroutine("CreateGoods");
        StartCoroutine("CreateGoods");
    }

    private void InitDisplay()
    {
        // Destroy is deferred to the end of the frame, so childCount and the indices stay stable
        // while this loop runs.
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            GameObject go = grid.transform.GetChild(i).gameObject;
            Destroy(go);
        }

        tweenAlpha.from = 0.01f;
        tweenAlpha.to = 1f;
        tweenPos.from = new Vector3(0, -100f, 0);
        tweenPos.to = Vector3.zero;
        tweenAlpha.duration = tweenPos.duration = 0.2f;
        

        // The starting pose matches the tweens' from values, so nothing jumps when they begin.
        gameObject.GetComponent<UIPanel>().alpha = 0.01f;
        gameObject.transform.localPosition = new Vector3(0,-100f,0);
    }

    private IEnumerator CreateGoods()
    {
        if (_rewardList.Count != 0)
        {
            int i = 0;
            foreach (RewardGoodPro rewardPro in _rewardList)
            {
                GameObject obj = NGUITools.AddChild(grid.gameObject, itemIcon);
                obj.transform.localPosition = new Vector3(0, i * 400, 0);
                obj.GetComponent<ItemIconPrefab>().Init(rewardPro, rewardPro.mRewardNum);
                yield return new WaitForSeconds(0.05f);
                grid.repositionNow = true;
                // The post-increment compares the old value, so icons for i = 0 through 8 are
                // created. At most 9 are shown, however long the list is.
                if (i++ >= 8)
                    break;
            }
        }

        yield return new WaitForSeconds(0.2f);

        tweenAlpha.ResetToBeginning();
        tweenPos.ResetToBeginning();

        tweenAlpha.PlayForward();
        tweenPos.PlayForward();

        yield return new WaitForSeconds(tweenAlpha.duration);

        // After the 0.2 s fade-in, the strip stays fully visible for one more second.
        yield return new WaitForSeconds(1);

        // The same tween components are reused for the exit: from opaque at the origin to nearly
        // transparent 500 units higher, over 1 s.
        tweenAlpha.from = 1f;
        tweenAlpha.to = 0.01f;
        tweenPos.from = Vector3.zero;
        tweenPos.to = new Vector3(0, 500f, 0);
        tweenAlpha.duration = tweenPos.duration = 1f;

        gameObject.GetComponent<UIPanel>().alpha = 1f;
        gameObject.transform.localPosition = Vector3.zero;

        tweenAlpha.ResetToBeginning();
        tweenPos.ResetToBeginning();
        tweenAlpha.PlayForward();
        tweenPos.PlayForward();

        yield return new WaitForSeconds(tweenAlpha.duration);

        PopViewManager.ClosePopPanel(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy) return;
        Instance = null;
    }
}
