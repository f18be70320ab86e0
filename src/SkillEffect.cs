/*
 * Drives one pooled battle effect, Spine or frame sprite, from a SkillEffectPro row. InitSkill
 * sets the sorting order, plays the animation, offsets and scales the effect to its owner and
 * mirrors it for direction, then sets iStart so Update starts checking. Update ends the effect
 * when its Spine track empties or its timed owner dies, and keeps a following effect on its owner.
 * DestroyEffect hides it, hands it back to FightController's pool and parks it off-screen;
 * hurtEffectNum is raised at init and lowered there for hurt effects.
 */
using UnityEngine;
using System.Collections;
using Spine.Unity;

public class SkillEffect : HotFixBridge
{
	private Transform mTransform;
	private FightPersonController person;
	public SkillEffectPro effect;
	private int direct;
	private SkeletonAnimation skeletonAnimation;
	private FightEffectBase mFightEffectBase;
	private bool iFlood;
	private bool iStart;
	public bool iHurtEffect;
	private float posFactorX = 1f;
	private float posFactorY = 1f;

	private void Reset()
	{
		posFactorX = 1f;
		posFactorY = 1f;
	}
	public void InitSkill(FightPersonController person,SkillEffectPro effect,int direct , Vector3 pos , bool iHurtEffect)
	{
		// Pooled objects keep old offset factors, so they are reset before each init.
		Reset();
		this.mTransform = transform;
		this.effect = effect;
		this.direct = direct;
		this.person = person;
		this.iHurtEffect = iHurtEffect;
		Vector3 scaleTemp = transform.localScale;
		if(iHurtEffect)
		{
			FightController.Instance.hurtEffectNum++;
		}
		if(effect.tISpine)
		{
			InitSpine();
		}
		else
		{
			InitSprite();
		}
		// Offsets scale with the owner's collider relative to 80 by 110, e.g. a collider width of
		// 160 doubles tOffsetX.
		if (person != null && effect.tSpecialPos == 0) {
			posFactorX = person.colliderScale.x / 80f;
			posFactorY = person.colliderScale.y / 110f;
		}
		SetPos(pos);
		scaleTemp *= effect.tScale;
		if(effect.tScaleForMoudle && person != null)
			scaleTemp *= person.heroBasePro.tBuffEffectScale;
		// direct -1 mirrors the effect by negating x scale.
		if(direct == -1)
			scaleTemp.x = scaleTemp.x*direct;
		transform.localScale = scaleTemp;

		iStart = true;
	}

	private void InitSpine()
	{
		SpineController spinePlay = GetComponent<SpineController>();
		mFightEffectBase = spinePlay;

		SetLayer();
		spinePlay.InitSpine(this.effect);
		spinePlay.PlayAudio();

		Vector3 temp = transform.localScale;
		transform.localRotation = Quaternion.Euler(new Vector3(0,0,Random.Range(0,effect.tRotate)));
		skeletonAnimation = gameObject.GetComponent<SkeletonAnimation>();
		skeletonAnimation.state.ClearTracks();
		
		// tTime above zero loops the animation and destroys it after tTime seconds; tCirculate
		// queues it that many times; otherwise it plays once. An animation name missing from the
		// skeleton data queues nothing, so Update ends the effect on the next frame.
		if(effect.tTime>0)
		{
			skeletonAnimation.state.SetAnimation(0,effect.tName,true);
			StartCoroutine("DestroyTime",effect.tTime);
		}
		else
		{
			if(effect.tCirculate > 0)
			{
				if (skeletonAnimation.state.Data.skeletonData.FindAnimation(effect.tName) != null) {
				for(int  i = 0;i<effect.tCirculate;i++)
				{
					skeletonAnimation.state.AddAnimation(0,effect.tName,false,0);
				}
				}
			}
			else
			{
				skeletonAnimation.state.SetAnimation(0,effect.tName,false);
			}
		}
		
	}

	private void InitSprite()
	{
		SpriteEffectAnimat spriteEffectAnimat = GetComponent<SpriteEffectAnimat>();
		spriteEffectAnimat.Init();
		mFightEffectBase = spriteEffectAnimat;

		SetLayer();

		mFightEffectBase.effectPro = effect;
	
		PlayAudio();
		transform.localRotation = Quaternion.Euler(new Vector3(0,0,Random.Range(0,effect.tRotate)));
		bool iLoop;
		// Timed sprite effects loop until DestroyTime ends them; others play once.
		if(effect.tTime>0)
		{
			iLoop = true;
			StartCoroutine("DestroyTime",effect.tTime);
		}
		else
		{
			iLoop = false;
		}
		spriteEffectAnimat.ResetAnimat(effect.tName,iLoop);
	}

	IEnumerator DestroyTime(float time)
	{
		yield return new WaitForSeconds(time);
		DestroyEffect();
	}
	
	void Update ()
	{
		if(!iStart)
		{
			return;
		}
		// Only Spine effects read skeletonAnimation, which InitSpine assigns.
		if(effect.tISpine && skeletonAnimation.state.GetCurrent(0) == null)
		{
			DestroyEffect();
			return;
		}
		if(person == null)
			return;
		// Timed effects end with their owner's death; untimed ones run to completion.
		if(person.personStateDic[(int)PersonStateEnum.DEAD] && effect.tTime>0)
		{
			DestroyEffect();
			return;
		}
		if(effect.tFollow)
		{
			if(person == null)
			{
				DestroyEffect();
				return;
			}
			SetPos(person.mNowPos);
		}
	}

	private void PlayAudio()
	{
		mFightEffectBase.PlayAudio();
	}

	public void SetRotate(float rotate)
	{
		if(effect.tRotate == 0)
		{
			transform.localRotation = Quaternion.Euler(new Vector3(0,0,rotate));
		}
	}

	private void SetLayer()
	{
		// tLayer 0 sorts at -40, 2 at -49, and 1 just above the owner's spine, or at -40 without
		// an owner.
		if(effect.tLayer == 0)
		{
			mFightEffectBase.OrderInLayer = -40;
		}
		else if(effect.tLayer == 1)
		{
			if(person == null)
			{
				mFightEffectBase.OrderInLayer = -40;
			}
			else
			{
				mFightEffectBase.OrderInLayer = person.spinePersonController.OrderInLayer + 1;
				if(!person.team.Ime)
				{
					mFightEffectBase.OrderInLayer = person.spinePersonController.OrderInLayer + 1;
				}
			}
		}
		else if(effect.tLayer == 2)
		{
			mFightEffectBase.OrderInLayer = -49;
		}
	}
	private void SetPos(Vector2 pos)
	{
		// tSpecialPos 1 pins y to FightController.flood: at it without an owner, one row above for
		// order -49, one row below for -40, otherwise at the owner's row.
		if(effect.tSpecialPos == 1)
		{
			if(person == null)
			{
				pos.y = FightController.Instance.flood;
			}
			else if(mFightEffectBase.OrderInLayer == -49)
			{
				pos.y = FightController.Instance.flood + FightController.Instance.rowLength;
			}
			else if(mFightEffectBase.OrderInLayer == -40)
			{
				pos.y = FightController.Instance.flood - FightController.Instance.rowLength;
			}
			else
			{
				pos.y = FightController.Instance.flood + FightController.Instance.rowLength*person.row;
			}
		}
		// E.g. tOffsetX 20, posFactorX 2 and direct -1 move x by -40.
		pos.x += effect.tOffsetX * posFactorX * direct;
		pos.y += effect.tOffsetY * posFactorY;
		mTransform.localPosition = pos;
	}

	public void DestroyEffect()
	{
		if(iHurtEffect)
		{
			FightController.Instance.hurtEffectNum--;
		}
		iStart = false;
		StopAllCoroutines();
		gameObject.SetActive(false);
		// Returns the effect to the pool keyed by tSpineName.
		FightController.Instance.StartCoroutine(FightController.Instance.AddEffectPrefabDic(effect.tSpineName,mFightEffectBase));
		// Parked far above the view, with scale and rotation reset for the next InitSkill.
		mTransform.localPosition = new Vector2 (0,10000);
		mTransform.localScale = Vector2.one;
		mTransform.localRotation = new Quaternion();
	}
}
