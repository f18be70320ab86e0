/*
 * Fills one boss damage ranking row: rank, nickname, hero icon, colour frame, damage shown in
 * units of 10000 with a "W" suffix, and a bar scaled against beginHp; Lua may override Start and
 * Init.
 */
using UnityEngine;

public class BossDamageItem : HotFixBridge {
    public UILabel nameLab;
    public UILabel damageLab;
    public UILabel rankLab;
    public UISprite damageSpr;
    public UISprite heroSpr;
    public UISprite backSpr;
    float maxHp = 150f;
	protected override void Start () 
    {
        if (UseLua("Start"))
        {
            return;
        }
	}
    
	
	public void Init(TeamBossBeatHistory temp,int rank,long beginHp)
    {
        if (this.UseLua<TeamBossBeatHistory,int,long>("Init", temp, rank, beginHp))
        {
            return;
        }
        rankLab.text = rank.ToString();
        nameLab.text = temp.tNickName;
        rankLab.text = rank.ToString();
        KitBagAtlasManager.SetSprite(heroSpr, temp.tImg);
        KitBagAtlasManager.SetSprite(backSpr, temp.mHeroStarsPro.GetColorIcon());
        damageLab.text = string.Format("{0:F}{1}", temp.tHp / 10000.0f, "W");
        // The bar is 150 wide at full scale: beginHp 3000000 and tHp 600000 give a 30-wide bar and
        // the label "60.00W".
        float proportion = (maxHp / beginHp) * temp.tHp;
        damageSpr.width = (int)proportion;              
        
    }

}
