/*
 * Shows a rules pop-up whose title and body text are chosen by instructionEnum. Start lifts both
 * panels above every panel depth already in use, routes clicks on the mask and on the close button
 * to Close, and then calls Init. Init maps the enum value to a pair of LabelDescManager keys and
 * writes the looked-up strings into the two labels. instructionEnum must therefore be set before
 * Start runs, because changing it later has no effect unless Init runs again.
 */
using UnityEngine;

public class InstructionScript : HotFixBridge {

    /// <summary>
    /// Selects which rule text Init shows. Unity stores an enum field as its numeric value, so what
    /// a saved setting selects depends on the member order of InstructionEnum.
    /// </summary>
    public InstructionEnum instructionEnum;

    //关闭按钮
    public GameObject mMask;
    public GameObject mCloseBtn;
    public UILabel titleLab;
    public UILabel instructionLab;
    public UIPanel selfPanel;
    public UIPanel scrollPanel;


    protected override void Start() 
	{
		// When UseLua reports true the method returns at once and none of the C# below runs. The
		// same guard sits at the top of most methods in these files.
		if(UseLua("Start")){
			return;
		}

        // The scroll panel sits one level above the pop-up's own panel, so its clipped content
        // draws on top. For example, with nextUnusedDepth at 10 the depths become 11 and 12.
        selfPanel.depth = UIPanel.nextUnusedDepth + 1;
        scrollPanel.depth = UIPanel.nextUnusedDepth + 2;
        UIEventListener.Get(mMask).onClick = Close;
        UIEventListener.Get(mCloseBtn).onClick = Close;
        Init();
	}

    private void Init()
    {
		if(UseLua("Init")){
			return;
		}

        // Every current InstructionEnum member has a case. There is no default branch, so a member
        // added without a case leaves both labels with whatever text they already hold.
        switch (instructionEnum)
        {
            case InstructionEnum.FATERUNE:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_Mark_Alter");
                this.instructionLab.text = LabelDescManager.GetStr("Mark_AlterRule");
                break;
            case InstructionEnum.ARENA:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_Arena");
                this.instructionLab.text = LabelDescManager.GetStr("Arena_Describe");
                break;
            case InstructionEnum.SIEGE:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_CityFight");
                this.instructionLab.text = LabelDescManager.GetStr("Siege_Rule");
                break;
            case InstructionEnum.TEAMBATTLE_LOBBY:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_TranScript_Home");
                this.instructionLab.text = LabelDescManager.GetStr("TeamBattle_UIPanel_Rule");
                break;
            case InstructionEnum.TEAMBATTLE_GAME:
                this.titleLab.text = LabelDescManager.GetStr("TeamBattle_Play_Event_Instructoin");
                this.instructionLab.text = LabelDescManager.GetStr("TeamBattle_Play_Rule");
                break;
            // MACROSS and EXPEDITION share the generic title key and differ only in the body text
            // key.
            case InstructionEnum.MACROSS:
                this.titleLab.text = LabelDescManager.GetStr("Common_Rule_Information");
                this.instructionLab.text = LabelDescManager.GetStr("Macross_Rule_Show");
                break;
            case InstructionEnum.GRADEARENA:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_Grade_Rank");
                this.instructionLab.text = LabelDescManager.GetStr("GradeRank_Rule_Describe");
                break;
            case InstructionEnum.PRACTICETOWER:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_PracticeTower");
                this.instructionLab.text = LabelDescManager.GetStr("PracticeTower_Rule_Describe");
                break;
            case InstructionEnum.DECOMPOSEHERO:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_DecomposeHeroManager");
                this.instructionLab.text = LabelDescManager.GetStr("DecomposeHeroManager_Instruction");
                break;
            case InstructionEnum.HEROCOMBINE_EFFECT:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_HeroCombine");
                this.instructionLab.text = LabelDescManager.GetStr("HeroCombine_Instruction");
                break;
            case InstructionEnum.SOCIATY:
                this.titleLab.text = LabelDescManager.GetStr("InstructionTitle_Sociaty");
                this.instructionLab.text = LabelDescManager.GetStr("Sociaty_Instruction");
                break;
            case InstructionEnum.EXPEDITION:
                this.titleLab.text = LabelDescManager.GetStr("Common_Rule_Information");
                this.instructionLab.text = LabelDescManager.GetStr("Expedition_Instruction");
                break;
            case InstructionEnum.EXCHANGESOUL:
                titleLab.text = LabelDescManager.GetStr("ExchangeSoul_Title");
                instructionLab.text = LabelDescManager.GetStr("ExchangeSoul_Instruction");
                break;
            case InstructionEnum.TITLESYSTEM:
                titleLab.text = LabelDescManager.GetStr("TitleSystem_Rule_Title");
                instructionLab.text = LabelDescManager.GetStr("TitleSystem_Rule_Desc");
                break;
            case InstructionEnum.HERONEWFATE:
                titleLab.text = LabelDescManager.GetStr("HeroNewFate_Title");
                instructionLab.text = LabelDescManager.GetStr("HeroNewFate_Title_Rule_Desc");
                break;
            case InstructionEnum.BOXINTERGER:
                titleLab.text = LabelDescManager.GetStr("BoxInterger_Title");
                instructionLab.text = LabelDescManager.GetStr("BoxInterger_Rule_Desc");
                break;
        }
    }

    /// <summary>
    /// The clicked object is ignored, so pressing either mMask or mCloseBtn closes this whole
    /// pop-up through PopViewManager.
    /// </summary>
    private void Close(GameObject go) {
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    /// <summary>
    /// Names the rule screens that Init knows how to fill. Values are implicit and start at 0 for
    /// FATERUNE, so inserting or reordering members changes what a stored number selects.
    /// </summary>
    public enum InstructionEnum
    {
        FATERUNE,
        ARENA,
        SIEGE,
        TEAMBATTLE_LOBBY,
        TEAMBATTLE_GAME,
        MACROSS,
        GRADEARENA,
        PRACTICETOWER,
        DECOMPOSEHERO,
        HEROCOMBINE_EFFECT,
        SOCIATY,
        EXPEDITION,
        EXCHANGESOUL,
        TITLESYSTEM,
        HERONEWFATE,
        BOXINTERGER,
    }
}
