/*
 * Draws one hero row of the damage summary: head, quality frame, leader marker, the value of the
 * selected stat, and a bar whose width is that value's share of 150 units. The layout is mirrored
 * by the hero's camp, and only one of the two bars is used per side. InitPlayer must run first
 * because it caches the hero, the maximum and the bar widgets that ShowNum reads. ChangeDamageType
 * later swaps the stat and the maximum and redraws.
 */
using UnityEngine;

public class FightResultDamagePlayer : HotFixBridge {

    public enum FightResultDamageType
    {
        InDamage,
        OutDamage,
        cure
    }

    public GameObject leader;
    public UISprite board;
    public UISprite head;
    public GameObject barLv;
    public GameObject barHong;
    public GameObject barBg;
    public UILabel numLabel;

    /// <summary>
    /// These are cached in InitPlayer. ShowNum resizes only the one that matches the hero's camp.
    /// </summary>
    private UIWidget barLvWidget; 
    private UIWidget barHongWidget; 

    private FightResultDamageType fightResultDamageType = FightResultDamageType.OutDamage;
    private FightHeroData fightHeroData;
    private long maxNum;

    public void InitPlayer(FightHeroData fightHeroData, long maxNum){

        this.fightHeroData = fightHeroData;
        this.maxNum = maxNum;

        barLvWidget = barLv.GetComponent<UIWidget> ();
        barHongWidget = barHong.GetComponent<UIWidget> ();

        KitBagAtlasManager.SetSprite(head, fightHeroData.heroBasePro.SmallPic);

        // A camp above zero uses the first set of fixed positions and hides barHong, so only barLv
        // grows. Any other camp uses the mirrored positions and hides barLv.
        if (fightHeroData.team.myCamp.camp > 0)
        {
            board.transform.localPosition = new Vector2(-237.0f, 145.0f);
            head.transform.localPosition = new Vector2(-238.0f, 145.0f);
            numLabel.transform.localPosition = new Vector2(-98.0f, 159.0f);
            barBg.transform.localPosition = new Vector2(-99.0f, 126.0f);
            barHong.SetActive(false);
        }
        else 
        {
            board.transform.localPosition = new Vector2(-65.0f, 145.0f);
            head.transform.localPosition = new Vector2(-65.0f, 145.0f);
            numLabel.transform.localPosition = new Vector2(-203.0f, 159.0f);
            barBg.transform.localPosition = new Vector2(-203.0f, 126.0f);
            barLv.SetActive(false);
        }
        // The leader marker follows the hero's iHeader flag.
        leader.SetActive(fightHeroData.iHeader);
        ShowColor();
        ShowNum();
    }

    void ShowNum() {
        long endNum = 0;
        // Each stat gets its own label color as well as its own source field.
        switch (fightResultDamageType)
        {
            case FightResultDamageType.OutDamage:
                endNum = fightHeroData.totalOutPutHurt;
                numLabel.color = new Color32( 233, 79, 55, 255);
                break;
            case FightResultDamageType.InDamage:
                endNum = fightHeroData.totalInPutHurtIg;
                numLabel.color = new Color32( 111, 245, 221, 255);
                break;
            case FightResultDamageType.cure:
                endNum = fightHeroData.totalCure;
                numLabel.color = new Color32( 72, 255, 0, 255);
                break;
        }
        numLabel.text = endNum.ToString();
        
        if (fightHeroData.team.myCamp.camp > 0)
        {
            // Width is value × 150 / maxNum. For example, 450 of a maximum of 500 gives 135, and
            // the hero holding the maximum gets the full 150.
            barLvWidget.width = (int)(endNum * 150.0f / maxNum);
        }
        else
        {
            barHongWidget.width = (int)(endNum * 150.0f / maxNum);
        }
        
    }

    /// <summary>
    /// The panel calls this on every row with the same recomputed maximum, so all bars share one
    /// scale.
    /// </summary>
    public void ChangeDamageType(FightResultDamageType type , long maxNum) {
        fightResultDamageType = type;
        this.maxNum = maxNum;
        ShowNum();
    }

    void ShowColor(){
            // 颜色
        if ((int)fightHeroData.heroData.mColor == 0)//grayness
        {
            board.spriteName = "huika";
        }
        else
        {
            KitBagAtlasManager.SetSprite(board, fightHeroData.heroData.GetColorIcon());
        }
    }
}
