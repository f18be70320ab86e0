/*
 * Represents one emotion cell in the picker: Init sets the sprite, and a click sends the
 * EasyChatManange "AddExpressionToInput" local message carrying that sprite name, which
 * EasyChatManage handles by appending to its chat input.
 */
using UnityEngine;

[LuaExport]
public class EmotionItem : HotFixBridge {
    /// <summary>
    /// 自己
    /// </summary>
    public UISprite emotion;

    protected override void Start()
    {
        if (this.UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(gameObject).onClick = ChooseEmotion;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="spriteName"></param>
    public void Init(string spriteName)
    {
        emotion.spriteName = spriteName;
    }

    /// <summary>
    /// 增加表情到输入框
    /// </summary>
    /// <param name="go"></param>
    void ChooseEmotion(GameObject go)
    {
        LocalMessage.SendLocalMessage(LocalOpcodes.EasyChatManange, "AddExpressionToInput", emotion.spriteName);
    }
}
