/*
 * Animates a UISprite's width toward a target over a fixed time. InitBar must be called first,
 * because it caches the sprite on the same object and sets the starting width. ChangeValue then
 * sets a per-second rate, and Update applies that rate each frame until the width passes the
 * target, clamps it and stops.
 */
using UnityEngine;

public class TweenBar : MonoBehaviour {

    private UISprite barSprite;
    public float time;
    private float changeWidth;
    private float nowWidth;
    private int nextWidth;

    /// <summary>
    /// 当隐藏点不为-1时，宽度小于等于隐藏点则自动隐藏
    /// </summary>
    public int hidePoint = -1;
    void Start()
    {
        // Replaces any value set in the inspector.
        time = .2f;
    }

    // Update is called once per frame
    void Update () {
	    if(changeWidth > 0f)
        {
            nowWidth += Time.deltaTime * changeWidth;
            if(nowWidth > nextWidth)
            {
                changeWidth = 0;
                nowWidth = nextWidth;
            }

            barSprite.width = (int)nowWidth;

            HideSprite();
        }else if(changeWidth < 0)
        {
            nowWidth += Time.deltaTime * changeWidth;
            if(nowWidth < nextWidth)
            {
                changeWidth = 0;
                nowWidth = nextWidth;
            }
            barSprite.width = (int)nowWidth;
            HideSprite();
        }
	}

    public void InitBar(int initWidth,int maxWidth)
    {
        changeWidth = 0;
        if(barSprite == null)
        {
            barSprite = transform.GetComponent<UISprite>();
        }
        barSprite.width = initWidth;
        nowWidth = initWidth;
    }

    public void ChangeValue(int nextWidth)
    {
        this.nextWidth = nextWidth;
        // Starts from the sprite's integer width, which drops any fraction left by a change still
        // in progress.
        nowWidth = barSprite.width;
        // Example: going from width 100 to 50 with time 0.2 gives a rate of -250 per second, so
        // the change finishes in about 0.2 seconds.
        changeWidth = (System.Convert.ToSingle(nextWidth) - nowWidth) / time;
    }

    private void HideSprite()
    {
        if (hidePoint == -1) return;
        if(barSprite.width <= hidePoint)
        {
            barSprite.gameObject.SetActive(false);
        }
    }
}
