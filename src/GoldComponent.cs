/*
 * Shows the player's coin count and refreshes it whenever user attributes are initialized or
 * changed. Start optionally wires an add button that jumps to the gold point panel and optionally
 * labels the currency name, then fills the count. The packet handler is added in OnEnable and
 * removed in OnDisable.
 */
using UnityEngine;

public class GoldComponent : HotFixBridge
{
    public UILabel nameLab;
    public UILabel coinLab;
	
	public GameObject addCoinBtn;
	
	protected override void Start() 
	{
	    if (UseLua("Start"))
	    {
	        return;
	    }
        // The add button and the name label are optional and checked for null; coinLab is used
        // without a check.
        if(addCoinBtn != null)
		{
			UIEventListener.Get(addCoinBtn).onClick = o=>{GlobalModule.Instance.SkipToGoldPointPanel();};
		}
		if (nameLab != null)
        {
            nameLab.text = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_COIN].GetName();
        }
		Init();
		
	}
	
	private void Init()
	{
		coinLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_COIN).ToString();

	}

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
   
    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            // Both opcodes refresh the label by rereading the coin attribute from UserDataManager,
            // not from the packet.
            case Opcodes.USER_ATTR_INIT:
            case Opcodes.USER_ATTR_CHANGE:
                Init();
                break;
        }
    }
   
}
