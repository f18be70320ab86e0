/*
 * Holds the skill bar UI: an energy slider, a pool of Spine animations shown where tiles link, and
 * an auto-fight label whose dots cycle. Start loads the Spine prefab through AssetBundleManager
 * with a callback, so ShowConnectSpine can build new pool entries only after that load finishes.
 * SetLockLabel restarts itself by name every 0.4 s until OnDestroy stops all coroutines.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SkillButtonPanel : HotFixBridge
{
	public SkillButton skillButtonPrefab;
	public UISlider energySlider;
	public UILabel energyBarLabel;
	public SkeletonAnimation skeletonPrefab;
	public GameObject spineParent;
	public GameObject lockSkill;
	public UILabel lockLabel;
	private int pointNum;
	public List<SkeletonAnimation> skeletonList = new List<SkeletonAnimation>();

	protected override void Start ()
	{
		StartCoroutine("SetLockLabel");
		lockSkill.SetActive(false);
		CreatSpinePrefab();
	}

	void Update ()
	{
	}

	public void ShowMyEnergy(int now,int max)
	{
		// The slider takes a 0..1 fraction, e.g. 30 of 120 gives 0.25.
		energySlider.value = now*1.0f/max;
		energyBarLabel.text = now.ToString()+"/"+max.ToString();
	}

	private void CreatSpinePrefab()
	{
		System.Action<GameObject> cb = delegate(GameObject objPrefab) {
			skeletonPrefab = objPrefab.GetComponent<SkeletonAnimation>();
			skeletonPrefab.Awake();
		};
		
		string path = ResourcesPath.CreatePath(new string[] {"SpinePrefab/Other/jiengnxiaochu_02"});
		AssetBundleManager.Instance.GetGameObjectFromResource(path, "jiengnxiaochu_02", cb);
	}
	
	SkeletonAnimation CreatSpine()
	{
		SkeletonAnimation skeletonAnimation = NGUITools.AddChild(spineParent,skeletonPrefab.gameObject).GetComponent<SkeletonAnimation>();
		skeletonList.Add(skeletonAnimation);
		// Each new instance is enlarged 100 times over the prefab's scale.
		skeletonAnimation.transform.localScale *= 100;
		return skeletonAnimation;
	}
	
	public void ShowConnectSpine(Vector3 pos,string name)
	{
		SkeletonAnimation skeletonAnimation = null;
		int max = skeletonList.Count;
		// Reuses an instance whose track 0 is empty (the last such one) and creates one only when
		// all are playing.
		for(int i=0;i<max;i++)
		{
			if(skeletonList[i].state.GetCurrent(0) == null)
			{
				skeletonAnimation = skeletonList[i];
			}
		}
		if(skeletonAnimation == null)
		{
			skeletonAnimation = CreatSpine();
		}
		skeletonAnimation.transform.localPosition = pos;
		skeletonAnimation.state.SetAnimation(0,name,false);
	}

	IEnumerator SetLockLabel () {
		yield return new WaitForSeconds(0.4f);
		pointNum ++;
		// pointNum cycles 0, 1, 2, 3, giving zero to three dots.
		if(pointNum == 4)
			pointNum = 0;
		string pointStr = string.Empty;
		for(int i=0;i<pointNum;i++)
		{
			pointStr += ".";
		}
		lockLabel.text = string.Format(LabelDescManager.GetStr("Fight_AutoFighting"),pointStr) ;
		// Shown only during auto battle for players without autoFightVip.
		if(Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip)
		{
			lockLabel.gameObject.SetActive(false);
		}
		else
		{
			lockLabel.gameObject.SetActive(FightController.Instance.myFightTeam.skillButtonController.iAuto);
		}
		StartCoroutine("SetLockLabel");
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (this.isUseOnDestroy) return;
		StopAllCoroutines();	
	}
}
