/*
 * Shows a coin count on a label. The first SetCoin, or a value equal to the label, is written
 * directly. Other values restart a count-up or count-down from the label's current value and play
 * a scale pulse with a sound, a longer one for gains.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using dg = DG;
using LuaInterface;

public class CoinChangeEffect : HotFixBridge
{
    public UILabel coinLabel;
    public GameObject coinObj;
    public UIRect coinBg;
    private int lastCoin;
    private int currentCoin;
    private bool isSet = false;
    private bool isPlayAudio = true;

    /// <summary>
    /// The previous amount is read back from the label text, so the label must hold integer text or
    /// int.Parse throws.
    /// </summary>
    public void SetCoin(int num)
    {
        currentCoin = num;
        if (!isSet || int.Parse(coinLabel.text) == num)
        {
            isSet = true;
            coinLabel.text = num.ToString();
        }
        else
        {
            lastCoin = int.Parse(coinLabel.text);
            // Restarting by name means overlapping calls count on from whatever value the label
            // shows now.
            StopCoroutine("ChangeCoinText");
            StartCoroutine("ChangeCoinText");
            if (lastCoin < currentCoin)
            {
                StopCoroutine("CoinAddEffect");
                StartCoroutine("CoinAddEffect");
            }
            else
            {
                StopCoroutine("CoinReduceEffect");
                StartCoroutine("CoinReduceEffect");
            }
        }
    }

    private IEnumerator ChangeCoinText()
    {
        float startTime = Time.time;
        while (true)
        {
            // Gains run at 0.4 per second and take 2.5 s, losses take 1 s; e.g. 100 to 200 shows
            // 140 after one second.
            float percent = (Time.time - startTime) * (lastCoin < currentCoin ? 0.4f : 1f);

            coinLabel.text = ((int)Mathf.Lerp(lastCoin, currentCoin, percent)).ToString();
            if (percent >= 1f)
            {
                break;
            }
            yield return null;
        }
        // Writes the exact target, since the int cast of the Lerp result truncates.
        coinLabel.text = currentCoin.ToString();
        if (coinBg != null)
        {
            coinBg.ResetAndUpdateAnchors();
        }
    }

    private IEnumerator CoinAddEffect()
    {
        // Ten pulses of 0.1 s up and 0.1 s down last 2 s in all.
        for (int i = 0; i < 10; i++)
        {
            if (isPlayAudio)
            {
                UIAudioControl.PlayAudio(108);
            }
            TweenScale.Begin(coinObj, 0.1f, new Vector3(1.2f, 1.2f, 1));
            yield return new WaitForSeconds(0.1f);
            TweenScale.Begin(coinObj, 0.1f, new Vector3(1f, 1f, 1));
            yield return new WaitForSeconds(0.1f);
        }
    }

    private IEnumerator CoinReduceEffect()
    {
        if (isPlayAudio)
        {
            UIAudioControl.PlayAudio(109);
        }
        
        // A single slower pulse, 0.8 s in all.
        TweenScale.Begin(coinObj, 0.4f, new Vector3(1.2f, 1.2f, 1));
        yield return new WaitForSeconds(0.4f);
        TweenScale.Begin(coinObj, 0.4f, new Vector3(1f, 1f, 1));
        yield return new WaitForSeconds(0.4f);
    }
}
