using UnityEngine;

public class TextTipsInfo : MonoBehaviour
{
    public UILabel textLabel;
    public UITweener tweener;
    public bool isInUsed = false;
    private System.Action<string> _onFinish = null;

	// Use this for initialization
	void Start () {
	
	}

    /// <summary>
    /// 初始化信息，设置颜色
    /// </summary>
    /// <param name="info">要显示的信息</param>
    /// <param name="color">对应颜色</param>
    public void Init(string info,Color color,System.Action<string> onFinish)
    {
        // The callback must be stored before the label is set so the reported text matches what is
        // shown. A slot recycled before its tween ends first releases the notice it still holds.
        if (_onFinish != null)
        {
            _onFinish(textLabel.text);
        }
        _onFinish = onFinish;
        Init(info.Trim());
        textLabel.color = color;
    }

    /// <summary>
    /// 初始化信息
    /// </summary>
    /// <param name="info"></param>
    public void Init(string info)
    {
        isInUsed = true;
        // 提示信息
        textLabel.text = info;
        tweener.ResetToBeginning();
        tweener.PlayForward();
    }

    public void OnFinished()
    {
        // Clearing the flag lets the manager reuse this slot for the next notice.
        isInUsed = false;
        gameObject.SetActive(false);

        if (_onFinish != null)
        {
            // Fires when the tween ends and receives the trimmed text, as the manager counts it.
            System.Action<string> onFinish = _onFinish;
            _onFinish = null;
            onFinish(textLabel.text);
        }
    }
}
