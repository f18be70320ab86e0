/*
 * Drives the main screen's show and hide animations. AppearUI re-enables the grids, the indent
 * button, the return button and the chat button, and rewrites the country and fight tween
 * endpoints. DisappearUI disables the indent button and plays every assigned UI tween in reverse.
 * BackToCountry and BackToFight switch between the two panels by checking a tween's current local
 * x. When a check passes, they count the switch in CameraMove.clickNumber and reset or play the
 * matching tweens.
 */
using UnityEngine;

public class MainManager : MonoBehaviour {

    public GameObject goFightBtn;
    public GameObject goCountryBtn;

    public TweenPosition countryTween;
    public TweenPosition fightTween;

    public GameObject headBtn;
    public GameObject returnBtn;
    public GameObject arrowEff1;
    public GameObject arrowEff2;
    public GameObject chatShowBtn;

    public TweenScale chatTween;//这是聊天栏目改变动画
    public TweenRotation tweenRotation;//这是国家栏目改变动画
    public UIPanel returnPanel;


    public TweenPosition[] uiTweens;
    public GameObject suojin;

    public GameObject indentBtn;
    public TweenRotation indentTween;

    public UIGrid topGrid;
    public UIGrid leftGrid;

    /// <summary>
    /// 界面出现
    /// </summary>
    public void AppearUI()
    {
        leftGrid.enabled = true;
        topGrid.enabled = true;
        indentBtn.GetComponent<UIButton>().enabled = true;
        indentBtn.GetComponent<BoxCollider>().enabled = true;

        ///----//显示返回按钮
        returnPanel.alpha = 1;
        returnBtn.GetComponent<BoxCollider>().enabled = true;
        ///-----------////主界面上的两个栏位可以按
        suojin.SetActive(false);
        ///-----------///聊天栏目可以显示
        chatShowBtn.SetActive(true);
        ///---------//主页面位置的设置
        countryTween.from = new Vector3(-404.6f, 0.0f, 418.0f);
        countryTween.to = new Vector3(-364.6f, 0.0f, 418.0f);
        fightTween.from = new Vector3(-399.6f, 0.0f, 428.0f);
        fightTween.to = new Vector3(-360.6f, 0.0f, 428.0f);

    }
    /// <summary>
    /// 界面消失
    /// </summary>
    public void DisappearUI()
    {
        Debug.Log("DisappearUI ");
        indentBtn.GetComponent<UIButton>().enabled = false;
        indentBtn.GetComponent<BoxCollider>().enabled = false;

        // Null slots are logged and skipped. Every other entry first gets its UITexture depth set
        // to 21 and is then played in reverse.
        for (int i = 0, imax = uiTweens.Length; i < imax; ++i)
        {
            if (uiTweens[i] == null)
            {
                Debug.Log("uiTweens[i] = null");
            }
            else
            {
                Debug.Log("GetComponent<BoxCollider> " + uiTweens[i].name);
                UITexture tex = uiTweens[i].GetComponent<UITexture>() as UITexture;
                tex.depth = 21;
                uiTweens[i].PlayReverse();

                Debug.Log("uiTweens[i].enabled = false");
            }
        }
        suojin.SetActive(true);
    }

    /// <summary>
    /// 作用是是否显示主页面按钮
    /// </summary>
    public void ShowHomeButton(bool bl)
    {
        // Only true has an effect; passing false leaves the arrow and CameraMove.isAppearWindow as
        // they were.
        if (bl == true)
        {
            CameraMove.isAppearWindow = true;
            arrowEff1.SetActive(true);
        }
        return;
    }

    public void BackToCountry(GameObject go)
    {
        // This is an exact float comparison, so the branch runs only when the fight tween sits at
        // precisely -379.9. The arrows and the rotation tween below are reset either way.
        if (fightTween.gameObject.transform.localPosition.x == -379.9f)
        {
            CameraMove.clickNumber += 1;

            countryTween.from = new Vector3(-384.6f, 0.0f, 418.0f);
            countryTween.to = new Vector3(-344.6f, 0.0f, 418.0f);

            fightTween.ResetToBeginning();
            
        }
        go.SetActive(false);//arrowEff1
        arrowEff2.SetActive(false);

        tweenRotation.ResetToBeginning();
    }

    public void BackToFight(GameObject go)
    {
        // -364.6 is the end point AppearUI assigns to the country tween, so this branch runs when
        // that tween rests at that end.
        if (countryTween.gameObject.transform.localPosition.x == -364.6f)
        {
            CameraMove.clickNumber += 1;
            countryTween.ResetToBeginning();
           
            tweenRotation.PlayForward();
        }
        go.SetActive(false);//arrowEff2
        arrowEff1.SetActive(false);
    }

}
