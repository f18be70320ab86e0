/*
 * Shows one monster slot for a gate: the quality frame, the monster icon from the monster table
 * and an optional boss marker. With no data, the slot stays visible with all three sprites hidden.
 */
using UnityEngine;

public class GateMonsterIcon : HotFixBridge
{
	public UISprite monsterIcon;
	public UISprite qualityFramSpr;
	public UISprite isBossSpr;
	public GameObject bgSpr;

	public void Init(CommonGateInfo data, bool boss)
	{
		if (UseLua ("Init", data, boss)) {
			return;	
		}
		gameObject.SetActive(true);

		isBossSpr.gameObject.SetActive(boss);
		if(data == null)
		{
			// SetMaskSpr also hides the boss marker set just above, so an empty slot never shows
			// it.
			SetMaskSpr();
			return;
		}

		monsterIcon.gameObject.SetActive(true);
		qualityFramSpr.gameObject.SetActive(true);

		KitBagAtlasManager.SetSprite(qualityFramSpr,data.monsterFrame);
		int id = data.monsterId;
		MonsterPro tempMonster = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, id);
		// If the monster id is not in the table, the icon keeps the sprite it last showed.
		if (tempMonster != null) {
			KitBagAtlasManager.SetSprite (monsterIcon, tempMonster.GetIcon ());
		}
    }

	void SetMaskSpr()
	{
		if (UseLua ("SetMaskSpr")) {
			return;
		}
		monsterIcon.gameObject.SetActive(false);
		qualityFramSpr.gameObject.SetActive(false);	
		isBossSpr.gameObject.SetActive(false);
	
	}
}
