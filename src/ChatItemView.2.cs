/*
 * Holds the sprite, label and GameObject references for one chat list row in three layouts (self,
 * normal and system) and forwards row data to the inherited InitItemData.
 */
using UnityEngine;

public class ChatItemView : ListItemBase {
    public UISprite iconSprite;
    public UISprite borderSprite;
    public UILabel nameLabel;
    public UILabel chatLabel;
    public UILabel channelLabel;
    public UILabel sysChatLabel;
    public UILabel sysChatChannelLabel;

    public UISprite iconSpriteSelf;
    public UISprite borderSpriteSelf;
    public UILabel nameLabelSelf;
    public UILabel chatLabelSelf;
    public UILabel channelLabelSelf;

    public GameObject selfChatUI;
    public GameObject normalChatUI;
    public GameObject systemChatUI;

    public UILabel titleNameLabSelf;
    public UISprite titleNameSprSelf;
    public GameObject effectSelf;
    public UILabel titleNameLabNormal;
    public UISprite titleNameSprNormal;
    public GameObject effectNormal;

    [NoToLua]
	void Awake () {
	
	}

    /// <summary>
    /// Lua reaches this through ChatItemViewWrap.SetData; the object is passed on unchanged, with
    /// no checks here.
    /// </summary>
    public void SetData(object data)
    {
        InitItemData(data);
    }
}
