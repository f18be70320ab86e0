/*
 * Animates a UISlider from lastValue toward NowValue over a given number of passes, moving 0.02
 * per step about every 0.01 seconds. In each step the coroutine restarts itself by name instead of
 * looping. When filling, the value wraps from 0.98 or above back to 0 and counts a pass; when
 * draining, it wraps from 0.01 or below to 1. Once count equals times - 1, stepping continues only
 * until the value passes NowValue.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[RequireComponent(typeof(UISlider))]
public class SliderControl : MonoBehaviour {
    public UISlider slider;
    public UILabel label;

    #region 变量
    private float lastValue;
    private float NowValue;
    private int maxValue;
    private int times;
    private int count;
    private bool isAdd;
    #endregion

    void Start()
    {
        if (slider == null)
        {
            slider = GetComponent<UISlider>();
        }
    }

    /// <summary>
    /// The slider is set to lastValue right away, and any running animation is stopped by name
    /// before a new one starts.
    /// </summary>
    public void InitSlider(float lastValue,float NowValue,int maxValue,int times,bool isAdd)
    {
        if (slider == null)
        {
            slider = GetComponent<UISlider>();
        }

        this.lastValue = lastValue;
        this.NowValue = NowValue;
        this.maxValue = maxValue;
        this.times = times;
        this.isAdd = isAdd;

        slider.value = lastValue;

        StopCoroutine("SliderChange");
        // count is reset, so a second InitSlider starts with no wraps done.
        count = 0;
        StartCoroutine("SliderChange");
    }

    IEnumerator SliderChange()
    {
        yield return new WaitForSeconds(0.01f);
        if (isAdd)
        {
            // Every wrap counts a pass, so times must be at least 1 for this branch to end. With
            // times = 1 the last pass is reached at once, and the value moves directly from
            // lastValue to NowValue.
            if (count != times - 1)
            {
                slider.value += 0.02f;
                StopCoroutine("SliderChange");
                StartCoroutine("SliderChange");
                if (slider.value >= 0.98f)
                {
                    count++;
                    slider.value = 0.0f;
                    StopCoroutine("SliderChange");
                    StartCoroutine("SliderChange");
                }
            }
            else
            {
                // The check comes before the step, so the value can finish up to 0.02 past
                // NowValue. For example, 0.49 with NowValue 0.5 steps once more to 0.51.
                if (slider.value <= NowValue)
                {
                    slider.value += 0.02f;
                    StopCoroutine("SliderChange");
                    StartCoroutine("SliderChange");
                }
            }
        }
        else
        {
            if (count != times - 1)
            {
                slider.value -= 0.02f;
                StopCoroutine("SliderChange");
                StartCoroutine("SliderChange");
                if (slider.value <= 0.01f)
                {
                    count++;
                    slider.value = 1.0f;
                    StopCoroutine("SliderChange");
                    StartCoroutine("SliderChange");
                }
            }
            else
            {
                if (slider.value >= NowValue)
                {
                    slider.value -= 0.02f;
                    StopCoroutine("SliderChange");
                    StartCoroutine("SliderChange");
                }
            }
        }
    }
}
