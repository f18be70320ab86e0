/*
 * Plays a short spine hit effect above a fighter while the fight is held stopped. InitEffect
 * records the fighter, calls FightGameStop(1) and requests the effect model. The load callback
 * places and starts the effect and arms a 0.4 s timer that Update counts down in real time.
 * StopLight then calls FightGameStop(-1), lowers the shared effect count and destroys the effect
 * and this object.
 */
using UnityEngine;

public class FightSkillStopEffect : HotFixBridge {

    FightPersonController person;
    float effectTime;
    SpineController mSpineController;

    void Update()
    {
        // effectTime stays 0 until the spine has loaded, so nothing counts down before then. Once
        // it drops to zero the outer test fails, so StopLight runs only once.
        if (effectTime > 0)
        {
            effectTime -= RealTime.deltaTime;
            if (effectTime <= 0)
            {
                StopLight();
            }
        }
    }

	public void InitEffect(FightPersonController person)
    {
        if (UseLua("InitEffect", person))
        {
            return;
        }

        this.person = person;
        // The +1 here is matched by the -1 in StopLight.
        FightController.Instance.FightGameStop(1);
        CreatSpine.CreatSpineModel(SpineType.EFFECT, "asfs_beijitx", CreatSpineSuccess);
    }

    //创建spine成功
    void CreatSpineSuccess(GameObject objPrefab)
    {
        if (UseLua("CreatSpineSuccess", objPrefab))
        {
            return;
        }

        GameObject heroTemp = Instantiate(objPrefab) as GameObject;
        heroTemp.transform.parent = FightController.Instance.effectPanel.transform;
        heroTemp.layer = LayerMask.NameToLayer("UI");
        Vector3 posGrid = person.transform.localPosition;
        // The effect sits 100 units above the fighter's local position.
        posGrid.y += 100;
        heroTemp.transform.localPosition = posGrid;
        heroTemp.transform.localScale = new Vector3(150, 150, 0);

        mSpineController = heroTemp.GetComponent<SpineController>();
        mSpineController.skeletonAnimation.igTimeScale = true;  //相机自动修改时间
        mSpineController.OrderInLayer = -39;
        mSpineController.PlaySpeed = 0.6f;
        effectTime = 0.4f;
        mSpineController.PlayAnimation(true, "asfs_skill34_beijitx", false);        
    }

    void StopLight()
    {
        if (UseLua("StopLight"))
        {
            return;
        }

        FightController.Instance.FightGameStop(-1);
        FightController.Instance.skillStopEffectNum--;
        // The black background is hidden only when the last of any overlapping stop effects ends.
        if (FightController.Instance.skillStopEffectNum == 0)
            FightController.Instance.fightBlackBg.SetActive(false);
        Destroy(mSpineController.gameObject);
        Destroy(gameObject);
    }

}
