//@描述:角色相关弹框

using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class PlayerInfoManage : HotFixBridge
{
    public GameObject           addFriendBtn;                           //加好友
    public GameObject           addBlackListBtn;                        //加入黑名单
    public GameObject           sendMessegeBtn;                         //私聊
    public GameObject           showGoodsBtn;                           //个人信息
    public GameObject           pkBtn;                                  //PK
    public GameObject           reqGroupBtn;                            //申请队伍
    public GameObject           applyGroupBtn;                          //邀请组队
    public GameObject           showInfoBtn;                            //查看信息
    public GameObject           closeBtn;                               //关闭界面按钮
    public UISprite             playerSprite;                           //头像
    public UISprite             playerBorder;                           //头像框
    public UILabel              lvLab;                                  //等级文本
    public UILabel              playerNameLab;                          //名字文本
    public UILabel              playerGroupLab;                         //队组文本
    public UILabel              addDellab;
    /// <summary>
    /// Set from ChatUser.id by Init; Lua can also overwrite it through the wrapper.
    /// </summary>
    public int                  userID;                                 //玩家ID
    /// <summary>
    /// Init appends without clearing, so each call adds priestType plus up to three hero tIds; a
    /// second Init on the same instance keeps the first call's entries.
    /// </summary>
    public List<int>            mEnemyHeroDataIdList = new List<int>(); //头像显示：即显示敌手头像的position

    /// <summary>
    /// 用私聊数据初始化
    /// </summary>
    public void Init(ChatUser user, FriendType type)
    {
        // Only the black-list type changes any button; other FriendType values leave the buttons
        // as they are.
        switch (type)
        {
            case FriendType.FriendTypeBlack:
                ButtonSetActive(new Transform[] {
                    addBlackListBtn.transform
                });
                break;

            default:
                break;
        }

        lvLab.text = user.level.ToString();
        playerNameLab.text = user.name.ToString();
        playerGroupLab.text = user.roleName.ToString();
        userID = user.id;

        mEnemyHeroDataIdList.Add((int)user.priestType);
        int position = 0;
        // position counts the heroes already added and the loop breaks once it exceeds 2, so five
        // hero ids yield priestType plus three tIds, four entries in all.
        foreach (var item in user.heroID)
        {
            if (position > 2)
            {
                break;
            }
            // The stored value is the hero's tId from the downloaded hero table, not the id from
            // user.heroID.
            mEnemyHeroDataIdList.Add(DownLoadDataManager.Instance.heroDic[item].tId);
            position++;
        }
    }

    /// <summary>
    /// 显示相应的按钮
    /// </summary>
    /// <param name="trans"></param>
    private void ButtonSetActive(Transform[] trans)
    {
        // Every transform passed in needs a BoxCollider, as GetComponent's result is used without
        // a null check; the collider is enabled before Utility.SetGOActiveVSModelM is called with
        // the two names.
        foreach (Transform item in trans)
        {
            item.GetComponent<BoxCollider>().enabled = true;
            Utility.SetGOActiveVSModelM(item.gameObject, "addButtonHallowed", "addButton");
        }
    }
}
