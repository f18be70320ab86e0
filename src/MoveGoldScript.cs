/*
 * Flies one coin to a target and then removes it. InitGetGold places the object and stores the
 * target and callback. GetAnimat1 plays a sound and moves the jinbi child to the target over one
 * second. iTween's completion messages then call GetAnimate2, which runs the callback and shrinks
 * the coin, and finally GetAnimatOver, which destroys it.
 */
using UnityEngine;
using System;

[LuaExport]
public class MoveGoldScript : HotFixBridge
{
    public GameObject jinbi;

    private bool iMoveX = false;   // X方向上平滑移动
    private int speedX = 0;        // X方向时的移动速度
    private Vector3 stopPos;

    private SpriteAnimat spriteAnimat;

    private Action callBack;

    private Transform mTrans;

    // Use this for initialization
    protected override void Start()
    {
        mTrans = transform;

        if (UseLua())
        {
            return;
        }

        spriteAnimat = jinbi.GetComponent<SpriteAnimat>();

        spriteAnimat.SetSprite("jinbi_0001_2");
    }

    void Update()
    {
        if (iMoveX)
        {
            Vector3 thisPos = mTrans.localPosition;
            thisPos.x += speedX * Time.deltaTime;
            mTrans.localPosition = thisPos;
        }
    }

    #region Lua

    public void InitGetGold(Vector3 startPos,Vector3 stopPos, Action callBack)
    {
        if (this.UseLua(startPos,stopPos,callBack))
        {
            return;
        }
		
        this.transform.localPosition = startPos;
        // Int Random.Range excludes the upper bound, so speedX is 350 to 499; Update moves by it
        // only while iMoveX is true.
        speedX = UnityEngine.Random.Range(350, 500);
        this.stopPos = stopPos;
        this.callBack = callBack;
        GetAnimat1();
    }

    public void GetAnimat1()
    {
        if (UseLua())
        {
            return;
        }

        int audioId = 100;

        UIAudioControl.PlayAudio(audioId);

        // oncomplete names a method that iTween sends to this gameObject, so renaming GetAnimate2
        // would break the chain.
        iTween.MoveTo(jinbi, iTween.Hash("x", stopPos.x, "y", stopPos.y, "time", 1.0f, "easetype", iTween.EaseType.linear
            , "oncompletetarget", gameObject, "oncomplete", "GetAnimate2"));
    }

    public void GetAnimate2()
    {
        if (UseLua())
        {
            return;
        }

        spriteAnimat.Pause();

        spriteAnimat.sprite.spriteName = "jinbi_0001_2";

        // InitGetGold must have set callBack before the move ends; GoldEffectControl passes a call
        // to AddCoin here.
        callBack.Invoke();

        iTween.ScaleTo(jinbi, iTween.Hash("x", 0, "y", 0, "time", 0f, "oncompletetarget", gameObject, "oncomplete", "GetAnimatOver"));
    }

    void GetAnimatOver()
    {
        if (UseLua())
        {
            return;
        }

        Destroy(gameObject);
    }

    #endregion

}
