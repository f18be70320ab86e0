/*
 * Shows a hero awarded by an NPC in battle as a card popup. Init reads the reward from the battle
 * data and looks up the hero's base record. It then fills the name, profession icon, portrait,
 * star-coloured frame and background, grade icon and star row. Finally it plays a sound and fades
 * and scales the card in. The close button destroys the whole popup object, so each Init needs a
 * fresh instance.
 */
using UnityEngine;

public class FightRewardHero : HotFixBridge {

    public UILabel cardNameLable;       //卡片名字
    public UITexture cardBGTex;     //照片背景
    public UITexture frameHero;         //战旗边框
    public UITexture cardHeroTexture;   //英雄照片
    public UIGrid starGrid;         //英雄星级

    public GameObject closePanelBtn;

    public UISprite professionTag;            
    public UISprite professionFrame;
    public UISprite gradeSprite;

    public TweenAlpha showHeroPanelAlpha;
    public TweenScale heroCardScale;

    private HeroPro mHeroPro;

    public void Init()
    {        
        RewardGoodPro item = FightController.Instance.battleData.npcRewardGoodPro;  //npc奖励的英雄为第一个

        HeroBasePro mHeroBasePro = DownLoadDataManager.Instance.heroDic[item.mCard.GetProID()];

        int profession = mHeroBasePro.tProfession;
        string name = mHeroBasePro.GetName();
        string strHeroCardAtlas = mHeroBasePro.GetIcon();
        int tHeroColox = item.mHeroColor;
        int tHeroStar = item.mHeroStar;
        int tHeroGrade = item.mHeroGrade;

        gameObject.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;

        UIEventListener.Get(closePanelBtn).onClick = OnCloseHeroShowPanel;

        professionTag.spriteName = DownLoadDataManager.Instance.professionDic[profession].tStrProfessionIcon;
        // The name is wrapped in an NGUI colour tag, and "[-]" closes it so later text keeps the
        // label's own colour.
        cardNameLable.text = "[744C1C]" + StringParse.MultiLanguageString(name) + "[-]";

        ResoursesManager.SetHeroTex(cardHeroTexture, strHeroCardAtlas);                       //设置英雄头像

        // One star-level record supplies the frame texture, the background texture and the
        // profession frame, so all three follow the star count together.
        HeroStarsPro starLvTemp = HeroStarsPro.GetHeroStarsProByStarLv(tHeroStar);

        ResoursesManager.SetHeroBoundTex(frameHero, starLvTemp.GetColorIcon()); //设置英雄骨架

        ResoursesManager.SetHeroGroundTex(cardBGTex, starLvTemp.GetColorIcon());    //设置背景

        gradeSprite.spriteName = (HeroGradePro.GetHeroGradeProById(tHeroGrade)).tStrHeroGradeIcon;     //设置品阶

        professionFrame.spriteName = starLvTemp.GetArmsBoundIcon();         //设置兵刃边框

        //设置星级
        starGrid.gameObject.SetActive(true);
        // Children 0 to tHeroStar-1 are shown and the rest hidden; e.g. 3 stars in a grid of 5
        // children shows the first three. The star count must not exceed the child count, or
        // GetChild fails.
        for (int i = 0; i < tHeroStar; i++)
        {
            starGrid.transform.GetChild(i).gameObject.SetActive(true);
        }
        for (int i = tHeroStar; i < starGrid.transform.childCount; i++)
            starGrid.transform.GetChild(i).gameObject.SetActive(false);
        // Reposition lays the grid out again after the visibility changes above.
        starGrid.Reposition();

        cardBGTex.MakePixelPerfect();

        UIAudioControl.PlayAudio(AudioClipEnum.LUCKY_DRAW);
        showHeroPanelAlpha.from = 0;
        showHeroPanelAlpha.to = 1;
        heroCardScale.from = new Vector3(0.5f, 0.5f, 1);
        heroCardScale.to = new Vector3(1, 1, 1);

        // ResetToBeginning before PlayForward restarts both tweens from zero alpha and half scale,
        // even if they have run before.
        showHeroPanelAlpha.ResetToBeginning();
        heroCardScale.ResetToBeginning();
        showHeroPanelAlpha.PlayForward();
        heroCardScale.PlayForward();
    }

    private void OnCloseHeroShowPanel(GameObject sender)
    {
        Destroy(gameObject);
    }

	
}
