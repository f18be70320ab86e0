/*
 * Shows an attribute name and a number that counts up from zero to its target; the float overload
 * adds a percent sign.
 */
using UnityEngine;
using System.Collections;

public class HeroGoUpStarSoulAttrItem : HotFixBridge
{
    public UILabel nameLab;
    public UILabel attrLab;

    public void Init(string tName, int tAttrValue)
    {
        nameLab.text = tName;
        StartCoroutine(BeatNumber(attrLab, "+{0}", tAttrValue));
    }

    public void Init(string tName, float tAttrValue)
    {
        nameLab.text = tName;
        StartCoroutine(BeatNumber(attrLab, "+{0}%", tAttrValue));
    }

    IEnumerator BeatNumber(UILabel tLabel, string tPattern, float tValue)
    {
        float startTime = Time.time;
        while (true)
        {
            // Positive values count over 2.5 seconds (rate 0.4), others over 1 second; e.g. a
            // target of 200 shows 80 after one second.
            float percent = (Time.time - startTime) * (tValue > 0 ? 0.4f : 1f);
            tLabel.text = string.Format(tPattern, (int)Mathf.Lerp(0, tValue, percent));
            if (percent >= 1f)
            {
                break;
            }
            yield return null;
        }
        // The final text uses the exact value, so a float target such as 0.5 ends as "+0.5%" after
        // counting in whole numbers.
        tLabel.text = string.Format(tPattern, tValue);
    }
}
