/*
 * Plays a mark icon that grows in scale and slides to a fixed local position, then removes itself.
 * Init sets its three sprites from the mark config, and MoveToHero starts a 0.7 second move whose
 * completion calls Destroy.
 */
using UnityEngine;

public class MarkEventScript : HotFixBridge
{
    public UISprite markSprite;
    public UISprite markBound;
    public UISprite markAttrSr;
    public TweenScale tweenScale;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        // Rewinding here makes the later PlayForward start from the tween's initial scale.
        tweenScale.ResetToBeginning();
    }

    public void Init(int markID)
    {
        if (UseLua(markID))
        {
            return;
        }
        markSprite.spriteName = DownLoadDataManager.Instance.mMarkProDic[markID].GetIcon();
        KitBagAtlasManager.SetSprite(markBound, DownLoadDataManager.Instance.mMarkProDic[markID].GetBoundIcon());
        markAttrSr.spriteName = DownLoadDataManager.Instance.mMarkProDic[markID].GetAttrIcon();
    }

    public void MoveToHero()
    {
        if (UseLua())
        {
            return;
        }
        Vector3 targetPosition = new Vector3(-556, 0, 0);
        tweenScale.PlayForward();
        // iTween calls "Destroy" by name on this object when the move ends, which reaches the
        // private Destroy below.
        iTween.MoveTo(gameObject, iTween.Hash("position", targetPosition, "time", 0.7f, "islocal", true,
            "easeType", "linear", "oncomplete", "Destroy"));
    }

    private void Destroy()
    {
        Object.Destroy(gameObject);
    }
}
