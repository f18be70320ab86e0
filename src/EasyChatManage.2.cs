/*
 * Builds an emoticon picker for a chat input field and edits the input text. Awake keeps the first
 * instance in the static Instance and destroys later copies. Init clears scrollList, then
 * GeneratingExpression spawns one button per atlas sprite; each button's click appends a bracketed
 * code through AddExpressionToInput. Appended text is also prepended to outPut, whose measured
 * width sets isShowClear, and the clear button removes one trailing character from both strings.
 */
using UnityEngine;

public class EasyChatManage : MonoBehaviour
{
	private static EasyChatManage _instance;
	public static EasyChatManage Instance
	{
		get
		{
			return _instance;
		}
	}

	public GameObject 	sendBtn;
	public UIInput			chatInfo;
	public UIScrollView	mScrollView;
	public GameObject		emotionPrefab;
	public UIAtlas			emotionAtlas;
	public UILabel			content;
	public CommonScrollList scrollList;
	public GameObject clearBtn;

	public UIRect inputRect ;

	private bool isShowClear = false;
	string outPut="";

	void Awake ()
	{
		// A later copy destroys its whole GameObject at once, so Instance keeps pointing at the
		// first one.
		if(_instance == null)
			_instance = this;
		else
			DestroyImmediate (this.gameObject);
	}

	void OnDestroy ()
	{
		_instance = null;
	}

	public void Init(int i=0)
	{
		scrollList.Clear();
        Debuger.Log("init");
        GeneratingExpression();
	}

	public void AddElemToInput(string elem ,int width)
	{
		chatInfo.value = chatInfo.value + elem;
		NGUITools.AddWidget<CommonLabel>(chatInfo.label.gameObject);
		// outPut is built by prepending, so it holds the appended pieces in reverse order of
		// arrival.
		outPut = elem + outPut;

		// isShowClear becomes true only while the x value that CalculateOffsetToFit returns for
		// outPut exceeds 50.
		if(content.font.CalculateOffsetToFit(outPut).x > 50 )	
			isShowClear = true;
		else
			isShowClear = false;
	}

	public void AddExpressionToInput(string elem)
	{
		// This method writes nothing when scrollList is unassigned, even though it never uses
		// scrollList itself.
		if (this.scrollList == null)
		{
			return;
		}
		chatInfo.value = chatInfo.value + elem;
		outPut=elem + outPut;
        NGUITools.AddWidget<CommonLabel>(chatInfo.label.gameObject);

		if(content.font.CalculateOffsetToFit(outPut).x > 50 )
		{
			isShowClear = true;
		}
		else
			isShowClear = false;
	}

    void GeneratingExpression()
    {
		if (this.scrollList == null)
		{
			return;
		}
		if(emotionPrefab!=null)
		{
			UIPanel panel = mScrollView.panel;
			bool widthIsMax = panel.width > panel.height;
			// Example: a 600 by 120 panel counts as wide, Floor(600/60) is 10, and the horizontal
			// bar size is 0.1.
			float barBounds = 1f / ((widthIsMax)?Mathf.Floor(panel.width/60):Mathf.Floor(panel.height/60));
            mScrollView.horizontalScrollBar.barSize = barBounds;

			foreach (string s in emotionAtlas.spriteList.ConvertAll(x => x.name))
			{
				GameObject emotionObj= CommonFunc.AddChildWithComponent(this.scrollList.gameObject, emotionPrefab) as GameObject;
				emotionObj.name = s;
                CommonLabel commonLabel = emotionObj.GetComponent<CommonLabel>();
                commonLabel.SetTextAndEmotion("[" + s + "]", 0);
				// Sprite names need at least one colon, or strs[1] throws; single-digit parts are
				// zero-padded, so "1:5" becomes "[01:05]".
				string[] strs = s.Split(':');
				for(int j = 0; j < 2;j++)
				{
					if(strs[j].Length==1)
						strs[j]="0"+strs[j];
				}
				string text = "["+strs[0]+":"+strs[1]+"]";
				UIButton btn = emotionObj.GetComponent<UIButton>();
				// Each closure captures its own text, because text is declared inside the loop
				// body.
				UIEventListener.Get(btn.gameObject).onClick=(GameObject go)=>{AddExpressionToInput(text);};
			}

            barBounds = 1f / ((widthIsMax) ? Mathf.Floor(panel.width / mScrollView.panel.width) : Mathf.Floor(panel.height / mScrollView.panel.height));
            mScrollView.verticalScrollBar.barSize = barBounds;
            if (widthIsMax)
            {
                mScrollView.verticalScrollBar.gameObject.SetActive(false);
                mScrollView.horizontalScrollBar.gameObject.SetActive(true);
            }
            else
            {
                mScrollView.verticalScrollBar.gameObject.SetActive(true);
                mScrollView.horizontalScrollBar.gameObject.SetActive(false);
            }
			GridLayout gl = this.scrollList.GetComponent<GridLayout>();
			// FloorToInt(100f / 6) is 16.
			gl.MaxNum(Mathf.FloorToInt(100f / 6));


			scrollList.Reposition();
            mScrollView.panel.Refresh();
		}
		if(clearBtn!=null)
			UIEventListener.Get(clearBtn).onClick=ClearBtn_OnClick;

    }

	void ClearBtn_OnClick(GameObject go)
	{
		if(chatInfo == null || string.IsNullOrEmpty(chatInfo.value))
			return;
		// One character is removed from each string on its own, so "ab" in the input becomes "a",
		// and an empty outPut stays empty.
		chatInfo.value = chatInfo.value.Substring(0, chatInfo.value.Length-1);
		if(outPut.Length > 0)
			outPut = outPut.Substring(0, outPut.Length-1);
	}
}
