/*
 * A pop-up that asks the server for one lottery draw and, when the matching reply arrives, shows
 * the name of the hero won. The first instance to start is kept in a static field, exposed through
 * Instance and cleared on destroy. Replies come from PacketManager.OnReceiveEvent while the panel
 * is enabled, and the request and its reply are linked only by the LOTTERY_ACTIVITY opcode.
 */
using UnityEngine;
public class Wine : MonoBehaviour
{
    public GameObject wineBtn;//请求神秘佳酿按钮
    public UILabel label;
    public GameObject closeBtn;//关闭按钮
    private static Wine instance;
    public static Wine Instance
    {
        get
        {
            return instance;
        }
    }
    void Start()
    {
        // Only the first Wine to start becomes Instance; a later one leaves the stored reference
        // in place.
        if (instance == null)
        {
            instance = this;
        }
        UIEventListener.Get(wineBtn).onClick = OnWineBtn;
        UIEventListener.Get(closeBtn).onClick = OnClickBtn;
        label.text = string.Empty;
    }
    //请求神秘佳酿
    void OnWineBtn(GameObject obj)
    {
         Singleton<SendPacket>.Instance.LOTTERY_ACTIVITY(1, LotteryEnum.LOTTERY_ACTIVITY_MULTI);
    }
    //设置英雄名称
    void SetLabel(string name)
    {
        label.text = "恭喜你获得："+name;
    }
    //关闭界面
    void OnClickBtn(GameObject obj)
    {
		PopViewManager.ClosePopPanel(gameObject);
    }
    private void SetRewardHero()
    {
        // Takes the id held in mBoxDataManager.mLastGetId when the reply is handled and looks up
        // that hero's name in heroDic.
        int reward = Singleton<UserDataManager>.Instance.mBoxDataManager.mLastGetId;
        string namestr = DownLoadDataManager.Instance.heroDic[reward].tName;
        SetLabel(namestr);
    }


    void OnEnable()
    {
        PacketManager.OnReceiveEvent += OnReceive;
    }

    /// <summary>
    /// Unsubscribing on disable stops a hidden panel from handling lottery replies.
    /// </summary>
    void OnDisable()
    {
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.LOTTERY_ACTIVITY:
                {
                    SetRewardHero();
                }
                break;
        }
    }

    void OnDestroy()
    {
        instance = null;
    }
}
