/*
 * Moves a Spine character left at 100 units per second while its animation is "run". When it
 * enters the collider named CenterCollider, it plays the animation named by the LoginShowHeroPro
 * given to Init, then requests "run" again.
 */
using UnityEngine;

[LuaExport]
public class LoginSpineMove : MonoBehaviour 
{
    private SpineController controller;

    private LoginShowHeroPro showHeroPro;
    private Transform mTrans;

    private float speed = 100f;

	void Start () {
        mTrans = transform;
        controller = GetComponent<SpineController>();
        if (controller != null)
        {
            controller.PlayAnimation(true, "run", true);
            controller.skeletonAnimation.state.Data.defaultMix = 0.2f;
        }

        if( null == controller.skeletonAnimation )
        {
            Debuger.Log(controller.name + " spine error skeletonAnimation not found! ");
        }

	}

    public void Init( LoginShowHeroPro showHeroPro )
    {
        this.showHeroPro = showHeroPro;
    }

    /// <summary>
    /// Movement is in local space and scaled by deltaTime: at 60 fps each frame moves it about 1.67
    /// units.
    /// </summary>
    void Update()
    {
        if (controller.skeletonAnimation.AnimationName == "run")
            {
                mTrans.localPosition += new Vector3(-speed * Time.deltaTime, 0);
            }
    }

    void OnTriggerEnter(Collider collider)
    {
        if (collider.name == "CenterCollider")
        {
            controller.PlayAnimation(true, showHeroPro.tAnimName, false);
            controller.PlayAnimation(false, "run", true);
        }
    }
}
