/*
 * Shows a single guide step. Show either positions the finger and tip from configured coordinates
 * (targets "-1" and "-2") or starts FindGuideTarget. That coroutine polls for a named scene
 * object, moves it onto the guide layer and, through ScrollBackPanel and OnMoveFinish, places the
 * finger and tip on it. Clicking the target, the placeholder targetPosObj, or the background on
 * "-1" steps calls SubGuideEnd, which resets the UI, restores the target's layer and runs the
 * callback given to Init. Timeouts and skip buttons go back to GuideManager, and Update keeps the
 * finger on a target that moves.
 */
using System.Collections;
using UnityEngine;

public class GuidePanel : HotFixBridge
{
    public GameObject guideObj;
    public GameObject targetPosObj;
    public GameObject finger;
    public GameObject skipBtn;
    public GameObject skipAllBtn;

    public GameObject InfoObj;
    public GameObject Bg;
    public UILabel InfoLabel;
    public SkeletonAnimation InfoAni;

    private System.Action _callBack;
    private GuideSubPro _proData;
    private GameObject _target;
    private Vector3 _guidePosition;

    /// <summary>
    /// The values 1 to 4 match the tFingerPos and tInfoPos config values. Zero means the element is
    /// not shown.
    /// </summary>
    private enum GuidePosition
    {
        RIGHT_BOTTOM = 1,
        LEFT_BOTTOM,
        LEFT_TOP,
        RIGHT_TOP
    }

    private TweenScale infoTween;
    private TypewriterEffect writeEff;

    /// <summary>
    /// Set when a tip starts typing and cleared by the first OnWriteEffEnd, so the animation
    /// switches to idle only once per tip.
    /// </summary>
    private bool writeFlage = false;
    //引导遮罩层级
    private int _guideLayer;
    //引导目标Prefab原层级
    private int _curLayer;

    private Transform guideObjTrans;
    private Transform targetTrans;

    /// <summary>
    /// Disabled while its object is the target and turned back on after the target is clicked.
    /// </summary>
    private UIDragScrollView dragScrollView;

    public void Init(System.Action callBack)
    {
		if( UseLua( "Init", callBack ) ) return;

        _callBack = callBack;
        // NameToLayer returns -1 if the project has no layer with this name.
        _guideLayer = LayerMask.NameToLayer("PlotTalk");

        UIEventListener.Get(targetPosObj).onClick = OnTargetClick;
        UIEventListener.Get(skipAllBtn).onClick = OnSkipAllClick;
        UIEventListener.Get(Bg).onClick = OnBgClick;

        infoTween = InfoObj.GetComponent<TweenScale>();
        writeEff = InfoLabel.GetComponent<TypewriterEffect>();
        writeEff.onFinished.Add(new EventDelegate(OnWriteEffEnd));

        ResetUI();
        // Removing the handler before adding it keeps repeated Init calls from subscribing twice.
        UICamera.onClick -= OnTargetClick;
        UICamera.onClick += OnTargetClick;
    }

    protected override void Start()
    {
        // guideObjTrans is set before the Lua check so Update can use it no matter which path
        // runs.
        guideObjTrans = guideObj.transform;
		if( UseLua( "Start" ) ) return;
    }

    public void Show(GuideSubPro pro)
    {
		if( UseLua( "Show", pro ) ) return;

        Debuger.Log("guide step：" + pro.tGuideId + "-" + pro.tStepId + ", target：" + pro.tGuideTarget, Color.green);

        _proData = pro;
        // "-1" and "-2" mean there is no scene object, so the finger goes straight to tPosX and
        // tPosY.
        if (_proData.tGuideTarget == "-1" || _proData.tGuideTarget == "-2")
        {
            SetGuidePos(new Vector3(_proData.tPosX, _proData.tPosY, 0));
        }
        else
        {
            // Coroutines started by name can be stopped by name, so only one search runs at a
            // time.
            StopCoroutine("FindGuideTarget");
            StartCoroutine("FindGuideTarget");
        }
    }

    private float _lastTime;
    private IEnumerator FindGuideTarget()
    {
        _lastTime = Time.time;
        //查找引导目标物件
        GameObject gTarget = GameObject.Find(_proData.tGuideTarget);
        while (gTarget == null)
        {
            // tTime is a timeout in seconds. For example, with tTime 5 and no object found after 5
            // s, the guide is abandoned.
            if ((Time.time - _lastTime) > _proData.tTime)
            {
                BreakOffGuide();
            }
            // Yielding a plain number waits a single frame before the next lookup.
            yield return 4;
            gTarget = GameObject.Find(_proData.tGuideTarget);
        }
        // After the object appears, the code waits 0.3 s and looks it up again before using it.
        yield return new WaitForSeconds(0.3f);
        if (gTarget == null)
            gTarget = GameObject.Find(_proData.tGuideTarget);
        if (gTarget == null)
        {
            BreakOffGuide();
        }
        else
        {
            dragScrollView = gTarget.GetComponent<UIDragScrollView>();
            if (dragScrollView != null)
            {
                dragScrollView.enabled = false;
            }
            // The original layer is kept so ReverseTarget can restore it once the step ends.
            _curLayer = gTarget.layer;
            gTarget.layer = _guideLayer;
            _target = gTarget;
            targetTrans = gTarget.transform;

            ScrollBackPanel();
        }
    }

    private void ScrollBackPanel()
    {
		if( UseLua( "ScrollBackPanel" ) ) return;

        GameObject BackPanel = GameObject.Find("Menu/BackPanel");
        // tBuilding picks how the background scrolls before the finger is placed. With 1, it moves
        // to the negated local x of the target, so a target at x 400 gives MoveToPosition(-400). 2
        // and 3 move left or right. Any other value places the finger at once.
        switch (_proData.tBuilding)
        {
            case 1:
                if (BackPanel != null)
                {
                    BackPanel.GetComponent<BackManager>().MoveToPosition(_target.transform.localPosition.x * -1, OnMoveFinish);
                }
                break;
            case 2:
                if (BackPanel != null)
                {
                    BackPanel.GetComponent<BackManager>().MoveToLeft(OnMoveFinish);
                }
                break;
            case 3:
                if (BackPanel != null)
                {
                    BackPanel.GetComponent<BackManager>().MoveToRight(OnMoveFinish);
                }
                break;
            default:
                OnMoveFinish();
                break;
        }
    }

    private void OnMoveFinish()
    {
		if( UseLua( "OnMoveFinish" ) ) return;

        Vector3 guidePos = Vector3.zero;
        // If both coordinates are zero, the target's world position is converted into this panel's
        // local space. Otherwise the configured offsets are used.
        if (_proData.tPosX == 0 && _proData.tPosY == 0)
        {
            guidePos = transform.InverseTransformPoint(_target.transform.position);
        }
        else
        {
            guidePos.x = _proData.tPosX;
            guidePos.y = _proData.tPosY;
        }
        SetGuidePos(guidePos);
        // The finger object is then put on the target's world position, which is the same position
        // Update keeps it on.
        guideObj.transform.position = _target.transform.position;

        // A target with no BoxCollider gets the placeholder shown, so the player has something to
        // click that OnTargetClick accepts.
        if (_target.GetComponent<BoxCollider>() == null)
        {
            targetPosObj.SetActive(true);
        }
    }

    private void SetGuidePos(Vector3 pos)
    {
		if( UseLua( "SetGuidePos", pos ) ) return;

        // The placeholder is visible only for "-2" steps. On "-1" steps, the background click ends
        // the step.
        targetPosObj.SetActive(_proData.tGuideTarget == "-2");
        // tNecessary 1 shows the skip-all button after tSkipTime seconds. Other values hide it.
        SetSkipBtn(_proData.tNecessary == 1);
        if (_proData.tFingerPos != 0)
        {
            guideObj.transform.localPosition = pos;
            SetFingerPosition();
            guideObj.SetActive(true);
        }
        if (_proData.tInfoPos != 0)
        {
            ShowInfoPanel();
        }
    }

    private void SetSkipBtn(bool flag)
    {
        if (flag)
        {
            StopCoroutine("DelayShowSkipBtn");
            StartCoroutine("DelayShowSkipBtn");
        }
        else
        {
            skipAllBtn.SetActive(false);
        }
    }

    private IEnumerator DelayShowSkipBtn()
    {
        yield return new WaitForSeconds(_proData.tSkipTime);
        if (skipAllBtn != null)
        {
            skipAllBtn.SetActive(true);
        }
    }

    private void SetFingerPosition()
    {
		if( UseLua( "SetFingerPosition" ) ) return;

        // Negating scale mirrors the finger: LEFT_BOTTOM flips x, RIGHT_TOP flips y, and LEFT_TOP
        // flips both.
        switch (_proData.tFingerPos)
        {
            case (int)GuidePosition.RIGHT_BOTTOM:
                finger.transform.localScale = Vector3.one;
                break;
            case (int)GuidePosition.LEFT_BOTTOM:
                finger.transform.localScale = new Vector3(-1, 1, 1);
                break;
            case (int)GuidePosition.LEFT_TOP:
                finger.transform.localScale = new Vector3(-1, -1, 1);
                break;
            case (int)GuidePosition.RIGHT_TOP:
                finger.transform.localScale = new Vector3(1, -1, 1);
                break;
        }
    }

    private void ShowInfoPanel()
    {
		if( UseLua( "ShowInfoPanel" ) ) return;

        // The tip is offset from the placeholder by 53 plus half its width horizontally and by
        // half its height vertically. For example, a 300×100 widget at RIGHT_BOTTOM moves by x
        // +203 and y −50. The int division rounds an odd width down.
        Vector3 infoPos = targetPosObj.transform.localPosition;
        UIWidget infoWidget = InfoObj.GetComponent<UIWidget>();
        switch (_proData.tInfoPos)
        {
            case (int)GuidePosition.RIGHT_BOTTOM:
                infoPos.x += 53 + infoWidget.width / 2;
                infoPos.y -= infoWidget.height / 2;
                break;
            case (int)GuidePosition.LEFT_BOTTOM:
                infoPos.x -= 53 + infoWidget.width / 2;
                infoPos.y -= infoWidget.height / 2;
                break;
            case (int)GuidePosition.LEFT_TOP:
                infoPos.x -= 53 + infoWidget.width / 2;
                infoPos.y += infoWidget.height / 2;
                break;
            case (int)GuidePosition.RIGHT_TOP:
                infoPos.x += 53 + infoWidget.width / 2;
                infoPos.y += infoWidget.height / 2;
                break;
            default:
                break;
        }

        infoTween.ResetToBeginning();
        InfoObj.SetActive(true);

        //animation play
        InfoAni.state.SetAnimation(0, "action", true);
        // The label is turned off, the typewriter reset, and the label turned back on, so the
        // effect types the new text from the start.
        InfoLabel.gameObject.SetActive(false);
        writeEff.ResetToBeginning();
        InfoLabel.gameObject.SetActive(true);
        InfoLabel.text = StringParse.MultiLanguageString(_proData.tInformation);

        InfoObj.transform.localPosition = infoPos;
        infoTween.PlayForward();

        writeFlage = true;

        if (_proData.tVoiceID != 0)
        {
            UIAudioControl.PlaySingleAudio(_proData.tVoiceID);
        }
    }

    private void OnWriteEffEnd()
    {
        if (writeFlage)
        {
            InfoAni.state.SetAnimation(0, "idle0", true);
            writeFlage = false;
        }
    }

    private void OnTargetClick(GameObject sender)
    {
        // UICamera.onClick reports every click, so only the current target or the placeholder ends
        // the step.
        if (sender == _target || sender == targetPosObj )
        {
            SubGuideEnd();
            if (dragScrollView != null)
            {
                dragScrollView.enabled = true;
            }
        }
    }

    private void BreakOffGuide()
    {
        StopCoroutine("FindGuideTarget");
        // false tells GuideManager the target was not found, as opposed to a skip by the player.
        GuideManager.Instance.SkipGuide(false);
    }

    private void OnSkipClick(GameObject sender)
    {
        GuideManager.Instance.SkipGuide(true);
    }

    private void OnSkipAllClick(GameObject sender)
    {
        GuideManager.Instance.SkipAllGuide();
    }

    private void OnBgClick(GameObject sender)
    {
        // Background clicks end the step only when the step has no target ("-1").
        if (_proData != null && _proData.tGuideTarget == "-1")
            SubGuideEnd();
    }

    void Update()
    {
        if (_target != null)
        {
            // Keeps the finger on the target every frame while a target exists.
            if (guideObjTrans.position != targetTrans.position)
            {
                guideObjTrans.position = targetTrans.position;
            }

            // If other code changed the target's layer, that layer is saved as the new original
            // and the guide layer is set again.
            if (_target.layer != _guideLayer)
            {
                _curLayer = _target.layer;
                _target.layer = _guideLayer;
            }
        }
    }

    private void SubGuideEnd()
    {
        // The UI is reset before the callback, so the next step starts from a cleared panel.
        ResetUI();
        if (_callBack != null)
        {
            _callBack();
        }
    }

    private void ResetUI()
    {
        StopCoroutine("DelayShowSkipBtn");
        guideObj.SetActive(false);
        targetPosObj.SetActive(false);
        InfoObj.SetActive(false);
        skipAllBtn.SetActive(false);
        ReverseTarget();
    }

    private void ReverseTarget()
    {
        // _curLayer of -1 means no layer was saved. The placeholder's own layer is never restored.
        if (_target != null && _target != targetPosObj && _curLayer != -1)
        {
            _target.layer = _curLayer;
        }
        _target = null;
        _curLayer = -1;
    }

    public void ClosePanel()
    {
        PopViewManager.ClosePopPanel( this.gameObject );
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // When the isUseOnDestroy flag is set, the layer restore and the unsubscribe below are
        // skipped.
        if (isUseOnDestroy)
            return;

        ReverseTarget();
        UICamera.onClick -= OnTargetClick;
    }

    public void DelayCallFun( System.Action action )
    {
        StartCoroutine( DelayToCall( action ) );
    }

    private IEnumerator DelayToCall( System.Action action )
    {
        // Waits one frame. Unity stops the coroutine if this object is disabled or destroyed
        // before then.
        yield return null;
        action();
    }
}
