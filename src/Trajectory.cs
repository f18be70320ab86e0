/*
 * Drives one skill projectile or effect in a fight. InitSkill resets the component, reads the
 * effect and trajectory tables, then scales, sorts and places the object, and runs the setup for
 * its trajectory type. Once InitSkill sets iStart, FixedUpdate counts down the hit cooldown and
 * lifetime, checks for landing on the floor line, and moves line, curve, enemy, butterfly and
 * whirlwind types each step. Near curves, butterflies and crazy cuts are driven by iTween paths
 * whose completion callbacks are named by string. Trigger callbacks damage persons of the target
 * camp, and DestroyTrajectory deactivates the object and passes its effect back to
 * FightController.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// LuaInit and UseLua come from HotFixBridge. In most methods here, when UseLua returns true the
/// method returns without running its own body.
/// </summary>
public class Trajectory : HotFixBridge
{
    /// <summary>
    /// Values are compared with trajectory.tType. No member has the value 2, so a tType of 2 gets
    /// no type-specific setup and no per-step movement.
    /// </summary>
    private enum BullerEnum
    {
        normal = 0,
        line = 1,
        curve = 3,
        enemy = 4,
        butterfly = 5,
        whirlWind = 6,
        crazyCut = 7,
    }

    private Transform mTransform;
    private BoxCollider mBoxCollider;

    /// <summary>
    /// Working position. FixedUpdate reloads it from localPosition before the movement methods add
    /// to it, so iTween-driven moves are picked up too.
    /// </summary>
    private Vector3 nowPos;
    private Vector3 oldPos = Vector3.zero;
    private Vector3 stopPos = Vector3.zero;
    private Vector3 startPos;
    private float speedH;
    private float speedV;
    /// <summary>
    /// Holds the owner's camp and is used as a sign. It multiplies offsets, speeds and angles, and
    /// a negative value mirrors localScale.x.
    /// </summary>
    private int direct = 1;
    private bool death;
    /// <summary>
    /// Peak height for curve paths. Each launch adds a random amount to it, which is why Reset puts
    /// it back to 180.
    /// </summary>
    private int height = 180;
    private FightPersonController myPerson;
    private FightPersonController enemy;
    private bool iNear;

    private float curveRotate;
    private float rotationSpeed;

    private SkillTrajectoryPro trajectory;
    private SkillEffectPro effectStart;
    private SkillEffectPro effect;
    private SkillEffectPro effectEnd;
    private SkillSinglePro skillSinglePro;
    private SkillCombosPro skillCombosPro;

    /// <summary>
    /// Floor line y. A projectile with tPenetrate -1 that reaches it ends in ReachFlood. SetStopPos
    /// also uses it as the target y when no enemy exists.
    /// </summary>
    private int flood = -124;
    /// <summary>
    /// Read once when the component is created. MoveLine and MoveEnemy derive their out-of-range
    /// limits from it.
    /// </summary>
    private int screenWidth = Screen.width;

    /// <summary>
    /// Only the butterfly type sets this. When it is set, DestroyTrajectory destroys that parent
    /// object instead of deactivating this one.
    /// </summary>
    private Transform parent;
    private Vector2 parentPos;
    private Vector2 scale;

    private FightEffectBase mFightEffectBase;

    private float destroyTime;

    /// <summary>
    /// Seconds left before a piercing projectile (tPenetrate &gt; 0) may hit again, derived from
    /// tPenetrate in milliseconds.
    /// </summary>
    private float hitCd;

    /// <summary>
    /// Method names passed to UseLua, kept in fields so the per-step and trigger calls reuse the
    /// same strings.
    /// </summary>
    private string OnTriggerEnterStr = "OnTriggerEnter";
    private string OnTriggerStayStr = "OnTriggerStay";
    private string OnTriggerEventStr = "OnTriggerEvent";
    private string CreatEffectEndStr = "CreatEffectEnd";
    private string MoveLineStr = "MoveLine";
    private string MoveCurveFarStr = "MoveCurveFar";
    private string MoveCurveNearStr = "MoveCurveNear";
    private string MoveEnemyStr = "MoveEnemy";

    private string ButterflyScaleStr = "ButterflyScale";
    private string ButterflyAlphaStr = "ButterflyAlpha";

    private string MoveWhirlWindStr = "MoveWhirlWind";

    private string SetRotateCrazyCutStr = "SetRotateCrazyCut";
    private string MoveCrazyCutStr = "MoveCrazyCut";


    /// <summary>
    /// crazyCutNum counts the slash legs done. rotate keeps the last slash angle, which
    /// CreatEffectEnd also applies to hurt effects.
    /// </summary>
    private int crazyCutNum = 0;
    private float rotate = 0;

    /// <summary>
    /// Set once DestroyTrajectory has run. It blocks a second run and stops FixedUpdate.
    /// </summary>
    private bool iDestroy = false;

    private Rigidbody rigibody;

    private int level;

    private SpineController mSpineController;
    private SpriteEffectAnimat mSpriteEffectAnimat;

    /// <summary>
    /// Stays false until InitSkill finishes, so FixedUpdate does nothing on an object that is not
    /// yet set up.
    /// </summary>
    public bool iStart;


    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) return;

        if (rigibody == null)
        {
            // Adds a kinematic rigidbody without gravity so this trigger collider raises trigger
            // callbacks while its position is set directly by code.
            rigibody = gameObject.AddComponent<Rigidbody>();
        }
        rigibody.useGravity = false;
        rigibody.isKinematic = true;
        mBoxCollider = GetComponent<BoxCollider>();
        mTransform = transform;
    }

    /// <summary>
    /// Puts every per-launch field back to its declared default so a later InitSkill on the same
    /// object starts clean. myPerson, enemy and level are not touched here because InitSkill
    /// overwrites them.
    /// </summary>
    private void Reset()
    {
        // The collider may have been switched off by an earlier single hit or by
        // DestroyTrajectory.
        mBoxCollider.enabled = true;
        nowPos = Vector3.zero;
        oldPos = Vector3.zero;
        stopPos = Vector3.zero;
        startPos = Vector3.zero;
        speedH = 0;
        speedV = 0;
        direct = 1;
        death = false;
        height = 180;
        iNear = false;
        curveRotate = 0;
        rotationSpeed = 0;
        flood = -124;
        trajectory = null;
        effectStart = null;
        effect = null;
        effectEnd = null;
        skillSinglePro = null;
        skillCombosPro = null;

        parent = null;
        parentPos = Vector3.zero;
        scale = Vector3.one;

        mFightEffectBase = null;

        destroyTime = 0;

        hitCd = 0;

        crazyCutNum = 0;
        rotate = 0;

        iDestroy = false;

        mSpineController = null;
        mSpriteEffectAnimat = null;
    }

    /// <summary>
    /// Needs Awake to have run, for mTransform and mBoxCollider. trajectory.tEffect02 must be a key
    /// in skillEffectDic, or the indexer throws KeyNotFoundException.
    /// </summary>
    public void InitSkill(FightPersonController myPerson, SkillTrajectoryPro trajectory, SkillSinglePro skillSinglePro, SkillCombosPro skillCombosPro, FightPersonController enemy, Vector2 tempStartPos, int level)
    {
        if (UseLua("InitSkill")) return;

        // Reset runs before any field is assigned. Otherwise the assignments below would be wiped
        // out.
        Reset();

        this.skillSinglePro = skillSinglePro;
        this.skillCombosPro = skillCombosPro;

        Dictionary<int, SkillEffectPro> dic = DownLoadDataManager.Instance.skillEffectDic;

        effect = dic[trajectory.tEffect02];
        Vector3 scale = mTransform.localScale;
        // Multiplies the current scale. DestroyTrajectory sets the scale back to one, so repeated
        // launches do not compound.
        scale *= effect.tScale;
        mTransform.localScale = scale;

        this.myPerson = myPerson;
        this.enemy = enemy;
        direct = myPerson.camp;
        this.trajectory = trajectory;

        this.level = level;

        mSpineController = gameObject.GetComponent<SpineController>();
        mSpriteEffectAnimat = gameObject.GetComponent<SpriteEffectAnimat>();
        if (effect.tISpine)
        {
            mFightEffectBase = mSpineController;
        }
        else
        {
            // The sprite path needs a SpriteEffectAnimat component on the same object. The spine
            // path uses whatever GetComponent returned above.
            mSpriteEffectAnimat.Init();
            mFightEffectBase = mSpriteEffectAnimat;
        }

        int order = mFightEffectBase.OrderInLayer;
        // Layer 0 puts the effect at -40 and layer 2 at -49. Layer 1 puts it one above the owner's
        // spine order, or two above when the owner's team.Ime is false. Any other layer keeps the
        // effect's current order.
        switch (effect.tLayer)
        {
            case 0:
                order = -40;
                break;
            case 1:
                order = myPerson.spinePersonController.OrderInLayer + 1;
                if (!myPerson.team.Ime)
                {
                    order++;
                }
                break;
            case 2:
                order = -49;
                break;
        }

        mFightEffectBase.OrderInLayer = order;

        if (effect.tISpine)
        {
            mSpineController.skeletonAnimation.Reset();
            mSpineController.skeletonAnimation.state.SetAnimation(0, effect.tName, true);
            mSpineController.InitSpine(effect);
            mSpineController.PlayAudio();
        }
        else
        {
            mSpriteEffectAnimat.ResetAnimat(effect.tName, true);
            mSpriteEffectAnimat.InitSpine(effect);
            mSpriteEffectAnimat.PlayAudio();
        }

        float eScale = DownLoadDataManager.Instance.skillEffectDic[trajectory.tEffect02].tScale;
        // Divides by the effect scale because localScale was multiplied by it above. For example,
        // a tColliderWidth of 100 with tScale 2 gives a size of 50, which scales back to 100.
        mBoxCollider.size = new Vector3(trajectory.tColliderWidth / eScale, trajectory.tColliderHeight / eScale, 1);

        speedH = trajectory.tSpeed;

        destroyTime = trajectory.tDestroyTime;

        // Stop position comes first because SetStopPos needs direct and skillSinglePro. The curve
        // setup then compares stopPos with the startPos set next.
        SetStopPos();

        SetStartPos(tempStartPos);

        // An effect id of 0 means no start effect, and likewise below for the end effect.
        if (trajectory.tEffect01 != 0)
        {
            effectStart = dic[trajectory.tEffect01];
            FightController.Instance.CreatEffectNotDelay(effectStart, myPerson, myPerson.camp, transform.localPosition, false);
        }
        if (trajectory.tEffect03 != 0)
        {
            effectEnd = dic[trajectory.tEffect03];
        }

        switch (trajectory.tType)
        {
            case (int)BullerEnum.normal:
                break;
            case (int)BullerEnum.line:
                InitLine();
                break;
            case (int)BullerEnum.curve:
                // When the horizontal distance is under 300, the iTween path is used; otherwise
                // the computed arc in InitCurveFar and MoveCurveFar is used.
                if (Mathf.Abs(stopPos.x - startPos.x) < 300)
                {
                    iNear = true;
                    InitCurveNear();
                }
                else
                {
                    InitCurveFar();
                }
                break;
            case (int)BullerEnum.enemy:
                InitEnemy();
                break;
            case (int)BullerEnum.butterfly:
                InitButterfly();
                // Started by name so that StopAllCoroutines in DestroyTrajectory also cancels it.
                StartCoroutine("ButterflyEnd");
                break;
            case (int)BullerEnum.whirlWind:
                InitWhirlWind();
                break;
            case (int)BullerEnum.crazyCut:
                InitCrazyCut();
                break;
        }

        // Converts tPenetrate from milliseconds to seconds. For example, 250 gives 0.25. For 0 or
        // -1 the result is not positive, and HitCd ignores it.
        hitCd = (int)trajectory.tPenetrate * 1f / 1000f;

        iDestroy = false;
        // Set last, so FixedUpdate only acts after every field above is in place.
        iStart = true;
    }


    void OnTriggerEnter(Collider other)
    {
        // Handles only tPenetrate 0 and -1, one hit on contact. The person is looked up on the
        // parent of the collider that was touched.
        if (this.UseLua(OnTriggerEnterStr, other)) return;

        if (death) return;

        if (trajectory.tPenetrate == 0 || trajectory.tPenetrate == -1)
        {
            FightPersonController FightPersonCrl = other.transform.parent.GetComponent<FightPersonController>();
            // With tAssignTarget set, only the enemy passed to InitSkill can be hit.
            if (trajectory.tAssignTarget)
            {
                if (enemy == FightPersonCrl)
                {
                    OnTriggerEvent(FightPersonCrl);
                }
            }
            else
            {
                OnTriggerEvent(FightPersonCrl);
            }
        }
    }

    private void OnTriggerStay(Collider other)
    {
        // Piercing projectiles hit anything that stays inside whenever hitCd has run out. HitCd
        // then restarts the cooldown on the next fixed step.
        if (UseLua(OnTriggerStayStr)) return;

        if (death) return;
        if (trajectory.tPenetrate > 0 && hitCd <= 0)
        {
            OnTriggerEvent(other.transform.parent.GetComponent<FightPersonController>());
        }
    }

    //留在该区域,hitCd值为0的时候再调用
    private void OnTriggerEvent(FightPersonController colliderPerson)
    {
        // The hit counts only when colliderPerson.camp * tTargetCamp equals the owner's camp. For
        // example, with an owner camp of 1 and a tTargetCamp of -1, only persons with camp -1 are
        // hit.
        if (this.UseLua(OnTriggerEventStr, colliderPerson)) return;

        if (colliderPerson == null) return;

        if (colliderPerson.camp * trajectory.tTargetCamp == direct)
        { 
            if (trajectory.tPenetrate == -1)
            {
                // A single-hit projectile switches its collider off so the same contact cannot
                // fire again.
                mBoxCollider.enabled = false;
            }

            // Order per hit: damage, buffs, knockback, screen shake, trigger skill, special
            // effects (skipped once the owner is dead), then hurt effects.
            FightController.Instance.CreatDamage(level, skillSinglePro, myPerson, colliderPerson);

            if (skillSinglePro.tBuffList != null)
            {
                colliderPerson.StartCoroutine(colliderPerson.DelayOfBuff(skillSinglePro, new List<FightPersonController>() { colliderPerson },level));
            }

            colliderPerson.HitFly(skillSinglePro);

            if (skillCombosPro != null)
            {
                FightController.Instance.ShakeScreen(skillCombosPro);
            }

            if (trajectory.tTriggerSkill != 0)
            {
                colliderPerson.SkillSpecific(trajectory.tTriggerSkill, myPerson, level);
            }

            if (skillSinglePro.tSpecialList != null && !myPerson.personStateDic[(int)PersonStateEnum.DEAD])
            {
                int speiclCount = skillSinglePro.tSpecialList.Count;
                int speiclId = 0;
                for (int j = 0; j < speiclCount; j++)
                {
                    speiclId = skillSinglePro.tSpecialList[j];
                    new SkillSpecial(speiclId, myPerson, colliderPerson, skillSinglePro);
                }
            }

            CreatEffectEnd(colliderPerson);
        }
    }

    /// <summary>
    /// A non-null target means a hit and spawns hurt effects on it. A null target means the path
    /// ended or the floor was reached.
    /// </summary>
    private void CreatEffectEnd(FightPersonController target)
    {
        if (this.UseLua(CreatEffectEndStr, target)) return;

        if (target != null)
        {
            if (skillSinglePro.tEffectHurt != null)
            {
                int count = skillSinglePro.tEffectHurt.Count;
                int id = 0;
                SkillEffectPro effectPro;
                SkillEffect se;
                for (int i = 0; i < count; i++)
                {
                    id = skillSinglePro.tEffectHurt[i];
                    effectPro = DownLoadDataManager.Instance.skillEffectDic[id];
                    se = FightController.Instance.CreatEffectNotDelay(effectPro, target, myPerson.camp, target.mNowPos, true);
                    se.SetRotate(rotate);
                }
                // A single-hit projectile is removed here only when tEffectHurt is non-null.
                if (trajectory.tPenetrate == -1)
                {
                    DestroyTrajectory();
                }
            }
        }
        else
        {
            if (trajectory.tDestroyTime > 0)
            {
                // Setting death stops trigger handling and per-step movement while the delayed
                // removal waits.
                death = true;
                StartCoroutine("DestroyDelay", trajectory.tDestroyTime);
            }
            if (effectEnd != null)
            {
                FightController.Instance.CreatEffectNotDelay(effectEnd, null, myPerson.camp, mTransform.localPosition, false);
                // With an end effect present, removal is immediate. StopAllCoroutines inside
                // DestroyTrajectory then cancels any DestroyDelay started just above.
                DestroyTrajectory();
            }
            else if (trajectory.tDestroyTime <= 0)
            {
                DestroyTrajectory();
            }
        }
    }

    IEnumerator DestroyDelay(float time)
    {
        yield return new WaitForSeconds(time);
        DestroyTrajectory();
    }

    #region 初始化

    public void InitLine()
    {
        if (UseLua("InitLine")) return;

        // A negative direct mirrors the sprite so that it faces the way it travels.
        if (direct < 0)
        {
            Vector3 scale = mTransform.localScale;
            scale.x = -scale.x;
            mTransform.localScale = scale;
        }

        SetStartRotate();

        // Turns the table speed into a distance per fixed step, which MoveLine adds once per
        // FixedUpdate.
        speedH *= Time.fixedDeltaTime;
    }

    public void InitCurveFar()
    {
        if (UseLua("InitCurveFar")) return;

        // Computes an arc that rises to about twice height and comes down near stopPos.
        // MoveCurveFar then follows it by turning the object.
        oldPos = startPos;

        int curveIllumination = 50;

        // With curveIllumination 50, the int overload of Random.Range adds a value from -20 to 49.
        height += Random.Range(30 - curveIllumination, curveIllumination);
        stopPos.x += 50 * myPerson.camp;

        // Tilts the launch angle by distance. For example, a distance of 960 on a 1920-wide screen
        // gives 70 degrees for direct 1 and 110 for direct -1.
        curveRotate = 90 - 40 * direct * Mathf.Abs(stopPos.x - startPos.x) / FightController.Instance.screenWidth;
        transform.Rotate(0, 0, curveRotate);

        // Speed scales from 0.4x to 2x over 0 to 1000 units of distance. For example, 500 units
        // gives 1.2x.
        speedH = speedH * Mathf.Lerp(0.4f, 2, Mathf.Abs(stopPos.x - startPos.x) / 1000f);

         float lowVersionFlood = flood;

        float t = Mathf.Abs(stopPos.x - startPos.x) / speedH;
        // t is the flight time at speedH. speedV carries the sign of direct, so the direct *
        // speedV products in MoveCurveFar come out positive.
        speedV = direct * (2 * height - startPos.y - lowVersionFlood) / t;

        // Folds 110 back to 70 so that both facing directions use the same angle from the
        // horizontal.
        curveRotate = curveRotate > 90 ? 180 - curveRotate : curveRotate;

        // Degrees per second to turn, so the rise from startPos.y to height uses up curveRotate of
        // rotation.
        rotationSpeed = curveRotate * speedV / (height - startPos.y);
    }

    public void InitCurveNear()
    {
        if (UseLua("InitCurveNear")) return;

        // Same launch tilt as the far curve. MoveCurveNear then re-aims the object along the
        // iTween path each step.
        curveRotate = 90 - 40 * direct * Mathf.Abs(stopPos.x - startPos.x) / FightController.Instance.screenWidth;

        mTransform.Rotate(0, 0, curveRotate);

        oldPos = startPos;
        List<Vector3> routes = new List<Vector3>();

        // Adds up to 30 to the peak over distances 0 to 400, using the int cast of a random float.
        float h2 = Mathf.Lerp(0, 30, Mathf.Abs(stopPos.x - startPos.x) / 400f);
        height += (int)Random.Range(0, h2);

        Vector2 chaZhiPos = new Vector2((startPos.x + stopPos.x) / 2, height);
        // Shoulder points sit a quarter of the way in from each end at 70% of the peak. Integer
        // division applies, so a height of 180 gives 126.
        Vector2 qiPaoPos1 = new Vector2((startPos.x * 3 + stopPos.x) / 4, height * 7 / 10);
        Vector2 qiPaoPos2 = new Vector2((startPos.x + stopPos.x * 3) / 4, height * 7 / 10);

        routes.Add(startPos);
        routes.Add(qiPaoPos1);
        routes.Add(chaZhiPos);
        routes.Add(qiPaoPos2);
        routes.Add(stopPos);

        // When reached from InitSkill the distance is below 300, so the division stays under 0.3
        // and the clamp always yields 0.5 seconds.
        float time = Mathf.Clamp(Mathf.Abs((stopPos.x - startPos.x) / 1000), 0.5f, 0.8f);

        // When the path completes, iTween calls TextEnd, which ends the flight through
        // CreatEffectEnd(null).
        iTween.MoveTo(gameObject, iTween.Hash("path", routes.ToArray(), "time", time, "islocal", true, "movetopath", false, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "TextEnd"));
    }

    public void InitEnemy()
    {
        if (UseLua("InitEnemy")) return;


        SetStartRotate();

        if (direct < 0)
        {
            Vector3 scale = mTransform.localScale;
            scale.x = -scale.x;
            mTransform.localScale = scale;
        }
        speedH = direct * speedH;
        // Vertical speed is the slope from start to stop times the horizontal speed, so the
        // straight line lands on stopPos. MoveEnemy subtracts it, which makes the object descend.
        speedV = Mathf.Abs((stopPos.y - startPos.y) / (stopPos.x - startPos.x) * speedH);

        // Points the object along its velocity. Atan of -speedV/speedH gives a downward tilt that
        // mirrors with the sign of speedH.
        mTransform.localRotation = Quaternion.Euler(new Vector3(0, 0, Mathf.Atan(-speedV / speedH) * Mathf.Rad2Deg));
    }
    //蝴蝶小特效
    private void InitButterfly()
    {
        // Places the parent 100 above the owner with a random tilt of -45 to 44 degrees, then
        // loops the object around an oval in the parent's local space.
        if (UseLua("InitButterfly")) return;

        parent = mTransform.parent.transform;
        parentPos = myPerson.mNowPos;
        parentPos.y += 100;
        parent.localPosition = parentPos;
        parent.localRotation = Quaternion.Euler(0, 0, Random.Range(-45, 45));
        // Stores the base scale that ButterflyScale multiplies every step.
        scale = transform.localScale * Random.Range(0.8f, 1f);

        List<Vector3> routes = new List<Vector3>();

        Vector2 A = new Vector2(-400, 0);
        Vector2 B = new Vector2(-230, -45);
        Vector2 C = new Vector2(-100, -60);
        Vector2 D = new Vector2(0, -75);
        Vector2 E = new Vector2(100, -60);
        Vector2 F = new Vector2(230, -45);
        Vector2 G = new Vector2(400, 0);
        Vector2 H = new Vector2(230, 45);
        Vector2 I = new Vector2(100, 60);
        Vector2 J = new Vector2(0, 75);
        Vector2 K = new Vector2(-100, 60);
        Vector2 L = new Vector2(-230, 45);

        List<Vector2> poss = new List<Vector2>() { A, B, C, D, E, F, G, H, I, J, K, L };

        int posIndex = Random.Range(0, 12);
        // 48 points are four laps of the 12-point oval, starting at a random point and wrapping
        // back to 0 after 11.
        for (int i = 0; i < 48; i++)
        {
            routes.Add(poss[posIndex]);
            posIndex++;
            if (posIndex == 12)
            {
                posIndex = 0;
            }
        }

        // On completion, iTween calls InitButterfly again, which repositions the parent and starts
        // another 12-second loop with fresh random values.
        iTween.MoveTo(gameObject, iTween.Hash("path", routes.ToArray(), "time", 12, "islocal", true, "movetopath", false, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "InitButterfly"));
    }

    //吹风,进风
    private void InitWhirlWind()
    {
        if (UseLua("InitWhirlWind")) return;

        if (direct < 0)
        {
            Vector3 scale = mTransform.localScale;
            scale.x = -scale.x;
            mTransform.localScale = scale;
        }
        speedH = direct * speedH;
        // Hands the signed speed to the owner through iOutControl. DestroyTrajectory sets it back
        // to 0 for this type.
        myPerson.iOutControl = speedH ;
    }

    private void MoveWhirlWind()
    { 
        if (UseLua(MoveWhirlWindStr)) return;

        // Keeps its own y and follows only the owner's x each step.
        nowPos.x = myPerson.mNowPos.x;
        mTransform.localPosition = nowPos;
    }

    /// <summary>
    /// Crazy cut runs five 0.25-second iTween legs. It dashes 700 ahead, MoveCrazyCut makes three
    /// diagonal slashes, and EndMoveCrazyCut returns to the owner before EndCrazyCut removes the
    /// object.
    /// </summary>
    private void InitCrazyCut()
    {
        if (UseLua("InitCrazyCut")) return;

        crazyCutNum = 0;
        nowPos = myPerson.mNowPos;
        mTransform.localPosition = nowPos;
        // This local stopPos hides the field of the same name and is only the dash end point.
        Vector2 stopPos = new Vector2(nowPos.x + 700 * direct, nowPos.y);
        SetRotateCrazyCut(direct, nowPos, stopPos);
        iTween.MoveTo(gameObject, iTween.Hash("x", stopPos.x, "time", 0.25f, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "MoveCrazyCut"));
    }

    private void EndMoveCrazyCut()
    {
        if (UseLua("EndMoveCrazyCut")) return;

        // Jumps to 700 ahead of the owner's current position, then slides back to the owner's x
        // facing the other way.
        Vector2 stopPos = myPerson.mNowPos;
        stopPos.x = myPerson.mNowPos.x + 700 * direct;
        mTransform.localPosition = stopPos;
        SetRotateCrazyCut(-direct, mTransform.localPosition, myPerson.mNowPos);
        iTween.MoveTo(gameObject, iTween.Hash("x", myPerson.mNowPos.x, "time", 0.25f, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "EndCrazyCut"));
    }

    private void EndCrazyCut()
    {
        if (UseLua("EndCrazyCut")) return;

        DestroyTrajectory();
    }

    private void SetRotateCrazyCut(int moveDirect, Vector2 tPos, Vector2 pPos)
    {
        if (UseLua(SetRotateCrazyCutStr)) return;

        // Mirrors the sprite to match moveDirect, then tilts it by the angle between the two
        // points.
        Vector2 scale = mTransform.localScale;
        mTransform.localScale = new Vector2(moveDirect * Mathf.Abs(scale.x), scale.y);
        // The tilt sign comes from dx/dy. For the level dash, dy is 0, so the float division gives
        // an infinity with the sign of dx.
        int direct = (pPos.x - tPos.x) / (pPos.y - tPos.y) > 0 ? 1 : -1;
        rotate = direct * Mathf.Atan2(Mathf.Abs(pPos.y - tPos.y), Mathf.Abs(pPos.x - tPos.x)) * Mathf.Rad2Deg;
        mTransform.localRotation = Quaternion.Euler(new Vector3(0, 0, rotate));
    }

    private void MoveCrazyCut()
    {
        if (UseLua(MoveCrazyCutStr)) return;

        Vector2 startPos = Vector2.zero, stopPos = Vector2.zero;
        // Refreshes the stopPos field to the current target. The locals declared above hide
        // startPos and stopPos for the leg endpoints.
        SetStopPos();

        int turnX = Random.Range(500, 800);
        int turnY = Random.Range(300, 500);
        // The four corners lie 500 to 799 units to the sides and 300 to 499 units above and below
        // the target, so each slash crosses through it.
        Vector2 turnPos1 = new Vector2(this.stopPos.x + turnX * direct, this.stopPos.y - turnY);
        Vector2 turnPos2 = new Vector2(this.stopPos.x - turnX * direct, this.stopPos.y + turnY);
        Vector2 turnPos3 = new Vector2(this.stopPos.x + turnX * direct, this.stopPos.y + turnY);
        Vector2 turnPos4 = new Vector2(this.stopPos.x - turnX * direct, this.stopPos.y - turnY);

        crazyCutNum++;
        // Legs 1 to 3 slash between opposite corners. The fourth call starts the return leg
        // instead of another slash.
        switch (crazyCutNum)
        {
            case 1:
                startPos = turnPos1;
                stopPos = turnPos2;
                break;
            case 2:
                startPos = turnPos3;
                stopPos = turnPos4;
                break;
            case 3:
                startPos = turnPos2;
                stopPos = turnPos1;
                break;
            default:
                EndMoveCrazyCut();
                return;
        }

        SetRotateCrazyCut(stopPos.x - startPos.x > 0 ? 1 : -1, startPos, stopPos);
        mTransform.localPosition = startPos;
        iTween.MoveTo(gameObject, iTween.Hash("x", stopPos.x, "y", stopPos.y, "time", 0.25f, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "MoveCrazyCut"));
    }
    #endregion

    /// <summary>
    /// The iDestroy check makes repeated calls from triggers, timers and iTween callbacks harmless
    /// after the first one.
    /// </summary>
    private void DestroyTrajectory()
    {
        if (UseLua("DestroyTrajectory")) return;

        if (iDestroy) return;

        if (parent != null)
        {
            // Destroying the parent also destroys this object as its child.
            Destroy(parent.gameObject);
        }
        else
        {
            iDestroy = true;
            if (trajectory.tType == (int)BullerEnum.whirlWind)
            {
                myPerson.iOutControl = 0;
            }
            StopAllCoroutines();
            mBoxCollider.enabled = false;
            iTween.Stop(gameObject);
            iStart = false;

            gameObject.SetActive(false);
            // Parks the object off-screen with default scale and rotation after deactivating it
            // and passing the effect to FightController.AddEffectPrefabDic.
            FightController.Instance.StartCoroutine(FightController.Instance.AddEffectPrefabDic(effect.tSpineName, mFightEffectBase,true));
            mTransform.localPosition = new Vector2(0, 10000);
            mTransform.localScale = Vector2.one;
            mTransform.localRotation = new Quaternion();
        }
    }

    private void FixedUpdate()
    {
        if (!iStart) return;

        if (death || iDestroy) return;

        HitCd();

        DestroyTime();

        // Checked again because DestroyTime may have just destroyed the object. Likewise after
        // ReachFlood below.
        if (iDestroy) return;

        nowPos = mTransform.localPosition;

        ReachFlood();

        if (iDestroy) return;

        // The normal and crazyCut types have no per-step movement here. Near curves only re-aim
        // here while iTween moves them.
        if (trajectory.tType == (int)BullerEnum.curve)
        {
            if (iNear)
            {
                MoveCurveNear();
            }
            else
            {
                MoveCurveFar();
            }
        }
        else if (trajectory.tType == (int)BullerEnum.line)
        {
            MoveLine();
        }
        else if (trajectory.tType == (int)BullerEnum.enemy)
        {
            MoveEnemy();
        }
        else if (trajectory.tType == (int)BullerEnum.butterfly)
        {
            // Butterfly only turns, scales and fades here. Its parent's x follows the owner while
            // its height stays fixed.
            SetRotate();
            ButterflyScale();
            ButterflyAlpha();
            if (parent != null)
            {
                parentPos = myPerson.mNowPos;
                parentPos.y = parent.localPosition.y;
                parent.localPosition = parentPos;
            }
        }
        else if (trajectory.tType == (int)BullerEnum.whirlWind)
        {
            MoveWhirlWind();
        }
    }

    private void DestroyTime()
    {
        //发射出去到消失的时间，有些技能量不知道目标停止所以要特效持续时间
        if (destroyTime > 0)
        {
            // Counted in fixed steps. A tDestroyTime of zero or less never starts this countdown.
            destroyTime -= Time.fixedDeltaTime;
            if (destroyTime <= 0)
            {
                DestroyTrajectory();
            }
        }
    }

    /// <summary>
    /// 穿透技能hitCd计时
    /// </summary>
    private void HitCd()
    {
        if (trajectory.tPenetrate <= 0)
        {
            return;
        }

        //hitCd类似于冷却时间
        if (hitCd > 0)
        {
            hitCd -= Time.fixedDeltaTime;
        }
        else
        {
            // Once hitCd has reached 0, OnTriggerStay fires first and the cooldown restarts on the
            // next step. Example: with tPenetrate 200, it can hit every 0.2 seconds plus one step.
            hitCd = (int)trajectory.tPenetrate * 1f / 1000f;
        }
    }

    private void MoveLine()
    {
        if (UseLua(MoveLineStr)) return;
        float ca = mTransform.localEulerAngles.z;
        int aroundNum = 1;
        // Angles of 180 or more are turned into 360 minus the angle with a downward sign. For
        // example, 330 moves at 30 degrees below horizontal.
        if (ca >= 180)
        {
            ca = 360 - ca;
            aroundNum = -1;
        }
        ca = ca * Mathf.Deg2Rad;
        nowPos.x += Mathf.Cos(ca) * speedH * direct;
        nowPos.y += Mathf.Sin(ca) * speedH * direct * aroundNum;
        mTransform.localPosition = nowPos;

        // Removed after travelling 1.6 screen widths horizontally from the start, for example 3072
        // on a 1920-wide screen.
        if ((Mathf.Abs(nowPos.x - startPos.x) / (2 * screenWidth)) >= 0.8f)
        {
            DestroyTrajectory();
        }
    }

    private void MoveCurveFar()
    {
        if (UseLua(MoveCurveFarStr)) return;

        // Inside FixedUpdate, Time.deltaTime equals the fixed step. Mathf.Lerp clamps its factor,
        // so the vertical step never exceeds 2 * speedV.
        float angle = mTransform.rotation.eulerAngles.z;
        float lerpFlood = 0;

        // Rising: the vertical step shrinks from 2 * speedV to 0 as the object turns toward
        // horizontal.
        if (angle > 0 && angle < 180)
        {
            lerpFlood = angle > 90 ? 180 - angle : angle;
            nowPos.y += Time.deltaTime * direct * Mathf.Lerp(0, 2 * speedV, lerpFlood / curveRotate);
            nowPos.x += speedH * Time.deltaTime * direct;
            mTransform.Rotate(0, 0, -rotationSpeed * Time.deltaTime);
        }
        else if ((angle >= 180 && angle < 265) || (angle > 275 && angle <= 360))
        {
            lerpFlood = angle > 270 ? 360 - angle : angle - 180;
            nowPos.y -= Time.deltaTime * direct * Mathf.Lerp(0, 2 * speedV, lerpFlood / curveRotate);
            nowPos.x += speedH * Time.deltaTime * direct;
            mTransform.Rotate(0, 0, -rotationSpeed * Time.deltaTime * (iNear ? 1.5f : 1));
        }
        else if (angle >= 265 && angle <= 275)
        {
            lerpFlood = angle < 270 ? angle - 180 : 360 - angle;
            nowPos.y -= Time.deltaTime * direct * Mathf.Lerp(0, 2 * speedV, lerpFlood / curveRotate);
            nowPos.x += speedH * Time.deltaTime * direct;
        }
        mTransform.localPosition = nowPos;
    }

    private void MoveCurveNear()
    {
        if (UseLua(MoveCurveNearStr)) return;

        // oldPos is zero until InitCurveNear sets it. The object is re-aimed only when it moved
        // since the last step.
        if (oldPos != Vector3.zero)
        {
            if (nowPos != oldPos)
            {
                float ca = Mathf.Atan2(nowPos.y - oldPos.y, nowPos.x - oldPos.x) * Mathf.Rad2Deg;
                mTransform.localEulerAngles = new Vector3(0, 0, ca);
            }

            oldPos = nowPos;
        }
    }

    private void TextEnd()
    {
        if (UseLua("TextEnd")) return;

        CreatEffectEnd(null);
    }

    private void MoveEnemy()
    {
        if (UseLua(MoveEnemyStr)) return;

        nowPos.x += speedH * Time.deltaTime;
        nowPos.y -= speedV * Time.deltaTime;
        mTransform.localPosition = nowPos;

        // Removed when it is 1.425 screen widths from the owner's current x, for example 2736 on a
        // 1920-wide screen.
        if ((Mathf.Abs(mTransform.localPosition.x - myPerson.mNowPos.x) / (1.5f * screenWidth)) >= 0.95f)
        {
            DestroyTrajectory();
        }
    }
    #region 蝴蝶微特效

    private void ButterflyScale()
    {
        if (UseLua(ButterflyScaleStr)) return;

        // Shrinks toward the bottom of the oval. At y = -75 the factor is 1; at y = 75 it is 0.7.
        float s = 1 - (75 + nowPos.y) * 0.002f;
        mTransform.localScale = scale * s;
    }

    private void ButterflyAlpha()
    {
        if (UseLua(ButterflyAlphaStr)) return;

        // Opaque while within 300 of the center in x, fading to clear at 400. For example, an x of
        // 350 gives 0.5. Only spine effects are faded.
        float s = Mathf.Clamp(400 - Mathf.Abs(mTransform.localPosition.x), 0, 100) / 100f;
        if (effect.tISpine)
        {
            mSpineController.skeletonAnimation.skeleton.A = s;
        }
    }

    IEnumerator ButterflyEnd()
    {
        yield return new WaitForSeconds(5f);
        // After 5 seconds, it flies to the parent's origin in 0.2 seconds and then calls
        // DestroyTrajectory.
        iTween.MoveTo(gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.2f, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "DestroyTrajectory"));
    }
    #endregion

    #region 殊效技能

    #region 十大杀技
    private void SetStopPos()
    {
        // Target order: the enemy passed to InitSkill, then the owner's own enemy. Otherwise it
        // uses a point tNotTargetPos ahead, at y 0 for crazy cut or on the floor line for other
        // types.
        if (UseLua("SetStopPos")) return;

        if (enemy != null)
        {
            stopPos = enemy.mNowPos;
        }
        else if (myPerson.enemy != null)
        {
            stopPos = myPerson.enemy.mNowPos;
        }
        else if (trajectory.tType == (int)BullerEnum.crazyCut)
        {
            stopPos = new Vector2(myPerson.mNowPos.x + skillSinglePro.tNotTargetPos * direct, 0);
        }
        else
        {
            stopPos = new Vector2(myPerson.mNowPos.x + skillSinglePro.tNotTargetPos * direct, flood);
        }

        if (skillSinglePro.tHurtScope > 0)
        {
            stopPos.x += Random.Range(-skillSinglePro.tHurtScope, skillSinglePro.tHurtScope);
        }
    }
    #endregion
    #endregion

    #region 落到指定地点
    private void ReachFlood()
    {
        if (UseLua("ReachFlood")) return;

        // Only single-hit projectiles (tPenetrate -1) of a moving type can land. Whirlwind and
        // crazy cut are excluded below because they run along the ground.
        if (trajectory.tType == (int)BullerEnum.normal || trajectory.tPenetrate != -1)
        {
            return;
        }
        if (trajectory.tType != (int)BullerEnum.whirlWind && trajectory.tType != (int)BullerEnum.crazyCut)
        {
            if (nowPos.y <= flood)
            {
                CreatEffectEnd(null);
            }
        }
    }
    #endregion

    public void SetStartPos(Vector2 pos)
    {
        if (this.UseLua("SetStartPos", pos)) return;

        // The int Range excludes its maximum. For example, tRandomX 10 with tOffsetX 20 gives an
        // offset of 10 to 29, which is then mirrored by direct.
        int randomX = Random.Range(-trajectory.tRandomX, trajectory.tRandomX) + trajectory.tOffsetX;
        int randomY = Random.Range(-trajectory.tRandomY, trajectory.tRandomY) + trajectory.tOffsetY;
        pos.x += randomX * direct;
        pos.y += randomY;
        mTransform.localPosition = pos;

        startPos = pos;
        nowPos = pos;
    }

    /// <summary>
    /// 随机偏移角度
    /// </summary>
    private void SetStartRotate()
    {
        // Adds a random spread to tRotate, then mirrors the sum by direct so both camps tilt the
        // same way relative to their facing.
        if (UseLua("SetStartRotate")) return;

        float angle = (trajectory.tRotate + Random.Range(-trajectory.tRandomAngle, trajectory.tRandomAngle)) * direct;
        mTransform.Rotate(0, 0, angle);
    }

    private void SetRotate()
    {
        // Faces the direction moved since the last call. Straight up, down, left and right are set
        // directly; other moves use Atan2. No turn happens when the object did not move, and
        // oldPos is updated either way.
        if (nowPos != oldPos)
        {
            float angle = 0;
            if (nowPos.x - oldPos.x == 0)
            {
                if (nowPos.y - oldPos.y > 0)
                {
                    angle = 90;
                }
                else
                {
                    angle = -90;
                }
            }
            else if (nowPos.y - oldPos.y == 0)
            {
                if (nowPos.x - oldPos.x > 0)
                {
                    angle = 0;
                }
                else
                {
                    angle = 180;
                }
            }
            else
            {
                angle = Mathf.Atan2(nowPos.y - oldPos.y, nowPos.x - oldPos.x) * Mathf.Rad2Deg;
            }
            mTransform.localRotation = Quaternion.Euler(new Vector3(0, 0, angle));
        }
        oldPos = nowPos;
    }
}
