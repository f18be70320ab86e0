/*
 * Handles a reward dropped where an enemy fell, either a gold coin or a reward box. InitJinbi
 * places and resets it, picks a random sideways speed and bounce heights, and starts FallAnimat1.
 * FallAnimat1 runs a DOTween sequence of three ever-lower bounces on fallowObj while Update drifts
 * the root sideways. After the bounces, GetGoldDelay waits five seconds and then starts the
 * collect flight. Update starts that flight at once if the fight state has passed FIGHTING. A coin
 * flies to stopPos, runs the callback and is returned to goldList for reuse. A box opens and flies
 * its reward icon instead.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using DG.Tweening;

public class FightJinbi : HotFixBridge
{
    //坐标
    Transform mTransform;
    public GameObject fallowObj;
    public ICard reward;
    /// <summary>
    /// While true, Update moves the root along x at speedX units per second. FallAnimatOver clears
    /// it after the last bounce.
    /// </summary>
    bool iMoveX = false;
    /// <summary>
    /// speedX is in local units per second. height1, height2 and height3 are the peak offsets above
    /// floodY of the first, second and third bounce, drawn from shrinking ranges so each bounce is
    /// lower than the last.
    /// </summary>
    int speedX = 0, height1 = 0, height2 = 0, height3 = 0;
    /// <summary>
    /// Local Y of the resting ground for fallowObj, measured from the root, set in InitJinbi.
    /// </summary>
    float floodY = 0;
    Vector3 stopPos;
    /// <summary>
    /// Once set, Update writes stopPos into the root's localPosition every frame until
    /// GetAnimatOver clears it.
    /// </summary>
    bool follow = false;

    SpriteAnimat spriteAnimat;
    /// <summary>
    /// Set as soon as a collect flight starts. It stops Update and GetGoldDelay from starting a
    /// second flight, and GetAnimatOver resets it so the pooled object can be reused.
    /// </summary>
    bool iGet = false;

    System.Action callBack;
    public UISprite rewardLight;
    public UISprite rewardSprite;
    public UISprite rewardBound;
    public GameObject rewardParent;
    public ObjTypeEnum objTypeEnum;
    bool iShow = false;
    public enum ObjTypeEnum
    {
        Gold = 1,
        Box = 2
    }
    public BoxCollider boxCollider;


    Sequence sequence;
    string jinbi_0001_2String = "jinbi_0001_2";
    /// <summary>
    /// The Update check after game state passes FIGHTING collects every uncollected drop at once. It
    /// calls GetAnimat1 each frame until that sets iGet, so the flight must set iGet before
    /// anything else.
    /// </summary>
    void Update()
    {
        // The sideways drift applies to the root while the bounce tweens move only the child, so
        // the two motions combine into an arc.
        if (iMoveX)
        {
            Vector3 v = mTransform.localPosition;
            v.x += speedX * Time.deltaTime;
            mTransform.localPosition = v;
        }
        if (follow)//跟踪到左上角
        {
            mTransform.localPosition = stopPos;
        }
        if (iGet == false && FightController.Instance.gameState > FightController.GameStateEnum.FIGHTING)
        {
            if (objTypeEnum == ObjTypeEnum.Box)
            {
                // GetBoxAnimat1 sets iGet before its first yield, so only the first coroutine
                // started here does any work.
                StartCoroutine("GetBoxAnimat1");
            }
            else
            {
                GetAnimat1();
            }
        }
    }

    private void OnJinbiClick(GameObject obj)
    {

    }

    //初始化金币数量,被摧毁的npc坐标
    public void InitJinbi(Vector3 startPos, Vector3 stopPos, System.Action callBack, ObjTypeEnum objTypeEnum)
    {
        mTransform = transform;
        gameObject.SetActive(true);
        // A fresh sequence is needed on each spawn because GetAnimat1 kills the previous one.
        sequence = DOTween.Sequence();
        spriteAnimat = fallowObj.GetComponent<SpriteAnimat>();
        // The child is recentred because a previous bounce or flight left it displaced.
        fallowObj.transform.localPosition = new Vector2(0, 0);
        this.mTransform.localPosition = startPos;
        // Puts the child's ground near the fight's flood line. For example, flood 100, start y 40
        // and a random 5 give floodY 65, and 40 + 65 = 105. The int overload returns -10 to 19.
        this.floodY = FightController.Instance.flood - startPos.y + UnityEngine.Random.Range(-10, 20);

        // The int Random.Range excludes its maximum, so this gives 350 to 499.
        speedX = UnityEngine.Random.Range(350, 500);
        height1 = UnityEngine.Random.Range(170, 260);
        height2 = UnityEngine.Random.Range(25, 30);
        height3 = UnityEngine.Random.Range(7, 10);

        this.stopPos = stopPos;
        this.callBack = callBack;
        this.objTypeEnum = objTypeEnum;

        switch (objTypeEnum)
        {
            case ObjTypeEnum.Gold:
                spriteAnimat.transform.localScale = new Vector2(1, 1);
                spriteAnimat.SetSprite(jinbi_0001_2String);
                break;
            case ObjTypeEnum.Box:
                // Boxes come to rest 20 units higher than coins.
                floodY += 20;
                spriteAnimat.Pause();
                spriteAnimat.sprite.spriteName = "close_1";
                spriteAnimat.sprite.MakePixelPerfect();
                // The negative x scale mirrors the box sprite.
                spriteAnimat.transform.localScale = new Vector2(-0.4f, 0.4f);
                break;
        }

        rewardParent.gameObject.SetActive(false);
        if (objTypeEnum == ObjTypeEnum.Box)
        {
            // Each box increments BoxNum, and its three reward widgets take depths 3n, 3n+1 and
            // 3n+2. The second box therefore gets 6, 7 and 8, drawing above the first box's 3, 4
            // and 5 without overlap.
            FightController.Instance.fightUIController.BoxNum++;
            int depth = FightController.Instance.fightUIController.BoxNum * 3;
            rewardLight.depth = depth;
            rewardSprite.depth = depth + 1;
            rewardBound.depth = depth + 2;
        }
        boxCollider.enabled = true;
        spriteAnimat.Play();
        iMoveX = true;
        FallAnimat1();
    }

    void FallAnimat1()
    {
        // Each bounce is a rise (OutCirc) followed by a fall (InCirc): 0.35 s each way, then 0.15
        // s, then 0.1 s, 1.2 s in all. After the first and second landings the drift slows to
        // 135–179 and then 100–149. The last landing calls FallAnimatOver.
        sequence.Append(fallowObj.transform.DOLocalMoveY(height1 + floodY, 0.35f).SetEase(Ease.OutCirc));
        sequence.Append(fallowObj.transform.DOLocalMoveY(floodY, 0.35f).SetEase(Ease.InCirc).OnComplete(() =>
        {
            speedX = UnityEngine.Random.Range(135, 180);
        }));
        sequence.Append(fallowObj.transform.DOLocalMoveY(height2 + floodY, 0.15f).SetEase(Ease.OutCirc));
        sequence.Append(fallowObj.transform.DOLocalMoveY(floodY, 0.15f).SetEase(Ease.InCirc).OnComplete(() =>
        {
            speedX = UnityEngine.Random.Range(100, 150);
        }));
        sequence.Append(fallowObj.transform.DOLocalMoveY(height3 + floodY, 0.1f).SetEase(Ease.OutCirc));
        sequence.Append(fallowObj.transform.DOLocalMoveY(floodY, 0.1f).SetEase(Ease.InCirc).OnComplete(FallAnimatOver));
        sequence.Play();
    }
    void FallAnimatOver()
    {
        iMoveX = false;
        // Started by name so that StopAllCoroutines in GetAnimatOver can cancel a pending delay.
        StartCoroutine("GetGoldDelay");
    }

    /// <summary>
    /// 金币飞行延迟
    /// </summary>
    /// <returns></returns>
    IEnumerator GetGoldDelay()
    {
        yield return new WaitForSeconds(5);
        // The Update state check may already have set iGet during the wait.
        if (!iGet)
        {
            switch (objTypeEnum)
            {
                case ObjTypeEnum.Gold:
                    GetAnimat1();
                    break;
                case ObjTypeEnum.Box:
                    StartCoroutine("GetBoxAnimat1");
                    break;
            }
        }
    }

    public void GetAnimat1()
    {
        iGet = true;
        // Kills the bounce sequence without completing it, so if collection interrupts a bounce,
        // its pending speed changes and FallAnimatOver never fire.
        sequence.Kill(false);
        UIAudioControl.PlayAudio(AudioClipEnum.GOLD_FALLOW);
        // DOMove works in world space, so stopPos is treated as a world position here.
        fallowObj.transform.DOMove(stopPos, 1f).SetEase(Ease.OutCirc).OnComplete(GetAnimate2);
    }
    public void GetAnimate2()
    {
        spriteAnimat.Pause();
        spriteAnimat.sprite.spriteName = jinbi_0001_2String;
        callBack();
        follow = true;// 让金币的位置跟着摄像机走
        GameObject stopObj = FightController.Instance.fightUIController.topCommonUI.stopGold;
        // Pulses the gold icon up to 1.2 and back to 1 over 0.2 s. The coin then shrinks to
        // nothing and GetAnimatOver pools it.
        stopObj.transform.DOScale(1.2f, 0.1f);
        stopObj.transform.DOScale(1f, 0.1f).SetDelay(0.1f);
        fallowObj.transform.DOScale(0f, 0.1f).SetDelay(0.2f).OnComplete(GetAnimatOver);
    }

    /// <summary>
    /// 打开宝箱并飞向目标位置
    /// </summary>
    public IEnumerator GetBoxAnimat1()
    {
        if (!iGet)
        {
            iGet = true;
            rewardParent.SetActive(true);
            spriteAnimat.sprite.spriteName = "open_1";
            spriteAnimat.sprite.MakePixelPerfect();
            spriteAnimat.transform.localScale = new Vector2(-0.4f, 0.4f);
            // The reward starts where the box child currently sits.
            rewardParent.transform.localPosition = fallowObj.transform.localPosition;
            KitBagAtlasManager.SetSprite(rewardSprite, reward.GetIcon());
            KitBagAtlasManager.SetSprite(rewardBound, reward.GetBoundIcon());
            yield return new WaitForSeconds(0.2f);     
            // In practice-town battles, a user-attribute reward with pro ID 12 flies to the gold
            // counter instead of stopPos.
            if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PRACTICE_TOWN &&(reward.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_USER_ATT && reward.GetProID() == 12))
            {
                stopPos = FightController.Instance.fightUIController.topCommonUI.stopGold.transform.position;
            }
            rewardParent.transform.DOMove(stopPos, 1.5f).OnComplete(GetBoxAnimat2);
        }
    }

    void GetBoxAnimat2()
    {
        follow = true;// 让宝箱的位置跟着摄像机走
        // In practice town, the counters shown on screen are bumped directly and callBack is not
        // run. In other battles, callBack runs and the box icon pulses.
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PRACTICE_TOWN)
        {
            FightTopCommonUI fightTopCommonUI = FightController.Instance.fightUIController.topCommonUI;
            if (reward.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_USER_ATT && reward.GetProID() == 12)
            {
                // The label text is parsed and rewritten one higher, so the label itself holds the
                // running count.
                fightTopCommonUI.goldNumLabel.text = (int.Parse(fightTopCommonUI.goldNumLabel.text) + 1).ToString();
            }
            else
            {
                fightTopCommonUI.boxNumLabel.text = (int.Parse(fightTopCommonUI.boxNumLabel.text) + 1).ToString();
            }
        }
        else
        {
            callBack();
            GameObject stopObj = FightController.Instance.fightUIController.topCommonUI.stopBox;
            stopObj.transform.DOScale(1.2f, 0.1f);
            stopObj.transform.DOScale(1f, 0.1f).SetDelay(0.1f);
            rewardParent.transform.DOScale(0f, 0.1f);
        }
    }

    void GetAnimatOver()
    {
        // Cancels any pending GetGoldDelay before the object is hidden and pooled. iGet and follow
        // are reset so the next InitJinbi starts clean.
        StopAllCoroutines();
        gameObject.SetActive(false);
        FightController.Instance.fightUIController.topCommonUI.goldList.Add(this);
        iGet = false;
        follow = false;
    }
    void DestroyJinbi()
    {
        Destroy(this.gameObject);
    }
}
