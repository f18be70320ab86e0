/*
 * Shows one equipment item's icon, quality border and name, with a progress bar toward the target
 * count num for the chosen bonus type.
 */
using UnityEngine;


public class EquipCombineElem :HotFixBridge
{
    public UISprite icon;
    public UISprite bound;
    public UILabel equipNameLab;
    public UISlider mSlider;
    public UILabel processLab;

    public void Init(EquipData equipdata, AttributeType attributeType,int num)
    {
		if(this.UseLua<EquipData,AttributeType,int>("Init",equipdata,attributeType,num)){
			return;
        }
        EquipPro proData = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
        KitBagAtlasManager.SetSprite(icon, proData.GetIcon());
        KitBagAtlasManager.SetSprite(bound, proData.tColor);
        equipNameLab.text = proData.GetName();
        // Progress is current over num as a float: a strengthen level of 3 with num 10 gives
        // "3/10" and a slider value of 0.3. Other types leave the label and slider unchanged.
        switch (attributeType)
        {
            case AttributeType.EQUIP_STRONG:
                processLab.text = equipdata.tEquipInteLv + "/" + num;
                mSlider.value = (int)equipdata.tEquipInteLv / (float)num;
                break;
            case AttributeType.GEM_BIGADD:
                processLab.text = equipdata.GemNum() + "/" + num;
                mSlider.value = (float)equipdata.GemNum() / num;
                break;
            case AttributeType.EQUIP_SCORE:
                processLab.text = equipdata.tEquipGradeLv + "/" + num;
                mSlider.value = (int)equipdata.tEquipGradeLv / (float)num;
                break;
        }
    }
}
