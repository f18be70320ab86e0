/*
 * Shows a unit's name plus health and power bars with "now/all" text. Start records each bar's
 * full width, and setBlood and setPow scale that width by now/all, so Start must run first.
 */
using UnityEngine;

public class HeadInfo : HotFixBridge
{
    public UILabel nameLabel;
    public UILabel bloodLabel;
    public UISprite bloodSprite;
    public UILabel powLabel;
    public UISprite powSprite;
    float widthBlood, widthPow;
    // Use this for initialization
    protected override void Start()
    {
        widthBlood = bloodSprite.width;
        widthPow = powSprite.width;
    }
    public void setBlood(int all, int now)
    {
        bloodLabel.text = string.Format("{0}/{1}", now, all);
        // Integer math: a full width of 200 with now 50 and all 200 gives 200*50/200 = 50.
        bloodSprite.width = (int)widthBlood * now / all;
    }
    public void setPow(int all, int now)
    {
        powLabel.text = string.Format("{0}/{1}", now, all);
        powSprite.width = (int)widthPow * now / all;
    }

    public void InitBlood(string name, int blood, int pow)
    {
        nameLabel.text = name;
        // Writes full "n/n" text but leaves the bar widths untouched.
        bloodLabel.text = string.Format("{0}/{0}", blood);
        powLabel.text = string.Format("{0}/{0}", pow);
    }

}
