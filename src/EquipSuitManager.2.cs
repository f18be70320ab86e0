/*
 * Fills an equipment-suit panel from an EquipData and a HeroData: the suit title with its active
 * count, an icon and level label per slot, markers for active pieces, and the active attribute
 * lines. Init is the only entry point, and it matches UI objects to pieces by comparing their
 * names with each piece id as text.
 */
using System;
using System.Linq;
using UnityEngine;

public class EquipSuitManager : MonoBehaviour {

    public UILabel suitName;
    public UISprite[] equipSprites; // 套装的icon
    public UISprite[] equipBoundSprites; // 已绑定装备icon
    public GameObject[] equipObjLights; // 锁定装备特效
    public UILabel[] equipLabs; // 装备限制等级label
    public UILabel[] activeAttrLab;

	public void Init(EquipData data, HeroData hdata)
	{
		//name
		suitName.text = data.name.StringToTable().Get<string>("item_name") + "(" + data.actives.Length + "/" + data.count + ")";

		// equipGrid, equipGrade and equipLabs must hold at least equipSprites.Length entries, or
		// the indexing throws.
		for (int i = 0; i < equipSprites.Length; i++)
		{
			//icon
			equipSprites[i].spriteName = data.equipGrid[i].ToString();

			equipSprites[i].color = new Color(236f / 255, 78f / 255, 78f / 255, 144f / 255);

			for (int j = 0; j < equipBoundSprites.Length; j++)
			{
				// Markers are only switched on here and never off, so a reused panel keeps any
				// markers set by an earlier call.
				if (equipSprites[i].spriteName == equipBoundSprites[j].spriteName && data.actives.Contains(data.equipGrid[i]))
					equipBoundSprites[j].enabled = true;
			}

			//spriteos
			for (int j = 0; j < equipObjLights.Length; j++)
			{
				// int.Parse runs only after the name has matched the sprite name, so it parses the
				// same text as this slot's piece id.
				if (equipSprites[i].spriteName == equipObjLights[j].name && data.actives.Contains(int.Parse(equipObjLights[j].name)))
					equipObjLights[j].SetActive(true);
			}

			//levellab
			var grade = data.equipGrade[i];
			// The level comes from the hero, not the piece, so every slot shows the same level and
			// only the grade part differs.
			equipLabs[i].text = "[ff0000]" + hdata.combat.level.Get().CType<iproperty>().Get<int>("level").ToString() + "级";
			equipLabs[i].text += "[ff0000]" + grade + "阶";
		}

		//attrlabs
		for (int i = 0; i < activeAttrLab.Length; i++)
		{
			// Hides the first UILabel under the row's parent, inactive ones included; rows beyond
			// activeAttrs.Length stay hidden.
			activeAttrLab[i].transform.parent.GetComponentInChildren<UILabel>(true).gameObject.SetActive(false);

			if (i < data.activeAttrs.Length)
			{
				activeAttrLab[i].text = Combat.facAttr.GetInfo(data.activeAttrs[i].key, data.activeAttrs[i].value);
                var attr = data.activeAttrs[i];
                if (Combat.facAttr.GetDefineData(attr.key).type == 1) {
                    // For type-1 attributes the GetInfo text is replaced with a percentage: the
                    // value is scaled by 100, so 0.12 shows as 12%.
                    float val = (float)attr.value * 1000 / 10;
                    activeAttrLab[i].text = val.ToString() + "%" + Combat.facAttr.GetDefineData(data.activeAttrs[i].key).des;
                }
				activeAttrLab[i].transform.parent.GetComponentInChildren<UILabel>(true).gameObject.SetActive(true);
                // Stops the alpha tween and pins full opacity, so a filled row is not left faded.
                activeAttrLab[i].GetComponent<TweenAlpha>().enabled = false;
                activeAttrLab[i].alpha = 1;
			}
		}
	}

}
