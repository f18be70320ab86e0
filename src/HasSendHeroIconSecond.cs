/*
 * Shows one hero that has been sent out: its icon, its color frame and up to three gift icons.
 * Clicking the icon asks the RiskTaskManage channel to remove that hero. Init fills or blanks the
 * slot and stores the hero for the click handler, while InitHeroIcon only redraws the sprites.
 * Both paths share HeroGiftShow for the gift row. Each method first offers itself to UseLua and
 * runs its C# body only when that call returns false.
 */
using UnityEngine;
[LuaExport]
public class HasSendHeroIconSecond : HotFixBridge {
    public HasSentHero heroIcon;
    /// <summary>
    /// Set to false by the click handler; nothing else in this class writes it.
    /// </summary>
    public bool isShow = false;//是否显示在界面上
    /// <summary>
    /// The hero shown in this slot, or null after Init(null); the delete message sends it as it is.
    /// </summary>
    public HeroData mHeroInformation;
    public UISprite heroColorIcon;
	public UISprite heroGift1;
	public UISprite heroGift2;
	public UISprite heroGift3;

    protected override void Start()
    {
        if(UseLua("Start"))
            return;
        // The handler is attached to the child HasSentHero icon, not to this object, so only
        // clicks on the icon remove the hero.
        UIEventListener.Get(heroIcon.gameObject).onClick += OnClickRemoveHasSendHero;
	}
    public  void Init(HeroData mHeroInformation)
    {   
        if(UseLua<HeroData>("Init", mHeroInformation))
            return;
        // A null hero blanks every sprite name so the slot looks empty, and it also clears the
        // stored hero.
        if (mHeroInformation == null)
        {
            heroIcon.GetComponent<UISprite>().spriteName = string.Empty;
            heroColorIcon.spriteName = string.Empty;
            heroGift1.spriteName = string.Empty;
            heroGift2.spriteName = string.Empty;
            heroGift3.spriteName = string.Empty;
            this.mHeroInformation = null;
        }else{
            this.mHeroInformation = mHeroInformation;
            KitBagAtlasManager.SetSprite(heroIcon.GetComponent<UISprite>(), mHeroInformation.GetIcon);
            KitBagAtlasManager.SetSprite(heroColorIcon, mHeroInformation.GetColorIcon());
			HeroGiftShow(mHeroInformation);
		}
	}
	//显示天赋
	void HeroGiftShow(HeroData mHeroData){
        if(UseLua<HeroData>("HeroGiftShow", mHeroData))
            return;
        // The gift count decides how many slots are filled. With two gifts, slots 1 and 2 get the
        // icons at list index 0 and 1 and are shown. Counts above three fall into default and fill
        // none.
        if(mHeroData.GetHeroGiftProList.Count>0){
			switch (mHeroData.GetHeroGiftProList.Count){
			case 1:
				KitBagAtlasManager.SetSprite(heroGift1, mHeroData.GetHeroGiftProList[0].tGiftIcon);
				heroGift1.gameObject.SetActive(true);
				break;
			case 2:
				KitBagAtlasManager.SetSprite(heroGift1, mHeroData.GetHeroGiftProList[0].tGiftIcon);
				heroGift1.gameObject.SetActive(true);
				KitBagAtlasManager.SetSprite(heroGift2, mHeroData.GetHeroGiftProList[1].tGiftIcon);
				heroGift2.gameObject.SetActive(true);
					break;
			case 3:
				KitBagAtlasManager.SetSprite(heroGift1, mHeroData.GetHeroGiftProList[0].tGiftIcon);
				heroGift1.gameObject.SetActive(true);
				KitBagAtlasManager.SetSprite(heroGift2, mHeroData.GetHeroGiftProList[1].tGiftIcon);
				heroGift2.gameObject.SetActive(true);
				KitBagAtlasManager.SetSprite(heroGift3, mHeroData.GetHeroGiftProList[2].tGiftIcon);
				heroGift3.gameObject.SetActive(true);
				break;
			default:
				break;
			}
		}
    }

    /// <summary>
    /// Redraws the icon, color frame and gifts without storing the hero, so the click handler still
    /// sends whatever hero Init last stored.
    /// </summary>
    public void InitHeroIcon(HeroData mHeroData)
    {
        if(UseLua<HeroData>("InitHeroIcon", mHeroData))
            return ;
        KitBagAtlasManager.SetSprite(heroIcon.GetComponent<UISprite>(), mHeroData.GetIcon);
        KitBagAtlasManager.SetSprite(heroColorIcon, mHeroData.GetColorIcon());
		HeroGiftShow(mHeroData);
	}
    void OnClickRemoveHasSendHero(GameObject sender)
    {
        isShow = false;
        // When no hero is stored, the log shows the text null instead of the name and id.
        Debuger.Log("OnClickRemoveHasSendHero : " + (mHeroInformation == null ? "null" : mHeroInformation.heroBasePro.tName+ mHeroInformation.heroBasePro.GetProID()));
        LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "DeleteHeroData", mHeroInformation);
    }
}
