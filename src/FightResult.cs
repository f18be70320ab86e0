/*
 * Shows the battle result panel with a win or lose label. Closing it clears battle data, then
 * either sends a fight-room quit request or loads the Lobby scene.
 */
using UnityEngine;

//战斗结算面板
public class FightResult : HotFixBridge
{

    public UILabel label;

    public GameObject closeBtn;

    public FightResult(){

    }

    protected override void Start()
    {
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
    }
    
    //页面关闭
    void OnCloseBtn(GameObject obj){
        int uid = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;
        Singleton<UserDataManager>.Instance.mBattleDataManager.ClearData();
        if (Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType == BattleType.PVP 
            && uid != Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.iOwnerID) {
            Singleton<SendPacket>.Instance.PROROOM_QUIT_FIGHT_ROOM();
        } else {
            GlobalModule.Instance.LoadLevel("Lobby");
        }
    }

    public void InitResult(bool iWin){
        // The panel is activated before the label is set, so a hidden result panel becomes visible
        // whenever a result arrives.
        gameObject.SetActive(true);
        label.text = (iWin == true) ? "胜利！" : "失败！！";
    }
}
