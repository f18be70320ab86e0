/*
 * Fills one VIP service row: the name and content are looked up as localization keys, and the
 * number is shown as given.
 */
using UnityEngine;

public class VipSeverIcon: HotFixBridge
{
    public UILabel nameLab;
    public UILabel numLab;
    public UILabel containLab;

    public void Inti(VipSeverPro data)
    {
		if (UseLua ("Inti", data)) {
			return;
		}
        nameLab.text = LabelDescManager.GetStr(data.tName);
        numLab.text = data.tNum;
        containLab.text = LabelDescManager.GetStr(data.tContain);

    }

}
