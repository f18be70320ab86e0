/*
 * Runs a hero's equipment bonus popup with a main suit panel, a gem-slot panel and a shared panel
 * for strengthening, gem-total and grade bonuses. Start keys five buttons from 1 to 5 and keeps
 * each one only when the first CombineEffectPro entry of that type has tOpen equal to 1. It then
 * raises every panel's depth. Init must supply the hero before any button is used, because every
 * panel reads heroData and heroWearEquip.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CombineManage :HotFixBridge
{
    //套装强化按钮
    public GameObject suitImproveBtn;
    //装备强化按钮
    public GameObject strengthImproveBtn;
    //宝石部位按钮
    public GameObject gemPartImproveBtn;
    //宝石合计按钮
    public GameObject gemTotalImproveBtn;
    //装备升阶按钮
    public GameObject gradeImproveBtn;

    public GameObject closeBtn;
    public GameObject closeArea;

    private HeroData heroData;

    public SuitScript suitPanel;
    public GemPartManage gemPartManage;
    public OtherCombineManage otherCombineManage;


    //宝石部位
    public UIPanel gemPanel;
    //套装强化
    public UIPanel otherPanal;
    //main
    public UIPanel mainPanel;



    public UIPanel[] panelList;
    //存放按钮
    Dictionary<int, GameObject> objTemp;

    public UIGrid mGrid;



    /// <summary>
    /// Starts as an empty HeroWearEquip; Init replaces it only when the hero has an entry in the
    /// equipment map, and otherwise it keeps its current value.
    /// </summary>
    HeroWearEquip heroWearEquip=new HeroWearEquip();

    protected override void Start()
    {
		if(UseLua("Start")){
			return;
		}
        // objTemp must be filled before BtnState runs, because BtnState indexes it with these
        // keys.
        Dictionary<int, GameObject> objTemps = new Dictionary<int, GameObject>();
        objTemps.Add(1, suitImproveBtn);
        objTemps.Add(2, strengthImproveBtn);
        objTemps.Add(3, gemPartImproveBtn);
        objTemps.Add(4, gemTotalImproveBtn);
        objTemps.Add(5, gradeImproveBtn);
        objTemp = objTemps;

        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(closeArea).onClick = ClosePop;
        for (int i = 1; i < 6; i++)
        {
            BtnState(i);
        }
        ChangeDepth();
    }

    /// <summary>
    /// 按钮状态
    /// </summary>
    /// <param name="attributeType"></param>
    void BtnState(int attributeType) 
    {
		if(this.UseLua<int>("BtnState",attributeType)){
			return;
		}


        List<CombineEffectPro> actPro = DownLoadDataManager.Instance.mCombineEffectProList;
        // FindAll only tests whether any entry has this type; Find then takes the first such
        // entry, and its tOpen alone decides.
        if (actPro.FindAll(o => o.tType == attributeType).Count != 0)
        {
            if (actPro.Find(o => o.tType == attributeType).tOpen == 1)
            {
                objTemp[attributeType].SetActive(true);
                UIEventListener.Get(objTemp[attributeType]).onClick = ButtonEvent;
            }
            else
            {
                Destroy(objTemp[attributeType]);
                // Unity removes a destroyed object at the end of the frame, so Wait repositions
                // the grid one frame later to close the gap.
                StartCoroutine("Wait");
            }
        }
        else
        {
            Destroy(objTemp[attributeType]);
            StartCoroutine("Wait");
        }

    }

    IEnumerator Wait() 
    {
        yield return null;
        mGrid.repositionNow = true;
    }

    void ChangeDepth()
    {
        // Each call adds 50 to every panel's depth; Start calls it once, and any further call
        // would raise them by another 50.
        gemPanel.depth += 50;
        otherPanal.depth += 50;
        mainPanel.depth += 50;
        for (int i = 0; i < panelList.Length; i++)
        {
            panelList[i].depth += 50;
        }
    }

    public void Init(HeroData heroData)
    {
		if(this.UseLua<HeroData>("Init",heroData)){
			return;
		}
		
        this.heroData = heroData;

        if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(heroData.mHeroId))
        {
            heroWearEquip = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[heroData.mHeroId];
        }

        otherPanal.gameObject.SetActive(false);
        gemPanel.gameObject.SetActive(false);
        mainPanel.gameObject.SetActive(true);
        suitPanel.Init(heroWearEquip, heroData);
        suitPanel.attributeType = AttributeType.EQUIP_GRADE;
    }

    void LoadGemPartPanel()
    {
        otherPanal.gameObject.SetActive(false);
        gemPanel.gameObject.SetActive(true);
        mainPanel.gameObject.SetActive(false);
        gemPartManage.Init(heroData, heroWearEquip);
    }

    void LoadOtherCombinePanel(AttributeType attributeType)
    {
        otherPanal.gameObject.SetActive(true);
        gemPanel.gameObject.SetActive(false);
        mainPanel.gameObject.SetActive(false);
        otherCombineManage.attributeType = attributeType;
        otherCombineManage.Init(heroData, heroWearEquip);
    }

    /// <summary>
    /// The suit button reruns Init, which returns to the main panel; each other button picks a
    /// panel and, for the shared panel, the AttributeType it works on.
    /// </summary>
    void ButtonEvent(GameObject sender)
    {
      
        if (sender == suitImproveBtn)
        {
            Init(heroData);
        }
        if (sender == strengthImproveBtn)
        {
            LoadOtherCombinePanel(AttributeType.EQUIP_STRONG);
        }
        if (sender == gemPartImproveBtn)
        {
            LoadGemPartPanel();
        }
        if (sender == gemTotalImproveBtn)
        {
            LoadOtherCombinePanel(AttributeType.GEM_BIGADD);
        }
        if (sender == gradeImproveBtn)
        {
            LoadOtherCombinePanel(AttributeType.EQUIP_SCORE);
        }
    }

    void ClosePop(GameObject go) 
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
