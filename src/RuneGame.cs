/*
 * Drives the rune exchange panel. On start it loads the draw costs from downloaded config and the
 * player's rune experience and chip counts into labels, and it listens for exchange replies while
 * enabled. Setting RunesExp animates the experience label from its shown value to the new total
 * through a chain of short coroutine steps, while RunesChip updates its label at once. The rune
 * bag button opens the bag panel and, once it is built, initializes RuneHero with the current hero
 * data; closing leaves directly when there is no hero data and goes back to the bag otherwise.
 */
using UnityEngine;
using System.Collections;


public class RuneGame : MonoBehaviour 
{
    private static RuneGame instance;
    public static RuneGame Instance
    {
        get{return instance;}
    }

    public UILabel mChipLabel;
    public UILabel mExpLabel;
    public GameObject mExpPic;

    private int mOneGoldCost;
    public UILabel mOneGoldCostLabel;
    private int mTenGoldCost;
    public UILabel mTenGoldCostLabel;
    private int mTenCost;
    public UILabel mTenCostLabel;
    

    public GameObject closeBtn;
    public RuneGamePanel runeGamePanel;
    public GameObject runeBagBtn;

    int expOneAdd;

    void Awake()
    {
        // Only the first instance registers itself; OnDestroy clears the static reference so
        // Instance returns null afterwards.
        if (instance == null)
            instance = this;
    }

    void Start()
    {
        Init();
    }

    private HeroData mHeroData;
    public HeroData MHeroData
    {
        get { return mHeroData; }
        set
        {
            mHeroData = value;
        }
    }

    public TweenScale tweenScale;

    public TweenScale bagTweenScale;
    

    public int RunesExp
    {
        get { return runesExp; }
        set {
            int oldRunesExp = runesExp;

            runesExp = value;

            if (oldRunesExp != runesExp)
            {
                // Counting starts from whatever the label shows, so a change during a running
                // animation continues from the partly counted value.
                int num = int.Parse(mExpLabel.text);
                // The step is sized so the count-up takes about 200 ticks, e.g. going from 0 to
                // 1000 gives 1000/200+1 = 6 per tick. The +1 (or -1 when counting down) keeps the
                // step at least 1 in size.
                expOneAdd = runesExp >= num ? (runesExp - num) / 200+1 : (runesExp - num) / 200-1;
                // Stopping first leaves only one animation chain writing to the label.
                StopAllCoroutines();
                StartCoroutine(RunesExpAnima(num));
            }
        }
    }
    

    int runesExp;
    public int RunesChip 
    {
        get { return runesChip; }
        set {
            runesChip = value;
            mChipLabel.text = value.ToString();
        }
    }

   
    int runesChip;

    public void Init()
    {
        tweenScale.enabled = false;
        bagTweenScale.enabled = false;

        UIEventListener.Get(runeBagBtn).onClick = OnRuneBagBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;

        InitLabel();

    }

    void InitLabel()
    {
        //单抽
        mOneGoldCost = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_RUNES_COIN1_COST);
        mOneGoldCostLabel.text = mOneGoldCost.ToString();
        //十连抽
        mTenGoldCost = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_RUNES_COIN10_COST);
        mTenGoldCostLabel.text = mTenGoldCost.ToString();
        //钻石十连抽
        mTenCost = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_RUNES_GOLD10_COST);
        mTenCostLabel.text = mTenCost.ToString();

        // Written to the field rather than the property so the opening value appears at once
        // without animation.
        runesExp = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_EXP);

        mExpLabel.text = runesExp.ToString();

        this.RunesChip = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_CHIP);
        mChipLabel.text = RunesChip.ToString();
    }

    void OnEnable()
    {
        // Subscribing here and unsubscribing in OnDisable keeps one handler per enabled period, so
        // replies are ignored while the panel is inactive.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {

            case Opcodes.RUNES_EXCHANGE:
                runeGamePanel.StartRuneGame();
                break;

            case Opcodes.RUNES_EXCHANGE_QUICK:
                runeGamePanel.StartQuickRunes();
                // A quick exchange changes the chip count in the user's attributes, so it is
                // reread here and the label follows through the setter.
                this.RunesChip = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_CHIP);
                tweenScale.enabled = true;
                break;
        }
    }

    void OnDestroy()
    {
        instance = null;
    }

    void OnRuneBagBtn(GameObject runeBagBtn)
    {
        System.Action<GameObject> finished = delegate(GameObject obj)
        {
            
            RuneHero.Instance.Init(mHeroData);
            if (mHeroData != null)
            {
                //直接关闭符文界面
                PopViewManager.ClosePopPanel(this.gameObject);
            }
           
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RuneBag, finished);

     
        
    }

    void TopInfo_ClosePop()
    {
        if (mHeroData == null)
        {
            PopViewManager.ClosePopPanel(this.gameObject);
        }
        else
        {
            // OnRuneBagBtn never reads its argument, so passing null simply reopens the rune bag.
            OnRuneBagBtn(null);
        } 
    }



    void OnCloseBtn(GameObject obj)
    {
        TopInfo_ClosePop();
    }

    

    IEnumerator RunesExpAnima(int oldExp)
    {
        

        oldExp += expOneAdd;


        // Clamps an overshoot to the target, e.g. counting up from 996 with a step of 6 gives
        // 1002, which becomes 1000.
        if ((expOneAdd > 0 && oldExp > runesExp) || (expOneAdd < 0 && oldExp < runesExp))
        {
            oldExp = runesExp;
        }
        mExpLabel.text = oldExp.ToString();
        

        yield return new WaitForSeconds(0.01f);
        
        if (oldExp != runesExp)
        {
            // Each step starts a new coroutine after a wait of at least 0.01 seconds, until the
            // shown value equals runesExp.
            StartCoroutine(RunesExpAnima(oldExp));
        }
    }
}
