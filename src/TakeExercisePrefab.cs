/*
 * A button inside an enhancement sub-item. InitTakeExercisePrefab stores a type and a callback and
 * sets the label for that type. Start binds this object's click to OnClickBtn, which passes the
 * stored type to the callback. Each method returns early when UseLua returns true.
 */
using System;
using UnityEngine;


//强化子项里的强化按钮
public class TakeExercisePrefab:HotFixBridge
{
    public UILabel label;

    private TakeExerciseEnum takeExerciseType;
    
    private Action<TakeExerciseEnum> clickAction;


    public void InitTakeExercisePrefab(TakeExerciseEnum takeExerciseType,Action<TakeExerciseEnum> clickAction)
    {
        if(UseLua("InitTakeExercisePrefab",takeExerciseType,clickAction)){
            return ;
        }
        this.takeExerciseType = takeExerciseType;
        this.clickAction = clickAction;

        // Any other enum value leaves the label text unchanged.
        switch (takeExerciseType)
        {
            case TakeExerciseEnum.FORGE_HEROMAIN:
                label.text = LabelDescManager.GetStr("FightTroop_HeroManager");
                break;
            case TakeExerciseEnum.FORGE_IRONHOME:
                label.text = LabelDescManager.GetStr("SmithySynth_Name");
                break;
        }
    }

    protected override void Start()
    {
        if(UseLua("Start")){
            return;
        }
        UIEventListener.Get(gameObject).onClick = OnClickBtn;
    }

    private void OnClickBtn(GameObject obj)
    {
        if(UseLua("OnClickBtn",obj)){
            return ;
        }
        // InitTakeExercisePrefab must run before a click, because clickAction is invoked without a
        // null check.
        clickAction(takeExerciseType);
    }
}
