using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

[LuaExport]
public class MailData
{	
	/// <summary>
	/// 0 means not set.
	/// </summary>
	public long					tMailId;			//邮件id(系统自动生成) 0为未设置
	public int					tType;				//邮件类型 0：系统邮件 1：玩家邮件
	public string				tTitle;				//邮件标题
	/// <summary>
	/// An empty list means the system mail text still has to be requested.
	/// </summary>
	public List<string>			mDescList = new List<string>(); //邮件内容（如果为系统邮件的话，对应配表中的enContent） 为空的话请求系统邮件
	public List<RewardGoodPro>	mRewardDataList	= new List<RewardGoodPro>();          //附件信息
	public int					tCreateUT;			//创建时间
	public	ReadFlag			tReadFlag;			//阅读状态
	public ReceiveFlag			tIsReceive;			//领取状态
}
