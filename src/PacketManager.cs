/*
 * Decodes each message the game server sends and hands its contents to the client's data managers
 * and views. OnRecive reads a fixed header from a BinaryReader: int32 length, int16 opcode and
 * int32 error code. It closes the loading indicator when the awaited reply arrives, and it handles
 * error codes itself, some of which carry strings that drive tips, blocking windows or URL
 * windows. Successful packets go to a Lua script first when Config.Instance.assetDownMode is set;
 * if Lua is off or declines, a large opcode switch forwards the reader to small handlers and to
 * managers under Singleton<UserDataManager>. SendMssgToView then lets Lua or the static
 * OnReceiveEvent subscribers react to the opcode. Every read advances the one shared reader, so
 * within a packet the fields must be read in the server's order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The class has one shared instance, reached through Singleton&lt;PacketManager&gt;.Instance. It
/// holds the Lua bridge and the time of the last packet received.
/// </summary>
[LuaExport]
public class PacketManager : Singleton<PacketManager>
{
    /// <summary>
    /// Raised with the opcode of a failed packet only when its error code falls through to the
    /// generic ShowErrCode path. Kick-off and the server control codes return before this point, so
    /// subscribers never hear about those.
    /// </summary>
    public static Action<Opcodes> ErrOnReceiveEvent;
    /// <summary>
    /// Raised by SendMssgToView after a successful packet has been parsed, unless the Lua side
    /// reports that it handled the notification. The event is static, so listeners subscribe
    /// without holding a reference to the instance.
    /// </summary>
    public static Action<Opcodes> OnReceiveEvent;
    /// <summary>
    /// Epoch time from TimeManager.GetEpoch for the most recent packet. It is set at construction
    /// and overwritten at the very start of every OnRecive, before the error code is read, so error
    /// and kick-off packets refresh it too.
    /// </summary>
    public int connectControl;
    /// <summary>
    /// Bridge to the Lua script. OnRecive (through CallLua, only in assetDownMode) and
    /// SendMssgToView (on every call) offer their work to Lua before falling back to C#.
    /// </summary>
    public LuaHander mLuaHander;

    /// <summary>
    /// Protected so that instances come from Singleton&lt;PacketManager&gt; rather than from direct
    /// construction.
    /// </summary>
    protected PacketManager()
    {
        // Initial stamp, so connectControl holds a real epoch value even before the first packet
        // arrives.
        connectControl = TimeManager.GetEpoch();
        // Binds the Lua script Network/PacketManagerLua with this instance passed in.
        // SendMssgToView uses the handler on every call, so it has to exist before any packet is
        // dispatched.
        mLuaHander = LuaHander.GetInstance("Network/PacketManagerLua", this);
    }
    /// <summary>
    /// Finalizer that runs only when the garbage collector finalizes the instance. Disposal of the
    /// Lua handler therefore has no fixed time.
    /// </summary>
    ~PacketManager()
    {
        mLuaHander.Dispose();
    }

    /// <summary>
    /// Reads one length-prefixed UTF-8 string: a signed 16-bit byte count, little-endian as
    /// BinaryReader reads it, followed by that many bytes. Example: bytes 05 00 68 65 6C 6C 6F give
    /// the count 5 and decode to "hello". The count is in bytes, not characters, so a multi-byte
    /// character uses more than one unit of it. A count of 0 yields an empty string. Every string
    /// field this class reads goes through here.
    /// </summary>
    public string GetString(BinaryReader br)
    {
        Int16 id = br.ReadInt16();
        // ReadBytes returns fewer bytes than asked when the stream ends early, so a truncated
        // string decodes shorter instead of throwing. A negative count makes ReadBytes throw
        // ArgumentOutOfRangeException.
        return System.Text.Encoding.UTF8.GetString(br.ReadBytes(id));
    }

    //显示返回失败的理由
    public void ShowErrCode(Errcode result)
    {
        // Closes loading first so callers need not, then builds a white text tip from the
        // error-code table. The text starts as the description of entry 1. If the table has the
        // code, the code's own description replaces it; otherwise the code's enum name is appended
        // to the entry-1 text. Example: a code missing from the table shows entry 1's text
        // followed by "ErrCode " and the enum name.
        GlobalModule.Instance.CloseLoading();
        string str = string.Empty;
        // Entry keyed 1 supplies the default text, so mErrorCodeProDic has to contain it before
        // any error can be shown.
        str = DownLoadDataManager.Instance.mErrorCodeProDic[1].tStrErrorDesc;
        if (DownLoadDataManager.Instance.mErrorCodeProDic.ContainsKey((int)result))
        {
            str = DownLoadDataManager.Instance.mErrorCodeProDic[(int)result].tStrErrorDesc;
            Debuger.Log("errcode = " + DownLoadDataManager.Instance.mErrorCodeProDic[(int)result].tStrErrorDesc + " codeId = " + result);
        }
        else
        {
            // Unknown code: the entry-1 text is kept and "ErrCode " plus the Errcode enum name is
            // appended to it. The log line carries both the name and its integer value.
            str += "ErrCode " + result;
            Debuger.Log("errcode = " + result + " " + (int)result + " 错误码在表格里面没有数据");
        }
        GlobalModule.Instance.ShowTextTips(str, Color.white);
    }

    //不能关闭的弹窗
    private void ShowNotCloseWindow(string msg)
    {
        // Shows msg in a tip whose callback quits the application. The last argument is false, the
        // same value ShowUrlWindow passes when isForce is true. OnRecive uses this for
        // ERR_CONTROL_SERVER_WINDOW_NOT_CLOSE.
        GlobalModule.Instance.ShowTips(msg,()=>
        {
            Application.Quit();
        },false);
    }

    //显示跳转连接的弹窗
    private void ShowUrlWindow(bool isForce,string url,string msg)
    {
        // Shows msg with a callback that logs url, opens it, and then calls this method again with
        // the same arguments, so the same window reappears after the URL opens. The last ShowTips
        // argument is the negation of isForce: true for a non-forced window and false for a forced
        // one.
        GlobalModule.Instance.ShowTips(msg,() =>
        {
            Debuger.LogError("url = " + url);
            Application.OpenURL(url);
            // The recursion lives inside a deferred callback. Each call only shows a window, so
            // the method does not loop by itself; it repeats only when the callback fires again.
            ShowUrlWindow(isForce,url,msg);
        },!isForce);
    }

    /// <summary>
    /// Handles one received packet. Layout: int32 length, int16 opcode, int32 error code, then the
    /// opcode's own payload, so the header is 10 bytes. Steps in order: stamp the time, close
    /// loading if this is the awaited reply, handle any error and stop, let Lua try the packet, run
    /// the C# switch, notify views. Example: a successful MAIL_INIT packet reaches MailInit through
    /// the switch and then SendMssgToView(MAIL_INIT).
    /// </summary>
    public void OnRecive(BinaryReader br)
    {
        // Stamped before the header is parsed, so every packet counts, whatever its error code.
        connectControl = TimeManager.GetEpoch();
        // packetLen is only logged. Nothing in this method compares it with the bytes a handler
        // consumes.
        int packetLen = br.ReadInt32();
        short protocal = br.ReadInt16();
        Debuger.Log("packetmanager len = " + packetLen + " protocal = " + (Opcodes)protocal + " " + protocal);
        // Loading closes when nothing is awaited or when this opcode is the awaited one; any other
        // opcode leaves it open. Example: while GATE_OVER is awaited, a PING packet leaves loading
        // up and the later GATE_OVER packet closes it.
        if (Singleton<SendPacket>.Instance.mWaitOpCode == 0)//等待的opcode等于0表示没有任何等待，直接关闭loading
        {
            GlobalModule.Instance.CloseLoading();
        }
        else if (Singleton<SendPacket>.Instance.mWaitOpCode == (Opcodes)protocal)
        {
            GlobalModule.Instance.CloseLoading();
        }
        // The error code is read for every packet, so payload parsing always starts right after
        // the 10-byte header.
        Errcode ret = (Errcode)br.ReadInt32();
        if (ret != Errcode.ERR_SUCCESS)
        {
            // Any failure closes loading, whether or not this opcode was the awaited one, so no
            // error path returns with loading still shown.
            GlobalModule.Instance.CloseLoading();
            // Kick-off closes the socket and shows the reconnect prompt. No payload is read and
            // neither event is raised.
            if (ret == Errcode.ERR_USER_KICK_OFF_LINE)
            {
                UnitySocket.CloseSocket();
                GlobalModule.Instance.RepeatConnectShow();
                return;
            }
            //关闭loading界面，不提示文字
            if (ret == Errcode.ERR_CONTROL_SERVER_CLOSE_LOADING)
            {
                // Loading was already closed above, and that is this code's whole effect: no text,
                // no event, no view message.
                return;
            }

            //后端脚本控制提示文字
            if (ret == Errcode.ERR_CONTROL_SERVER_TEXT)
            {
                // The payload is one length-prefixed string, shown as a white text tip.
                string msg = GetString(br);
                GlobalModule.Instance.ShowTextTips(msg, Color.white);

                return;
            }
            //后端脚本控制弹窗
            if (ret == Errcode.ERR_CONTROL_SERVER_WINDOW)
            {
                // Same single-string payload as the text case, but shown through ShowTips instead
                // of a text tip.
                string msg = GetString(br);
                GlobalModule.Instance.ShowTips(msg);
                return;
            }
            //后端脚本控制弹窗,不能关闭的弹窗
            if (ret == Errcode.ERR_CONTROL_SERVER_WINDOW_NOT_CLOSE)
            {
                // The payload is one string, shown in a window whose only action quits the
                // application.
                string msg = GetString(br);
                ShowNotCloseWindow(msg);
                return;
            }
            //后端脚本控制弹窗,显示跳转连接的弹窗
            if (ret == Errcode.ERR_CONTROL_URL_JUMP)
            {
                // Payload order is int32 flag, url string, message string. Only exactly 1 forces
                // the window; 0 or any other value, such as 2, gives a non-forced window.
                bool isForce = br.ReadInt32() == 1 ? true : false;
                string url = GetString(br);
                string msg = GetString(br);

                ShowUrlWindow(isForce,url,msg);

                return;
            }
            // Every remaining code gets table-driven text through ShowErrCode, then
            // ErrOnReceiveEvent. No error path calls SendMssgToView, so OnReceiveEvent listeners
            // hear only about successes.
            ShowErrCode(ret);
            if (ErrOnReceiveEvent != null)
            {
                // The short opcode is widened to int before the enum cast, which leaves its value
                // unchanged.
                ErrOnReceiveEvent((Opcodes)(int)protocal);
            }
            return;
        }

        //lua的解析协议
        if (Config.Instance.assetDownMode)
        {
            // Lua gets the same reader. If it reads fields and then returns false, the C# handler
            // below starts after those fields, so a declining Lua handler has to leave the reader
            // where it found it.
            bool iLuaPacketOver = CallLua(protocal, br);
            if (iLuaPacketOver)
            {
                // Lua claimed the packet. Views are still notified, but the C# switch is skipped
                // so the payload is not parsed a second time.
                SendMssgToView((Opcodes)protocal);
                return;
            }
        }

        //C#的解析协议
        switch (protocal)
        {           
            // Each case hands the reader, positioned at the payload, to one parser. Opcodes
            // without a case fall to default and read nothing.
            case (int)Opcodes.LOGIN_OPCODE:
                LOGIN(br);
                break;
            case (int)Opcodes.PLAT_LOGIN_OPCODE:
                // Channel status is parsed by PlatDataManager instead of a UserDataManager
                // sub-manager.
                Singleton<PlatDataManager>.Instance.CHANNEL_STATUS(br);
                break;
            case (int)Opcodes.PING_OPCODE:
                // The reply to a PING is a ping sent back at once; no payload is read.
                PING(br);
                break;
            case (int)Opcodes.MAIL_INIT:
                MAIL_INIT(br);
                break;
            case (int)Opcodes.MAIL_GET_NEW:
                MAIL_GET_NEW(br);
                break;
            case (int)Opcodes.MAIL_DELETE:
                MAIL_DELETE(br);
                break;
            case (int)Opcodes.MAIL_RECEIVE_REWARDS:
                MAIL_RECEIVE_REWARDS(br);
                break;
            case (int)Opcodes.MAIL_RECEIVE_REWARDS_MANY:
                MAIL_RECEIVE_REWARDS_MANY(br);
                break;
            case (int)Opcodes.MAIL_DELETE_MANY:
                MAIL_DELETE_MANY(br);
                break;
            case (int)Opcodes.ENTER_GAME:
                // ENTER_GAME reads no payload. Its handler connects to the scene server and
                // requests the lobby.
                ENTER_GAME(br);
                break;
            case (int)Opcodes.ANNOUNCE_CLEAN:
                // ANNOUNCE_CLEAN carries no fields to read; the announcement manager is told to
                // clean without the reader.
                Singleton<UserDataManager>.Instance.mAnnounceDataManager.AnnounceClean();
                break;
            case (int)Opcodes.ANNOUNCE_CHANGE:
                Singleton<UserDataManager>.Instance.mAnnounceDataManager.AnnounceChange(br);
                break;
            case (int)Opcodes.WEB_ADDR_CHANGE:
                Singleton<UserDataManager>.Instance.mAnnounceDataManager.WebAddrChange(br);
                break;
            case (int)Opcodes.RUNESDATA_CHANGE:
                // RUNESDATA_CHANGE goes straight to the rune manager's IntProChange parser, with
                // no wrapper method in this class.
                Singleton<UserDataManager>.Instance.mRunesDataManager.IntProChange(br);
                break;
            case (int)Opcodes.USER_ENTER_LOBBY:
                USER_ENTER_LOBBY(br);
                break;
            case (int)Opcodes.USER_NEED_CREATE_ROLE:
                USER_NEED_CREATE_ROLE(br);
                break;
            case (int)Opcodes.USER_INFO:
                USER_INFO(br);
                break;
            case (int)Opcodes.HERO_DATA_INIT:
                HERO_DATA_INIT(br);
                break;
            case (int)Opcodes.HERO_CHANGE:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HeroChange(br);
                break;
            case (int)Opcodes.HERO_ADD:
                HERO_ADD(br);
                break;
            case (int)Opcodes.HERO_CHANGE_UP:
                HERO_CHANGE_UP(br);
                break;
            case (int)Opcodes.HERO_CHANGE_PROFESSION_PACK:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_CHANGE_PROFESSION_PACK(br);
                break;
            case (int)Opcodes.HERO_CHANGE_PRO_ID:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_CHANGE_PRO_ID(br);
                break;
            case (int)Opcodes.HERO_REMOVE:
                HERO_REMOVE(br);
                break;
            case (int)Opcodes.HERO_SC_LVUP:
                HERO_SC_LV_UP(br);
                break;
            case (int)Opcodes.BATTLE_ROOM_SYNC_SKILL:
                BATTLE_ROOM_SYNC_SKILL(br);
                break;
            case (int)Opcodes.TROOP_SEAT_INIT:
                TROOP_SEAT_INIT(br);
                break;
            case (int)Opcodes.TROOP_SEAT_CHANGE:
                TROOP_SEAT_CHANGE(br);
                break;
            //副本
            case (int)Opcodes.GATE_INIT:
                GATE_INIT(br);
                break;
            case (int)Opcodes.GATE_CHANGE:
                GATE_CHANGE(br);
                break;
            case (int)Opcodes.GATE_CHAPTER_CHANGE:
                GATE_CHAPTER_CHANGE(br);
                break;
            case (int)Opcodes.GATE_CHAPTER_INIT:
                GATE_CHAPTER_INIT(br);
                break;
            case (int)Opcodes.GATE_BATTLE_BEGIN:
                // Battle-begin and battle-over replies read no payload here. They only call
                // GetWaitOpCode on SendPacket, and the opcode still reaches views below.
                Singleton<SendPacket>.Instance.GetWaitOpCode();
                break;
            case (int)Opcodes.GATE_OVER:
                Singleton<SendPacket>.Instance.GetWaitOpCode();
                break;
            case (int)Opcodes.GATE_SWEEP:
                // GATE_SWEEP, GATE_SWEEP_ALERT, GATE_SUPER_SPACE_SWEEP_NEW and
                // GATE_ANSWER_SWEEP_NEW are all parsed by SweepRet, so their payloads share one
                // layout.
                GATE_SWEEP(br);
                break;
            case (int)Opcodes.GATE_SWEEP_ALERT:
                GATE_SWEEP(br);
                break;
            case (int)Opcodes.GATE_ACTIVITY_DATA_INIT:
                GATE_ACTIVITY_DATA_INIT(br);
                break;
            case (int)Opcodes.GATE_ACTIVITY_DATA_CHANGE:
                GATE_ACTIVITY_DATA_CHANGE(br);
                break;
            case (int)Opcodes.GATE_REMOVE:
                GATE_REMOVE(br);
                break;
            case (int)Opcodes.GATE_SUPER_SPACE_SWEEP_NEW:
                GATE_SWEEP(br);
                break;
            case (int)Opcodes.GATE_ANSWER_SWEEP_NEW:
                GATE_SWEEP(br);
                break;
            case (int)Opcodes.GATE_SUPER_SPACE_INIT:
                GATE_SUPER_SPACE_INIT(br);
                break;
            case (int)Opcodes.GATE_SUPER_SPACE_BATTLE_BEGIN:
                GATE_SUPER_SPACE_BEGIN(br);
                break;
            case (int)Opcodes.GATE_SUPER_SPACE_OVER:
                GATE_SUPER_SPACE_END(br);
                break;
            case (int)Opcodes.GATE_SUPER_SPACE_RESET_HERO:
                GATE_SUPER_SPACE_RESET_HERO(br);
                break;
            //竞技场
            case (int)Opcodes.ARENA_ENTER:
                // ARENA_ENTER's handler is empty; the case exists so the opcode still flows on to
                // SendMssgToView.
                ARENA_ENTER(br);
                break;
            case (int)Opcodes.ARENA_BEAT_BACK_BATTLE_BEGIN:
                Singleton<SendPacket>.Instance.GetWaitOpCode();
                break;
            case (int)Opcodes.ARENA_BATTLE_LOG_INIT:
                ARENA_BATTLE_LOG_INIT(br);
                break;
            case (int)Opcodes.ARENA_BATTLE_LOG_REMOVE:
                ARENA_BATTLE_LOG_REMOVE(br);
                break;
            case (int)Opcodes.ARENA_BATTLE_LOG_ADD:
                ARENA_BATTLE_LOG_ADD(br);
                break;
            case (int)Opcodes.ARENA_REWARD_INIT:
                ARENA_REWARD_INIT(br);
                break;
            case (int)Opcodes.ARENA_REWARD_RECEIVE:
                ARENA_REWARD_RECEIVE(br);
                break;
            case (int)Opcodes.ARENA_BEAT_BACK_OVER:
                ARENA_BEAT_BACK_OVER(br);
                break;
            case (int)Opcodes.ARENA_ENEMYINFO:
                // ARENA_ENEMYINFO only empties the enemy map. No field is read from the reader.
                Singleton<UserDataManager>.Instance.mArenaDataManager.mEnemyUserInfoDic.Clear();
                break;
            case (int)Opcodes.BATTLE_ENEMY_TROOP_SEAT_LIST:
                // This handler reads nothing, so the opcode's only effect is the view
                // notification.
                BATTLE_ENEMY_TROOP_SEAT_LIST(br);
                break;
            case (int)Opcodes.BATTLE_ENEMY_HERO_LIST:
                BATTLE_ENEMY_HERO_LIST(br);
                break;
            case (int)Opcodes.BATTLE_ENEMY_SIMP_INFO:
                BATTLE_ENEMY_SIMP_INFO(br);
                break;
            case (int)Opcodes.CHAT_OPCODE:
                // One int32 goes into tNowChatFriendUserId. USER_ENTER_LOBBY later resets the same
                // field to 0.
                Singleton<UserDataManager>.Instance.mUserChatDataManager.tNowChatFriendUserId = br.ReadInt32();
                break;
            case (int)Opcodes.PROROOM_CREATE_FIGHT_ROOM:
                PROROOM_CREATE_FIGHT_ROOM(br);
                break;
            case (int)Opcodes.PROROOM_JOIN_FIGHT_ROOM:
                PROROOM_JOIN_FIGHT_ROOM(br);
                break;
            case (int)Opcodes.PROROOM_QUIT_FIGHT_ROOM:
                PROROOM_QUIT_FIGHT_ROOM(br);
                break;
            case (int)Opcodes.PROROOM_SEARCH_FIGHT_ROOM:
                PROROOM_SEARCH_FIGHT_ROOM(br);
                break;
            case (int)Opcodes.PROROOM_FLUSHT_FIGHT_ROOM:
                PROROOM_FLUSHT_FIGHT_ROOM(br);
                break;
            case (int)Opcodes.PROROOM_FIGHT_READY:
                PROROOM_FIGHT_READY(br);
                break;
            case (int)Opcodes.PROROOM_FIGHT_CANCEL:
                PROROOM_FIGHT_CANCEL(br);
                break;
            case (int)Opcodes.PROROOM_FIGHT_ROOM_USER_HERO_INFO:
                PROROOM_FIGHT_ROOM_USER_HERO_INFO(br);
                break;
            case (int)Opcodes.PROROOM_FIGHT_ROOM_READY_TIME_INFO:
                PROROOM_FIGHT_ROOM_READY_TIME_INFO(br);
                break;
            case (int)Opcodes.USER_ATTR_INIT:
                // Init resets the attributes before applying the packet. Change applies the packet
                // on top of the current values and can also raise USER_UP_LV.
                USER_ATTR_INIT(br);
                break;
            case (int)Opcodes.USER_ATTR_CHANGE:
                USER_ATTR_CHANGE(br);
                break;
            case (int)Opcodes.BAG_ITEM_INIT:
                BAG_ITEM_INIT(br);
                break;
            case (int)Opcodes.BAG_ITEM_CHANGE:
                BAG_ITEM_CHANGE(br);
                break;
            case (int)Opcodes.BAG_ITEM_DEL:
                BAG_ITEM_DEL(br);
                break;
            //任务
            case (int)Opcodes.QUEST_INIT:
                QUEST_INIT(br);
                break;
            case (int)Opcodes.QUEST_ADD_QUEST:
                QUEST_ADD_QUEST(br);
                break;
            case (int)Opcodes.QUEST_FINISH_QUEST:
                QUEST_FINISH_QUEST(br);
                break;
            case (int)Opcodes.QUEST_UPDATE:
                QUEST_UPDATE(br);
                break;
            case (int)Opcodes.QUEST_DAILY_GET_BACK_PACK_INIT:
                QUEST_DAILY_GET_BACK_PACK_INIT(br);
                break;
            case (int)Opcodes.QUEST_DAILY_GET_BACK:
                QUEST_DAILY_GET_BACK(br);
                break;
            case (int)Opcodes.QUEST_GIVE_UP_RAND_QUEST:
                QUEST_GIVE_UP_RAND_QUEST(br);
                break;
            case (int)Opcodes.QUEST_CHECK_FOOD_QUEST:
                QUEST_CHECK_FOOD_QUEST(br);
                break;
            case (int)Opcodes.QUEST_FINISH_QUEST_MANY:
                QUEST_FINISH_QUEST_MANY(br);
                break;
            //NPC
            case (int)Opcodes.NPC_SCENSE_ENTER:
                NPC_SCENSE_ENTER(br);
                break;
            case (int)Opcodes.NPC_DATA_UPATE:
                NPC_DATA_UPATE(br);
                break;
            case (int)Opcodes.NPC_DATA_DELETE:
                NPC_DATA_DELETE(br);
                break;
            case (int)Opcodes.ATTACK_CITY_FIND_ENEMY_ID:
                ATTACK_CITY_FIND_ENEMY_ID(br);
                break;
            case (int)Opcodes.ATTACK_CITY_INIT:
                ATTACK_CITY_INIT(br);
                break;
            case (int)Opcodes.ATTACK_CITY_LOG_CHANGE:
                ATTACK_CITY_LOG_CHANGE(br);
                break;
            case (int)Opcodes.ATTACK_CITY_REMOVE_LOG:
                ATTACK_CITY_REMOVE_LOG(br);
                break;
            case (int)Opcodes.ATTACK_CITY_ATK_BACK_END:
                ATTACK_CITY_ATK_BACK_END(br);
                break;
            case (int)Opcodes.TRIAL_TOWER_DATA_CHANGE:
                TRIAL_TOWER_DATA_CHANGE(br);
                break;
            //活动
            case (int)Opcodes.MARK_INIT:
                Singleton<UserDataManager>.Instance.mMarkDataManager.MarkInit(br);
                break;
            case (int)Opcodes.MARK_CHANGE:
                Singleton<UserDataManager>.Instance.mMarkDataManager.MarkChange(br);
                break;
            case (int)Opcodes.MARK_DELETE:
                Singleton<UserDataManager>.Instance.mMarkDataManager.MarkDelete(br);
                break;
            case (int)Opcodes.MARK_LUCKY_INIT:
                Singleton<UserDataManager>.Instance.mMarkDataManager.MarkLuckyInit(br);
                break;
            case (int)Opcodes.MARK_REWARD_LIB_INIT:
                Singleton<UserDataManager>.Instance.mMarkDataManager.MarkRewardLibInit(br);
                break;
            //装备
            case (int)Opcodes.EQUIP_SC_ADD_BAG:
                EQUIP_SC_ADD_BAG(br);
                break;
            case (int)Opcodes.EQUIP_SC_DEL_BAG:
                EQUIP_SC_DEL_BAG(br);
                break;
            case (int)Opcodes.EQUIP_SC_INIT_BAG:
                EQUIP_SC_INIT_BAG(br);
                break;
            case (int)Opcodes.EQUIP_SC_AMEND_EQUIP_GEM:
                Singleton<UserDataManager>.Instance.mEquipDataManager.EQUIP_SC_AMEND_EQUIP_GEM(br);
                break;
            case (int)Opcodes.EQUIP_SC_CHANGE_ATTR:
                EQUIP_SC_CHANGE_ATTR(br);
                break;
            case (int)Opcodes.EQUIP_SC_CHANGE_WASH_ATTR:
                EQUIP_SC_CHANGE_WASH_ATTR(br);
                break;
            case (int)Opcodes.EQUIP_SC_CHANGE_GEM:
                EQUIP_SC_CHANGE_GEM(br);
                break;
            case (int)Opcodes.EQUIP_WASH:
                EQUIP_WASH(br);
                break;
            case (int)Opcodes.EQUIP_INLAY_GEM:
                EQUIP_INLAY_GEM(br);
                break;
            case (int)Opcodes.EQUIP_TAKE_DOWN_GEM:
                EQUIP_TAKE_DOWN_GEM(br);
                break;
            case (int)Opcodes.EQUIP_EVOLUTION:
                EQUIP_EVOLUTION(br);
                break;
            case (int)Opcodes.EQUIP_SC_CHANGE_ATT_PACK:
                Singleton<UserDataManager>.Instance.mEquipDataManager.EQUIP_SC_CHANGE_ATT_PACK(br);
                break;
            case (int)Opcodes.EQUIP_GRADE_UP:
                EQUIP_GRADE_UP(br);
                break;
            case (int)Opcodes.EQUIP_WEAR:
                EQUIP_WEAR(br);
                break;
            case (int)Opcodes.EQUIP_TAKE_OFF:
                EQUIP_TAKE_OFF(br);
                break;
            case (int)Opcodes.EQUIP_SC_INIT_HERO_WEAR:
                EQUIP_SC_INIT_HERO_WEAR(br);
                break;
            case (int)Opcodes.BUILDING_UP_LV:
                BUILDING_UP_LV(br);
                break;
            case (int)Opcodes.BUILDING_DESTROY:
                BUILDING_DESTROY(br);
                break;
            case (int)Opcodes.BUILDING_SC_INIT:
                BUILDING_SC_INIT(br);
                break;
            case (int)Opcodes.BUILDING_SC_CHANGE:
                BUILDING_SC_CHANGE(br);
                break;
            case (int)Opcodes.DAILY_ACTIVITY_SC_INIT:
                DAILY_ACTIVITY_SC_INIT(br);
                break;
            case (int)Opcodes.DAILY_ACTIVITY_SC_CHANGE:
                // Uses the same DailyActivityInit parser as DAILY_ACTIVITY_SC_INIT, but without
                // clearing mUserActionMap first.
                Singleton<UserDataManager>.Instance.mDailyActivityDataManager.DailyActivityInit(br);
                break;
            case (int)Opcodes.FOLLOWER_EXPLORE_SC_INIT:
                FOLLOWER_EXPLORE_SC_INIT(br);
                break;
            case (int)Opcodes.FOLLOWER_EXPLORE_SC_DEL:
                FOLLOWER_EXPLORE_SC_DEL(br);
                break;
            case (int)Opcodes.FOLLOWER_EXPLORE_SC_CHANGE:
                FOLLOWER_EXPLORE_SC_CHANGE(br);
                break;
            case (int)Opcodes.LOTTERY_ACTIVITY:
                LOTTERY_ACTIVITY(br);
                break;
            case (int)Opcodes.LOTTERY_ACTIVITY_SC_CHANGE:
                Singleton<UserDataManager>.Instance.mDailyActivityDataManager.LOTTERY_ACTIVITY_SC_CHANGE(br);
                break;
            case (int)Opcodes.LOTTERY_ACTIVITY_SC_INIT:
                LOTTERY_ACTIVITY_SC_INIT(br);
                break;
            case (int)Opcodes.LOTTERY_SC_TIME_INIT:
                Singleton<UserDataManager>.Instance.mDailyActivityDataManager.LOTTERY_ACTIVITY_SC_TIME_INIT(br);
                break;
            case (int)Opcodes.GET_SC_SHOW_MSG:
                // The show-message list is parsed first and then copied into a new List for the
                // score arena. The copy is a separate list, so a later CLEAN_SC_SHOW_MSG that
                // empties mShowMsgDataList leaves showList as it is.
                GET_SC_SHOW_MSG(br);
                // Clear empties the old showList object before the field is pointed at the copy.
                // Any other holder of that old list sees it emptied.
                Singleton<UserDataManager>.Instance.mScoreArenaDataManager.showList.Clear();
                Singleton<UserDataManager>.Instance.mScoreArenaDataManager.showList = new List<RewardGoodPro>(Singleton<UserDataManager>.Instance.mShowMsgDataManager.mShowMsgDataList);
                break;
            case (int)Opcodes.CLEAN_SC_SHOW_MSG:
                CLEAN_SC_SHOW_MSG(br);
                break;
            case (int)Opcodes.GET_SC_SHOW_MSG_BY_ID:
                // Reuses the show-message parser but fills mGameOverShowMsgDataList instead of the
                // default list.
                Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowData(br, Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mGameOverShowMsgDataList);//大秘境奖励记录
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_MAX_SEAT_NUM:
                // One int32 goes straight into tMaxSeatNum.
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tMaxSeatNum = br.ReadInt32();
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_FRIEND:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitJoinFriendList(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_CHANGE_FRIEND:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.ChangeJoinFriendList(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_MAIN_HERO:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitMainHero(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_CHANGE_HERO_TITLE:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.ChangeTitle(br);
                break;
            //宝物系统
            case (int)Opcodes.TREASURE_SEARCH_TREASURE:
                TREASURE_SEARCH_TREASURE(br);
                break;
            case (int)Opcodes.TREASURE_WIN:
                TREASURE_WIN(br);
                break;
            case (int)Opcodes.TREASURE_GATE_OVER:          //打开宝物面版的时候
                // TREASURE_GATE_OVER and TREASURE_WIN share GateWin, so both carry the same
                // payload layout.
                TREASURE_WIN(br);
                break;
            case (int)Opcodes.COSTLOG_NEXT_PRICE_INIT:
                COSTLOG_NEXT_PRICE_INIT(br);
                break;
            case (int)Opcodes.COSTLOG_NEXT_PRICE_CHANGE:
                COSTLOG_NEXT_PRICE_CHANGE(br);
                break;
            //好友邀请
            case (int)Opcodes.INVITE_INIT_INFO:
                INVITE_INIT_INFO(br);
                break;
            case (int)Opcodes.INVITE_NEW_INVITER:
                INVITE_NEW_INVITER(br);
                break;
            //时间恢复reload
            case (int)Opcodes.STRENGTH_RECOVERY_LOG_INIT:
                STRENGTH_RECOVERY_LOG_INIT(br);
                break;
            case (int)Opcodes.STRENGTH_RECOVER:
                STRENGTH_RECOVER(br);
                break;
            case (int)Opcodes.COUNT_RECOVERY_INIT:
                COUNT_RECOVERY_INIT(br);
                break;
            case (int)Opcodes.COUNT_RECOVERY_CHANGE:
                COUNT_RECOVERY_CHANGE(br);
                break;
            case (int)Opcodes.USER_SC_QQ:
                // A single length-prefixed string is stored in mUserAttr.tQQ.
                Singleton<UserDataManager>.Instance.mUserAttr.tQQ = Singleton<PacketManager>.Instance.GetString(br);
                break;
            case (int)Opcodes.CHAT_MSG_ADD_ONE:
                CHAT_MSG_ADD_ONE(br);
                break;
            case (int)Opcodes.CHAT_MSG_INIT:
                Singleton<UserDataManager>.Instance.mUserChatDataManager.ChatMsgInit(br);
                break;
            case (int)Opcodes.CHAT_FRIEND_INIT:
                Singleton<UserDataManager>.Instance.mUserChatDataManager.FriendInit(br);
                break;
            case (int)Opcodes.CHAT_FRIEND_CHANGE:
                Singleton<UserDataManager>.Instance.mUserChatDataManager.FriendChange(br);
                break;
            case (int)Opcodes.CHAT_FRIEND_CHANGE_LOOK_UP:
                // LOOK_UP and LOOK_DOWN share one parser; the bool tells it which direction it is
                // handling, true for up and false for down.
                Singleton<UserDataManager>.Instance.mUserChatDataManager.InitFriendChatMsgChange(br, true);
                break;
            case (int)Opcodes.CHAT_FRIEND_CHANGE_LOOK_DOWN:
                Singleton<UserDataManager>.Instance.mUserChatDataManager.InitFriendChatMsgChange(br, false);
                break;
            case (int)Opcodes.CHAT_GET_RECOM_NEW:
                Singleton<UserDataManager>.Instance.mUserChatDataManager.GetRecommendFriend(br);
                break;
            case (int)Opcodes.CHAT_GET_RECOM_LIST:
                // Same InitRecommendFriend parser for two opcodes with different targets:
                // mRecommendFriendList here, mFriendReqList for CHAT_FRIEND_DATA_INIT.
                Singleton<UserDataManager>.Instance.mUserChatDataManager.InitRecommendFriend(br, Singleton<UserDataManager>.Instance.mUserChatDataManager.mRecommendFriendList);
                break;
            case (int)Opcodes.CHAT_FRIEND_DATA_INIT:
                Singleton<UserDataManager>.Instance.mUserChatDataManager.InitRecommendFriend(br, Singleton<UserDataManager>.Instance.mUserChatDataManager.mFriendReqList);
                break;
            case (int)Opcodes.CHAT_FRIEND_INVITE_CHANGE:
                Singleton<UserDataManager>.Instance.mUserChatDataManager.ChangeRecomment(br);
                break;
            case (int)Opcodes.USER_CHAT_LOOK_GOODS_INFO:
                USER_CHAT_LOOK_GOODS_INFO(br);
                break;
            case (int)Opcodes.USER_CHAT_LOOK_USER_INFO:
                USER_CHAT_LOOK_USER_INFO(br);
                break;
            //HERO_SP_SKILL
            case (int)Opcodes.HERO_GET_SP_SKILL:
                HERO_GET_SP_SKILL(br);
                break;
            case (int)Opcodes.HERO_SC_INIT_SP_SKILL:
                HERO_SC_INIT_SP_SKILL(br);
                break;
            case (int)Opcodes.HERO_UP_LV_SP_SKILL:
                HERO_UP_LV_SP_SKILL(br);
                break;
            case (int)Opcodes.BREAD_USE_STOVE:
                USE_BREAD_STOVE(br);
                break;
            case (int)Opcodes.BREAD_ROOM_SC_ADD:
                Singleton<UserDataManager>.Instance.mBreadRoomDataManager.BREAD_ROOM_SC_ADD(br);
                break;
            case (int)Opcodes.GET_RANDOM_POS:
                Singleton<UserDataManager>.Instance.mBreadRoomDataManager.GET_RANDOM_POS(br);
                break;
            case (int)Opcodes.BREAD_GET_BREAD:
                GET_BREAD(br);
                break;
            case (int)Opcodes.BREAD_ROOM_SC_INIT:
                BREAD_ROOM_SC_INIT(br);
                break;
            case (int)Opcodes.BREAD_ROOM_SC_INIT_1:
                Singleton<UserDataManager>.Instance.mBreadRoomDataManager.BREAD_ROOM_SC_INIT_1(br);
                break;
            case (int)Opcodes.BREAD_STOVE_CD_INIT:
                RESET_BREAD_STOVE_CD(br);
                break;
            //TIME SYNC
            case (int)Opcodes.TIME_SYNC:
                TIME_SYNC(br);
                break;
            //商店
            case (int)Opcodes.SHOP_SC_CHANGE_GOODS:
                SHOP_SC_CHANGE_GOODS(br);
                break;
            case (int)Opcodes.SHOP_SC_SYS_CHANGE_GOODS:
                SHOP_SC_SYS_CHANGE_GOODS(br);
                break;
            case (int)Opcodes.SHOP_SC_CHANGE_SHOP:
                SHOP_SC_CHANGE_SHOP(br);
                break;
            case (int)Opcodes.SHOP_SC_INIT_SHOP_GOODS:
                SHOP_SC_INIT_SHOP_GOODS(br);
                break;
            case (int)Opcodes.SHOP_SC_INIT_SYS_SHOP_GOODS:
                SHOP_SC_INIT_SYS_SHOP_GOODS(br);
                break;
            case (int)Opcodes.SHOP_SC_CHANGE_GOBLIN_SHOP:
                SHOP_SC_CHANGE_GOBLIN_SHOP(br);
                break;
            //排行榜
            case (int)Opcodes.RANK_GET_RANK_INFO:
                RANK_GET_RANK_INFO(br);
                break;
            case (int)Opcodes.RANK_GET_SIMP_RANK_INFO:
                RANK_GET_SIMP_RANK_INFO(br);
                break;
            case (int)Opcodes.OA_INIT:
                OA_INIT(br);
                break;
            case (int)Opcodes.OA_CHANGE:
                OA_CHANGE(br);
                break;
            case (int)Opcodes.OA_GIFT_LOG_INIT:
                Singleton<UserDataManager>.Instance.mOADataManager.OAGiftLogInit(br);
                break;
            case (int)Opcodes.OA_GIFT_LOG_CHANGE:
                Singleton<UserDataManager>.Instance.mOADataManager.OAGiftLogChange(br);
                break;
            case (int)Opcodes.OA_PRO_INIT:
                Singleton<UserDataManager>.Instance.mOADataManager.OAProInit(br);
                break;
            case (int)Opcodes.OA_PRO_CHANGE:
                Singleton<UserDataManager>.Instance.mOADataManager.OAProChange(br);
                break;
            case (int)Opcodes.OA_SHOP:
                Singleton<UserDataManager>.Instance.mOADataManager.ShopGoodsProRateChange(br);
                break;
            case (int)Opcodes.OA_NEW_OPEN_OR_CLOSE:
                // Only the value 1 sets tIsLuckOpen. Any other int32, including 2, clears it.
                Singleton<UserDataManager>.Instance.mOADataManager.tIsLuckOpen = br.ReadInt32() == 1;
                break;
            case (int)Opcodes.FUNCTION_DATA_INIT:
                FUNCTION_DATA_INIT(br);
                break;
            case (int)Opcodes.FUNCTION_DATA_CHANGE:
                FUNCTION_DATA_CHANGE(br);
                break;
            case (int)Opcodes.FUNCTION_SET_FUN_NOT_FIRST:
                FUNCTION_SET_FUN_NOT_FIRST(br);
                break;
            case (int)Opcodes.GMCHAT_USER_DATA_INIT:
                GM_CHAT_USER_DATA_INIT(br);
                break;
            case (int)Opcodes.GMCHAT_USER_SEND_MSG:
                GM_CHAT_USER_SEND_MSG(br);
                break;
            case (int)Opcodes.GET_RECOMMEND_SERVER:
                GET_RECOMMEND_SERVER(br);
                break;
            case (int)Opcodes.REWARD_SC_CHOOSE:
                REWARD_SC_CHOOSE(br);
                break;
            case (int)Opcodes.OA_RECEIVE_REWARDS:
                OA_RECEIVE_REWARDS(br);
                break;
            case (int)Opcodes.OA_NEW_USE_LUCKBOX:
                OA_NEW_USE_LUCKBOX(br);
                break;
            case (int)Opcodes.OA_NEW_GET_LUCKBOX_LUCK_USERS:
                OA_NEW_GET_LUCKBOX_LUCK_USERS(br);
                break;
            case (int)Opcodes.RECHARGE_SC_INIT:
                RECHARGE_SC_INIT(br);
                break;
            case (int)Opcodes.RECHARGE_SC_INIT_1:
                Singleton<UserDataManager>.Instance.mRechargeDataManager.InitReChargeData_1(br);
                break;
            case (int)Opcodes.RECHARGE_SC_CHANGE:
                RECHARGE_SC_CHANGE(br);
                break;
            case (int)Opcodes.PLOT_SC_TRIGGER:
                PLOT_SC_TRIGGER(br);
                break;
            case (int)Opcodes.PLOT_TRIGGER_FINISH:
                PLOT_TRIGGER_FINISH(br);
                break;
            // USER_CREATE_ROLE falls through to the nickname case, so a create-role reply is
            // parsed as one string into strName.
            case (int)Opcodes.USER_CREATE_ROLE:
            case (int)Opcodes.USER_GET_RECOMEND_NICK_NAME:
                USER_GET_RECOMEND_NICK_NAME(br);
                break;
            case (int)Opcodes.RELOAD_MY_START:
                // RELOAD_MY_START reads nothing; it calls UserDataManager.ClearData.
                Singleton<UserDataManager>.Instance.ClearData();
                break;
            case (int)Opcodes.VIP_ENTER:
                // mIsNeedShowVipEnter is true only when the int32 is exactly 1.
                Singleton<UserDataManager>.Instance.mUserAttr.mIsNeedShowVipEnter = br.ReadInt32() == 1;
                break;
            case (int)Opcodes.GUIDE_TRIGGER:
                GUIDE_SC_TRIGGER(br);
                break;
            case (int)Opcodes.SYSTEM_SWITCH:
                SYSTEM_SWITCH(br);
                break;
            case (int)Opcodes.SYSTEM_SWITCH_SC_INIT:
                SYSTEM_SWITCH_SC_INIT(br);
                break;
            case (int)Opcodes.USER_INFO_CHANGE:
                USER_INFO_CHANGE(br);
                break;
            case (int)Opcodes.USER_GET_BREAD:
                // USER_GET_BREAD is parsed by HERO_COLOR_SC_ADD_VALUE, which reads one int32.
                HERO_COLOR_SC_ADD_VALUE(br);
                break;
            case (int)Opcodes.PLAT_VERSION_INF:
                PLAT_VERSION_INFO(br);
                break;
            case (int)Opcodes.JPUSH_JPUSH_SET_TAG:
                // Tag data is read directly from the reader by the JPush binding.
                JPush.JPushBinding.JPushSetTag(br);
                break;
            case (int)Opcodes.FOLLOWER_EXPLORE_SC_RATE:
                FOLLOWER_EXPLORE_SC_RATE(br);
                break;
            case (int)Opcodes.GM_RELOAD_TABLE:
                GM_RELOAD_TABLE(br);
                break;
            case (int)Opcodes.LEAGUE_SC_INFO_CHANGE:
                LEAGUE_SC_INFO_CHANGE(br);
                break;
            case (int)Opcodes.LEAGUE_SC_USER_INFO_ADD:
                LEAGUE_SC_USER_INFO_ADD(br);
                break;
            case (int)Opcodes.LEAGUE_SC_USER_INFO_CHANGE:
                LEAGUE_SC_USER_INFO_CHANGE(br);
                break;
            case (int)Opcodes.LEAGUE_SC_REQUEST_USER_INFO_CHANGE:
                LEAGUE_SC_REQUEST_USER_INFO_CHANGE(br);
                break;
            case (int)Opcodes.LEAGUE_SC_REQUEST_USER_INFO_DEL:
                LEAGUE_SC_REQUEST_USER_INFO_DEL(br);
                break;
            case (int)Opcodes.LEAGUE_SC_REQUEST_USER_INFO_DEL_ALL:
                LEAGUE_SC_REQUEST_USER_INFO_DEL_ALL(br);
                break;
            case (int)Opcodes.LEAGUE_SC_USER_JOIN:
                LEAGUE_SC_USER_JOIN(br);
                break;
            case (int)Opcodes.LEAGUE_SC_USER_INFO_DEL:
                LEAGUE_SC_USER_INFO_DEL(br);
                break;
            case (int)Opcodes.LEAGUE_SC_POSITION_CHANGE:
                LEAGUE_SC_POSITION_CHANGE(br);
                break;
            case (int)Opcodes.LEAGUE_GET_LIST:
                LEAGUE_GET_LIST(br);
                break;
            case (int)Opcodes.LEAGUE_SC_INFO_INIT:
                LEAGUE_SC_INFO_INIT(br);
                break;
            case (int)Opcodes.LEAGUE_SC_IMPEACH_INFO_CHANGE:
                LEAGUE_SC_IMPEACH_INFO_CHANGE(br);
                break;
            case (int)Opcodes.LEAGUE_SC_LOG_ADD:
                LEAGUE_SC_LOG_ADD(br);
                break;
            case (int)Opcodes.LEAGUE_SC_LOG_DEL:
                LEAGUE_SC_LOG_DEL(br);
                break;
            case (int)Opcodes.LEAGUE_GET_OTHER_LEAGUE_INFO:
                LEAGUE_GET_OTHER_LEAGUE_INFO(br);
                break;
            case (int)Opcodes.LEAGUE_GET_CAN_REQUEST_LIST:
                LEAGUE_GET_CAN_REQUEST_LIST(br);
                break;
            case (int)Opcodes.LEAGUE_SCIENCE_INIT:
                LEAGUE_SCIENCE_INIT(br);
                break;
            case (int)Opcodes.LEAGUE_SCIENCE_UP_LV:
                LEAGUE_SCIENCE_UP_LV(br);
                break;
            case (int)Opcodes.LEAGUE_WAR_GET_MATCH_INFO:
                LEAGUE_WAR_GET_MATCH_INFO(br);
                break;
            case (int)Opcodes.LEAGUE_WAR_GET_DAY_SORT:
                LEAGUE_WAR_GET_DAY_SORT(br);
                break;
            case (int)Opcodes.LEAGUE_WAR_GET_WEEK_SORT:
                LEAGUE_WAR_GET_WEEK_SORT(br);
                break;
            case (int)Opcodes.LEAGUE_WAR_GET_USER_SORT:
                LEAGUE_WAR_GET_USER_SORT(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_ENTER_LOBBY:
                TEAM_BATTLE_ENTER_LOBBY(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_ROOM_LOBBY_CHANGE:
                TEAM_BATTLE_ROOM_LOBBY_CHANGE(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_ROOM_DELETE:
                TEAM_BATTLE_ROOM_DELETE(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_ROOM_INIT:
                // TEAM_BATTLE_ROOM_INIT is parsed by the seat-init handler.
                TEAM_BATTLE_ROOM_SEAT_INIT(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_ROOM_SEAT_CHANGE:
                TEAM_BATTLE_ROOM_SEAT_CHANGE(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_BATTLE_EXIT_ROOM:
                // TEAM_BATTLE_EXIT reads nothing, but the opcode still reaches views.
                TEAM_BATTLE_EXIT(br);
                break;
            // Create and join replies share InitSelfRoomData, so they carry the same layout.
            case (int)Opcodes.TEAM_BATTLE_BATTLE_CREAT_ROOM:
            case (int)Opcodes.TEAM_BATTLE_BATTLE_JOIN_ROOM:
                TEAM_BATTLE_SELF_ROOM(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_EVENT_PRO:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitTeamBattleEventProList(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_LIFE_INIT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.HpInit(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_BOS_INIT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitEnterBoss(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_DICE_INIT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitDiceNum(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_MOVE_EVENT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitTeamBattleMoveEvent(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_QUESTION_INIT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitQuestion(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_ACTION_TYPE:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitTeamBattleActionTypeEnum(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_ANSWER_MSG:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitAnswerMsg(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_EFFECT_PRO_LIST:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.AddGemEffectProList(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_HISTORY_GEM_EFFECT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitMonster(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_INSPIRE_SYNC_LIFE:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.SyncLife(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_MOVE_STEP:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitUnknowMoveStep(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_CHANGE_LIFE:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitUnkonwChangeLife(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_LIFE_CHANGE:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.HpChange(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_START_BATTLE:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.StarBattle(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_ALL_DEAD:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GameOver(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_MOVE_NEXT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.MoveToNextLayer(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_USER_MOVE_NEXT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.UserMoveToNextLayer(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_CLEAR_DATA:
                // Clears team battle data without touching the reader.
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.ClearData();
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_BACK_DATA:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitBackData(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_LIST_SKILL_BUFF:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitSkillBuff(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_ADD_GEM_EFFECT:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.AddGemEffect(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_HISTORY_INSPIRE:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.BackAddGem(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_HISTORY_MONSTER:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.BossStartSynData(br);
                break;
            case (int)Opcodes.TEAM_BATTLE_SC_DOUBLE_TIME:
                Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitDoubleTime(br);
                break;
            case (int)Opcodes.PAY_GET_ORDER_ID:
                PAY_GET_ORDER_ID(br);
                break;
            case (int)Opcodes.PLAT_INFO_REQ:
                PLAT_INFO_REQ(br);
                break;
            case (int)Opcodes.SYS_NOTICE_SC_CHANGE:
                SYS_NOTICE_SC_CHANGE(br);
                break;
            case (int)Opcodes.SYS_TIME_NOTICE_SC_CHANGE:
                Singleton<UserDataManager>.Instance.mNormalDataManager.SYS_TIME_NOTICE_SC_CHANGE(br);
                break;
            case (int)Opcodes.TDGA_ON_REWARD_GOLD:
                TDGA_ON_REWARD_GOLD(br);
                break;
            case (int)Opcodes.TDGA_GOLD_USE:
                TDGA_GOLD_USE(br);
                break;
            case (int)Opcodes.TDGA_CHARGE_REQUEST:
                TDGA_CHARGE_REQUEST(br);
                break;
            case (int)Opcodes.TDGA_CHARGE_FINISH:
                TDGA_CHARGE_FINISH(br);
                break;
            case (int)Opcodes.TDGA_TASK_BEGEGIN:
                TDGA_TASK_BEGEGIN(br);
                break;
            case (int)Opcodes.TDGA_TASK_FINISH:
                TDGA_TASK_FINISH(br);
                break;
            case (int)Opcodes.TDGA_TASK_FAIL:
                TDGA_TASK_FAIL(br);
                break;
            case (int)Opcodes.WORLD_BOSS_OPEN_PANEL:
                WORLD_BOSS_OPEN_PANEL(br);
                break;
            case (int)Opcodes.WORLD_BOSS_BATTLE_ENTER:
                WORLD_BOSS_BATTLE_ENTER(br);
                break;
            case (int)Opcodes.WORLD_BOSS_SYN_HP:
                WORLD_BOSS_SYN_HP(br);
                break;
            case (int)Opcodes.WORLD_BOSS_GET_HP_WITHOUT_BATTLE:
                WORLD_BOSS_GET_HP_WITHOUT_BATTLE(br);
                break;
            case (int)Opcodes.WORLD_BOSS_NEW_OTHER_ATKER:
                WORLD_BOSS_NEW_OTHER_ATKER(br);
                break;
            case (int)Opcodes.WORLD_BOSS_GET_OPEN_INFO:
                WORLD_BOSS_GET_OPEN_INFO(br);
                break;
            case (int)Opcodes.SCORE_ARENA_GET_USER_INFO:
                SCORE_ARENA_GET_USER_INFO(br);
                break;
            case (int)Opcodes.RANDOM_GATE_INIT:
                RANDOM_GATE_INIT(br);
                break;
            case (int)Opcodes.RANDOM_GATE_ATK_BEGIN:
                RANDOM_GATE_ATK_BEGIN(br);
                break;
            case (int)Opcodes.RANDOM_GATE_GET_SUM_HP:
                RANDOM_GATE_GET_SUM_HP(br);
                break;
            case (int)Opcodes.HERO_GRADE_ADD_EXP:
                HERO_GRADE_ADD_EXP(br);
                break;
            case (int)Opcodes.HERO_SC_SOUL_STAR_INIT:
                HERO_SC_SOUL_STAR_INIT(br);
                break;
            case (int)Opcodes.HERO_SC_STAR_MAP_UP:
                HERO_SC_STAR_MAP_UP(br);
                break;
            case (int)Opcodes.HERO_SC_CHANGE_STAR_LINE:
                HERO_SC_CHANGE_STAR_LINE(br);
                break;
            case (int)Opcodes.HERO_SC_SOUL_DEL:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_SC_SOUL_DEL(br);
                break;
            case (int)Opcodes.HERO_SKILL_INIT_SC:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_SKILL_INIT_SC(br);
                break;
            case (int)Opcodes.HERO_ADD_SKILL_SC:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_ADD_SKILL_SC(br);
                break;
            case (int)Opcodes.HERO_CHANGE_SKILL_SC:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_CHANGE_SKILL_SC(br);
                break;
            case (int)Opcodes.EQUIP_SC_INSCRIPTION_UP:
                EQUIP_SC_INSCRIPTION_UP(br);
                break;
            case (int)Opcodes.EQUIP_SC_CHANGE_INSCRIPTION:
                EQUIP_SC_CHANGE_INSCRIPTION(br);
                break;
            case (int)Opcodes.EQUIP_SC_INSCRIPTION_INIT:
                EQUIP_SC_INSCRIPTION_INIT(br);
                break;
            case (int)Opcodes.EQUIP_SC_INSCRIPTION_DEL:
                Singleton<UserDataManager>.Instance.mEquipDataManager.EQUIP_SC_INSCRIPTION_DEL(br);
                break;
            case (int)Opcodes.EQUIP_SC_INSCRIPTION_CHANGE:
                Singleton<UserDataManager>.Instance.mEquipDataManager.EQUIP_SC_INSCRIPTION_CHANGE(br);
                break;
            case (int)Opcodes.LEAGUE_BOSS_WAR_ENTER:
                LEAGUE_BOSS_WAR_ENTER(br);
                break;
            case (int)Opcodes.LEAGUE_GET_BOSS_LIST:
                LEAGUE_GET_BOSS_LIST(br);
                break;
            case (int)Opcodes.LEAGUE_BOSS_WAR_LEAVE:
                LEAGUE_BOSS_WAR_LEAVE(br);
                break;
            case (int)Opcodes.LEAGUE_BOSS_WAR_REPORT_POS:
                Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueBossGetDamageSortPack(br);
                break;
            case (int)Opcodes.HERO_SC_CHANGE:
                Singleton<UserDataManager>.Instance.mHeroDataManager.GetChangeHeroFightAttPack(br);
                break;
            case (int)Opcodes.HARO_SC_CHANGE_HERO_BATTLE:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_SC_CHANGE_HERO_BATTLE(br);
                break;
            case (int)Opcodes.HARO_SC_CHANGE_SOUL_MAP:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_SC_CHANGE_SOUL_MAP(br);
                break;
            case (int)Opcodes.LEAGUE_SC_FRIEND_CHANGE:
                Singleton<UserDataManager>.Instance.mLeagueDataManager.SOCIETY_BOSS_FRIEND_CHANGE_PACK(br);
                break;
            case (int)Opcodes.LEAGUE_SC_WAR_CHANGE:
                Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueChangeLeagueWarPack(br);
                break;
            case (int)Opcodes.LEAGUE_GET_REQUEST_LIST:
                Singleton<UserDataManager>.Instance.mLeagueDataManager.LEAGUE_GET_REQUEST_LIST_PACK(br);
                break;
            case (int)Opcodes.League_GET_LOG_LIST:
                Singleton<UserDataManager>.Instance.mLeagueDataManager.LEAGUE_GET_LOG_LIST_PACK(br);
                break;
            case (int)Opcodes.RECHARGE_SC_SUCCESS:
                Singleton<UserDataManager>.Instance.mRechargeDataManager.RECHARGE_SC_SUCCESS_PACK(br);
                break;
            case (int)Opcodes.TALENT_SC_TALENT_INIT:
                Singleton<UserDataManager>.Instance.mTalentDataManager.TALENT_SC_TALENT_INIT(br);
                break;
            case (int)Opcodes.TALENT_SC_TALENT_CHANGE:
                Singleton<UserDataManager>.Instance.mTalentDataManager.TALENT_SC_TALENT_CHANGE(br);
                break;
            case (int)Opcodes.TALENT_SC_TALENT_DEL:
                Singleton<UserDataManager>.Instance.mTalentDataManager.TALENT_SC_TALENT_DEL(br);
                break;
            case (int)Opcodes.TALENT_TREE_SC_TALENT_CHANGE:
                Singleton<UserDataManager>.Instance.mTalentDataManager.TALENT_TREE_SC_TALENT_CHANGE(br);
                break;
            case (int)Opcodes.TALENT_TREE_SC_TALENT_POINT_CHANGE:
                Singleton<UserDataManager>.Instance.mTalentDataManager.TALENT_TREE_SC_TALENT_POINT_CHANGE(br);
                break;
            case (int)Opcodes.HERO_SC_INIT_BREAKTHROUGH:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_SC_INIT_BREAKTHROUGH(br);
                break;
            case (int)Opcodes.HERO_SC_CHANGE_BREAKTHROUGH:
                Singleton<UserDataManager>.Instance.mHeroDataManager.HERO_SC_CHANGE_BREAKTHROUGH(br);
                break;
            case (int)Opcodes.SHOP_SC_INIT_SHOP_GOODS_1:
                Singleton<UserDataManager>.Instance.mShopDataManager.SHOP_SC_INIT_SHOP_GOODS_1(br);
                break;
            case (int)Opcodes.VIPLV_SC_INIT:
                Singleton<UserDataManager>.Instance.mVipLvDataManager.VIPLV_SC_INIT(br);
                break;
            case (int)Opcodes.VIPLV_SC_CHANGE:
                Singleton<UserDataManager>.Instance.mVipLvDataManager.VIPLV_SC_CHANGE(br);
                break;
            case (int)Opcodes.CRUSADE_SC_LOG_INIT:
                Singleton<UserDataManager>.Instance.mCrusadeDataManager.CrusadeLogInit(br);
                break;
            case (int)Opcodes.CRUSADE_SC_LOG_CHANGE:
                Singleton<UserDataManager>.Instance.mCrusadeDataManager.CrusadeLogChange(br);
                break;
            case (int)Opcodes.CRUSADE_SC_HERO_HP_INIT:
                Singleton<UserDataManager>.Instance.mCrusadeDataManager.HeroHpInit(br);
                break;
            case (int)Opcodes.CRUSADE_SC_HERO_HP_CHANGE:
                Singleton<UserDataManager>.Instance.mCrusadeDataManager.HeroHpChange(br);
                break;
            case (int)Opcodes.CRUSADE_SC_ENEMYINFO:
                // Reuses the arena enemy parser but fills mCrusadeEnemyUserInfoDic.
                // BATTLE_ENEMY_HERO_LIST calls the same parser with null instead.
                Singleton<UserDataManager>.Instance.mArenaDataManager.GetArenaEnemyInfoMap(br, Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeEnemyUserInfoDic);
                break;
            case (int)Opcodes.CRUSADE_BEGIN_BATTLE:
                Singleton<UserDataManager>.Instance.mCrusadeDataManager.BattleBegin(br);
                break;
            case (int)Opcodes.CRUSADE_SC_ENEMY_HP_CHANGE:
                Singleton<UserDataManager>.Instance.mCrusadeDataManager.EnemyHpChange(br);
                break;
            case (int)Opcodes.CRUSADE_SC_RESET:
                Singleton<UserDataManager>.Instance.mCrusadeDataManager.Reset(br);
                break;
            case (int)Opcodes.CRUSADE_SC_RESET_HERO:
                Singleton<UserDataManager>.Instance.mCrusadeDataManager.ResetHero(br);
                break;
            case (int)Opcodes.PUSHINFO_SC_INIT:
                Singleton<UserDataManager>.Instance.mNormalDataManager.PUSHINFO_SC_INIT(br);
                break;
            case (int)Opcodes.PUSHINFO_SC_CHANGE:
                Singleton<UserDataManager>.Instance.mNormalDataManager.PUSHINFO_SC_CHANGE(br);
                break;
            case (int)Opcodes.INVITE_APPS_FLAYERS_TRACKING:
                Singleton<UserDataManager>.Instance.mNormalDataManager.APPS_FLAYERS_TRACKING(br);
                break;
            case (int)Opcodes.RUNES_INIT_REWARD_LIST:
                Singleton<UserDataManager>.Instance.mRunesDataManager.InitRewardRunesDataoList(br);
                break;
            case (int)Opcodes.RUNES_INIT:
                Singleton<UserDataManager>.Instance.mRunesDataManager.InitRunesDataList(br);
                break;
            case (int)Opcodes.RUNES_CHANGE:
                Singleton<UserDataManager>.Instance.mRunesDataManager.ChanteRunesDataList(br);
                break;
            case (int)Opcodes.RUNES_INIT_REWARD_BASE_PRO_LIST:
                Singleton<UserDataManager>.Instance.mRunesDataManager.InitRewardRunesBaseProList(br);
                break;
            case (int)Opcodes.RUNES_DELETE:
                Singleton<UserDataManager>.Instance.mRunesDataManager.DeleteRunesData(br);
                break;
            case (int)Opcodes.RUNES_INIT_FAST_REWARD:
                Singleton<UserDataManager>.Instance.mRunesDataManager.InitRunesQuickRewardData(br);
                break;
            case (int)Opcodes.RUNES_CHANGE_AUTO_AUTH:
                Singleton<UserDataManager>.Instance.mRunesDataManager.AutoPartSet(br);
                break;
            case (int)Opcodes.RUNES_CHANGE_WEAR:
                // A wear change needs both the hero map and the rune list, so both are passed in
                // from their managers.
                Singleton<UserDataManager>.Instance.mRunesDataManager.HeroRunesWearCharnge(br, Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap, Singleton<UserDataManager>.Instance.mRunesDataManager.mRunesDataList);
                break;
            case (int)Opcodes.FBINVITE_INIT:
                // Same FBInvateDataInit parser for two opcodes: true for FBINVITE_INIT, false for
                // FBINVITE_INIT_SELF_SHARE.
                Singleton<UserDataManager>.Instance.mFBInviteDataManager.FBInvateDataInit(br, true);
                break;
            case (int)Opcodes.FBINVITE_INIT_SELF_SHARE:
                Singleton<UserDataManager>.Instance.mFBInviteDataManager.FBInvateDataInit(br, false);
                break;
            case (int)Opcodes.FBINVITE_INIT_SELF:
                Singleton<UserDataManager>.Instance.mFBInviteDataManager.FBShareDataInit(br);
                break;
            case (int)Opcodes.TITLE_SC_INIT:
                Singleton<UserDataManager>.Instance.mTitleDataManager.TITLE_SC_INIT(br);
                break;
            case (int)Opcodes.TITLE_SC_CHANGE:
                Singleton<UserDataManager>.Instance.mTitleDataManager.TITLE_SC_CHANGE(br);
                break;
            case (int)Opcodes.TITLE_USER_SC_CHANGE:
                Singleton<UserDataManager>.Instance.mTitleDataManager.TITLE_USER_SC_CHANGE(br);
                break;
            case (int)Opcodes.TITLE_SC_DEL:
                Singleton<UserDataManager>.Instance.mTitleDataManager.TITLE_SC_DEL(br);
                break;
            case (int)Opcodes.REWARD_LIST_CHANGE:
                Singleton<UserDataManager>.Instance.mNormalDataManager.GET_REWARD_LIST(br);
                break;
            case (int)Opcodes.POP_PANNEL_INIT:
                Singleton<UserDataManager>.Instance.mNormalDataManager.POP_PANNEL_SINGLE_INIT(br);
                break;
            case (int)Opcodes.POP_PANNEL_CHANGE:
                Singleton<UserDataManager>.Instance.mNormalDataManager.POP_PANNEL_SINGLE_CHANGE(br);
                break;
            // An unknown opcode reads nothing here, and its payload stays unread. The view is
            // still notified below.
            default:
                break;
        }

        // Reached after every case, so each successful packet that Lua did not claim produces
        // exactly one view notification, including opcodes with no case.
        SendMssgToView((Opcodes)protocal);
    }

    /// <summary>
    /// Tells listeners that an opcode's data is ready. Lua gets the first chance, and if it returns
    /// true the C# event is skipped. OnRecive calls this for each successful packet; UnPackAttrData
    /// calls it with USER_UP_LV and isNeedDebug set.
    /// </summary>
    public void SendMssgToView(Opcodes opCode, bool isNeedDebug = false)
    {
        //lua
        bool iLuaPacketOver = mLuaHander.UseLua("SendMssgToView", opCode, isNeedDebug);
        if (iLuaPacketOver) return;

        // With no subscribers nothing happens, and nothing is logged even when isNeedDebug is
        // true.
        if (OnReceiveEvent != null)
        {
            OnReceiveEvent(opCode);

            // Checked only after the event has already fired, so isCatchAtck suppresses nothing
            // but the optional debug log below.
            if (GlobalModule.Instance.isCatchAtck)
            {
                Debuger.Log("catch actk returned !");
                return;
            }

            if (isNeedDebug)
            {
                Debuger.Log("SendMssgToView " + opCode);
            }
        }
    }

    /// <summary>
    /// Reads no payload. The lobby request is sent only if ConnectSecneSvr returns true.
    /// </summary>
    void ENTER_GAME(BinaryReader br)
    {
        // A failed scene connection ends here without a lobby request and without an error tip.
        if (!GlobalModule.Instance.ConnectSecneSvr())
        {
            return;
        }
        // Sends the account that LOGIN stored through MyPlayerPrefs.SetAccount, plus the isGm
        // config value run through Convert.ToInt32.
        Singleton<SendPacket>.Instance.USER_ENTER_LOBBY(MyPlayerPrefs.GetAccount(),Convert.ToInt32(Config.Instance.jsConfig.isGm));
    }

    /// <summary>
    /// Parses the login reply. The field order is fixed: account, password, server id, last server
    /// ip, port, server name, table version, status text, table url, stop flag, stop text,
    /// log-table version, callback url, server version, new table url, alias, open-time flag, next
    /// open time, two open-time formats, server time, device id, bind flag, preload table url.
    /// Strings are length-prefixed and numbers are int32, so reading out of order shifts every
    /// later field.
    /// </summary>
    void LOGIN(BinaryReader br)
    {
        // Most server and table fields go into this shared manager. Its isLogin flag is set only
        // once the version and url fields have been read.
        RecommendServerManager recommendServerManager = Singleton<UserDataManager>.Instance.recommendServerManager;

        string accountName = GetString(br);
        string pwd = GetString(br);
        int serverId = br.ReadInt32();
        string lastServerIpAddr = GetString(br);
        int lastServerPort = br.ReadInt32();
        string serverName = GetString(br);        

        recommendServerManager.tTableVersionId = br.ReadInt32();
        recommendServerManager.tServerStatusStr = GetString(br);
        recommendServerManager.tTableUrl = GetString(br);
        int isStopTemp = br.ReadInt32();
        // Only exactly 1 means maintenance; 0, 2 or any other value read as no maintenance.
        recommendServerManager.isStop = isStopTemp == 1;//0没有维护，1有维护
        recommendServerManager.tStopDesc = GetString(br);
        recommendServerManager.tServerLogTableVersionId = br.ReadInt32();
        recommendServerManager.tLengJingCallBackUrl = GetString(br);
        recommendServerManager.tServerVersionId = br.ReadInt32();
        recommendServerManager.tNewTableUrl = GetString(br);
        recommendServerManager.isLogin = true;

        string accountAlias = GetString(br);
        // Unlike the stop flag, any non-zero int32 turns the next-open-time display on, so 2
        // counts as true here.
        recommendServerManager.tIsNeedShowNextServerOpenTime = br.ReadInt32() != 0 ? true : false;
        recommendServerManager.tNextOpenZoneTime = br.ReadInt32();
        recommendServerManager.tBeforeOpenZoneFormat = GetString(br);
        recommendServerManager.tAfterOpenZoneFormat = GetString(br);
        // The server time goes to TimeManager as in TIME_SYNC. Login carries no time-zone field,
        // so the offset is left alone.
        TimeManager.SetTimeSynServer(br.ReadInt32());

        string deviceId = GetString(br);
        // Only exactly 1 marks the account as bound.
        bool isBind = br.ReadInt32() == 1;
        Singleton<UserDataManager>.Instance.mLoginDataManager.tIsBind = isBind;
        //player pref
        MyPlayerPrefs.SetAccountAlias(deviceId);

        // The preload table url is the last field of the reply.
        Singleton<UserDataManager>.Instance.mLoginDataManager.tPreloadTableUrl = GetString(br);

        // Login details are kept twice: through MyPlayerPrefs and under the raw PlayerPrefs keys
        // pwd, lastServerIpAddr, lastServerPort, serverId and serverName.
        MyPlayerPrefs.SetServerName(serverName);
        MyPlayerPrefs.SetAccount(accountName);
        MyPlayerPrefs.SetMd5pwd(pwd);
        Debuger.Log("login back accountName = " + accountName);
        PlayerPrefs.SetString("pwd", pwd);
        PlayerPrefs.SetString("lastServerIpAddr", lastServerIpAddr);
        PlayerPrefs.SetInt("lastServerPort", lastServerPort);
        PlayerPrefs.SetInt("serverId", serverId);
        PlayerPrefs.SetString("serverName", serverName);
        Singleton<UserDataManager>.Instance.isNeedShowPop = true;

        // A previous FB login stays recorded as FB. Any other previous platform is overwritten
        // with PlatEnumSelf_NoFB.
        if(MyPlayerPrefs.GetLastLoginPlatEnum() != PlatEnum.PlatEnumSelfFB)
        {
            MyPlayerPrefs.SetLastLoginPlatEnum(PlatEnum.PlatEnumSelf_NoFB);
        }
        // The download manager is initialised from the login table url only while its path is
        // still empty, so later logins keep the first path.
        if (DownLoadDataManager.Instance.path == string.Empty)
        {
            DownLoadDataManager.Instance.InitDownLoadDataManager(recommendServerManager.tTableUrl);
        }
    }

    //返回默认链接和用户反馈链接，这两个链接暂时放在PlatDataManager的成员变量中。
    private void PLAT_INFO_REQ(BinaryReader br)
    {
        // Read order matters: the first string becomes mDefaultUrl and the second mEvaluateUrl.
        Singleton<PlatDataManager>.Instance.mDefaultUrl = Singleton<PacketManager>.Instance.GetString(br);
        Singleton<PlatDataManager>.Instance.mEvaluateUrl = Singleton<PacketManager>.Instance.GetString(br);
    }


    /// <summary>
    /// One string goes into mNormalDataManager.strName. USER_CREATE_ROLE replies are parsed here
    /// too, so the name field is shared by both opcodes.
    /// </summary>
    void USER_GET_RECOMEND_NICK_NAME(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mNormalDataManager.strName = GetString(br);
        Debuger.Log("strName:" + Singleton<UserDataManager>.Instance.mNormalDataManager.strName);
    }

    /// <summary>
    /// Reads no payload and answers at once through SendPacket.PING.
    /// </summary>
    void PING(BinaryReader br)
    {
        Singleton<SendPacket>.Instance.PING();
    }

    /// <summary>
    /// Forwards the whole payload to MailInit. OnRecive raises MAIL_INIT to views afterwards.
    /// </summary>
    void MAIL_INIT(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mMailDataManager.MailInit(br);
    }

    /// <summary>
    /// New mail is parsed by MailChange, the mail manager's update parser.
    /// </summary>
    void MAIL_GET_NEW(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mMailDataManager.MailChange(br);
    }

    /// <summary>
    /// Single deletes use MailDelete, the same parser MAIL_DELETE_MANY uses.
    /// </summary>
    void MAIL_DELETE(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mMailDataManager.MailDelete(br);
    }

    /// <summary>
    /// Reward receipt for one mail is parsed by ReceiveReward.
    /// </summary>
    void MAIL_RECEIVE_REWARDS(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mMailDataManager.ReceiveReward(br);
    }

    /// <summary>
    /// Batch reward receipt has its own parser, ReceiveRewardMany, unlike batch delete.
    /// </summary>
    void MAIL_RECEIVE_REWARDS_MANY(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mMailDataManager.ReceiveRewardMany(br);
    }

    /// <summary>
    /// Batch delete goes to MailDelete, the single-delete parser, so both delete opcodes share one
    /// payload layout.
    /// </summary>
    void MAIL_DELETE_MANY(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mMailDataManager.MailDelete(br);
    }

    /// <summary>
    /// The create-role check is parsed by the create-role manager.
    /// </summary>
    void USER_NEED_CREATE_ROLE(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mCreateRoleDataManager.NeedCreateRole(br);
    }

    /// <summary>
    /// Reads no payload. It records lobby entry through MyTdgaWrap and resets tNowChatFriendUserId
    /// to 0, dropping any value CHAT_OPCODE stored.
    /// </summary>
    void USER_ENTER_LOBBY(BinaryReader br)
    {
        MyTdgaWrap.SetAccountEnterLobby();
        Singleton<UserDataManager>.Instance.mUserChatDataManager.tNowChatFriendUserId = 0;
    }

    void USER_INFO(BinaryReader br)
    {
        // Full user info on entry goes to InitUserInfo; USER_INFO_CHANGE uses ChangeUserInfo
        // instead.
        Singleton<UserDataManager>.Instance.mUserAttr.InitUserInfo(br);
    }

    void USER_INFO_CHANGE(BinaryReader br)
    {
        // Partial user info updates are parsed by ChangeUserInfo on the same UserAttr object.
        Singleton<UserDataManager>.Instance.mUserAttr.ChangeUserInfo(br);
    }

    void HERO_DATA_INIT(BinaryReader br)
    {
        // The full hero list is parsed by HeroDataInit. Add, change-up and remove use separate
        // parsers below.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroDataInit(br);
    }

    void HERO_ADD(BinaryReader br)
    {
        // A single added hero is parsed by HeroDataAdd.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroDataAdd(br);
    }

    void HERO_CHANGE_UP(BinaryReader br)
    {
        // Hero upgrades are parsed by HeroDataChangeUp.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroDataChangeUp(br);
    }

    void HERO_REMOVE(BinaryReader br)
    {
        // Hero removal is parsed by HeroDataRemove.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroDataRemove(br);
    }

    void BATTLE_ROOM_SYNC_SKILL(BinaryReader br)
    {
        // Room skill sync goes to the battle data manager.
        Singleton<UserDataManager>.Instance.mBattleDataManager.SyncRoomSkill(br);
    }

    void TROOP_SEAT_INIT(BinaryReader br)
    {
        // The full troop seat layout is parsed by TroopDataInit; later changes come through
        // TroopDataChange.
        Singleton<UserDataManager>.Instance.mTroopDataManager.TroopDataInit(br);
    }

    void TROOP_SEAT_CHANGE(BinaryReader br)
    {
        // Seat changes go to TroopDataChange on the same troop manager.
        Singleton<UserDataManager>.Instance.mTroopDataManager.TroopDataChange(br);
    }

    void GATE_INIT(BinaryReader br)
    {
        // The gate list is parsed by GateInit; GATE_CHANGE and GATE_REMOVE update it later.
        Singleton<UserDataManager>.Instance.mGateDataManager.GateInit(br);
    }

    void GATE_CHANGE(BinaryReader br)
    {
        // One gate update goes to GateChange.
        Singleton<UserDataManager>.Instance.mGateDataManager.GateChange(br);
    }

    void GATE_CHAPTER_CHANGE(BinaryReader br)
    {
        // Chapter reward log updates go to ChapterRewardLogChange, the counterpart of the init
        // parser below.
        Singleton<UserDataManager>.Instance.mGateDataManager.ChapterRewardLogChange(br);
    }

    void GATE_CHAPTER_INIT(BinaryReader br)
    {
        // The initial chapter reward log is parsed by ChapterRewardLogInit.
        Singleton<UserDataManager>.Instance.mGateDataManager.ChapterRewardLogInit(br);
    }

    void GATE_SWEEP(BinaryReader br)
    {
        // Shared by four sweep opcodes, so SweepRet has to handle every one of their payloads.
        Singleton<UserDataManager>.Instance.mGateDataManager.SweepRet(br);
    }

    void GATE_ACTIVITY_DATA_INIT(BinaryReader br)
    {
        // The initial activity gate data is parsed by ActivityDataInit.
        Singleton<UserDataManager>.Instance.mGateDataManager.ActivityDataInit(br);
    }

    void GATE_ACTIVITY_DATA_CHANGE(BinaryReader br)
    {
        // Activity updates go to ActivityDataChangeOne, one entry per packet as its name
        // indicates.
        Singleton<UserDataManager>.Instance.mGateDataManager.ActivityDataChangeOne(br);
    }

    void GATE_REMOVE(BinaryReader br)
    {
        // Gate removal goes to GateRemove.
        Singleton<UserDataManager>.Instance.mGateDataManager.GateRemove(br);
    }

    void GATE_SUPER_SPACE_INIT(BinaryReader br)
    {
        // Super-space data is initialised by SuperSpaceDataInit.
        Singleton<UserDataManager>.Instance.mGateDataManager.SuperSpaceDataInit(br);
    }

    void GATE_SUPER_SPACE_BEGIN(BinaryReader br)
    {
        // GATE_SUPER_SPACE_BATTLE_BEGIN lands here and is parsed by SuperSpaceBattleBegin.
        Singleton<UserDataManager>.Instance.mGateDataManager.SuperSpaceBattleBegin(br);
    }

    void GATE_SUPER_SPACE_END(BinaryReader br)
    {
        // GATE_SUPER_SPACE_OVER lands here and is parsed by SuperSpaceBattleEnd.
        Singleton<UserDataManager>.Instance.mGateDataManager.SuperSpaceBattleEnd(br);
    }

    void GATE_SUPER_SPACE_RESET_HERO(BinaryReader br)
    {
        // The super-space hero reset is parsed by SuperSpaceResetHero.
        Singleton<UserDataManager>.Instance.mGateDataManager.SuperSpaceResetHero(br);
    }

    /// <summary>
    /// Nothing is read; OnRecive still sends ARENA_ENTER to views after this returns.
    /// </summary>
    void ARENA_ENTER(BinaryReader br)
    {
        /* We read nothing */
    }

    void ARENA_BATTLE_LOG_INIT(BinaryReader br)
    {
        // The arena battle log is initialised by BattleLogInit; remove and add follow.
        Singleton<UserDataManager>.Instance.mArenaDataManager.BattleLogInit(br);
    }

    void ARENA_BATTLE_LOG_REMOVE(BinaryReader br)
    {
        // Log entry removal goes to BattleLogRemove.
        Singleton<UserDataManager>.Instance.mArenaDataManager.BattleLogRemove(br);
    }

    void ARENA_BATTLE_LOG_ADD(BinaryReader br)
    {
        // A new log entry goes to BattleLogAdd.
        Singleton<UserDataManager>.Instance.mArenaDataManager.BattleLogAdd(br);
    }

    void ARENA_REWARD_INIT(BinaryReader br)
    {
        // Arena rewards are initialised by ArenaRewardInit.
        Singleton<UserDataManager>.Instance.mArenaDataManager.ArenaRewardInit(br);
    }

    void ARENA_REWARD_RECEIVE(BinaryReader br)
    {
        // Reward receipt goes to ArenaRewardReceive.
        Singleton<UserDataManager>.Instance.mArenaDataManager.ArenaRewardReceive(br);
    }

    void ARENA_BEAT_BACK_OVER(BinaryReader br)
    {
        // The end of a beat-back battle is parsed by ArenaBeatBackBattleOver.
        Singleton<UserDataManager>.Instance.mArenaDataManager.ArenaBeatBackBattleOver(br);
    }

    /// <summary>
    /// Nothing is read, so the opcode only results in a view notification.
    /// </summary>
    void BATTLE_ENEMY_TROOP_SEAT_LIST(BinaryReader br)
    {
    }

    /// <summary>
    /// Passes null as the target map, whereas CRUSADE_SC_ENEMYINFO passes mCrusadeEnemyUserInfoDic
    /// to the same parser.
    /// </summary>
    void BATTLE_ENEMY_HERO_LIST(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mArenaDataManager.GetArenaEnemyInfoMap(br, null);
    }

    void BATTLE_ENEMY_SIMP_INFO(BinaryReader br)
    {
        // The short enemy list is parsed by GetArenaEnemyList.
        Singleton<UserDataManager>.Instance.mArenaDataManager.GetArenaEnemyList(br);
    }

    void PROROOM_CREATE_FIGHT_ROOM(BinaryReader br)
    {
        // Room creation is parsed by CreateFightRoom on the fight-room manager.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.CreateFightRoom(br);
    }

    void PROROOM_JOIN_FIGHT_ROOM(BinaryReader br)
    {
        // A user joining a room goes to FightRoomUserJoin.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.FightRoomUserJoin(br);
    }

    void PROROOM_QUIT_FIGHT_ROOM(BinaryReader br)
    {
        // A user leaving a room goes to FightRoomUserQuit.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.FightRoomUserQuit(br);
    }

    void PROROOM_SEARCH_FIGHT_ROOM(BinaryReader br)
    {
        // Room search results go to SearchFightRoomInfo.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.SearchFightRoomInfo(br);
    }

    void PROROOM_FLUSHT_FIGHT_ROOM(BinaryReader br)
    {
        // PROROOM_FLUSHT_FIGHT_ROOM is parsed by FlushFightRoonInfo.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.FlushFightRoonInfo(br);
    }

    void PROROOM_FIGHT_READY(BinaryReader br)
    {
        // A ready toggle goes to RoomUserReady.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.RoomUserReady(br);
    }

    void PROROOM_FIGHT_CANCEL(BinaryReader br)
    {
        // A cancelled ready goes to RoomUserCancelReady.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.RoomUserCancelReady(br);
    }
    
    void PROROOM_FIGHT_ROOM_USER_HERO_INFO(BinaryReader br)
    {
        // Hero info for room users goes to FlushFightRoomUserHero.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.FlushFightRoomUserHero(br);
    }
    
    void PROROOM_FIGHT_ROOM_READY_TIME_INFO(BinaryReader br)
    {
        // The room's ready-time info goes to FightRoomReadyTime.
        Singleton<UserDataManager>.Instance.mFightRoomDataManager.FightRoomReadyTime(br);
    } 

    private void TEST(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mUserAttr.Test(br);
    }

    /// <summary>
    /// Applies a list of attribute entries to userAttr and keeps base values for strength and
    /// level. isChange selects change rules (old values become the bases) or init rules (new values
    /// become the bases). If any entry raises the level during a change, USER_UP_LV is sent once at
    /// the end.
    /// </summary>
    private void UnPackAttrData(UserAttr userAttr, BinaryReader br, bool isChange)
    {
        // Entry count, read before any entry.
        var count = br.ReadInt32();
        Debuger.Log("UnPackAttrData count" + count);
        // When CheckCount returns true, the method returns before reading any entry, and no
        // attribute changes.
        if (GlobalCalculateTool.CheckCount(count))
        {
            return;
        }
        var isLevelUp = false;
        for (var index = 0; index < count; ++index)
        {
            // Each entry is an int32 type followed by an int32 value. The old value is fetched
            // before SetAttr so the strength and level branches can compare old and new.
            var attrType = (AttrType)br.ReadInt32();
            var value = br.ReadInt32();
            var oldValue = userAttr.GetAttr(attrType);
            userAttr.SetAttr(attrType, value);
            if (attrType == AttrType.ATTR_STRENGTH)
            {
                // Change packets keep the pre-change strength in mSrcStrength. Init packets set it
                // to the new value, so right after init it equals the current strength.
                if (isChange)
                {
                    userAttr.mSrcStrength = oldValue;
                }
                else
                {
                    userAttr.mSrcStrength = value;
                }
            }
            else if (attrType == AttrType.ATTR_LV)
            {
                // Level is tracked only when it rises. Example: old level 5 and a change value of
                // 6 give mSrcLv 5, isLevelUp true and MyTdgaWrap.SetLv(6). A value of 5 or lower
                // leaves mSrcLv as it was.
                if (value > oldValue)
                {
                    if (isChange)
                    {
                        userAttr.mSrcLv = oldValue;
                        isLevelUp = true;
                        Debuger.Log("user lv up,srclv = " + oldValue + " now lv = " + value);
                        MyTdgaWrap.SetLv(value);
                    }
                    else
                    {
                        // On init the base level becomes the new level itself, and no level-up
                        // message follows.
                        userAttr.mSrcLv = value;
                        Debuger.Log("user lv init,srclv = " + userAttr.mSrcLv + " now lv = " + value);
                    }
                }
            }
            // Logs type, received value and the value read back after SetAttr.
            Debuger.Log(attrType + " " + value + " " + userAttr.GetAttr(attrType));
        }
        // USER_UP_LV is sent once, after every entry has been applied, so listeners see the
        // complete new attribute set. OnRecive then also sends USER_ATTR_CHANGE.
        if (isLevelUp)
        {
            SendMssgToView(Opcodes.USER_UP_LV,true);
        }
    }

    private void USER_ATTR_INIT(BinaryReader br)
    {
        // Calls ResetAttr before unpacking, so any attribute missing from the packet keeps its
        // reset value.
        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        userAttr.ResetAttr();
        UnPackAttrData(userAttr, br, false);
    }
    
    private void USER_ATTR_CHANGE(BinaryReader br)
    {
        // No reset: the packet's entries overwrite only the attributes they name.
        UserAttr userAttr = Singleton<UserDataManager>.Instance.mUserAttr;
        UnPackAttrData(userAttr, br, true);
    }

    void BAG_ITEM_INIT(BinaryReader br)
    {
        // The full bag is parsed by BagItemInit; change and delete update it afterwards.
        Singleton<UserDataManager>.Instance.mBagDataManager.BagItemInit(br);
    }

    void BAG_ITEM_CHANGE(BinaryReader br)
    {
        // Item changes go to BagItemChange.
        Singleton<UserDataManager>.Instance.mBagDataManager.BagItemChange(br);
    }

    void BAG_ITEM_DEL(BinaryReader br)
    {
        // Item removal goes to BagItemDel.
        Singleton<UserDataManager>.Instance.mBagDataManager.BagItemDel(br);
    }

    void QUEST_INIT(BinaryReader br)
    {
        // The quest log is initialised by QuestLogInit.
        Singleton<UserDataManager>.Instance.mQuestDataManager.QuestLogInit(br);
    }

    void QUEST_ADD_QUEST(BinaryReader br)
    {
        // A newly added quest goes to QuestLogAdd.
        Singleton<UserDataManager>.Instance.mQuestDataManager.QuestLogAdd(br);
    }

    void QUEST_FINISH_QUEST(BinaryReader br)
    {
        // A single finished quest goes to QuestFinished; the batch form uses QuestFinishedMany.
        Singleton<UserDataManager>.Instance.mQuestDataManager.QuestFinished(br);
    }

    void QUEST_UPDATE(BinaryReader br)
    {
        // Quest progress updates go to QuestLogUpdate.
        Singleton<UserDataManager>.Instance.mQuestDataManager.QuestLogUpdate(br);
    }

    void QUEST_DAILY_GET_BACK_PACK_INIT(BinaryReader br)
    {
        // Daily get-back data is initialised by DailyQuestGetBackInit.
        Singleton<UserDataManager>.Instance.mQuestDataManager.DailyQuestGetBackInit(br);
    }

    void QUEST_DAILY_GET_BACK(BinaryReader br)
    {
        // A daily get-back result goes to DailyQuestGetBack.
        Singleton<UserDataManager>.Instance.mQuestDataManager.DailyQuestGetBack(br);
    }

    void QUEST_GIVE_UP_RAND_QUEST(BinaryReader br)
    {
        // Giving up a random quest is parsed by RandQuestGiveUp.
        Singleton<UserDataManager>.Instance.mQuestDataManager.RandQuestGiveUp(br);
    }

    void QUEST_CHECK_FOOD_QUEST(BinaryReader br)
    {
        // QUEST_CHECK_FOOD_QUEST is parsed by FoodQuestChange.
        Singleton<UserDataManager>.Instance.mQuestDataManager.FoodQuestChange(br);
    }

    void QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT(BinaryReader br)
    {
        Singleton<UserDataManager>.Instance.mQuestDataManager.FoodQuestChange(br);
    }

    void QUEST_FINISH_QUEST_MANY(BinaryReader br)
    {
        // Several finished quests in one packet go to QuestFinishedMany.
        Singleton<UserDataManager>.Instance.mQuestDataManager.QuestFinishedMany(br);
    }

    void NPC_SCENSE_ENTER(BinaryReader br)
    {
        // NPC_SCENSE_ENTER is parsed by NpcChange, not by NpcUpate.
        Singleton<UserDataManager>.Instance.mNpcDataManager.NpcChange(br);
    }

    void NPC_DATA_UPATE(BinaryReader br)
    {
        // NPC updates go to NpcUpate.
        Singleton<UserDataManager>.Instance.mNpcDataManager.NpcUpate(br);
    }

    void NPC_DATA_DELETE(BinaryReader br)
    {
        // NPC removal goes to NpcDelete.
        Singleton<UserDataManager>.Instance.mNpcDataManager.NpcDelete(br);
    }

    //找到神秘对手
    void ATTACK_CITY_FIND_ENEMY_ID(BinaryReader br)
    {
        // The payload is parsed by FindEnemyUser on the attack-city manager.
        Singleton<UserDataManager>.Instance.mAttackCityDataManager.FindEnemyUser(br);
    }

    void ATTACK_CITY_INIT(BinaryReader br)
    {
        // Attack-city data is initialised by DataInit.
        Singleton<UserDataManager>.Instance.mAttackCityDataManager.DataInit(br);
    }

    void ATTACK_CITY_LOG_CHANGE(BinaryReader br)
    {
        // Attack-log changes go to BeAttackLogChange.
        Singleton<UserDataManager>.Instance.mAttackCityDataManager.BeAttackLogChange(br);
    }

    void ATTACK_CITY_REMOVE_LOG(BinaryReader br)
    {
        // Log removal goes to RemoveLog.
        Singleton<UserDataManager>.Instance.mAttackCityDataManager.RemoveLog(br);
    }

    /// <summary>
    /// Nothing is read; the opcode only reaches views.
    /// </summary>
    void ATTACK_CITY_ATK_BACK_END(BinaryReader br)
    {
    }

    void TRIAL_TOWER_DATA_CHANGE(BinaryReader br)
    {
        // Trial tower changes go to TrialTowerDataChange.
        Singleton<UserDataManager>.Instance.mTrialTowerDataManager.TrialTowerDataChange(br);
    }

    void EQUIP_SC_ADD_BAG(BinaryReader br)
    {
        // An equipment item added to the bag goes to BagEquipAdd.
        Singleton<UserDataManager>.Instance.mEquipDataManager.BagEquipAdd(br);
    }

    void EQUIP_SC_DEL_BAG(BinaryReader br)
    {
        // Equipment removed from the bag goes to BagEquipDel.
        Singleton<UserDataManager>.Instance.mEquipDataManager.BagEquipDel(br);
    }

    void EQUIP_SC_INIT_BAG(BinaryReader br)
    {
        // The initial equipment bag is parsed by BagEquipInit.
        Singleton<UserDataManager>.Instance.mEquipDataManager.BagEquipInit(br);
    }

    void EQUIP_SC_CHANGE_ATTR(BinaryReader br)
    {
        // Attribute changes on an equipment item go to EquipChangeAttr.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipChangeAttr(br);
    }

    void EQUIP_SC_CHANGE_WASH_ATTR(BinaryReader br)
    {
        // Wash-attribute changes go to EquipChangeWashAttr.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipChangeWashAttr(br);
    }

    void EQUIP_SC_CHANGE_GEM(BinaryReader br)
    {
        // Gem changes go to EquipChangeGem.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipChangeGem(br);
    }

    void EQUIP_WASH(BinaryReader br)
    {
        // The EQUIP_WASH reply is parsed by EquipGetWashAttr.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipGetWashAttr(br);
    }

    void EQUIP_INLAY_GEM(BinaryReader br)
    {
        // Gem inlay results go to EquipInlayGem.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipInlayGem(br);
    }

    void EQUIP_TAKE_DOWN_GEM(BinaryReader br)
    {
        // Gem removal results go to EquipTakeDownGem.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipTakeDownGem(br);
    }

    void EQUIP_EVOLUTION(BinaryReader br)
    {
        // Evolution results go to EquipEvolution.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipEvolution(br);
    }

    void EQUIP_GRADE_UP(BinaryReader br)
    {
        // Grade-up results go to EquipGradeUp.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipGradeUp(br);
    }

    void EQUIP_WEAR(BinaryReader br)
    {
        // Wear results go to EquipWear.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipWear(br);
    }

    void EQUIP_TAKE_OFF(BinaryReader br)
    {
        // Take-off results go to EquipTakeOff.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipTakeOff(br);
    }

    void EQUIP_SC_INIT_HERO_WEAR(BinaryReader br)
    {
        // The heroes' initial worn equipment is parsed by EquipInitHeroWear.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipInitHeroWear(br);
    }

    //建筑升级
    void BUILDING_UP_LV(BinaryReader br)
    {
        // Parsed by BuildingUpLv on the building manager.
        Singleton<UserDataManager>.Instance.mBuildingDataManager.BuildingUpLv(br);
    }

    //建筑图标消失
    void BUILDING_DESTROY(BinaryReader br)
    {
        // Parsed by BuildingDestroy on the building manager.
        Singleton<UserDataManager>.Instance.mBuildingDataManager.BuildingDestroy(br);
    }

    void BUILDING_SC_INIT(BinaryReader br)
    {
        // The initial building data is parsed by BuildingInitData.
        Singleton<UserDataManager>.Instance.mBuildingDataManager.BuildingInitData(br);
    }


    void BUILDING_SC_CHANGE(BinaryReader br)
    {
        // Building updates go to BuildingChange.
        Singleton<UserDataManager>.Instance.mBuildingDataManager.BuildingChange(br);
    }

    void DAILY_ACTIVITY_SC_INIT(BinaryReader br)
    {
        // mUserActionMap is cleared before parsing, so no entry from before this init survives the
        // clear. DAILY_ACTIVITY_SC_CHANGE runs the same parser without it.
        Singleton<UserDataManager>.Instance.mDailyActivityData.mUserActionMap.Clear();
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.DailyActivityInit(br);
    }

    void FOLLOWER_EXPLORE_SC_INIT(BinaryReader br)
    {
        // Follower exploration is initialised by FollowerExploreInit.
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.FollowerExploreInit(br);
    }

    void FOLLOWER_EXPLORE_SC_CHANGE(BinaryReader br)
    {
        // Exploration changes go to FollowerExploreChange.
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.FollowerExploreChange(br);
    }

    void FOLLOWER_EXPLORE_SC_DEL(BinaryReader br)
    {
        // Exploration removal goes to FollowerExploreDel.
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.FollowerExploreDel(br);
    }

    void LOTTERY_ACTIVITY(BinaryReader br)
    {
        // LOTTERY_ACTIVITY is parsed by LotteryActivityChange.
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.LotteryActivityChange(br);
    }

    void LOTTERY_ACTIVITY_SC_INIT(BinaryReader br)
    {
        // The lottery activity is initialised by LotteryActivityInit.
        Singleton<UserDataManager>.Instance.mDailyActivityDataManager.LotteryActivityInit(br);
    }

    void GET_SC_SHOW_MSG(BinaryReader br)
    {
        // GetShowData is called without a target list here. GET_SC_SHOW_MSG_BY_ID passes
        // mGameOverShowMsgDataList instead.
        Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowData(br);
    }

    void CLEAN_SC_SHOW_MSG(BinaryReader br)
    {
        // Reads nothing and empties mShowMsgDataList. The score arena's copied showList is a
        // separate list and is left as it is.
        Singleton<UserDataManager>.Instance.mShowMsgDataManager.mShowMsgDataList.Clear();
    }

    void CHAT_MSG_ADD_ONE(BinaryReader br)
    {
        // One chat message goes to ChatMsgAddOne.
        Singleton<UserDataManager>.Instance.mUserChatDataManager.ChatMsgAddOne(br);
    }

    private void USER_CHAT_LOOK_GOODS_INFO(BinaryReader br)
    {
        // Item lookup results from chat go to ChatLookGoodsInfo.
        Singleton<UserDataManager>.Instance.mUserChatDataManager.ChatLookGoodsInfo(br);
    }

    private void USER_CHAT_LOOK_USER_INFO(BinaryReader br)
    {
        // User lookup results from chat go to ChatLookUserInfo.
        Singleton<UserDataManager>.Instance.mUserChatDataManager.ChatLookUserInfo(br);
    }

    void HERO_GET_SP_SKILL(BinaryReader br)
    {
        // HERO_GET_SP_SKILL is parsed by HeroGetSpSkill.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroGetSpSkill(br);
    }

    void HERO_SC_INIT_SP_SKILL(BinaryReader br)
    {
        // The initial special-skill data is parsed by InitHeroSpSkill.
        Singleton<UserDataManager>.Instance.mHeroDataManager.InitHeroSpSkill(br);
    }

    void HERO_UP_LV_SP_SKILL(BinaryReader br)
    {
        // Special-skill level-ups go to HeroUpLvSpSkill.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroUpLvSpSkill(br);
    }

    //开始玩家升级动画
    void HERO_SC_LV_UP(BinaryReader br)
    {
        // HERO_SC_LVUP is parsed by HeroLvUp.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroLvUp(br);
    }

    //搜索宝物
    void TREASURE_SEARCH_TREASURE(BinaryReader br)
    {
        // Parsed by SearchTreasure on the treasure manager.
        Singleton<UserDataManager>.Instance.mTreasureDataManager.SearchTreasure(br);
    }

    void TREASURE_WIN(BinaryReader br)
    {
        // Shared by TREASURE_WIN and TREASURE_GATE_OVER, so GateWin handles both payloads.
        Singleton<UserDataManager>.Instance.mTreasureDataManager.GateWin(br);
    }

    void COSTLOG_NEXT_PRICE_INIT(BinaryReader br)
    {
        // Next-price data lives on the bag manager and is initialised by CostLogInit.
        Singleton<UserDataManager>.Instance.mBagDataManager.CostLogInit(br);
    }

    void COSTLOG_NEXT_PRICE_CHANGE(BinaryReader br)
    {
        // Next-price updates go to CostLogChange.
        Singleton<UserDataManager>.Instance.mBagDataManager.CostLogChange(br);
    }

    void INVITE_INIT_INFO(BinaryReader br)
    {
        // Friend-invite data is initialised by FriendInviteDataInit.
        Singleton<UserDataManager>.Instance.mFriendInviteDataManager.FriendInviteDataInit(br);
    }

    void INVITE_NEW_INVITER(BinaryReader br)
    {
        // A new inviter is parsed by FriendInviteDataChange.
        Singleton<UserDataManager>.Instance.mFriendInviteDataManager.FriendInviteDataChange(br);
    }

    void STRENGTH_RECOVERY_LOG_INIT(BinaryReader br)
    {
        // The strength recovery log is initialised by StrengthRecoverLogInit.
        Singleton<UserDataManager>.Instance.mStrengthRecoveryDataManager.StrengthRecoverLogInit(br);
    }

    void STRENGTH_RECOVER(BinaryReader br)
    {
        // A recovery event goes to StrengthRecover.
        Singleton<UserDataManager>.Instance.mStrengthRecoveryDataManager.StrengthRecover(br);
    }

    void COUNT_RECOVERY_INIT(BinaryReader br)
    {
        // The count recovery log is initialised by CountRecoveryLogInit.
        Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.CountRecoveryLogInit(br);
    }

    void COUNT_RECOVERY_CHANGE(BinaryReader br)
    {
        // Count recovery changes go to CountRecoveryLogChange.
        Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.CountRecoveryLogChange(br);
    }

    void USE_BREAD_STOVE(BinaryReader br)
    {
        // BREAD_USE_STOVE is parsed by UseBreadStove.
        Singleton<UserDataManager>.Instance.mBreadRoomDataManager.UseBreadStove(br);
    }

    void GET_BREAD(BinaryReader br)
    {
        // BREAD_GET_BREAD is parsed by GetBread.
        Singleton<UserDataManager>.Instance.mBreadRoomDataManager.GetBread(br);
    }

    void BREAD_ROOM_SC_INIT(BinaryReader br)
    {
        // The bread room is initialised by BreadRoomDataInit; BREAD_ROOM_SC_INIT_1 uses a
        // different parser on the same manager.
        Singleton<UserDataManager>.Instance.mBreadRoomDataManager.BreadRoomDataInit(br);
    }

    void RESET_BREAD_STOVE_CD(BinaryReader br)
    {
        // BREAD_STOVE_CD_INIT is parsed by ResetBreadStoveCd.
        Singleton<UserDataManager>.Instance.mBreadRoomDataManager.ResetBreadStoveCd(br);
    }

    void RANK_GET_RANK_INFO(BinaryReader br)
    {
        // Full rank info goes to GetRankInfo.
        Singleton<UserDataManager>.Instance.mRankDataManager.GetRankInfo(br);
    }

    void RANK_GET_SIMP_RANK_INFO(BinaryReader br)
    {
        // The short form of rank info goes to GetSimpRankInfo.
        Singleton<UserDataManager>.Instance.mRankDataManager.GetSimpRankInfo(br);
    }

    //时间同步
    void TIME_SYNC(BinaryReader br)
    {
        // The payload is two int32s: server time, then zone. The time is always applied. A zone of
        // 0 keeps whatever offset was set before, and any other value, such as 8, is passed to
        // SetTimeZoneOffset.
        Int32 time = br.ReadInt32();
        TimeManager.SetTimeSynServer(time);
        Int32 zone = br.ReadInt32();
        if (zone != 0)
        {
            TimeManager.SetTimeZoneOffset(zone);
        }
    }

    void SHOP_SC_INIT_SHOP_GOODS(BinaryReader br)
    {
        // The shop goods list is initialised by InitShopData.
        Singleton<UserDataManager>.Instance.mShopDataManager.InitShopData(br);
    }

    void SHOP_SC_INIT_SYS_SHOP_GOODS(BinaryReader br)
    {
        // The system shop goods are initialised by InitSysGoodsData.
        Singleton<UserDataManager>.Instance.mShopDataManager.InitSysGoodsData(br);
    }

    void SHOP_SC_CHANGE_GOODS(BinaryReader br)
    {
        // Goods changes go to ChangeGoodsData.
        Singleton<UserDataManager>.Instance.mShopDataManager.ChangeGoodsData(br);
    }

    void SHOP_SC_CHANGE_SHOP(BinaryReader br)
    {
        // Shop changes go to ChangeShopData.
        Singleton<UserDataManager>.Instance.mShopDataManager.ChangeShopData(br);
    }

    void SHOP_SC_SYS_CHANGE_GOODS(BinaryReader br)
    {
        // System goods changes go to ChangeSysGoodsData.
        Singleton<UserDataManager>.Instance.mShopDataManager.ChangeSysGoodsData(br);
    }

    void SHOP_SC_CHANGE_GOBLIN_SHOP(BinaryReader br)
    {
        // Goblin shop changes go to ChangeGoblinShop.
        Singleton<UserDataManager>.Instance.mShopDataManager.ChangeGoblinShop(br);
    }

    void OA_INIT(BinaryReader br)
    {
        // OA data is initialised by OADataInit; OA_CHANGE and OA_RECEIVE_REWARDS both update it
        // through OADataChange.
        Singleton<UserDataManager>.Instance.mOADataManager.OADataInit(br);
    }

    void OA_CHANGE(BinaryReader br)
    {
        // OA changes go to OADataChange.
        Singleton<UserDataManager>.Instance.mOADataManager.OADataChange(br);
    }

    void OA_RECEIVE_REWARDS(BinaryReader br)
    {
        // Reward receipt uses the OADataChange parser it shares with OA_CHANGE, so both payloads
        // share one layout.
        Singleton<UserDataManager>.Instance.mOADataManager.OADataChange(br);
    }

    void OA_NEW_USE_LUCKBOX(BinaryReader br)
    {
        // Luck-box use results go to NewOA_LuckBox.
        Singleton<UserDataManager>.Instance.mOADataManager.NewOA_LuckBox(br);
    }

    void OA_NEW_GET_LUCKBOX_LUCK_USERS(BinaryReader br)
    {
        // The list of luck-box winners goes to UpdateLuckBoxUsers.
        Singleton<UserDataManager>.Instance.mOADataManager.UpdateLuckBoxUsers(br);
    }

    void FUNCTION_DATA_INIT(BinaryReader br)
    {
        // Function data is initialised by FunctionDataInit.
        Singleton<UserDataManager>.Instance.mFunctionDataManager.FunctionDataInit(br);
    }

    void FUNCTION_DATA_CHANGE(BinaryReader br)
    {
        // Function changes go to FunctionDataChange.
        Singleton<UserDataManager>.Instance.mFunctionDataManager.FunctionDataChange(br);
    }

    void FUNCTION_SET_FUN_NOT_FIRST(BinaryReader br)
    {
        // The not-first-open mark is parsed by SetFunctionNotFirstOpen.
        Singleton<UserDataManager>.Instance.mFunctionDataManager.SetFunctionNotFirstOpen(br);
    }

    void GM_CHAT_USER_DATA_INIT(BinaryReader br)
    {
        // GM chat data is initialised by GMChatInit.
        Singleton<UserDataManager>.Instance.mGMChatDataManager.GMChatInit(br);
    }

    void GM_CHAT_USER_SEND_MSG(BinaryReader br)
    {
        // GMCHAT_USER_SEND_MSG is parsed by GMChatChange.
        Singleton<UserDataManager>.Instance.mGMChatDataManager.GMChatChange(br);
    }

    void GET_RECOMMEND_SERVER(BinaryReader br)
    {
        // Fills the server list, then closes loading itself, whether or not OnRecive already
        // closed it for a matching wait opcode.
        Singleton<UserDataManager>.Instance.recommendServerManager.InitServerList(br);        

        GlobalModule.Instance.CloseLoading();
    }

    void REWARD_SC_CHOOSE(BinaryReader br)
    {
        // The chosen reward id is read by ReadRewardId.
        Singleton<UserDataManager>.Instance.mNormalDataManager.ReadRewardId(br);
    }

    //充值返回
    void RECHARGE_SC_INIT(BinaryReader br)
    {
        // Recharge data is initialised by InitReChargeData; RECHARGE_SC_INIT_1 calls
        // InitReChargeData_1 directly.
        Singleton<UserDataManager>.Instance.mRechargeDataManager.InitReChargeData(br);
    }

    void RECHARGE_SC_CHANGE(BinaryReader br)
    {
        // Recharge changes go to ChangeChargeData.
        Singleton<UserDataManager>.Instance.mRechargeDataManager.ChangeChargeData(br);
    }

    void PAY_GET_ORDER_ID(BinaryReader br)
    {
        // The order-id reply is parsed by RechargeGetInfo on the recharge manager.
        Singleton<UserDataManager>.Instance.mRechargeDataManager.RechargeGetInfo(br);
    }

    //新手引导剧情触发
    void PLOT_SC_TRIGGER(BinaryReader br)
    {
        // The plot id is read by ReadPlotId; PLOT_TRIGGER_FINISH sets it back to 0.
        Singleton<UserDataManager>.Instance.mNormalDataManager.ReadPlotId(br);
    }

    void PLOT_TRIGGER_FINISH(BinaryReader br)
    {
        // Reads no payload and puts mPlotId back to 0.
        Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId = 0;
        Debuger.Log("完成剧情 " + Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId, Color.yellow);
    }

    void GUIDE_SC_TRIGGER(BinaryReader br)
    {
        // The guide id is read by ReadGuideId.
        Singleton<UserDataManager>.Instance.mNormalDataManager.ReadGuideId(br);
    }

    private HeroPro Test(int a)
    {
        HeroPro testb = null;
        if(mLuaHander.UseLua<HeroPro, int>("Test",out testb,a))
        {
            return testb;
        }
        return testb;
    }

    /// <summary>
    /// Asks the Lua OnRecive function to parse the packet. Lua's boolean is returned only when
    /// UseLua reports that the call went through. Otherwise the result is false and the C# switch
    /// parses the packet.
    /// </summary>
    bool CallLua(int protocl, BinaryReader br)
    {
        bool iLuaPacketOver = false;
        if (mLuaHander.UseLua<bool, int, BinaryReader>("OnRecive", out iLuaPacketOver, protocl, br))
        {
            return iLuaPacketOver;
        }

        return false;
    }

    void SYSTEM_SWITCH(BinaryReader br)
    {
        // SYSTEM_SWITCH changes go to ChangeUserSwitchData.
        Singleton<UserDataManager>.Instance.mNormalDataManager.ChangeUserSwitchData(br);
    }

    void SYSTEM_SWITCH_SC_INIT(BinaryReader br)
    {
        // The init parser is given mUserSwitchMap as its target.
        Singleton<UserDataManager>.Instance.mNormalDataManager.InitUserSwitchData(br, Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap);
    }

    void HERO_COLOR_SC_ADD_VALUE(BinaryReader br)
    {
        // One int32 is stored in mHeroDataManager.mBreadValue and then logged.
        Singleton<UserDataManager>.Instance.mHeroDataManager.mBreadValue = br.ReadInt32();
        Debug.Log("HERO_COLOR_SC_ADD_VALUE " + Singleton<UserDataManager>.Instance.mHeroDataManager.mBreadValue);
    }

    void PLAT_VERSION_INFO(BinaryReader br)
    {
        // Version info is parsed by the platform version-code manager, not by UserDataManager.
        Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.ChangePlatVersionCode(br);
    }

    void FOLLOWER_EXPLORE_SC_RATE(BinaryReader br)
    {
        // Five int32s in order: explorer id, base rate, extra rate, final rate, result. They are
        // only logged, not stored.
        int explorer_id = br.ReadInt32();
        int baseRate = br.ReadInt32();
        int extraRate = br.ReadInt32();
        int rate = br.ReadInt32();
        int value = br.ReadInt32();
        Debug.Log("随从探险成功率：探险ID=" + explorer_id + "基础成功率=" + baseRate + " " + extraRate + "最终成功率=" + rate + "探险结果=" + value);
    }

    void GM_RELOAD_TABLE(BinaryReader br)
    {
        // Reads no payload. It shows a tip whose callback loads the Login level; the last argument
        // is false, as in ShowNotCloseWindow.
        GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("PacketManager_LoadTableStr"), () =>
        {
            GlobalModule.Instance.LoadLevel("Login");
        }, false);
    }

    void LEAGUE_SC_INFO_CHANGE(BinaryReader br)
    {
        // League info changes go to ChangeLeagueInfo.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.ChangeLeagueInfo(br);
    }

    void LEAGUE_SC_USER_INFO_ADD(BinaryReader br)
    {
        // An added member goes to AddLeagueUserInfo.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.AddLeagueUserInfo(br);
    }

    void LEAGUE_SC_USER_INFO_CHANGE(BinaryReader br)
    {
        // Member changes go to ChangeLeagueUserInfo.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.ChangeLeagueUserInfo(br);
    }

    void LEAGUE_SC_REQUEST_USER_INFO_CHANGE(BinaryReader br)
    {
        // Join-request changes go to ChangeLeagueRequestInfo.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.ChangeLeagueRequestInfo(br);
    }

    void LEAGUE_SC_REQUEST_USER_INFO_DEL(BinaryReader br)
    {
        // One join request is removed by DelLeagueRequestInfoPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.DelLeagueRequestInfoPack(br);
    }

    void LEAGUE_SC_REQUEST_USER_INFO_DEL_ALL(BinaryReader br)
    {
        // All join requests are removed by DelLeagueRequestAllInfoPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.DelLeagueRequestAllInfoPack(br);
    }

    void LEAGUE_SC_USER_JOIN(BinaryReader br)
    {
        // One int32 is stored in mJoinUserId and logged at error level.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.mJoinUserId = br.ReadInt32();
        Debuger.LogError("LEAGUE_SC_USER_JOIN " + Singleton<UserDataManager>.Instance.mLeagueDataManager.mJoinUserId);
    }

    void LEAGUE_SC_USER_INFO_DEL(BinaryReader br)
    {
        // Member removal goes to DelLeagueUserInfoPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.DelLeagueUserInfoPack(br);
    }

    void LEAGUE_SC_POSITION_CHANGE(BinaryReader br)
    {
        // Three int32s in order, into mPositionUserId, mPositionTargerUserId and mPosition.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.mPositionUserId = br.ReadInt32();
        Singleton<UserDataManager>.Instance.mLeagueDataManager.mPositionTargerUserId = br.ReadInt32();
        Singleton<UserDataManager>.Instance.mLeagueDataManager.mPosition = br.ReadInt32();
    }

    void LEAGUE_GET_LIST(BinaryReader br)
    {
        // The league list goes to LeagueGetListPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueGetListPack(br);
    }

    void LEAGUE_SC_INFO_INIT(BinaryReader br)
    {
        // League info is initialised by InitLeagueInfoPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.InitLeagueInfoPack(br);
    }

    void LEAGUE_SC_IMPEACH_INFO_CHANGE(BinaryReader br)
    {
        // Impeach info changes go to ChangeLeagueImpeachInfoPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.ChangeLeagueImpeachInfoPack(br);
    }

    void LEAGUE_SC_LOG_ADD(BinaryReader br)
    {
        // New log entries go to ChangeLeagueLogInfoPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.ChangeLeagueLogInfoPack(br);
    }

    void LEAGUE_SC_LOG_DEL(BinaryReader br)
    {
        // Log removal goes to DelLeagueLogInfoPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.DelLeagueLogInfoPack(br);
    }

    void LEAGUE_GET_OTHER_LEAGUE_INFO(BinaryReader br)
    {
        // Another league's info goes to GetTargetLeagueInfo.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.GetTargetLeagueInfo(br);
    }

    void LEAGUE_GET_CAN_REQUEST_LIST(BinaryReader br)
    {
        // The list of leagues that can be requested goes to LeagueGetCanRequestListPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueGetCanRequestListPack(br);
    }

    void LEAGUE_SCIENCE_INIT(BinaryReader br)
    {
        // League science is initialised by LeagueScienceInitPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueScienceInitPack(br);
    }

    void LEAGUE_SCIENCE_UP_LV(BinaryReader br)
    {
        // Science level-ups go to LeagueScienceUpLv.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueScienceUpLv(br);
    }

    void LEAGUE_WAR_GET_DAY_SORT(BinaryReader br)
    {
        // The daily war ranking goes to LeagueGetWarDaySortPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueGetWarDaySortPack(br);
    }

    void LEAGUE_WAR_GET_WEEK_SORT(BinaryReader br)
    {
        // The weekly war ranking goes to LeagueGetWarWeekSortPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueGetWarWeekSortPack(br);
    }

    void LEAGUE_WAR_GET_USER_SORT(BinaryReader br)
    {
        // The user war ranking goes to LeagueGetWarUserSortPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueGetWarUserSortPack(br);
    }

    void LEAGUE_WAR_GET_MATCH_INFO(BinaryReader br)
    {
        // War match info goes to LeagueWarGetMatchInfoPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueWarGetMatchInfoPack(br);
    }

    void TEAM_BATTLE_ENTER_LOBBY(BinaryReader br)
    {
        // Lobby rooms are initialised by InitTeamRoomInLobby; change and delete update them later.
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitTeamRoomInLobby(br);
    }

    void TEAM_BATTLE_ROOM_LOBBY_CHANGE(BinaryReader br)
    {
        // Lobby room changes go to ChangeTeamRoomInLobby.
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.ChangeTeamRoomInLobby(br);
    }

    void TEAM_BATTLE_ROOM_DELETE(BinaryReader br)
    {
        // Lobby room removal goes to DeleteTeamRoomInLobby.
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.DeleteTeamRoomInLobby(br);
    }

    void TEAM_BATTLE_ROOM_SEAT_INIT(BinaryReader br)
    {
        // TEAM_BATTLE_ROOM_INIT lands here and is parsed by InitTeamRoomSeat.
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitTeamRoomSeat(br);
    }

    void TEAM_BATTLE_ROOM_SEAT_CHANGE(BinaryReader br)
    {
        // Seat changes go to ChangeTeamRoomSeat.
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.ChangeTeamRoomSeat(br);
    }

    void TEAM_BATTLE_EXIT(BinaryReader br)
    {
        // Returns without reading; only the view notification follows.
        return;
    }

    void TEAM_BATTLE_SELF_ROOM(BinaryReader br)
    {
        // Shared by the create and join replies, both parsed by InitSelfRoomData.
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.InitSelfRoomData(br);
    }

    void SYS_NOTICE_SC_CHANGE(BinaryReader br)
    {
        // System notice changes go to ChangeSysNoticePack.
        Singleton<UserDataManager>.Instance.mNormalDataManager.ChangeSysNoticePack(br);
    }

    void TDGA_ON_REWARD_GOLD(BinaryReader br)
    {
        // The payload is a string type, then an int32 amount. MyTdgaWrap.OnReward takes them in
        // the opposite order, amount first.
        var type = GetString(br);
        var amount = br.ReadInt32();
        MyTdgaWrap.OnReward(amount, type);
    }

    void TDGA_GOLD_USE(BinaryReader br)
    {
        // Type, amount and id are read in that order and passed through unchanged.
        var type = GetString(br);
        var amount = br.ReadInt32();
        var id = br.ReadInt32();
        MyTdgaWrap.GoldUse(type, amount, id);
    }

    void TDGA_CHARGE_REQUEST(BinaryReader br)
    {
        // isOutDebug is a local that is always true, so the extra success report below depends
        // only on ServerConfig.mIsTest.
        bool isOutDebug = true;
        var orderId = GetString(br);
        var iapId = GetString(br);
        // The amount is a 4-byte float, the only non-int32 number in these analytics packets.
        var currencyAmount = br.ReadSingle();
        var currencyType = GetString(br);
        var virtualCurrencyAmount = br.ReadInt32();
        var paymentType = GetString(br);
        // Fields are read in the order orderId, iapId, amount, currency type, virtual amount,
        // payment type, and passed in that same order.
        MyTdgaWrap.OnChargeRequest(orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);

        if (isOutDebug && Singleton<ServerConfig>.Instance.mIsTest)
        {
            MyTdgaWrap.OnChargeSuccess(orderId);
        }
    }

    void TDGA_CHARGE_FINISH(BinaryReader br)
    {
        var orderId = GetString(br);
        // One string, the order id, reported as a successful charge.
        MyTdgaWrap.OnChargeSuccess(orderId);
    }

    void TDGA_TASK_BEGEGIN(BinaryReader br)
    {
        var taskIdStr = GetString(br);
        // One task-id string, reported as task begin.
        MyTdgaWrap.OnTaskBegin(taskIdStr);
    }

    void TDGA_TASK_FINISH(BinaryReader br)
    {
        var taskIdStr = GetString(br);
        // One task-id string, reported as completed and then logged.
        MyTdgaWrap.OnTaskCompleted(taskIdStr);

        Debuger.Log("TDGA_TASK_FINISH taskIdStr = " + taskIdStr);
    }

    void TDGA_TASK_FAIL(BinaryReader br)
    {
        var taskIdStr = GetString(br);
        // Task id, then the failure reason, both strings.
        var failReason = GetString(br);
        MyTdgaWrap.OnTaskFailed(taskIdStr, failReason);
    }

    void WORLD_BOSS_OPEN_PANEL(BinaryReader br)
    {
        // The world boss panel reply is parsed by OpenPanelBackFun.
        Singleton<UserDataManager>.Instance.mWorldBossDataManager.OpenPanelBackFun(br);
    }

    void WORLD_BOSS_BATTLE_ENTER(BinaryReader br)
    {
        // Battle entry goes to EnterBattle.
        Singleton<UserDataManager>.Instance.mWorldBossDataManager.EnterBattle(br);
    }

    void WORLD_BOSS_SYN_HP(BinaryReader br)
    {
        // Boss HP sync goes to SynBossHp.
        Singleton<UserDataManager>.Instance.mWorldBossDataManager.SynBossHp(br);
    }

    void WORLD_BOSS_GET_HP_WITHOUT_BATTLE(BinaryReader br)
    {
        // Boss HP outside battle goes to UpdateBossHpWithoutBattle.
        Singleton<UserDataManager>.Instance.mWorldBossDataManager.UpdateBossHpWithoutBattle(br);
    }

    void WORLD_BOSS_NEW_OTHER_ATKER(BinaryReader br)
    {
        // Another attacker joining the battle goes to NewOtherAtkerEnterBattle.
        Singleton<UserDataManager>.Instance.mWorldBossDataManager.NewOtherAtkerEnterBattle(br);
    }

    void WORLD_BOSS_GET_OPEN_INFO(BinaryReader br)
    {
        // The boss open info goes to GetBossOpenInfo.
        Singleton<UserDataManager>.Instance.mWorldBossDataManager.GetBossOpenInfo(br);
    }

    void SCORE_ARENA_GET_USER_INFO(BinaryReader br)
    {
        // Score arena user info goes to GetUserInfo.
        Singleton<UserDataManager>.Instance.mScoreArenaDataManager.GetUserInfo(br);
    }

    void RANDOM_GATE_INIT(BinaryReader br)
    {
        // The random gate is initialised by DataInit on its manager.
        Singleton<UserDataManager>.Instance.mRandomGateDataManager.DataInit(br);
    }

    void RANDOM_GATE_ATK_BEGIN(BinaryReader br)
    {
        // RANDOM_GATE_ATK_BEGIN and RANDOM_GATE_GET_SUM_HP both go to BOSSHpInit, so they share
        // one payload layout.
        Singleton<UserDataManager>.Instance.mRandomGateDataManager.BOSSHpInit(br);
    }

    void RANDOM_GATE_GET_SUM_HP(BinaryReader br)
    {
        // Same BOSSHpInit parser as the attack-begin reply.
        Singleton<UserDataManager>.Instance.mRandomGateDataManager.BOSSHpInit(br);
    }

    void HERO_GRADE_ADD_EXP(BinaryReader br)
    {
        // Hero grade experience gains go to HeroGradeAddExpPack.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroGradeAddExpPack(br);
    }

    void HERO_SC_SOUL_STAR_INIT(BinaryReader br)
    {
        // Hero soul-star data is initialised by HeroSoulStarInitPack.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroSoulStarInitPack(br);
    }

    void HERO_SC_STAR_MAP_UP(BinaryReader br)
    {
        // Star-map upgrades go to HeroStarMapUpPack.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroStarMapUpPack(br);
    }

    void HERO_SC_CHANGE_STAR_LINE(BinaryReader br)
    {
        // Star-line changes go to HeroChangeStarLinePack.
        Singleton<UserDataManager>.Instance.mHeroDataManager.HeroChangeStarLinePack(br);
    }

    void EQUIP_SC_INSCRIPTION_INIT(BinaryReader br)
    {
        // Inscription data is initialised by EqupInscriptionInitPack.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EqupInscriptionInitPack(br);
    }
    void EQUIP_SC_INSCRIPTION_UP(BinaryReader br)
    {
        // Inscription upgrades go to EquipInscriptionUpPack.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipInscriptionUpPack(br);
    }

    void EQUIP_SC_CHANGE_INSCRIPTION(BinaryReader br)
    {
        // Inscription changes go to EquipChangeInscriptionPack.
        Singleton<UserDataManager>.Instance.mEquipDataManager.EquipChangeInscriptionPack(br);
    }

    void LEAGUE_GET_BOSS_LIST(BinaryReader br)
    {
        // The league boss list goes to LeagueGetBossList.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueGetBossList(br);
    }

    void LEAGUE_BOSS_WAR_ENTER(BinaryReader br)
    {
        // Boss war entry goes to LeagueBossWarEnterPack.
        Singleton<UserDataManager>.Instance.mLeagueDataManager.LeagueBossWarEnterPack(br);
    }

    void LEAGUE_BOSS_WAR_LEAVE(BinaryReader br)
    {
        // Reads no payload and empties mBossTroopMap on the troop manager.
        Singleton<UserDataManager>.Instance.mTroopDataManager.mBossTroopMap.Clear();
    }
}
