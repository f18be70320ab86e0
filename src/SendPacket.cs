/*
 * Builds binary request packets for a game client and hands each finished byte buffer to
 * UnitySocket.Send; the request methods map one game action to an opcode plus arguments. There are
 * two encodings: SendPacketData writes an Int32 total length, an Int16 opcode and then typed
 * values (Int16, bool, Int32, Int64, length-prefixed UTF-8 strings, Single, Double, enums as
 * Int32), while SendSendPacketCryptDataNotWait first turns every value into a Cryptop-encrypted
 * string, optionally preceded by a hash string, and writes only strings. Packets with lists are
 * assembled in the shared mSendPacketDataList through SendPacketIni, then Push or PushCrypt calls,
 * then SendToServer, so one such sequence must not be interleaved with another. Each send through
 * SendPacketData or SendPacketCryptData sets mWaitOpCode to PROC_CLIENT_SUCCESS, and methods that
 * await a reply store their own opcode after the send returns. Most request methods finish by
 * calling GlobalModule's ShowLoading.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;


[LuaExport]
public class SendPacket : Singleton<SendPacket>
{
    #region 公共变量
    /// <summary>
    /// Opcode of the request whose reply is awaited. SendPacketData and SendPacketCryptData set it
    /// to PROC_CLIENT_SUCCESS on every send, and the wait variants and several builder methods then
    /// overwrite it with their own opcode, so the value after a call depends on which send path ran
    /// last.
    /// </summary>
    public Opcodes mWaitOpCode;
    #endregion

    #region 私有变量
    //默认true
    private bool mHasGetWaitOpCode = true;

    /// <summary>
    /// Working list for the builder path: index 0 holds the opcode as a boxed Int16 and the
    /// following entries are the arguments in push order. Only SendPacketIni clears it, so a new
    /// sequence must start with SendPacketIni or it will carry old entries.
    /// </summary>
    private List<System.Object> mSendPacketDataList = new List<object>();
    #endregion

    #region 重写基类方法
    /// <summary>
    /// Protected, so code outside the class and its subclasses cannot create an instance with new.
    /// </summary>
    protected SendPacket()
    {
        mHasGetWaitOpCode = true;
    }

    /// <summary>
    /// Leaves mWaitOpCode as it is and only calls ShowLoading; the battle-result senders call it
    /// after assigning mWaitOpCode, so the opcode they stored stays in place.
    /// </summary>
    public void ResetWaitOpCode()
    {
        GlobalModule.Instance.ShowLoading();
    }

    public void GetWaitOpCode()
    {
    }

    public void CheckWaitOpCodeBack()
    {
    }
    #endregion

    #region 不加密封包
    /// <summary>
    /// push 普通封包
    /// </summary>
    /// <param name="val"></param>
    public void PushLong(long val)
    {
        // Appended as a boxed Int64, so SendPacketData writes it as 8 raw bytes; nothing on this
        // path is encrypted.
        mSendPacketDataList.Add(val);
    }

    /// <summary>
    /// push 普通封包
    /// </summary>
    /// <param name="val"></param>
    public void PushInt(int val)
    {
        // Boxed as Int32 and written as 4 raw bytes by SendPacketData.
        mSendPacketDataList.Add(val);
    }

    /// <summary>
    /// push 普通封包
    /// </summary>
    /// <param name="val"></param>
    public void PushInt16(Int16 val)
    {
        // Boxed as Int16 and written as 2 raw bytes, the same width as the opcode field.
        mSendPacketDataList.Add(val);
    }

    /// <summary>
    /// push 普通封包 
    /// </summary>
    /// <param name="str"></param>
    public void PushString(string str)
    {
        // Written later as an Int16 UTF-8 byte count followed by the bytes, so "ab" takes 4 bytes;
        // a null entry would throw at the GetType call in SendPacketData.
        mSendPacketDataList.Add(str);
    }

    /// <summary>
    /// push 加密封包 
    /// </summary>
    /// <param name="val"></param>
    public void PushCryptLong(long val)
    {
        // Encrypts the decimal text of the value with the current UserDataManager key, so the
        // server receives a string rather than 8 raw bytes.
        string str = Cryptop.Encrypt(val.ToString(), Singleton<UserDataManager>.Instance.key);
        // With mEncryptType equal to 1 a hash number of the key's text joined to the ciphertext is
        // appended first, as a decimal string, and the ciphertext follows; with any other value
        // only the ciphertext is appended. The server therefore reads one or two strings per
        // value.
        if (Singleton<UserDataManager>.Instance.mEncryptType == 1)
        {
            int hashStr = Cryptop.GetHashNum(Singleton<UserDataManager>.Instance.key.ToString() + str);
            string b = hashStr.ToString();
            mSendPacketDataList.Add(b);
        }
        mSendPacketDataList.Add(str);
    }

    /// <summary>
    /// push 加密封包 
    /// </summary>
    /// <param name="val"></param>
    public void PushCryptInt(int val)
    {
        // Same scheme as PushCryptLong for an int: PushCryptInt(5) encrypts the text "5".
        string str = Cryptop.Encrypt(val.ToString(), Singleton<UserDataManager>.Instance.key);
        // The hash string, when present, goes before the ciphertext, matching the order used by
        // PushCryptLong and PushCryptString.
        if (Singleton<UserDataManager>.Instance.mEncryptType == 1)
        {
            int hashStr = Cryptop.GetHashNum(Singleton<UserDataManager>.Instance.key.ToString() + str);
            string b = hashStr.ToString();
            mSendPacketDataList.Add(b);
        }
        mSendPacketDataList.Add(str);
    }

    /// <summary>
    /// push 加密封包 
    /// </summary>
    /// <param name="str"></param>
    public void PushCryptString(String str)
    {
        // The text is encrypted as given, without a ToString step; the hash rule below is the same
        // as for the numeric variants.
        string newStr = Cryptop.Encrypt(str, Singleton<UserDataManager>.Instance.key);
        if (Singleton<UserDataManager>.Instance.mEncryptType == 1)
        {
            int hashStr = Cryptop.GetHashNum(Singleton<UserDataManager>.Instance.key.ToString() + newStr);
            string b = hashStr.ToString();
            mSendPacketDataList.Add(b);
        }
        mSendPacketDataList.Add(newStr);
    }

    /// <summary>
    /// 发送普通封包
    /// </summary>
    public void SendToServer()
    {
        // Entry 0 is the opcode stored by SendPacketIni and the rest become the argument array;
        // after Ini, PushInt(7), PushString("a") the call sends that opcode with arguments [7,
        // "a"].
        int count = mSendPacketDataList.Count;
        // SendPacketIni must have run first: with an empty list count - 1 is -1 and the array
        // cannot be created.
        object[] Requst = new object[count - 1];
        for (int i = 1; i < count; ++i)
        {
            Requst[i - 1] = mSendPacketDataList[i];
        }

        // The unboxing cast relies on SendPacketIni having stored a boxed Int16. The list keeps
        // its contents after this call until the next SendPacketIni.
        SendPacketData((Int16)mSendPacketDataList[0], Requst);
    }

    /// <summary>
    /// 初始化 普通封包
    /// </summary>
    /// <param name="opcodes"></param>
    public void SendPacketIni(Opcodes opcodes)
    {
        // Clearing drops anything left from an earlier packet, including entries pushed by a
        // method that returned before sending.
        mSendPacketDataList.Clear();

        // Stored as Int16 so SendToServer can unbox it straight into SendPacketData's 2-byte
        // opcode parameter.
        mSendPacketDataList.Add((Int16)opcodes);
    }

    /// <summary>
    /// 发送封包 等待服务器回复
    /// </summary>
    /// <param name="opCode"></param>
    /// <param name="dataList"></param>
    public void SendPacketDataWaitOpCode(Int16 opCode, params System.Object[] dataList)
    {
        // Order matters: SendPacketData resets mWaitOpCode to PROC_CLIENT_SUCCESS, so the awaited
        // opcode can only be stored after it returns.
        SendPacketData(opCode, dataList);
        mWaitOpCode = (Opcodes)opCode;
    }

    /// <summary>
    /// Makes two passes over dataList: the first sums the exact byte size and the second writes
    /// into a buffer of exactly that size, so both passes must size and write every type the same
    /// way.
    /// </summary>
    public void SendPacketData(Int16 opcode, params System.Object[] dataList)
    {
        // Every plain send starts by marking that no reply is awaited; callers that wait overwrite
        // this after the call returns.
        mWaitOpCode = Opcodes.PROC_CLIENT_SUCCESS; //客户端请求还未服务器回复的wait操作码统一都是这个

        //封包长度
        Int32 length = 4; //封包总长度 Int 类型 4Byte
        //封包命令
        length += 2;//封包命令 Int16，占用2个字节
        //封包参数
        foreach (object o in dataList)
        {

            // GetType on a null argument throws here, before the try block, so the exception
            // reaches the caller and nothing is sent; CHAT_CS_SEARCH_USER replaces a null nickname
            // with an empty string for this reason.
            Type t = o.GetType();
            if (t == typeof(Int16))
            {
                length += 2;
            }
            else if (t == typeof(bool))
            {
                length += 1;
            }
            else if (t == typeof(Int32))
            {
                length += 4;
            }
            else if (t == typeof(Int64))
            {
                length += 8;
            }
            else if (t == typeof(String))
            {
                // A string costs its 2-byte length prefix plus its UTF-8 byte count, not its
                // character count: "é" is 2 UTF-8 bytes, so it adds 4.
                length += 2;
                length += Encoding.UTF8.GetBytes((String)o).Length;
            }
            else if (t == typeof(Single))
            {
                length += 4;
            }
            else if (t == typeof(Double))
            {
                length += 8;
            }
            else if (t.IsEnum)
            {
                // Enums are counted as 4 bytes, matching the Int32 write in the second pass.
                length += 4;
            }else{
                // An unsupported type adds no bytes; it is logged here and again in the write pass
                // and is left out of the packet, so the server sees one argument fewer.
                Debug.LogError("sendtype not support, type = " + t);
            }

        }

        // The buffer is sized exactly: the header is 4 + 2 bytes, so one Int32 and the string "ab"
        // give 6 + 4 + (2 + 2) = 14.
        Byte[] data = new Byte[length];
        // A MemoryStream over a fixed array cannot grow, so a write past the computed length
        // throws, is caught below and the packet is not sent.
        MemoryStream ms = new MemoryStream(data);
        BinaryWriter bw = new BinaryWriter(ms);

        try
        {
            //写入数据
            bw.Write(length);
            // The length written just before this line counts itself and the opcode; BinaryWriter
            // writes both, like every value after them, in little-endian order.
            bw.Write(opcode);

            #region 写数据
            //参数
            foreach (object o in dataList)
            {
                Type t = o.GetType();
                if (t == typeof(Int16))
                {
                    bw.Write((Int16) o);
                }
                else if (t == typeof(bool))
                {
                    bw.Write((bool) o);
                }
                else if (t == typeof(Int32))
                {
                    bw.Write((Int32) o);
                }
                else if (t == typeof(Int64))
                {
                    bw.Write((Int64) o);
                }
                else if (t == typeof(String))
                {
                    // The prefix is the UTF-8 byte count cast to Int16, so a string must stay
                    // within 32767 bytes for the prefix to be correct.
                    Int16 strlen = (Int16)Encoding.UTF8.GetBytes((String)o).Length;
                    bw.Write(strlen);
                    bw.Write(Encoding.UTF8.GetBytes((String)o));
                }
                else if (t == typeof(Single))
                {
                    bw.Write((Single) o);
                }
                else if (t == typeof(Double))
                {
                    bw.Write((Double) o);
                }
                else if (t.IsEnum)
                {
                    // The (int) cast unboxes the enum, which succeeds only when the enum's
                    // underlying type is int.
                    bw.Write((int) o);
                }
                else
                {
                    Debug.LogError("sendtype not support, type = " + t);
                }

            }
            #endregion

            // The whole buffer goes out in one call; an exception from writing or sending is
            // logged and swallowed, so callers get no sign that the packet was lost.
            UnitySocket.Send(data);
        }
        catch (Exception e)
        {
            Debuger.LogError(e.ToString());
        }
        finally
        {
            // Runs on success and on failure, releasing the stream and the writer.
            ms.Close();
            ms.Dispose();
            bw.Close();
        }
    }

    #endregion

    #region 加密封包
    /// <summary>
    /// 发送加密封包 等待服务器回复
    /// </summary>
    /// <param name="op"></param>
    /// <param name="dataList"></param>
    public void SendPacketCryptDataWaitOpCode(Opcodes op, params System.Object[] dataList)
    {
        
        // Sends first and stores op afterwards, because SendPacketCryptData resets mWaitOpCode to
        // PROC_CLIENT_SUCCESS; swapping the two lines would lose the awaited opcode.
        SendPacketCryptData(op, dataList);
        mWaitOpCode = op;
    }

    /// <summary>
    /// 只负责发送，不设置wait
    /// </summary>
    /// <param name="op"></param>
    /// <param name="dataList"></param>
    public void SendSendPacketCryptDataNotWait(Opcodes op, params System.Object[] dataList)
    {
        //发包用的字符串
        List<string> crtpStrList = new List<string>();
        // Every argument becomes text before encryption: numbers through ToString and bools as "1"
        // or "0", then each text is encrypted with the UserDataManager key.
        foreach (object o in dataList)
        {
            System.Type t = o.GetType();
            // Enums are not in this list, so callers cast enum values to int first; an enum passed
            // directly is logged and dropped.
            if (t == typeof(Int32) || t == typeof(Int64)
              || t == typeof(String) || t == typeof(bool) ||
              t == typeof(Int16) || t == typeof(Single)
              || t == typeof(Double))
            {
                String s = o.ToString();
                if (t == typeof(bool))
                {
                    bool b = (bool)o;
                    // A bool is sent as "1" or "0", not as "True" or "False".
                    s = (b ? 1 : 0) + "";
                }
                string str = Cryptop.Encrypt(s, Singleton<UserDataManager>.Instance.key);
                // Same hash rule as the PushCrypt methods: with mEncryptType 1 each argument
                // yields a hash string and then its ciphertext, otherwise just the ciphertext.
                if (Singleton<UserDataManager>.Instance.mEncryptType == 1)
                {
                    int hashStr = Cryptop.GetHashNum(Singleton<UserDataManager>.Instance.key.ToString() + str);
                    string b = hashStr.ToString();
                    crtpStrList.Add(b);
                }
                crtpStrList.Add(str);
            }
            else
            {
                // An unsupported type is skipped, so the packet holds fewer strings than there
                // were arguments.
                Debug.LogError("sendCryptType not support, type = " + t);
            }


        }
        #region 长度
        //封包长度
        Int32 length = 4; //封包总长度 Int 类型 4Byte
        //封包命令
        length += 2;//封包命令 Int16，占用2个字节
        //封包参数
        foreach (String s in crtpStrList)
        {
            // Each string costs 2 bytes of length plus its UTF-8 bytes; two strings of 10 and 12
            // bytes give 6 + 12 + 14 = 32.
            length += 2 + Encoding.UTF8.GetBytes(s).Length; //int16 + byte.length
        }

        Byte[] data = new Byte[length];
        MemoryStream ms = new MemoryStream(data);
        BinaryWriter bw = new BinaryWriter(ms);

        try
        {
            //写入数据
            bw.Write(length);
            // op is narrowed to Int16 to fill the 2-byte opcode field.
            bw.Write((Int16)op);

            #region 写数据
            //参数
            foreach (String s in crtpStrList)
            {
                

                // As on the plain path, the prefix is the UTF-8 byte count cast to Int16, so each
                // ciphertext must stay within 32767 bytes.
                Int16 strlen = (Int16)Encoding.UTF8.GetBytes(s).Length;
                bw.Write(strlen);
                bw.Write(Encoding.UTF8.GetBytes(s));

            }
            #endregion

            // Errors are logged and the packet dropped, as in SendPacketData; this method never
            // changes mWaitOpCode, which is why it can be used for requests that must not disturb
            // a pending wait.
            UnitySocket.Send(data);
        }
        catch (Exception e)
        {
            Debuger.LogError(e.ToString());
        }
        finally
        {
            ms.Close();
            ms.Dispose();
            bw.Close();
        }
        #endregion
    }


    

    public void SendPacketCryptData(Opcodes op, params System.Object[] dataList)
    {
        // Marks no reply awaited before sending; SendPacketCryptDataWaitOpCode stores the real
        // opcode after this returns.
        mWaitOpCode = Opcodes.PROC_CLIENT_SUCCESS; //客户端请求还未服务器回复的wait操作码统一都是这个

        

        SendSendPacketCryptDataNotWait(op, dataList);


    }
    #endregion

    #region 公共接口
    // 客户端发送协议
    public void KEEP_ALIVE()
    {
        // A header-only packet: the Int32 length, whose value is 6, followed by the 2-byte opcode.
        SendPacketData((Int16)(Opcodes.KEEP_ALIVE));
    }

    // 客户PING协议
    public void PING()
    {
        // Builder path with no pushes: SendToServer passes an empty argument array, giving the
        // same 6-byte header-only packet as KEEP_ALIVE.
        SendPacketIni(Opcodes.PING); //获得PING值
        SendToServer();
    }

    // 客户端 账号注册协议
    public void REGISTER_ACCOUNT(string accountName, string accountPwd)
    {
        string deviceId = SystemInfo.deviceUniqueIdentifier;
        PlatEnum tPlatEnum = Singleton<PlatDataManager>.Instance.CurrentPlatEnum;

        // Only PlatEnumSelf_NoFB sends the password as typed under REGISTER_ACCOUNT; every other
        // platform sends the Md5.GetMd5Str result with extra platform fields under
        // REGISTER_ACCOUNT_PLAT.
        if(tPlatEnum == PlatEnum.PlatEnumSelf_NoFB)
        {
            Debuger.Log("REGISTER ACCOUNT");
            SendPacketData((Int16)Opcodes.REGISTER_ACCOUNT, accountName, accountPwd, deviceId);
        }
        else
        {
            if(Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumSelfFB)
            {
                // When the current platform is PlatEnumSelfFB, the stored last-login platform is
                // switched to PlatEnumSelf_NoFB before registering.
                MyPlayerPrefs.SetLastLoginPlatEnum(PlatEnum.PlatEnumSelf_NoFB);
            }
            PlatVersionCode code = Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.GetPlatVersionCode();

            string md5pwd = Md5.GetMd5Str(accountPwd);

            // The hashed password is saved in MyPlayerPrefs, where LOGIN can later read a stored
            // password.
            MyPlayerPrefs.SetMd5pwd(md5pwd);


            // Argument order is account, hashed password, device id, platform, runtime platform
            // and version; the enums are cast to int and written as 4-byte Int32 values.
            SendPacketData((Int16)Opcodes.REGISTER_ACCOUNT_PLAT, accountName, md5pwd, deviceId, (int)tPlatEnum, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, code.GetPlatVersionCodeForRuntime().tVersion);
        }

        // The loading indicator is shown on both branches; mWaitOpCode stays at
        // PROC_CLIENT_SUCCESS because neither branch uses a wait variant.
        GlobalModule.Instance.ShowLoading();
    }

    // 随机昵称
    public void USER_GET_RECOMEND_NICK_NAME(SexType sexType)
    {
        Debuger.Log("USER_GET_RECOMEND_NICK_NAME");
        // SexType is cast to int and written as 4 raw bytes; no awaited opcode is stored.
        SendPacketData((Int16)Opcodes.USER_GET_RECOMEND_NICK_NAME, (int)sexType);
        GlobalModule.Instance.ShowLoading();
    }

    public void USER_GET_RECOMEND_NICK_NAME_HAS_ENTERLOBBY(SexType sexType)
    {
        // Same payload as USER_GET_RECOMEND_NICK_NAME under a separate opcode.
        SendPacketData((Int16)Opcodes.USER_GET_RECOMEND_NICK_NAME_HAS_ENTERLOBBY, (int)sexType);
        GlobalModule.Instance.ShowLoading();
    }

    // 客户端发送进入游戏协议
    public void ENTER_GAME(string accountName, string accountPwd, int serverId)
    {
        // On PlatEnumTbt the request is dropped, with no loading indicator, when mIdTmt equals
        // string.Empty.
        if(Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumTbt)
        {
            if(Singleton<PlatDataManager>.Instance.mIdTmt == string.Empty)
            {
                return;
            }
        }

        // Plain path: account name and password go as length-prefixed UTF-8 strings, serverId as
        // an Int32, and ENTER_GAME becomes the awaited opcode.
        SendPacketDataWaitOpCode((Int16)Opcodes.ENTER_GAME, accountName, accountPwd, serverId);

        GlobalModule.Instance.ShowLoading();
    }

    // 客户端发送登陆协议
    public void LOGIN(string accountName, string pwd, bool useMd5Pwd)
    {
        PlatVersionCode code = Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.GetPlatVersionCode();
        PlatEnum tPlatEnum = Singleton<PlatDataManager>.Instance.CurrentPlatEnum;

        // Sent as the string "0", not as a number.
        string tPushNum = "0";
        string mdgPwd = pwd;

        // Only this branch stores LOGIN as the awaited opcode; the platform branch below uses
        // SendPacketData and leaves mWaitOpCode at PROC_CLIENT_SUCCESS.
        if(tPlatEnum == PlatEnum.PlatEnumSelf_NoFB)
        {
            Debuger.Log("LOGIN accountName = " + accountName + " version = " + code.GetPlatVersionCodeForRuntime().tVersion);
            // Sends the password unhashed together with device model, OS, graphics device and
            // runtime platform; Config.Instance.isGM is written according to its runtime type, and
            // a type outside SendPacketData's list would be logged and left out.
            SendPacketDataWaitOpCode((Int16)Opcodes.LOGIN, accountName, pwd, code.GetPlatVersionCodeForRuntime().tVersion, SystemInfo.deviceUniqueIdentifier, SystemInfo.deviceModel, SystemInfo.operatingSystem, SystemInfo.graphicsDeviceName, Config.Instance.isGM, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, 0, tPushNum);
        }
        else
        {
            if(Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumSelfFB)
            {
                // For PlatEnumSelfFB the password is hashed only when useMd5Pwd is true; otherwise
                // it is sent as given.
                if(useMd5Pwd == true)
                {
                    mdgPwd = Md5.GetMd5Str(pwd);
                }
            }
            else
            {
                if(useMd5Pwd == true)
                {
                    // Other platforms reuse the password saved in MyPlayerPrefs when it is
                    // non-empty and hash the given one only when nothing is saved.
                    if(MyPlayerPrefs.GetPwd() != null && MyPlayerPrefs.GetPwd().Length > 0)
                    {
                        mdgPwd = MyPlayerPrefs.GetPwd();
                    }
                    else
                    {
                        mdgPwd = Md5.GetMd5Str(pwd);
                    }


                }

            }

            Debuger.Log("LOGIN accountName = " + accountName);
            SendPacketData((Int16)Opcodes.LOGIN_PLAT, accountName, mdgPwd, (int)tPlatEnum, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, code.GetPlatVersionCodeForRuntime().tVersion);
        }



        // Whichever password was sent, plain or hashed, is saved under the "pwd" PlayerPrefs key.
        PlayerPrefs.SetString("pwd",mdgPwd);
        GlobalModule.Instance.ShowLoading();
    }

    // 客户端发送平台登陆协议
    public void LOGIN_PLAT_BY_TYPE(PlatEnum platEnum, string idPlat, string tStrChannel = "123", string strChannelId = "123")
    {
        PlatVersionCode code = Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.GetPlatVersionCode();
        Debuger.Log("code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform = " + code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform + " code.GetPlatVersionCodeForRuntime().tVersion = " + code.GetPlatVersionCodeForRuntime().tVersion);
        // Plain path with the platform as Int32; the two channel strings default to the same
        // literal when omitted, and GlobalModule.Instance.encrypt is written according to its
        // runtime type.
        SendPacketData((Int16)Opcodes.LOGIN_PLAT_BY_TYPE, (int)platEnum, idPlat, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, code.GetPlatVersionCodeForRuntime().tVersion, SystemInfo.deviceUniqueIdentifier, tStrChannel, strChannelId, GlobalModule.Instance.encrypt);
        GlobalModule.Instance.ShowLoading();
    }

    // 客户端发送快速注册协议
    public void QUICK_REGISTER ()
    {
        PlatVersionCode code = Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.GetPlatVersionCode ();
        string deviceId = SystemInfo.deviceUniqueIdentifier;
        // A fixed literal password; the device id is sent in the slot where REGISTER_ACCOUNT sends
        // the account name.
        string pwd = "temp";
        PlatEnum tPlatEnum = Singleton<PlatDataManager>.Instance.CurrentPlatEnum;
		
        if(tPlatEnum == PlatEnum.PlatEnumSelf_NoFB)
        {
            // On PlatEnumSelf_NoFB the literal is sent as it is.
            SendPacketData((Int16)Opcodes.QUICK_REGISTER, deviceId, pwd, (int)tPlatEnum, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, code.GetPlatVersionCodeForRuntime().tVersion);
        }
        else
        {
            if(Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumSelfFB)
            {
                MyPlayerPrefs.SetLastLoginPlatEnum(PlatEnum.PlatEnumSelf_NoFB);
            }


            // Other platforms send the hash of the literal and store it with SetMd5pwd.
            string md5pwd = Md5.GetMd5Str(pwd);
            MyPlayerPrefs.SetMd5pwd(md5pwd);

            SendPacketData((Int16)Opcodes.QUICK_REGISTER, deviceId, md5pwd, (int)tPlatEnum, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, code.GetPlatVersionCodeForRuntime().tVersion);
        }

        // The plain literal is stored with SetPwd on both branches; no loading indicator is shown
        // for this request.
        MyPlayerPrefs.SetPwd (pwd);
    }

    // 客户端发送绑定协议
    public void BIND_ACCOUNT(string newAliasName, string pwd, string mail)
    {
        // The alias stored in MyPlayerPrefs is sent as the old name next to the new one.
        string oldAliasName = MyPlayerPrefs.GetAccountAlias();
        PlatVersionCode code = Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.GetPlatVersionCode();
        PlatEnum tPlayEnum = Singleton<PlatDataManager>.Instance.CurrentPlatEnum;
        string md5pwd = pwd;

        if(tPlayEnum == PlatEnum.PlatEnumSelf_NoFB)
        {
            // On PlatEnumSelf_NoFB the password goes unhashed, after both aliases and before the
            // mail address.
            SendPacketData((Int16)Opcodes.BIND_ACCOUNT, oldAliasName, newAliasName, pwd, mail, (int)tPlayEnum, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, code.GetPlatVersionCodeForRuntime().tVersion);
        }
        else
        {
            if(Singleton<PlatDataManager>.Instance.CurrentPlatEnum == PlatEnum.PlatEnumSelfFB)
            {
                MyPlayerPrefs.SetLastLoginPlatEnum(PlatEnum.PlatEnumSelf_NoFB);
            }

            // Other platforms hash the password and save the hash before sending.
            md5pwd = Md5.GetMd5Str(pwd);
            MyPlayerPrefs.SetMd5pwd(md5pwd);

            SendPacketData((Int16)Opcodes.BIND_ACCOUNT, oldAliasName, newAliasName, md5pwd, mail, (int)tPlayEnum, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, code.GetPlatVersionCodeForRuntime().tVersion);
        }

        // On the PlatEnumSelf_NoFB branch md5pwd still equals the plain pwd, so that is what
        // SetPwd stores there.
        MyPlayerPrefs.SetPwd(md5pwd);
    }

    // 客户端发送 设备统计
    public void DEVICE_CS_STAT()
    {
        string oldAliasName = MyPlayerPrefs.GetAccountAlias();
        PlatEnum tPlayEnum = Singleton<PlatDataManager>.Instance.CurrentPlatEnum;
        PlatVersionCode code = Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.GetPlatVersionCode();
        LanguageEnum tLanguage = Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur;

        // A statistics packet with device strings, runtime platform and language as Int32; no
        // awaited opcode and no loading indicator.
        SendPacketData((Int16)Opcodes.DEVICE_CS_STAT, SystemInfo.deviceUniqueIdentifier, SystemInfo.deviceModel, SystemInfo.operatingSystem, SystemInfo.graphicsDeviceName
           ,(int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, (int)tLanguage);
    }

    // 客户端发送 Face Book登陆协议
    public void FACE_BOOK_LOGIN(PlatEnum platEnum, string facebookId, List<FacebookLoginData> dataList,string mail, string tStrChannel = "123"
        , string strChannelId = "123")
    {
        PlatVersionCode code = Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.GetPlatVersionCode();
        Debuger.Log("FACE_BOOK_LOGIN code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform = " + code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform + " code.GetPlatVersionCodeForRuntime().tVersion = " + code.GetPlatVersionCodeForRuntime().tVersion);
        // Built with the plain builder, so every value keeps its raw type: Int32 fields and
        // length-prefixed strings, none encrypted.
        SendPacketIni(Opcodes.FACE_BOOK_LOGIN);
        PushInt((int)platEnum);
        PushInt((int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform);
        PushInt(code.GetPlatVersionCodeForRuntime().tVersion);
        PushString(tStrChannel);
        PushString(strChannelId);

        // The count precedes the triples so the reader knows how many follow; two entries give
        // count 2 followed by six strings.
        PushInt(dataList.Count);
        for(int i = 0; i < dataList.Count; i++)
        {
            FacebookLoginData fbData = dataList[i];
            PushString(fbData.tFacebookId);
            PushString(fbData.tAppId);
            PushString(fbData.tAppName);
        }

        // facebookId and mail come after the list, so their offset in the packet depends on the
        // list length.
        PushString(facebookId);
        PushString(mail);

        SendToServer();
        GlobalModule.Instance.ShowLoading();
    }

    // 客户端发送用户版本信息
    public void USER_VERSION_CODE()
    {
        int childPlatValue = (int)Config.Instance.childPlat;
        // The version name from SdkBridge goes as a string and the child platform as an Int32.
        SendPacketData((Int16)Opcodes.USER_VERSION_CODE, SdkBridge.Instance.GetVersionName(), childPlatValue);
    }

    // 客户端发送进入大厅协议  -- 带渠道
    public void USER_ENTER_LOBBY(string accountName, int bGm = 0) {
            string strUserId = SdkBridge.Instance.UserId();
            // Int32.Parse throws on text that is not a valid integer, and that happens before
            // anything is sent.
            Int32 tChanneId = Int32.Parse(SdkBridge.Instance.platChanelId);
        Debuger.LogError(SdkBridge.Instance.platChanelId);
            string strPlatUserID = SdkBridge.Instance.platUserId;
            Int32 iServerId = MyPlayerPrefs.GetServerId();
            Debuger.Log("USER_ENTER_LOBBY serverId = " + iServerId + " accountName = " + accountName);

			LanguageEnum tLanguage = Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur;
			
			// bGm is written as an Int32, and the final argument is a fixed Int32 value of 1.
			SendPacketData ((Int16)Opcodes.USER_ENTER_LOBBY, accountName, iServerId, bGm, strUserId, tChanneId, strPlatUserID, (int)tLanguage, 1);

            GlobalModule.Instance.ShowLoading();

        // After the request is sent, local user data is reset and GlobalModule's timer is set to
        // null.
        Singleton<UserDataManager>.Instance.Reset();

        GlobalModule.Instance.timer = null;

        Singleton<SendPacket>.Instance.GetWaitOpCode();
    }


    // 客户端发送创建角色协议  -- 根据英雄模板id创建 -- 带渠道
    public void USER_CREATE_ROLE_BY_HERO(string accountName, string nickName, int roleSelectHeroProId) {
            string strUserId = SdkBridge.Instance.UserId();
            // The same Int32.Parse precondition as in USER_ENTER_LOBBY applies to the channel id.
            Int32 tChanneId = Int32.Parse(SdkBridge.Instance.platChanelId);
            string strPlatUserID = SdkBridge.Instance.platUserId;
            // Order: account, nickname, hero template id, server id from MyPlayerPrefs, SDK user
            // id, channel id, platform user id.
            SendPacketData((Int16)Opcodes.USER_CREATE_ROLE_BY_PROID, accountName, nickName, roleSelectHeroProId, MyPlayerPrefs.GetServerId(), strUserId, tChanneId, strPlatUserID);
            GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 客户端发送替换协议
    /// </summary>
    /// <param name="TroopId"></param>
    /// <param name="iHeroID"></param>
    public void TROOP_SEAT_CHANGE(int TroopId, TroopTypeEnum troopType, TroopOpTypeEnum opType, int iHeroID,bool bSave = false, bool bChangeMainHero = false) {
        // Convert.ToInt32 maps true to 1 and false to 0, and the enums are cast to int because the
        // encrypted path drops enum values.
        SendPacketCryptDataWaitOpCode(Opcodes.TROOP_SEAT_CHANGE, TroopId,(int)troopType,(int)opType,iHeroID, Convert.ToInt32(bSave), Convert.ToInt32(bChangeMainHero));

        GlobalModule.Instance.ShowLoading();
    }

    public void TROOP_SEAT_CHANGE_LIST(int TroopId, TroopTypeEnum troopType, TroopOpTypeEnum opType, List<int> heroList
        ,bool bSave = false, bool bChangeMainHero = false) {
        // Builder path, so each PushCryptInt below adds one or two encrypted strings depending on
        // mEncryptType.
        SendPacketIni(Opcodes.TROOP_SEAT_CHANGE_LIST);

        PushCryptInt(TroopId);
        PushCryptInt((int)troopType);
        PushCryptInt((int)opType);

        // Wire order: troop id, troop type, op type, save flag, main-hero flag, hero count, then
        // the hero ids.
        PushCryptInt(Convert.ToInt32(bSave));
        PushCryptInt(Convert.ToInt32(bChangeMainHero));

        // The count precedes the ids; three heroes give count 3 followed by three encrypted ids.
        PushCryptInt(heroList.Count);

        Common.DebugLog("TROOP_SEAT_CHANGE_LIST","Count", heroList.Count);

        #region 构建协议
        for (int i = 0; i < heroList.Count; i++) {
            int heroId = heroList[i];

            PushCryptInt(heroList[i]);

            Common.DebugLog("TROOP_SEAT_CHANGE_LIST", "heroId", heroId);
        }
	    #endregion

        // SendToServer resets mWaitOpCode, so the opcode is stored after it.
        SendToServer();
        mWaitOpCode = Opcodes.TROOP_SEAT_CHANGE_LIST;
        GlobalModule.Instance.ShowLoading();
    }
    /// <summary>
    /// 开始编辑
    /// </summary>
    /// <param name="TroopId"></param>
    /// <param name="troopType"></param>
    public void TROOP_BEGIN(int TroopId, TroopTypeEnum troopType)
    {
        // SendPacketCryptData leaves mWaitOpCode at PROC_CLIENT_SUCCESS, and no loading indicator
        // is shown.
        SendPacketCryptData(Opcodes.TROOP_BEGIN, TroopId, (int)troopType);
    }
    /// <summary>
    /// 作为队长
    /// </summary>
    /// <param name="TroopId"></param>
    /// <param name="troopType"></param>
    /// <param name="iHeroID"></param>
    public void TROOP_CHOOSE_HEADER(int TroopId, TroopTypeEnum troopType, int iHeroID)
    {
        // Encrypted send that awaits TROOP_CHOOSE_HEADER; with mEncryptType 1 the three ints
        // become six strings.
        SendPacketCryptDataWaitOpCode(Opcodes.TROOP_CHOOSE_HEADER, TroopId, (int)troopType, iHeroID);
        GlobalModule.Instance.ShowLoading();
    }

    // 客户端发送普通关卡完成
    // 2016
    public void COMMON_GATE_WIN(int commonGateId, int isWin, int starLv)
    {
        // Gate id, win flag and star level, each as an encrypted decimal string.
        SendPacketIni(Opcodes.GATE_COMMON_WIN);

        PushCryptInt(commonGateId);
        PushCryptInt(isWin);
        PushCryptInt(starLv);

        SendToServer();
        // Stored after SendToServer; ResetWaitOpCode then only shows the loading indicator, so
        // this opcode stays set.
        mWaitOpCode = Opcodes.GATE_COMMON_WIN;
        ResetWaitOpCode();
    }

    // 2017 开战，跑队伍
    public void GATE_START_BATTLE(int commonGateId)
    {
        // One encrypted gate id; the opcode is stored after the send as the awaited reply.
        SendPacketIni(Opcodes.GATE_COMMON_START_BATTLE);

        PushCryptInt(commonGateId);

        SendToServer();
        mWaitOpCode = Opcodes.GATE_COMMON_START_BATTLE;
        GlobalModule.Instance.ShowLoading();
    }

    // 2020 子关卡的胜利回复
    public void GATE_COMMON_SUB_WIN(int gateId)
    {

        // Sent with no awaited opcode and no loading indicator.
        SendPacketIni(Opcodes.GATE_COMMON_SUB_WIN);

        PushCryptInt(gateId);

        SendToServer();
    }
    

    #region 闯关activity
    /// <summary>
    /// 精英的进入战斗
    /// </summary>
    /// <param name="eliteGateId"></param>
    public void GATE_ELITE_START_BATTLE(int eliteGateId)
    {
        // Encrypted single id; GATE_ELITE_START_BATTLE becomes the awaited opcode once the send
        // returns.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ELITE_START_BATTLE, eliteGateId);
        GlobalModule.Instance.ShowLoading();
    }
    /// <summary>
    /// 客户端发送精英关卡完成
    /// </summary>
    /// <param name="eliteGateId">精英关卡id</param>
    /// <param name="isWin">输赢:0为失败,1为胜利</param>
    /// // 2008
    public void GATE_ELITE_WIN(int eliteGateId, int isWin, int starLv)
    {
        // Same layout as COMMON_GATE_WIN under the elite opcode.
        SendPacketIni(Opcodes.GATE_ELITE_WIN);

        int tkey = Singleton<UserDataManager>.Instance.key;
        

        // Order is gate id, win flag, star level; the server reads them in this order.
        PushCryptInt(eliteGateId);
        PushCryptInt(isWin);
        PushCryptInt(starLv);

        SendToServer();
        mWaitOpCode = Opcodes.GATE_ELITE_WIN;
        ResetWaitOpCode();
    }

    /// <summary>
    /// 精英的完成战斗
    /// </summary>
    /// <param name="gateId"></param>
    public void GATE_ELITE_SUB_WIN(int gateId)
    {
        // Encrypted single id with the awaited opcode stored after the send.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ELITE_SUB_WIN, gateId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取一般副本宝箱
    /// </summary>
    /// <param name="chapterId"></param>
    /// <param name="rewardIndex"></param>
    public void GATE_COMMON_CHAPTER_REWARD_RECEIVE(int chapterId, int rewardIndex)
    {
        // Chapter id then reward index, both sent as encrypted decimal strings.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_COMMON_CHAPTER_REWARD_RECEIVE, chapterId, rewardIndex);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取精英副本宝箱
    /// </summary>
    /// <param name="chapterId"></param>
    /// <param name="rewardIndex"></param>
    public void GATE_ELITE_CHAPTER_REWARD_RECEIVE(int chapterId, int rewardIndex)
    {
        // Same layout as GATE_COMMON_CHAPTER_REWARD_RECEIVE under the elite opcode.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ELITE_CHAPTER_REWARD_RECEIVE, chapterId, rewardIndex);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 一般副本扫荡
    /// </summary>
    /// <param name="gateId"></param>
    /// <param name="times"></param>
    public void GATE_COMMON_SWEEP(int gateId, int times, int sweepReelProId)
    {
        // Gate id, times and sweep item id in that order; with mEncryptType 1 this is six strings,
        // otherwise three.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_COMMON_SWEEP, gateId, times, sweepReelProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 精英副本扫荡
    /// </summary>
    /// <param name="gateId"></param>
    /// <param name="times"></param>
    public void GATE_ELITE_SWEEP(int gateId, int times, int sweepReelProId)
    {
        // Same layout as GATE_COMMON_SWEEP under the elite opcode.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ELITE_SWEEP, gateId, times, sweepReelProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 刷新精英副本 挑战次数
    /// </summary>
    /// <param name="eliteGateId"></param>
    public void GATE_ELITE_RESET_ATTACK_TIMES(int eliteGateId)
    {
        // One encrypted gate id; awaits GATE_ELITE_RESET_ATTACK_TIMES.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ELITE_RESET_ATTACK_TIMES, eliteGateId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 一般副本扫荡提示选择材料处理
    /// </summary>
    /// <param name="gateId">副本id</param>


	public void GATE_COMMON_KNOW_REMIND(int gateId)
	{
        // Builder path with one encrypted id and no awaited opcode or loading indicator.
        SendPacketIni(Opcodes.GATE_COMMON_KNOW_REMIND);

        PushCryptInt(gateId);

        SendToServer();
	}


    /// <summary>
    /// 精英闯关副本扫荡提示选择材料处理
    /// </summary>
    /// <param name="gateId">副本id</param>
	public void GATE_ELITE_KNOW_REMIND(int gateId) {
        // Same single-id, no-wait layout as GATE_COMMON_KNOW_REMIND under the elite opcode.
        SendPacketIni(Opcodes.GATE_ELITE_KNOW_REMIND);

        PushCryptInt(gateId);

        SendToServer();
	}
	#endregion

    #region 限时副本
    /// <summary>
    /// 活动副本开始战斗  -- 新协议
    /// </summary>
    /// <param name="diff"></param>
    /// <param name="gateId"></param>
    public void GATE_ACTIVITY_BATTLE_BEGIN(int diff, int gateId)
    {
        // Difficulty comes before the gate id.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ACTIVITY_BATTLE_BEGIN, diff, gateId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 活动副本战斗结束
    /// </summary>
    /// <param name="gateId"></param>
    /// <param name="isWin"></param>
    /// <param name="starLv"></param>
    public void GATE_ACTIVITY_BATTLE_END(int gateId, int isWin, int starLv)
    {
        // Gate id, win flag and star level, sent on the encrypted wait path.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ACTIVITY_BATTLE_END, gateId, isWin, starLv);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 活动底部 点击增加增加次数按钮
    /// </summary>
    /// <param name="diff"></param>
    public void GATE_ACTIVITY_BUY_COUNT(int diff)
    {
        // One encrypted difficulty value.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ACTIVITY_BUY_COUNT, diff);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 精英副本扫荡道具
    /// <summary>
    /// 普通关卡-精英扫荡道具
    /// </summary>
    /// <param name="gateId"></param>
    /// <param name="needNum"></param>
    public void GATE_COMMON_SWEEP_FOR_ITEM(int gateId, int maxTimes, int sweepReelProId, int itemProId, int needNum)
    {
        // Five ints in order: gate id, max times, sweep item id, item id, needed count.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_COMMON_SWEEP_FOR_ITEM, gateId, maxTimes, sweepReelProId, itemProId, needNum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 精英关卡-精英扫荡道具
    /// </summary>
    /// <param name="gateId"></param>
    /// <param name="needNum"></param>
    public void GATE_ELITE_SWEEP_FOR_ITEM(int gateId, int maxTimes, int sweepReelProId, int itemProId, int needNum)
    {
        // Same five-int layout under the elite opcode.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_ELITE_SWEEP_FOR_ITEM, gateId, maxTimes, sweepReelProId, itemProId, needNum);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 超时空副本
    /// <summary>
    /// 开始攻击
    /// </summary>
    /// <param name="gateId"></param>
    public void GATE_SUPER_SPACE_BEGIN(int gateId)
    {
        // One encrypted gate id; awaits GATE_SUPER_SPACE_BEGIN.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_SUPER_SPACE_BEGIN, gateId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 攻击结束
    /// </summary>
    /// <param name="gateId"></param>
    /// <param name="isWin"></param>
    /// <param name="starLv"></param>
    /// <param name="fightHeroHpPercentDic"></param>
    /// <param name="monsterHpPercentDic"></param>
    public void GATE_SUPER_SPACE_END(int gateId, int isWin, int starLv, Dictionary<int, int> fightHeroHpPercentDic,
        Dictionary<int, int> monsterHpPercentDic)
    {
        // Builder path: three fixed values, then two counted key/value sections.
        SendPacketIni(Opcodes.GATE_SUPER_SPACE_END);

        PushCryptInt(gateId);
        PushCryptInt(isWin);
        PushCryptInt(starLv);

        // A null dictionary is sent as count 0 with no pairs, so the monster section still follows
        // at the expected place.
        if (null == fightHeroHpPercentDic)
        {

            PushCryptInt(0);
        }
        else
        {
            PushCryptInt(fightHeroHpPercentDic.Count);

            // Pairs go as key then value in the dictionary's enumeration order; {4: 80, 9: 100}
            // sends count 2 then 4, 80, 9, 100.
            foreach (int key in fightHeroHpPercentDic.Keys)
            {
                PushCryptInt(key);
                PushCryptInt(fightHeroHpPercentDic[key]);
            }
        }


        // The monster section uses the same count-then-pairs layout and null handling.
        if (null == monsterHpPercentDic)
        {

            PushCryptInt(0);
        }
        else
        {
            PushCryptInt(monsterHpPercentDic.Count);

            foreach (int key in monsterHpPercentDic.Keys)
            {
                PushCryptInt(key);
                PushCryptInt(monsterHpPercentDic[key]);
            }
        }




        SendToServer();
        // Stored after SendToServer, which would otherwise reset it.
        mWaitOpCode = Opcodes.GATE_SUPER_SPACE_END;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 重置英雄
    /// </summary>
    /// <param name="heroId"></param>
    public void GATE_SUPER_SPACE_RESET_HERO(int heroId)
    {
        // One encrypted hero id.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_SUPER_SPACE_RESET_HERO, heroId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 重置关卡
    /// </summary>
    /// <param name="gateId"></param>
    public void GATE_SUPER_SPACE_RESET_GATE(int gateId)
    {
        // One encrypted gate id.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_SUPER_SPACE_RESET_GATE, gateId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买重置英雄次数
    /// </summary>
    public void GATE_SUPER_SPACE_BUY_RESET_HERO_COUNT()
    {
        // No arguments, so the packet is only the 6-byte header.
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_SUPER_SPACE_BUY_RESET_HERO_COUNT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买重置关卡次数
    /// </summary>
    public void GATE_SUPER_SPACE_BUY_RESET_GATE_COUNT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.GATE_SUPER_SPACE_BUY_RESET_GATE_COUNT);
        // Header-only encrypted request awaiting GATE_SUPER_SPACE_BUY_RESET_GATE_COUNT.
        GlobalModule.Instance.ShowLoading();
    }
    #endregion


    #region 竞技场

    /// <summary>
    /// 进入竞技场
    /// </summary>
    public void ARENA_ENTER()
    {
        // Header-only request; ARENA_ENTER becomes the awaited opcode.
        SendPacketCryptDataWaitOpCode(Opcodes.ARENA_ENTER);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 竞技场 开始战斗
    /// </summary>
    /// <param name="selfRanking"></param>
    /// <param name="enemyUserId"></param>
    /// <param name="enemyRanking"></param>
    public void ARENA_START_BATTLE(int selfRanking, int enemyUserId, int enemyRanking)
    {
        // Own rank, enemy user id and enemy rank, in that order.
        SendPacketIni(Opcodes.ARENA_START_BATTLE);
        PushCryptInt(selfRanking); 
        PushCryptInt(enemyUserId);
        PushCryptInt(enemyRanking);
        SendToServer();
        // Assigned after SendToServer, which resets mWaitOpCode.
        mWaitOpCode = Opcodes.ARENA_START_BATTLE;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 战斗结束
    /// </summary>
    /// <param name="isWin"></param>
    public void ARENA_BATTLE_OVER(int isWin)
    {
        // Only the win flag is sent; the method ends with ResetWaitOpCode, which just shows the
        // loading indicator.
        SendPacketIni(Opcodes.ARENA_BATTLE_OVER);
        PushCryptInt(isWin);
        SendToServer();
        mWaitOpCode = Opcodes.ARENA_BATTLE_OVER;
        ResetWaitOpCode();
    }

    /// <summary>
    /// 进入战斗
    /// </summary>
    /// <param name="selfRanking"></param>
    /// <param name="enemyUserId"></param>
    /// <param name="enemyRanking"></param>
    public void ARENA_ENTER_BATTLE(int selfRanking, int enemyUserId, int enemyRanking)
    {
        // Same three values as ARENA_START_BATTLE under the enter-battle opcode.
        SendPacketIni(Opcodes.ARENA_ENTER_BATTLE);
        PushCryptInt(selfRanking);
        PushCryptInt(enemyUserId);
        PushCryptInt(enemyRanking);
        SendToServer();
        mWaitOpCode = Opcodes.ARENA_ENTER_BATTLE;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 根据当前击败的敌人返回 下一个敌人细节
    /// </summary>
    /// <param name="enemyUserId"></param>
    public void ARENA_BATTLE_ENEMY(int enemyUserId, TroopTypeEnum troopType)
    {
        // The troop type is cast to int because the encrypted path drops enums.
        SendPacketCryptDataWaitOpCode(Opcodes.ARENA_BATTLE_ENEMY, enemyUserId, (int)troopType);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买次数
    /// </summary>
    public void ARENA_BUY_ATTACK_TIMES()
    {
        // Header-only encrypted request awaiting ARENA_BUY_ATTACK_TIMES.
        SendPacketCryptDataWaitOpCode(Opcodes.ARENA_BUY_ATTACK_TIMES);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 清除CD
    /// </summary>
    public void ARENA_CLEAR_CD()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ARENA_CLEAR_CD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 初始化奖励信息
    /// </summary>
    public void ARENA_REWARD_INIT()
    {
        // Header-only packet with no awaited opcode and no loading indicator.
        SendPacketIni(Opcodes.ARENA_REWARD_INIT);
        SendToServer();
    }

    /// <summary>
    /// 领取奖励信息
    /// </summary>
    public void ARENA_REWARD_RECEIVE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ARENA_REWARD_RECEIVE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 战斗复仇开始
    /// </summary>
    /// <param name="logId"></param>
    /// <param name="enemyUserId"></param>
    public void ARENA_BEAT_BACK_START(long logId, int enemyUserId)
    {
        // logId is a long; the encrypted path sends its decimal text, so its size on the wire
        // follows the ciphertext length, not 8 bytes.
        SendPacketCryptDataWaitOpCode(Opcodes.ARENA_BEAT_BACK_START, logId, enemyUserId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 战斗复仇进入
    /// </summary>
    /// <param name="logId"></param>
    /// <param name="enemyUserId"></param>
    public void ARENA_BEAT_BACK_ENTER(long logId, int enemyUserId)
    {
        // Same log id and enemy id layout as ARENA_BEAT_BACK_START.
        SendPacketCryptDataWaitOpCode(Opcodes.ARENA_BEAT_BACK_ENTER, logId, enemyUserId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 战斗复仇结束
    /// </summary>
    /// <param name="logId"></param>
    /// <param name="isWin"></param>
    public void ARENA_BEAT_BACK_OVER(long logId, int isWin)
    {
        // Log id then win flag.
        SendPacketCryptDataWaitOpCode(Opcodes.ARENA_BEAT_BACK_OVER, logId, isWin);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查看更多对战log
    /// </summary>
    /// <param name="maxLogGuid"></param>
    public void ARENA_VIEW_BATTLE_LOG(long maxLogGuid)
    {
        // PushCryptLong encrypts the id's decimal text; no awaited opcode or loading indicator.
        SendPacketIni(Opcodes.ARENA_VIEW_BATTLE_LOG);
        PushCryptLong(maxLogGuid); 
        SendToServer();
    }
    #endregion


    /// <summary>
    /// 战斗同步スキル使用
    /// </summary>
    /// <param name="heroId"></param>
    /// <param name="skillNo"></param>
    public void BATTLE_ROOM_SYNC_SKILL(int heroId, int skillNo,int time)
    {
        // Logged through LogError on every call.
        Debuger.LogError("请求同步技能：heroId：" + heroId + " skillNo: " + skillNo);
        // Hero id, skill number and time, each encrypted, then BATTLE_ROOM_SYNC_SKILL is stored as
        // the awaited opcode.
        SendPacketIni(Opcodes.BATTLE_ROOM_SYNC_SKILL);
        PushCryptInt(heroId);
        PushCryptInt(skillNo);
        PushCryptInt(time);
        SendToServer();
        mWaitOpCode = Opcodes.BATTLE_ROOM_SYNC_SKILL;
        GlobalModule.Instance.ShowLoading();
    }

    #region 聊天相关
    /// <summary>
    /// 进入好友界面
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_ENTER_FRIEND_VIEW(int userId)
    {
        // One encrypted user id on the wait path.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_ENTER_FRIEND_VIEW, userId);
        GlobalModule.Instance.ShowLoading();
    }
    /// <summary>
    /// 添加好友
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_FRIEND_ADD(int userId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_FRIEND_ADD, userId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 请求一对一聊天记录
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_FRIEND_MSG_REQ(int userId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_FRIEND_MSG_REQ, userId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 同意添加好友
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="isAccept"></param>
    public void CHAT_CS_AGREE_ADD_FRIEND(int userId, int isAccept)
    {
        // User id then accept flag.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_AGREE_ADD_FRIEND, userId, isAccept);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 一对一聊天
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="msg"></param>
    public void CHAT_CS_PRIVATE(int userId, string msg)
    {
        // The message string is encrypted like the numbers; a null msg would throw at GetType
        // before anything is sent.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_PRIVATE, userId, msg);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 删除好友
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_DELETE_FRIEND(int userId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_DELETE_FRIEND, userId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 屏蔽 or  解除
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_BLACK_FRIEND(int userId, int isBlack)
    {
        // User id then the block flag.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_BLACK_FRIEND, userId, isBlack);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获得好友信息
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_GET_FRIEND_TROOP(int userId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_GET_FRIEND_TROOP, userId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查询好友
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_SEARCH_USER(int userId, String nickname, int isUseId)
    {
        // A null nickname would throw at GetType in the encrypted path, so it is replaced by an
        // empty string.
        if (nickname == null)
        {
            nickname = "";
        }
        // User id, nickname and the flag choosing id search, in that order.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_SEARCH_USER, userId, nickname, isUseId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 删除消息
    /// </summary>
    /// <param name="msgId"></param>
    /// <param name="userId"></param>
    public void CHAT_CS_DELETE_MSG(int msgId, int userId, int isDeleteAll)
    {
        // Message id, user id and the delete-all flag.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_DELETE_MSG, msgId, userId, isDeleteAll);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 发送离开聊天界面协议
    /// </summary>
    public void CHAT_CS_CLEAR_CHAT_FRIEND_STATUS()
    {
        // Nothing is sent when no chat friend is recorded.
        if (Singleton<UserDataManager>.Instance.mUserChatDataManager.tNowChatFriendUserId == 0)
        {
            return;
        }

        // Uses the no-wait sender, so mWaitOpCode is untouched, then clears the recorded friend so
        // a second call sends nothing.
        SendSendPacketCryptDataNotWait(Opcodes.CHAT_CS_CLEAR_CHAT_FRIEND_STATUS);
        Singleton<UserDataManager>.Instance.mUserChatDataManager.tNowChatFriendUserId = 0;
    }

    /// <summary>
    /// 好友开始pk
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_FRIEND_BATTLE_START(int userId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_FRIEND_BATTLE_START, userId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买喇叭
    /// </summary>
    /// <param name="num"></param>
    public void CHAT_CS_BUY_SPEAK_NUM(int num)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_BUY_SPEAK_NUM, num);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 举报
    /// </summary>
    /// <param name="p"></param>
    /// <param name="msg"></param>
    public void CHAT_CS_REPORT_USER(UserChatData p , String msg)
    {
        // Carries the reported user id, message text and message id read from p, then the caller's
        // text; p must not be null.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_REPORT_USER, p.mUserID, p.mStrChatMsg, p.tMsgId, msg);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查询推荐好友
    /// </summary>
    public void CHAT_CS_GET_RECOMMEND_FRIEND()
    {
        // Header-only request awaiting CHAT_CS_GET_RECOMMEND_FRIEND.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_GET_RECOMMEND_FRIEND);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 赠送体力
    /// </summary>
    /// <param name="userId"></param>
    public void CHAT_CS_SEND_REWARD(int userId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_SEND_REWARD, userId);
        GlobalModule.Instance.ShowLoading();
    }

    public void CHAT_CS_SEND_REWARD_ALL(List<int> userIdList)
    {
        // Builder path: encrypted count, then one encrypted id per user.
        SendPacketIni(Opcodes.CHAT_CS_SEND_REWARD_ALL);

        PushCryptInt(userIdList.Count);

        for (int i = 0; i < userIdList.Count; i++)
        {
            // Each id is also written to the error log.
            Debuger.LogError(userIdList[i]);
            PushCryptInt(userIdList[i]);
        }

        SendToServer();
        // Assigned after SendToServer, which resets mWaitOpCode.
        mWaitOpCode = Opcodes.CHAT_CS_SEND_REWARD_ALL;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取赠送的体力
    /// </summary>
    public void CHAT_CS_GET_SEND_REWARD(int userId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_GET_SEND_REWARD, userId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取赠送的体力
    /// </summary>
    public void CHAT_CS_GET_SEND_REWARD_ALL(List<int> userIdList)
    {
        // Same count-then-ids layout as CHAT_CS_SEND_REWARD_ALL without the logging.
        SendPacketIni(Opcodes.CHAT_CS_GET_SEND_REWARD_ALL);

        PushCryptInt(userIdList.Count);

        for (int i = 0; i < userIdList.Count; i++)
        {
            PushCryptInt(userIdList[i]);
        }

        SendToServer();
        mWaitOpCode = Opcodes.CHAT_CS_GET_SEND_REWARD_ALL;
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 全部同意
    /// </summary>
    /// <param name="isAgree"></param>
    /// <param name="userIdList"></param>
    public void CHAT_CS_FRIEND_AGREE_ALL(int isAgree, List<int> userIdList)
    {
        SendPacketIni(Opcodes.CHAT_CS_FRIEND_AGREE_ALL);

        // The agree flag goes before the count, so the server reads it first.
        PushCryptInt(isAgree);

        PushCryptInt(userIdList.Count);

        for (int i = 0; i < userIdList.Count; i++)
        {
            PushCryptInt(userIdList[i]);
        }



        SendToServer();
        mWaitOpCode = Opcodes.CHAT_CS_FRIEND_AGREE_ALL;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 全部添加好友
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="userIdList"></param>
    public void CHAT_CS_FRIEND_ADD_ALL(string msg, List<int> userIdList)
    {
        SendPacketIni(Opcodes.CHAT_CS_FRIEND_ADD_ALL);

        // The message is encrypted and placed before the count.
        PushCryptString(msg);

        PushCryptInt(userIdList.Count);

        for (int i = 0; i < userIdList.Count; i++)
        {
            PushCryptInt(userIdList[i]);
        }

        SendToServer();
        mWaitOpCode = Opcodes.CHAT_CS_FRIEND_ADD_ALL;
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 好友战斗完毕
    /// </summary>
    public void CHAT_CS_FRIEND_PK_BATTLE_OVER(int isWin)
    {
        // One encrypted win flag.
        SendPacketCryptDataWaitOpCode(Opcodes.CHAT_CS_FRIEND_PK_BATTLE_OVER, isWin);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 多人房间
    /// <summary>
    /// 创建房间
    /// </summary>
    /// <param name="strRoomName"></param>
    /// <param name="strRoomPWD"></param>
    public void PROROOM_CREATE_FIGHT_ROOM(String strRoomName, String strRoomPWD)
    {
        // Room name and password, both encrypted strings; null for either would throw at GetType.
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_CREATE_FIGHT_ROOM, strRoomName, strRoomPWD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 加入房间
    /// </summary>
    /// <param name="iRoomID"></param>
    /// <param name="strRoomPWD"></param>

	
    public void PROROOM_JOIN_FIGHT_ROOM(int iRoomID, String strRoomPWD)
    {
        // Room id then password.
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_JOIN_FIGHT_ROOM, iRoomID, strRoomPWD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 退出房间
    /// </summary>
    public void PROROOM_QUIT_FIGHT_ROOM()
    {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_QUIT_FIGHT_ROOM);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查询房间
    /// </summary>
    /// <param name="iRoomID"></param>
    public void PROROOM_SEARCH_FIGHT_ROOM(int iRoomID)
    {
        // One encrypted room id.
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_SEARCH_FIGHT_ROOM, iRoomID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 刷新房间
    /// </summary>
    public void PROROOM_FLUSHT_FIGHT_ROOM()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_FLUSHT_FIGHT_ROOM);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 选中战斗
    /// </summary>
    public void PROROOM_FIGHT_READY()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_FIGHT_READY);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 反选战斗
    /// </summary>
    public void PROROOM_FIGHT_CANCEL()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_FIGHT_CANCEL);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 开始战斗
    /// </summary>
    public void PROROOM_FIGHT_BEGIN()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_FIGHT_BEGIN);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 战斗结束返回房间界面
    /// </summary>
    public void PROROOM_FIGHT_END()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_FIGHT_END);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 踢玩家
    /// </summary>
    /// <param name="iUserID"></param>
    public void PROROOM_KICK_USER(int iUserID)
    {
        // One encrypted user id.
        SendPacketCryptDataWaitOpCode(Opcodes.PROROOM_KICK_USER, iUserID);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 测试
    /// <summary>
    /// 测试指令
    /// </summary>
    public void TEST(int ActType, int ID = 0, int iNum = 0, int iArg1 = 0, int iArg2 = 0)
    {
        // Logs the first three values, then sends all five ints, the last four defaulting to 0.
        Debug.Log("TEST " + ActType + " " + ID + " " + iNum);
        SendPacketCryptDataWaitOpCode(Opcodes.TEST, ActType, ID, iNum, iArg1, iArg2);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 任务
    /// <summary>
    /// 完成任务
    /// </summary>
    public void QUEST_FINISH_QUEST(int questProId, int submitNpcId)
    {
        // Quest template id then the NPC id.
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_FINISH_QUEST, questProId, submitNpcId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 快速完成任务
    /// </summary>
    public void QUEST_FAST_FINISH(int questProId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_FAST_FINISH, questProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 日常任务找回
    /// </summary>
    public void QUEST_DAILY_GET_BACK(int questId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_DAILY_GET_BACK, questId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取新的随机任务
    /// </summary>
    public void QUEST_GET_NEW_RAND_QUEST()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_GET_NEW_RAND_QUEST);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 放弃随机任务
    /// </summary>
    public void QUEST_GIVE_UP_RAND_QUEST()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_GIVE_UP_RAND_QUEST);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 检查食物任务
    /// </summary>
    public void QUEST_CHECK_FOOD_QUEST()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_CHECK_FOOD_QUEST);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 检查食物任务是否可提交
    /// </summary>
    public void QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_CHECK_FOOD_QUEST_CAN_SUBMIT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取VIP每日礼包
    /// </summary>
    public void QUEST_RECEIVE_VIP_DAILY_GIFT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_RECEIVE_VIP_DAILY_GIFT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 更新任务状态
    /// </summary>
    public void QUEST_UPDATE_STATUS(int questId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.QUEST_UPDATE_STATUS, questId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 一次完成多个任务
    /// </summary>
    public void QUEST_FINISH_QUEST_MANY(List<int> questIdList)
    {
        // Builder path: encrypted count, then one encrypted id per quest.
        SendPacketIni(Opcodes.QUEST_FINISH_QUEST_MANY);

        PushCryptInt(questIdList.Count);

        foreach (int questId in questIdList)
        {
            PushCryptInt(questId);
        }

        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.QUEST_FINISH_QUEST_MANY;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 从NPC处接任务
    /// </summary>
    public void NPC_GET_QUEST(int questProId)
    {
        // One encrypted quest template id.
        SendPacketCryptDataWaitOpCode(Opcodes.NPC_GET_QUEST, questProId);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 攻城
    /// <summary>
    /// 寻找敌人
    /// </summary>
    public void ATTACK_CITY_FIND_ENEMY()
    {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_FIND_ENEMY);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 进入战斗
    /// </summary>
    public void ATTACK_CITY_BATTLE_ENTER(int enemyUserId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_BATTLE_ENTER, enemyUserId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 战斗结束
    /// </summary>
    public void ATTACK_CITY_BATTLE_OVER(int enemyUserId, int isWin)
    {
        // Enemy user id then win flag.
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_BATTLE_OVER, enemyUserId, isWin);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 攻下建筑
    /// </summary>
    public void ATTACK_CITY_WIN_BUILDING(BuildingTypeEnum winBuilding)
    {
        // The building enum is cast to int before encryption; no awaited opcode or loading
        // indicator.
        SendPacketIni(Opcodes.ATTACK_CITY_WIN_BUILDING);
        PushCryptInt((int)winBuilding);
        SendToServer();
    }

    /// <summary>
    /// 购买攻击CD
    /// </summary>
    public void ATTACK_CITY_BUY_ATTACK_CD()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_BUY_ATTACK_CD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买次数
    /// </summary>
    public void ATTACK_CITY_BUY_COUNT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_BUY_COUNT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 清除CD
    /// </summary>
    public void ATTACK_CITY_CLEAR_CD()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_CLEAR_CD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查看敌人信息
    /// </summary>
    public void ATTACK_CITY_LOOK_ENEMY_INFO()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_LOOK_ENEMY_INFO);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 删除战报
    /// </summary>
    public void ATTACK_CITY_REMOVE_LOG(long logId)
    {
        // logId is sent as the encrypted decimal text of a long.
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_REMOVE_LOG, logId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 反击开始
    /// </summary>
    public void ATTACK_CITY_ATK_BACK_BEGIN(long logId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_ATK_BACK_BEGIN, logId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 反击进入
    /// </summary>
    public void ATTACK_CITY_ATK_BACK_ENTER(long logId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_ATK_BACK_ENTER, logId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 反击结束
    /// </summary>
    public void ATTACK_CITY_ATK_BACK_END(long logId, int isWin)
    {
        // Log id then win flag.
        SendPacketCryptDataWaitOpCode(Opcodes.ATTACK_CITY_ATK_BACK_END, logId, isWin);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 试炼塔
    /// <summary>
    /// 开始攻击
    /// </summary>
    public void TRIAL_TOWER_ATTACK_BEGIN(int trialTowerId)
    {
        // One encrypted tower id.
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_ATTACK_BEGIN, trialTowerId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 攻击结束
    /// </summary>
    public void TRIAL_TOWER_ATTACK_OVER(int trialTowerId, int isWin, int starLv)
    {
        // Tower id, win flag and star level via the builder.
        SendPacketIni(Opcodes.TRIAL_TOWER_ATTACK_OVER);

        PushCryptInt(trialTowerId);
        PushCryptInt(isWin);
        PushCryptInt(starLv);

        SendToServer();
        // Assigned after SendToServer, which resets mWaitOpCode.
        mWaitOpCode = Opcodes.TRIAL_TOWER_ATTACK_OVER;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 攻击掉落
    /// </summary>
    public void TRIAL_TOWER_ATTACK_DROP()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_ATTACK_DROP);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取奖励
    /// </summary>
    public void TRIAL_TOWER_GET_REWARD()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_GET_REWARD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 重置
    /// </summary>
    public void TRIAL_TOWER_RESET()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_RESET);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 扫荡
    /// </summary>
    public void TRIAL_TOWER_SWEEP()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_SWEEP);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 扫荡快速完成
    /// </summary>
    public void TRIAL_TOWER_SWEEP_FAST_FINISH()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_SWEEP_FAST_FINISH);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 攻击中逃跑
    /// </summary>
    public void TRIAL_TOWER_ATTACK_RUN_AWAY()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_ATTACK_RUN_AWAY);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 停止扫荡
    /// </summary>
    public void TRIAL_TOWER_SWEEP_STOP()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_SWEEP_STOP);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 打开面板
    /// </summary>
    public void TRIAL_TOWER_OPEN_PANEL()
    {
        // Header-only request awaiting TRIAL_TOWER_OPEN_PANEL.
        SendPacketCryptDataWaitOpCode(Opcodes.TRIAL_TOWER_OPEN_PANEL);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 印记
    /// <summary>
    /// 出售印记
    /// </summary>
    public void MARK_CS_SELL(int markProId, int num)
    {
        // Mark template id then count.
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_SELL, markProId, num);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 佩戴印记
    /// </summary>
    public void MARK_CS_WEAR(int heroId, int seatId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_WEAR, heroId, seatId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 印记升级
    /// </summary>
    public void MARK_CS_LV_UP(int heroId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_LV_UP, heroId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 印记抽取
    /// </summary>
    public void MARK_CS_LUCK(int num, int luckMarkLuckyProId)
    {
        // Draw count then the draw template id.
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_LUCK, num, luckMarkLuckyProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取抽取奖励
    /// </summary>
    public void MARK_CS_LUCK_GET_REWARD()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_LUCK_GET_REWARD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买攻击次数
    /// </summary>
    public void MARK_CS_BUY_ATK_NUM(int num)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_BUY_ATK_NUM, num);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 设置自动分解
    /// </summary>
    public void MARK_CS_SET_AUTO_PART(int markLuckProId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_SET_AUTO_PART, markLuckProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买印记
    /// </summary>
    public void MARK_CS_BUY(int markProId, int num)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_BUY, markProId, num);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 自动分解
    /// </summary>
    public void MARK_CS_AUTO_PART(int commonColorProId)
    {
        // One encrypted color id.
        SendPacketCryptDataWaitOpCode(Opcodes.MARK_CS_AUTO_PART, commonColorProId);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 装备
    /// <summary>
    /// 装备强化
    /// </summary>
    public void EQUIP_INTENSIFY(int iEquipID, int iTargetInteLv)
    {
        // Equipment id then target level.
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_INTENSIFY, iEquipID, iTargetInteLv);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 装备洗练
    /// </summary>
    public void EQUIP_WASH(int iEquipID, int WashScrollID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_WASH, iEquipID, WashScrollID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 替换锁定属性
    /// </summary>
    public void EQUIP_REPLACE_LOCK_ATTR(int iEquip, List<int> AttrIDList, List<int> StateList)
    {
        // Builder path: equipment id, count, then attribute/state pairs.
        SendPacketIni(Opcodes.EQUIP_REPLACE_LOCK_ATTR);

        PushCryptInt(iEquip);
        PushCryptInt(AttrIDList.Count);

        // The count sent is AttrIDList.Count while the loop stops at the shorter list, so the pair
        // count matches the header only when both lists have the same length.
        for (int i = 0; i < AttrIDList.Count && i < StateList.Count; i++)
        {
            PushCryptInt(AttrIDList[i]);
            PushCryptInt(StateList[i]);
        }

        // No opcode is stored here, so mWaitOpCode stays at PROC_CLIENT_SUCCESS while the loading
        // indicator shows.
        SendToServer();
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 碎片合成
    /// </summary>
    public void EQUIP_CHIP_COMBINE(int iItemID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_CHIP_COMBINE, iItemID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 宝石合成
    /// </summary>
    public void EQUIP_GEM_COMBINE(int iGemItemID, EquipGemCombineEnum equipGemCombineEnum, int iTarLev, int iFuseID)
    {
        // The combine enum is cast to int because the encrypted path drops enums.
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_GEM_COMBINE, iGemItemID, (int)equipGemCombineEnum, iTarLev, iFuseID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 镶嵌宝石
    /// </summary>
    public void EQUIP_INLAY_GEM(int iEquipID, int iGemID, EquipGemPosEnum iPos = EquipGemPosEnum.EQUIP_GEM_POS_NONE)
    {
        // The slot defaults to EQUIP_GEM_POS_NONE and is cast to int before sending.
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_INLAY_GEM, iEquipID, iGemID, (int)iPos);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 卸下宝石
    /// </summary>
    public void EQUIP_TAKE_DOWN_GEM(int iEquipID, int iGemType, EquipGemPosEnum iPos = EquipGemPosEnum.EQUIP_GEM_POS_NONE)
    {
        // Same slot default and cast as EQUIP_INLAY_GEM.
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_TAKE_DOWN_GEM, iEquipID, iGemType, (int)iPos);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 出售装备
    /// </summary>
    public void EQUIP_SELL(int iEquipID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_SELL, iEquipID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 装备进化
    /// </summary>
    public void EQUIP_EVOLUTION(int iEquipID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_EVOLUTION, iEquipID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 装备升阶
    /// </summary>
    public void EQUIP_GRADE_UP(int iEquipID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_GRADE_UP, iEquipID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 装备分解
    /// </summary>
    public void EQUIP_DECOMPOSE(List<int> idList)
    {
        // Encrypted count then one encrypted id per item.
        SendPacketIni(Opcodes.EQUIP_DECOMPOSE);

        PushCryptInt(idList.Count);

        for (int i = 0; i < idList.Count; i++)
        {
            PushCryptInt(idList[i]);
        }

        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.EQUIP_DECOMPOSE;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 穿戴装备
    /// </summary>
    public void EQUIP_WEAR(int iHeroID, int iEquipID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_WEAR, iHeroID, iEquipID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 卸下装备
    /// </summary>
    public void EQUIP_TAKE_OFF(int iHeroID, int iPart)
    {
        // Hero id then equipment slot.
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_TAKE_OFF, iHeroID, iPart);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 抽奖
    /// <summary>
    /// 抽奖活动
    /// </summary>
    public void LOTTERY_ACTIVITY(int iActivityID, LotteryEnum LotteryType)
    {
        // The lottery enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.LOTTERY_ACTIVITY, iActivityID, (int)LotteryType);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 建筑
    /// <summary>
    /// 建筑升级
    /// </summary>
    public void BUILDING_UP_LV(int iBuildingID, int iConsMetalID, int iConsMineralID, int iConsWoodID)
    {
        // Building id then three consumed resource ids.
        SendPacketCryptDataWaitOpCode(Opcodes.BUILDING_UP_LV, iBuildingID, iConsMetalID, iConsMineralID, iConsWoodID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 拆除建筑
    /// </summary>
    public void BUILDING_DESTROY(int iBuildingID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.BUILDING_DESTROY, iBuildingID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取建筑产出
    /// </summary>
    public void BUILDING_GET_REWARD(int iBuildingID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.BUILDING_GET_REWARD, iBuildingID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 创建建筑
    /// </summary>
    public void BUILDING_CREATE(List<int> buildingTypeList)
    {
        // Encrypted count then one encrypted building type per entry.
        SendPacketIni(Opcodes.BUILDING_CREATE);

        PushCryptInt(buildingTypeList.Count);

        for (int i = 0; i < buildingTypeList.Count; i++)
        {
            PushCryptInt(buildingTypeList[i]);
        }

        SendToServer();
        mWaitOpCode = Opcodes.BUILDING_CREATE;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 建造完成领取奖励
    /// </summary>
    public void BUILDING_COMPLETE_GET_REWARD(int iBuildingId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.BUILDING_COMPLETE_GET_REWARD, iBuildingId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 创建队伍
    /// </summary>
    public void TROOP_CREATE(TroopTypeEnum troopTypeEnum)
    {
        // The troop type enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.TROOP_CREATE, (int)troopTypeEnum);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 怪物巢穴
    /// <summary>
    /// 进入怪物巢穴
    /// </summary>
    public void MONSTERNEST_ENTER()
    {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.MONSTERNEST_ENTER);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 怪物巢穴结果
    /// </summary>
    public void MONSTERNEST_RESULT(BoolEnum reType)
    {
        // BoolEnum is cast to int before encryption.
        SendPacketCryptDataWaitOpCode(Opcodes.MONSTERNEST_RESULT, (int)reType);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 英雄
    /// <summary>
    /// 英雄品质加经验
    /// </summary>
    public void HERO_COLOR_ADD_EXP(int iHeroID, List<int> IDList, List<int> NumList, int iBreadValue = 0)
    {
        // Builder path: hero id first, then either a list of id/count pairs or a zero count and a
        // value.
        SendPacketIni(Opcodes.HERO_COLOR_ADD_EXP);

        PushCryptInt(iHeroID);

        // The list form is used only when both lists are non-null; the pair loop stops at the
        // shorter list.
        if (null != IDList && null != NumList)
        {
            PushCryptInt(IDList.Count);
            for (int i = 0; i < IDList.Count && i < NumList.Count; i++)
            {
                PushCryptInt(IDList[i]);
                PushCryptInt(NumList[i]);
            }
        }
        else
        {
            // With a null list the packet holds count 0 and then iBreadValue; with lists
            // iBreadValue is not sent.
            PushCryptInt(0);
            PushCryptInt(iBreadValue);
        }

        SendToServer();
        mWaitOpCode = Opcodes.HERO_COLOR_ADD_EXP;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 英雄升品质
    /// </summary>
    public void HERO_COLOR_UP(int iHeroID, int iUpColorStoneID, int iConsumeHeroID, int iConsumeSpecialID, int iConsumeDebirsId = 0)
    {
        // Five ints, the last defaulting to 0.
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_COLOR_UP, iHeroID, iUpColorStoneID, iConsumeHeroID, iConsumeSpecialID, iConsumeDebirsId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 英雄升星
    /// </summary>
    public void HERO_STARS_UP(int iHeroID, int iHeroDebrisID)
    {
        // Hero id then fragment id, sent via the builder.
        SendPacketIni(Opcodes.HERO_STARS_UP);

        PushCryptInt(iHeroID);
        PushCryptInt(iHeroDebrisID);

        SendToServer();
        mWaitOpCode = Opcodes.HERO_STARS_UP;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 遣散英雄
    /// </summary>
    public void HERO_DISMISS(List<int> IdList)
    {
        // Encrypted count then one encrypted hero id each.
        SendPacketIni(Opcodes.HERO_DISMISS);

        PushCryptInt(IdList.Count);

        for (int i = 0; i < IdList.Count; i++)
        {
            PushCryptInt(IdList[i]);
        }

        SendToServer();
        mWaitOpCode = Opcodes.HERO_DISMISS;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 使用经验道具
    /// </summary>
    public void HERO_USE_EXP_ITEM(int iHeroId, List<int> IdList, List<int> NumList, int iExpValue = 0)
    {
        SendPacketIni(Opcodes.HERO_USE_EXP_ITEM);

        PushCryptInt(iHeroId);

        // Same layout as HERO_COLOR_ADD_EXP: pairs when both lists exist, otherwise count 0
        // followed by iExpValue.
        if (null != IdList && null != NumList)
        {
            PushCryptInt(IdList.Count);
            for (int i = 0; i < IdList.Count && i < NumList.Count; i++)
            {
                PushCryptInt(IdList[i]);
                PushCryptInt(NumList[i]);
            }
        }
        else
        {
            PushCryptInt(0);
            PushCryptInt(iExpValue);
        }

        SendToServer();
        mWaitOpCode = Opcodes.HERO_USE_EXP_ITEM;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 英雄转职
    /// </summary>
    public void HERO_CHANGE_PROFESSION(int iHeroId, ProfressionEnum profression)
    {
        // The profession enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_CHANGE_PROFESSION, iHeroId, (int)profression);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 背包
    /// <summary>
    /// 删除物品
    /// </summary>
    public void BAG_ITEM_DEL(List<int> iDList)
    {
        // Count then ids; no opcode is stored, so mWaitOpCode stays at PROC_CLIENT_SUCCESS.
        SendPacketIni(Opcodes.BAG_ITEM_DEL);

        PushCryptInt(iDList.Count);

        for (int i = 0; i < iDList.Count; i++)
        {
            PushCryptInt(iDList[i]);
        }

        SendToServer();
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 出售物品
    /// </summary>
    public void BAG_ITEM_SELL(int iItemID, int iNum)
    {
        // Item id then quantity.
        SendPacketCryptDataWaitOpCode(Opcodes.BAG_ITEM_SELL, iItemID, iNum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买物品
    /// </summary>
    public void BAG_ITEM_BUY(int iItemProID, int iNum)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.BAG_ITEM_BUY, iItemProID, iNum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 使用物品
    /// </summary>
    public void BAG_ITEM_USE(int iItemId, int iNeedItemId, int iUseNum, string iAddInfoString = "")
    {
        // The extra info string defaults to empty; passing null would throw at GetType.
        SendPacketCryptDataWaitOpCode(Opcodes.BAG_ITEM_USE, iItemId, iNeedItemId, iUseNum, iAddInfoString);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 随从探索
    /// <summary>
    /// 开始探索
    /// </summary>
    public void FOLLOWER_EXPLORE(int iExploreId, List<int> heroIdList)
    {
        // Exploration id, hero count, then the hero ids.
        SendPacketIni(Opcodes.FOLLOWER_EXPLORE);

        PushCryptInt(iExploreId);
        PushCryptInt(heroIdList.Count);

        for (int i = 0; i < heroIdList.Count; i++)
        {
            PushCryptInt(heroIdList[i]);
        }

        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.FOLLOWER_EXPLORE;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取探索奖励
    /// </summary>
    public void FOLLOWER_EXPLORE_GETREWARD(int iExplore)
    {
        // One encrypted exploration id.
        SendPacketCryptDataWaitOpCode(Opcodes.FOLLOWER_EXPLORE_GETREWARD, iExplore);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 刷新探索
    /// </summary>
    public void FOLLOWER_EXPLORE_REFRESH()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.FOLLOWER_EXPLORE_REFRESH);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 重置探索时间
    /// </summary>
    public void FOLLOWER_EXPLORE_RESET_TIME(int iExplore)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.FOLLOWER_EXPLORE_RESET_TIME, iExplore);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取探索结果
    /// </summary>
    public void FOLLOWER_EXPLORE_GET_RESULT()
    {
        // Awaits the reply without showing the loading indicator.
        SendPacketCryptDataWaitOpCode(Opcodes.FOLLOWER_EXPLORE_GET_RESULT);
    }

    /// <summary>
    /// 关闭特殊探索
    /// </summary>
    public void FOLLOWER_EXPLORE_CLOSE_SPECIAL(bool isClose)
    {
        // The bool is sent as an encrypted "1" or "0"; no loading indicator.
        SendPacketCryptDataWaitOpCode(Opcodes.FOLLOWER_EXPLORE_CLOSE_SPECIAL, isClose);
    }
    #endregion

    #region 寻宝
    /// <summary>
    /// 搜寻宝藏
    /// </summary>
    public void TREASURE_SEARCH_TREASURE()
    {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.TREASURE_SEARCH_TREASURE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 开始战斗
    /// </summary>
    public void TREASURE_START_BATTLE(int otherGateId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TREASURE_START_BATTLE, otherGateId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 战斗结束
    /// </summary>
    public void TREASURE_WIN(int otherGateId, int isWin, int starLv)
    {
        // Gate id, win flag and star level via the builder.
        SendPacketIni(Opcodes.TREASURE_WIN);

        PushCryptInt(otherGateId);
        PushCryptInt(isWin);
        PushCryptInt(starLv);

        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.TREASURE_WIN;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买次数
    /// </summary>
    public void TREASURE_BUY_COUNT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TREASURE_BUY_COUNT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 跳过战斗
    /// </summary>
    public void TREASURE_SKIP_BATTLE(int otherGateId)
    {
        // One encrypted gate id.
        SendPacketCryptDataWaitOpCode(Opcodes.TREASURE_SKIP_BATTLE, otherGateId);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 英雄技能
    /// <summary>
    /// 获得特殊技能
    /// </summary>
    public void HERO_GET_SP_SKILL(int iHeroID, int iSpSkillProID, int iUnLockNeedHeroID)
    {
        // Hero id, skill template id and the hero needed to unlock it.
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_GET_SP_SKILL, iHeroID, iSpSkillProID, iUnLockNeedHeroID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 英雄碎片合成
    /// </summary>
    public void HERO_DEBRIS_COMBINE(int iItemId, int iMainHeroId = 0)
    {
        // The main hero id defaults to 0.
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_DEBRIS_COMBINE, iItemId, iMainHeroId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 学习特殊技能
    /// </summary>
    public void HERO_LEARN_SP_SKILL(int iHeroID, int iSpSkillProID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_LEARN_SP_SKILL, iHeroID, iSpSkillProID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 特殊技能升级
    /// </summary>
    public void HERO_UP_LV_SP_SKILL(int iHeroID, int iSpSkillProID, int iNeedHeroID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_UP_LV_SP_SKILL, iHeroID, iSpSkillProID, iNeedHeroID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 英雄阶级加经验
    /// </summary>
    public void HERO_GRADE_ADD_EXP(int iHeroId, int iEscenceId, List<int> IDList, List<int> NumList)
    {
        // Hero id, essence id, count, then id/count pairs; IDList must not be null and the loop
        // stops at the shorter list.
        SendPacketIni(Opcodes.HERO_GRADE_ADD_EXP);

        PushCryptInt(iHeroId);
        PushCryptInt(iEscenceId);
        PushCryptInt(IDList.Count);

        for (int i = 0; i < IDList.Count && i < NumList.Count; i++)
        {
            PushCryptInt(IDList[i]);
            PushCryptInt(NumList[i]);
        }

        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.HERO_GRADE_ADD_EXP;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 魂星合成
    /// </summary>
    public void HERO_SOUL_STAR_COMPOUND(int iHeroId, int iSoulPos)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_SOUL_STAR_COMPOUND, iHeroId, iSoulPos);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 技能升级
    /// </summary>
    public void HERO_UP_SKILL(int iHeroId, int iSkillPos)
    {
        // Hero id then skill slot.
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_UP_SKILL, iHeroId, iSkillPos);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 英雄突破
    /// </summary>
    public void HERO_BREAKTHROUGH(int iHeroId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_BREAKTHROUGH, iHeroId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 英雄交换
    /// </summary>
    public void HERO_SWAP(int heroId, int heroIdTar)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.HERO_SWAP, heroId, heroIdTar);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 英雄碎片分解
    /// </summary>
    public void HERO_DEBRIS_DECOMPOSE(List<int> idList, List<int> numList)
    {
        // Count then fragment id/count pairs; the pairs match the count only when both lists are
        // equal in length.
        SendPacketIni(Opcodes.HERO_DEBRIS_DECOMPOSE);

        PushCryptInt(idList.Count);

        for (int i = 0; i < idList.Count && i < numList.Count; i++)
        {
            int debrisId = idList[i];
            int debrisNum = numList[i];
            PushCryptInt(debrisId);
            PushCryptInt(debrisNum);
        }

        SendToServer();
        mWaitOpCode = Opcodes.HERO_DEBRIS_DECOMPOSE;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 检查英雄属性
    /// </summary>
    public void HERO_CHECK_ATT(List<int> heroList)
    {
        // Builder path: hero count, then per hero its id, attribute count and attribute pairs.
        SendPacketIni(Opcodes.HERO_CHECK_ATT);

        PushCryptInt(heroList.Count);

        for (int i = 0; i < heroList.Count; i++)
        {
            int heroId = heroList[i];
            // If any hero id is missing from mHeroMap the method returns without sending; the
            // values pushed so far stay in the list until the next SendPacketIni clears them.
            if (!Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.ContainsKey(heroId))
            {
                return;
            }

            HeroData heroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[heroId];
            PushCryptInt(heroId);
            PushCryptInt(heroData.mHeroFightAttrMap.Count);

            // Each attribute is sent as its key and its value cut to int toward zero, so 152.9
            // becomes 152; the obscured types are read through their conversions.
            foreach (KeyValuePair<ObscuredInt, ObscuredFloat> attr in heroData.mHeroFightAttrMap)
            {
                PushCryptInt((int)attr.Key);
                PushCryptInt((int)(float)attr.Value);
            }
        }

        // No awaited opcode and no loading indicator.
        SendToServer();
    }
    #endregion

    #region 聊天
    /// <summary>
    /// 玩家聊天
    /// </summary>
    public void USER_CHAT(ChannelTypeEnum channelTypeEnum, int iChatUserID, string strChatMsg)
    {
        // The channel enum is cast to int; the message is encrypted as a string.
        SendPacketCryptDataWaitOpCode(Opcodes.USER_CHAT, (int)channelTypeEnum, iChatUserID, strChatMsg);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 聊天展示物品
    /// </summary>
    public void USER_CHAT_SHOW_GOODS(ChannelTypeEnum channelTypeEnum, ObjectTypeEnum objectTypeEnum, int iObjectId, string strChatMsg)
    {
        // Channel and object type as ints, then object id and message.
        SendPacketCryptDataWaitOpCode(Opcodes.USER_CHAT_SHOW_GOODS, (int)channelTypeEnum, (int)objectTypeEnum, iObjectId, strChatMsg);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查看聊天中的物品信息
    /// </summary>
    public void USER_CHAT_LOOK_GOODS_INFO(int iUserID, ObjectTypeEnum objectTypeEnum, int iObjectId)
    {
        // User id, object type as int, object id.
        SendPacketCryptDataWaitOpCode(Opcodes.USER_CHAT_LOOK_GOODS_INFO, iUserID, (int)objectTypeEnum, iObjectId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查看聊天中的玩家信息
    /// </summary>
    public void USER_CHAT_LOOK_USER_INFO(int iUserID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.USER_CHAT_LOOK_USER_INFO, iUserID);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 邮件
    /// <summary>
    /// 阅读邮件
    /// </summary>
    public void MAIL_READ_MAIL(long mailId)
    {
        // One encrypted long id; no awaited opcode or loading indicator.
        SendPacketIni(Opcodes.MAIL_READ_MAIL);
        PushCryptLong(mailId);
        SendToServer();
    }

    /// <summary>
    /// 删除一封邮件
    /// </summary>
    public void MAIL_DELETE_ONE(long mailId)
    {
        // Sent under the MAIL_DELETE opcode.
        SendPacketCryptDataWaitOpCode(Opcodes.MAIL_DELETE, mailId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取邮件奖励
    /// </summary>
    public void MAIL_RECEIVE_REWARDS(long mailId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.MAIL_RECEIVE_REWARDS, mailId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 玩家发送邮件
    /// </summary>
    public void MAIL_PLAYER_SEND_MAIL(string geterNickName, string title, string text)
    {
        // Recipient nickname, title and body, each encrypted; none may be null.
        SendPacketCryptDataWaitOpCode(Opcodes.MAIL_PLAYER_SEND_MAIL, geterNickName, title, text);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 批量领取邮件奖励
    /// </summary>
    public void MAIL_RECEIVE_REWARDS_MANY(List<long> mailIdList)
    {
        // The count goes as an encrypted int and each mail id as an encrypted long.
        SendPacketIni(Opcodes.MAIL_RECEIVE_REWARDS_MANY);

        PushCryptInt(mailIdList.Count);

        foreach (long mailId in mailIdList)
        {
            PushCryptLong(mailId);
        }

        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.MAIL_RECEIVE_REWARDS_MANY;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 批量删除邮件
    /// </summary>
    public void MAIL_DELETE_MANY(List<long> mailIdList)
    {
        // Same layout as MAIL_RECEIVE_REWARDS_MANY.
        SendPacketIni(Opcodes.MAIL_DELETE_MANY);

        PushCryptInt(mailIdList.Count);

        foreach (long mailId in mailIdList)
        {
            PushCryptLong(mailId);
        }

        SendToServer();
        mWaitOpCode = Opcodes.MAIL_DELETE_MANY;
        GlobalModule.Instance.ShowLoading();
    }
    #endregion



    #region 代金券
    /// <summary>
    /// 体力购买
    /// </summary>
    /// <param name="count"></param>
    public void STENGTH_BUY(int count = 1)
    {
        // The count defaults to 1.
        SendPacketCryptDataWaitOpCode(Opcodes.STENGTH_BUY, count);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 银币购买
    /// </summary>
    /// <param name="times"></param>
    public void POINT_GOLD( int times = 1)
    {

        // The times value defaults to 1.
        SendPacketCryptDataWaitOpCode(Opcodes.POINT_GOLD, times);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 元宝礼包
    /// </summary>
    /// <param name="CD_KEY"></param>
    public void EXCHANGE_CARD_USE(string CD_KEY)
    {
        // The code string is encrypted like any other argument.
        SendPacketCryptDataWaitOpCode(Opcodes.EXCHANGE_CARD_USE, CD_KEY);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 兑换码(GM)
    /// </summary>
    public void EXCHANGE_CARD_USE_GM(string CD_KEY)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EXCHANGE_CARD_USE_GM, CD_KEY);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 回传QQ
    /// </summary>
    /// <param name="qq"></param>
    public void VIP_USER_QQ(String qq)
    {
        // A second, empty string argument is sent after qq.
        SendPacketCryptDataWaitOpCode(Opcodes.VIP_USER_QQ, qq, "");
        GlobalModule.Instance.ShowLoading();
    }

    public void INVITE_SET_SELF_INVITER(String inviteCode, String deviceId)
    {
        // Invite code then device id.
        SendPacketCryptDataWaitOpCode(Opcodes.INVITE_SET_SELF_INVITER, inviteCode, deviceId);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 扫荡

    /// <summary>
    /// 恢复体力
    /// </summary>
    public void STRENGTH_RECOVER()
    {
        // Header-only packet with no awaited opcode.
        SendPacketIni(Opcodes.STRENGTH_RECOVER);
        SendToServer();
    }


    /// <summary>
    /// 改变恢复状态
    /// </summary>
    /// <param name="type"></param>
    public void COUNT_RECOVERY_CHANGE(CountRecoveryType type)
    {
        SendPacketIni(Opcodes.COUNT_RECOVERY_CHANGE);
        // The recovery type enum is cast to int; no loading indicator.
        PushCryptInt((int)type);

        SendToServer();
    }

    /// <summary>
    /// 购买体力
    /// </summary>
    public void ENERGY_BUY()
    {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.ENERGY_BUY);
        GlobalModule.Instance.ShowLoading();
    }


    #endregion



    #region 排行榜

    /// <summary>
    /// 获得排名信息
    /// </summary>
    /// <param name="index">页数</param>
    public void RANK_GET_RANK_INFO( int index = 1)
    {
        // The page index defaults to 1.
        SendPacketCryptDataWaitOpCode(Opcodes.RANK_GET_RANK_INFO,index);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 获得排名信息 -- 本地
    /// </summary>
    public void RANK_GET_SIMP_RANK_INFO(int rankType, int showNum)
    {
        // Rank type then the number of entries to show; no awaited opcode.
        SendPacketIni(Opcodes.RANK_GET_SIMP_RANK_INFO);
        PushCryptInt(rankType);
        PushCryptInt(showNum);

        SendToServer();
    }

    #endregion

    #region 功能开启

    /// <summary>
    /// 设置功能不再是首次打开
    /// </summary>
    /// <param name="type"></param>
    public void FUNCTION_SET_FUN_NOT_FIRST(FunctionType type)
    {
        // The function type enum is cast to int; no awaited opcode or loading indicator.
        SendPacketIni(Opcodes.FUNCTION_SET_FUN_NOT_FIRST);
        PushCryptInt((int)type);
        SendToServer();
    }

    #endregion



    #region 玩家聊天系统

    /// <summary>
    /// GM聊天室
    /// </summary>
    /// <param name="chatInfo"></param>
    public void GM_CHAT_USER_SEND_MSG(String chatInfo)
    {
        // One encrypted text argument.
        SendPacketCryptDataWaitOpCode(Opcodes.GM_CHAT_USER_SEND_MSG, chatInfo);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    /// <summary>
    /// 使用面包炉 消耗再探索次数
    /// </summary>
    /// <param name="iStoveProID"></param>
    /// <param name="iBreadRoomTime"></param>
    /// <param name="iPos"></param>
    public void USE_BREAD_STOVE(int iStoveProID, int iBreadRoomTime, int iPos = 0)
    {

        // Logs only the position before sending.
        Debug.Log("USE_BREAD_STOVE:" + iPos);
        // Stove id, time value and position, the last defaulting to 0.
        SendPacketCryptDataWaitOpCode(Opcodes.USE_BREAD_STOVE, iStoveProID, iBreadRoomTime, iPos);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取面包
    /// </summary>
    /// <param name="iStoveProID"></param>
    public void GET_BREAD(int iStoveProID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.GET_BREAD, iStoveProID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 重置面包炉CD
    /// </summary>
    /// <param name="iStoveProID"></param>
    public void RESET_BREAD_STOVE_CD(int iStoveProID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.RESET_BREAD_STOVE_CD, iStoveProID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取面包链盘位置
    /// </summary>
    /// <param name="iStoveProID"></param>
    public void GET_RANDOM_POS(int iStoveProID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.GET_RANDOM_POS, iStoveProID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 开启最大量盘
    /// </summary>
    /// <param name="iStoveProID"></param>
    public void BREAD_ROOM_UP_MAX_POS(int iStoveProID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.BREAD_ROOM_UP_MAX_POS, iStoveProID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买商品
    /// </summary>
    /// <param name="iShopProId"></param>
    /// <param name="iGoodsProId"></param>
    /// <param name="iGoodsNum"></param>
    public void BUY_GOODS(int iShopProId, int iGoodsProId, int iGoodsNum)
    {
        // Shop id, goods id and quantity.
        SendPacketCryptDataWaitOpCode(Opcodes.BUY_GOODS, iShopProId, iGoodsProId, iGoodsNum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 刷新商品
    /// </summary>
    /// <param name="iShopProId"></param>
    public void REFRESH_GOODS(int iShopProId)
    {
        // One encrypted shop id.
        SendPacketCryptDataWaitOpCode(Opcodes.REFRESH_GOODS, iShopProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获得商品信息
    /// </summary>
    /// <param name="iShopProId"></param>
    public void GET_GOODS(int iShopProId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.GET_GOODS, iShopProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 完成支付
    /// </summary>
    /// <param name="num"></param>
    public void PAY_FINISH_ORDER(int num)
    {
        // Uses the plain path, so num goes as a raw 4-byte Int32 rather than an encrypted string.
        SendPacketDataWaitOpCode((Int16)Opcodes.PAY_FINISH_ORDER, num);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 签到
    /// </summary>
    public void GET_SIGN_REWARD()
    {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.GET_SIGN_REWARD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取累签奖励
    /// </summary>
    public void GET_SIGN_STAGE_REWARD()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.GET_SIGN_STAGE_REWARD);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获得推荐的服务器
    /// </summary>
    public void GET_RECOMMEND_SERVER(string accountName)
    {
        PlatVersionCode code = Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.GetPlatVersionCode();

        Debuger.Log("code.mPlatEnum = " + code.mPlatEnum + " code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform = " + code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform + " code.GetPlatVersionCodeForRuntime().tVersion = " + code.GetPlatVersionCodeForRuntime().tVersion);
        // Uses code.mPlatEnum from the version-code record rather than CurrentPlatEnum, and sends
        // on the plain path awaiting GET_RECOMMEND_SERVER.
        SendPacketDataWaitOpCode((Int16)Opcodes.GET_RECOMMEND_SERVER, accountName, (int)code.mPlatEnum, (int)code.GetPlatVersionCodeForRuntime().mMyRuntimePlatform, code.GetPlatVersionCodeForRuntime().tVersion, Config.Instance.isGM);
        GlobalModule.Instance.ShowLoading();
    }



    /// <summary>
    /// 劵抽取选择宝贝
    /// </summary>
    /// 8800
    /// <param name="rewardUniqueList"></param>
    public void REWARD_GET_CHOOSE(List<int> rewardUniqueList)
    {
        // Encrypted count then one encrypted id each.
        SendPacketIni(Opcodes.REWARD_GET_CHOOSE);

        PushCryptInt(rewardUniqueList.Count);

        for (int i = 0; i < rewardUniqueList.Count; i++)
        {
            PushCryptInt(rewardUniqueList[i]);
        }
        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.REWARD_GET_CHOOSE;
        GlobalModule.Instance.ShowLoading();
    }

    // 获得 抽卡倒计时
    public void GET_REWARD_LIST(int itemId)
    {
        // One encrypted item id.
        SendPacketCryptDataWaitOpCode(Opcodes.GET_REWARD_LIST, itemId);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 发送CS_OA_RECEIVE_REWARDS运营活动的规则物品领取消息
    /// </summary>
    /// <param name="index">运营活动index</param>
    /// <param name="subIndex">第几档的物品</param>
    public void OA_RECEIVE_REWARDS(int index, int subIndex, int[] addedIntDataList = null)
    {
        // Builder path: activity index, sub index, then a counted int array.
        SendPacketIni(Opcodes.OA_RECEIVE_REWARDS);

        PushCryptInt(index);

        PushCryptInt(subIndex);

        // A null array is sent as count 0 with no elements.
        if (null != addedIntDataList)
        {

            Debuger.Log("读取数组元素：");
            PushCryptInt(addedIntDataList.Length);
            for (int i = 0; i < addedIntDataList.Length; i++)
            {
                PushCryptInt(addedIntDataList[i]);
            }
        }
        else
        {
            PushCryptInt(0);
        }
        Debuger.Log("数组长度为0");
        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.OA_RECEIVE_REWARDS;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 运营活动年货活动使用福袋
    /// </summary>
    /// <param name="OAIndex">运营活动index</param>
    /// <param name="costGoodsId">物品类型</param>
    public void OA_NEW_USE_LUCKBOX(int OAIndex, int costGoodsId)
    {
        // Activity index then goods id.
        SendPacketCryptDataWaitOpCode(Opcodes.OA_NEW_USE_LUCKBOX, OAIndex, costGoodsId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取好运排行榜信息消息
    /// </summary>
    public void OA_NEW_GET_LUCKBOX_LUCK_USERS()
    {
        // Awaits the reply without the loading indicator.
        SendPacketCryptDataWaitOpCode(Opcodes.OA_NEW_GET_LUCKBOX_LUCK_USERS);
    }

    /// <summary>
    /// 请求更新一条子运营活动数据
    /// </summary>
    /// <param name="index"></param>
    /// <param name="subIndex"></param>
    public void OA_UPDATE_ONE_SUBOA_DATA(int index, int subIndex)
    {
        // Index then sub index, with no loading indicator.
        SendPacketCryptDataWaitOpCode(Opcodes.OA_UPDATE_ONE_SUBOA_DATA, index, subIndex);
    }

    /// <summary>
    /// 发送CS_OA_KNOW_UPDATE运营活动知道更新了
    /// </summary>
    public void OA_KNOW_UPDATE()
    {
        // Header-only request with no loading indicator.
        SendPacketCryptDataWaitOpCode(Opcodes.OA_KNOW_UPDATE);
    }




    /// <summary>
    /// 系统开关
    /// </summary>
    /// <param name="switchTypeEnum"></param>
    public void SYSTEM_SWITCH(SwitchTypeEnum switchTypeEnum)
    {
        // The switch enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.SYSTEM_SWITCH, (int)switchTypeEnum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 充值
    /// </summary>
    /// <param name="iRechargeProId"></param>
    public void RECHARGE(int iRechargeProId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.RECHARGE, iRechargeProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 充值获得订单
    /// </summary>
    /// <param name="iRechargeProId"></param>
    public void PAY_GET_ORDER_ID(int iRechargeProId)
    {
        // One encrypted recharge template id.
        SendPacketCryptDataWaitOpCode(Opcodes.PAY_GET_ORDER_ID, iRechargeProId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取 钻石
    /// </summary>
    /// <param name="iRechargeProId"></param>
    public void RECHARGE_GET_DAILY_GOLD(int iRechargeProId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.RECHARGE_GET_DAILY_GOLD, iRechargeProId);
        GlobalModule.Instance.ShowLoading();
    }



    /// <summary>
    /// 剧情完成
    /// </summary>
    public void PLOT_TRIGGER_FINISH()
    {
        // Logs the current plot id before sending the header-only request.
        Debuger.Log("完成剧情:" + UserDataManager.Instance.mNormalDataManager.mPlotId, Color.red);
        SendPacketCryptDataWaitOpCode(Opcodes.PLOT_TRIGGER_FINISH);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 触发了哪个完成
    /// </summary>
    public void GUIDE_TRIGGER_FINISH(int iGuidId, BoolEnum bSkipGuid = BoolEnum.BOOL_FALSE)
    {
        Debuger.Log("完成引导:" + iGuidId, Color.red);
        // The skip flag enum is cast to int; no loading indicator.
        SendPacketCryptDataWaitOpCode(Opcodes.GUIDE_TRIGGER_FINISH, iGuidId, (int)bSkipGuid);
    }

    /// <summary>
    /// 引导步骤完成
    /// </summary>
    public void GUIDE_SUB_FINISH(int iGuideId, int iGuideSubId)
    {
        // Sent only when DownLoadDataManager's INT_GUIDE_SUB_LOG value is 1; SendPacketCryptData
        // leaves no awaited opcode and shows no loading indicator.
        if(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_GUIDE_SUB_LOG) == 1) {
            SendPacketCryptData(Opcodes.GUIDE_SUB_FINISH, iGuideId, iGuideSubId);
        }
    }

    /// <summary>
    /// 完成剩余所有引导
    /// </summary>
    public void GUIDE_FINISH_ALL()
    {
        Debuger.Log("全部跳过引导", Color.red);
        // Header-only request with no loading indicator.
        SendPacketCryptDataWaitOpCode(Opcodes.GUIDE_FINISH_ALL);
    }

    /// <summary>
    /// 刷新日常
    /// </summary>
    public void REFRESH_DAILY()
    {
        // Header-only request with no loading indicator.
        SendPacketCryptDataWaitOpCode(Opcodes.REFRESH_DAILY);
    }

    /// <summary>
    /// 重置 次数
    /// </summary>
    public void RESET_DAILY(FunctionType modelTypeEnum)
    {
        // The function type enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.RESET_DAILY, (int)modelTypeEnum);
        GlobalModule.Instance.ShowLoading();
    }


    //centerble协议

    //暂停
    public void USER_PAUSE()
    {
        // A 6-byte header-only packet with no awaited opcode.
        SendPacketData((Int16)(Opcodes.USER_PAUSE));
    }

    //暂停回去
    public void USER_PAUSE_BACK()
    {
        // Same header-only layout as USER_PAUSE.
        SendPacketData((Int16)(Opcodes.USER_PAUSE_BACK));
    }


    #region 打版本处理

    /// <summary>
    /// 打版本请求服务断
    /// </summary>
    public void USER_LOACL_TABLE_VERSION()
    {

        // Skipped when ServerConfig marks a test setup.
        if(!ServerConfig.Instance.mIsTest) {
            // Plain path, so the stored version code is written according to its runtime type.
            SendPacketData((Int16)(Opcodes.USER_LOACL_TABLE_VERSION), MyPlayerPrefs.GetTableVersionCode());
        }





    }

    #endregion

    #region 玩家信息

    public void CHANGE_NAME(String strName)
    {
        // Sends first and logs the name afterwards.
        SendPacketCryptDataWaitOpCode(Opcodes.CHANGE_NAME, strName);

        Debug.Log("CHANGE_NAME:" + strName);
        GlobalModule.Instance.ShowLoading();
    }

    public void CHANE_ROLE_HEAD(String strRoleHead)
    {
        // One encrypted string.
        SendPacketCryptDataWaitOpCode(Opcodes.CHANE_ROLE_HEAD, strRoleHead);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 地宫挖宝
    /// <summary>
    /// 进入地宫宝藏
    /// </summary>
    /// <param name="iMazeId"></param>
    public void GROUND_MAZE_ENTER(int iActivityId, int iMazeId)
    {
        // Activity id then maze id.
        SendPacketCryptDataWaitOpCode(Opcodes.GROUND_MAZE_ENTER, iActivityId, iMazeId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 完成地宫宝藏
    /// </summary>
    public void GROUND_MAZE_RESULT(BoolEnum resultType)
    {
        // BoolEnum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.GROUND_MAZE_RESULT, (int)resultType);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 联盟相关
    /// <summary>
    /// 创建联盟 发送LEAGUE_CREATE消息
    /// </summary>
    /// <param name="iLeagueCreateEnum">建造类型，0为没扣钻石，1为花钻石</param>
    /// <param name="strIcon">联盟图标路径</param>
    /// <param name="strLeagueName">联盟名称</param>
    /// <param name="strNotice">联盟简介</param>
    /// <param name="leagueJoinTypeEnum">加入方式，0为无</param>
    /// <param name="iJoinLv">加入条件等级</param>
    public void LEAGUE_CREATE(LeagueCreateEnum iLeagueCreateEnum, string strIcon, string strLeagueName, string strNotice,
        LeagueJoinTypeEnum leagueJoinTypeEnum, int iJoinLv)
    {
        // Both enums are cast to int; the three strings are encrypted and must not be null.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_CREATE, (int)iLeagueCreateEnum, strIcon, strLeagueName, strNotice,
             (int)leagueJoinTypeEnum, iJoinLv);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 设置联盟信息 -- 个人也用，走后台进程缓存设置   list 传值
    /// </summary>
    public void LEAGUE_SET(List<LeagueSetTypeEnum> leagueSetTypeList, List<String> leagueSetValueList)
    {
        // Builder path: count, then a type and an encrypted value string per entry.
        SendPacketIni(Opcodes.LEAGUE_SET);

        PushCryptInt(leagueSetTypeList.Count);

        for (int i = 0; i < leagueSetTypeList.Count; i++)
        {
            PushCryptInt((int)leagueSetTypeList[i]);
            // The value list is read by the same index as the type list, so it needs at least as
            // many entries.
            PushCryptString(leagueSetValueList[i]);
        }

        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.LEAGUE_SET;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 联盟申请加入 发送LEAGUE_REQUEST_JOIN消息
    /// </summary>
    /// <param name="iLeagueId">申请目标联盟Id</param>
    public void LEAGUE_REQUEST_JOIN(int iLeagueId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_REQUEST_JOIN, iLeagueId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 清除申请列表目标玩家 发送LEAGUE_CLEAN_REQUEST_USER消息
    /// </summary>
    /// <param name="iRequestUserID">申请列表玩家Id</param>
    public void LEAGUE_CLEAN_REQUEST_USER(int iRequestUserID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_CLEAN_REQUEST_USER, iRequestUserID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 允许玩家通过 发送LEAGUE_ALLOW_JOIN消息
    /// </summary>
    /// <param name="iRequestUserID">申请列表玩家id</param>
    public void LEAGUE_ALLOW_JOIN(int iRequestUserID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_ALLOW_JOIN, iRequestUserID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 踢人 发送LEAGUE_KICK_USER消息
    /// </summary>
    /// <param name="iTargetUserID">目标玩家id</param>
    public void LEAGUE_KICK_USER(int iTargetUserID)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_KICK_USER, iTargetUserID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 转让/替换职位 发送LEAGUE_CHANGE_POSITION消息
    /// </summary>
    /// <param name="leaguePositionTypeEnum">想要转让的职位</param>
    /// <param name="iTargetUserId">目标玩家id</param>
    public void LEAGUE_CHANGE_POSITION(int leaguePositionTypeEnum, int iTargetUserId)
    {
        Debuger.Log("LEAGUE_CHANGE_POSITION:" + leaguePositionTypeEnum, Color.yellow);
        // The position is already an int, so no cast is needed here.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_CHANGE_POSITION, leaguePositionTypeEnum, iTargetUserId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 发送邮件给联盟成员 发送LEAGUE_SEND_MAIL消息
    /// </summary>
    /// <param name="strMsg"></param>
    /// <param name="strMailName"></param>
    public void LEAGUE_SEND_MAIL(string strMsg, string strMailName)
    {
        // Message then mail name.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_SEND_MAIL, strMsg, strMailName);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 捐赠获得盟币 发送LEAGUE_DONATE消息
    /// </summary>
    /// <param name="leagueDonateTypeEnum"></param>
    public void LEAGUE_DONATE(LeagueDonateTypeEnum leagueDonateTypeEnum)
    {
        // The donate type enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_DONATE, (int)leagueDonateTypeEnum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取联盟列表 发送LEAGUE_GET_LIST消息
    /// </summary>
    public void LEAGUE_GET_LIST()
    {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_GET_LIST);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 联盟成员获取联盟列表 发送LEAGUE_USER_GET_LIST消息
    /// </summary>
    public void LEAGUE_USER_GET_LIST()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_USER_GET_LIST);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 联盟退出 发送LEAGUE_QUIT消息
    /// </summary>
    public void LEAGUE_QUIT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_QUIT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 弹劾盟主 发送LEAGUE_IMPEACH_CHAIR_MAN消息
    /// </summary>
    public void LEAGUE_IMPEACH_CHAIR_MAN()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_IMPEACH_CHAIR_MAN);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 个人开启申请 发送LEAGUE_USER_OPEN消息
    /// </summary>
    public void LEAGUE_USER_OPEN()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_USER_OPEN);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 个人关闭申请 发送LEAGUE_USER_CLOSE消息
    /// </summary>
    public void LEAGUE_USER_CLOSE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_USER_CLOSE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 个人开启切磋 发送LEAGUE_USER_WAR_OPEN消息
    /// </summary>
    public void LEAGUE_USER_WAR_OPEN()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_USER_WAR_OPEN);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 个人关闭切磋 发送LEAGUE_USER_WAR_CLOSE消息
    /// </summary>
    public void LEAGUE_USER_WAR_CLOSE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_USER_WAR_CLOSE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 解散联盟 发送LEAGUE_DISSOLVE消息
    /// </summary>
    public void LEAGUE_DISSOLVE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_DISSOLVE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查询玩家详细信息 发送LEAGUE_GET_OTHER_INFO消息
    /// </summary>
    /// <param name="iTargetUserID"></param>
    public void LEAGUE_GET_OTHER_INFO(int iTargetUserID)
    {
        // Clears the cached enemy info before the request so the reply fills an empty map.
        UserDataManager.Instance.mArenaDataManager.mEnemyUserInfoDic.Clear();
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_GET_OTHER_INFO, iTargetUserID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查询外部联盟信息 发送LEAGUE_GET_OTHER_LEAGUE_INFO消息
    /// </summary>
    /// <param name="iTargetLeagueId"></param>
    public void LEAGUE_GET_OTHER_LEAGUE_INFO(int iTargetLeagueId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_GET_OTHER_LEAGUE_INFO, iTargetLeagueId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 查询可以申请的列表 发送LEAGUE_GET_CAN_REQUEST_LIST消息
    /// </summary>
    public void LEAGUE_GET_CAN_REQUEST_LIST()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_GET_CAN_REQUEST_LIST);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 联盟研究升级 发送LEAGUE_SCIENCE_UP_LV消息
    /// </summary>
    /// <param name="iScienceProID"></param>
    /// <param name="iScienceLv"></param>
    public void LEAGUE_SCIENCE_UP_LV(int iScienceProID, int iScienceLv)
    {
        // Science id then target level.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_SCIENCE_UP_LV, iScienceProID, iScienceLv);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 用户获得对手信息 发送LEAGUE_WAR_GET_MATCH_INFO消息
    /// </summary>
    public void LEAGUE_WAR_GET_MATCH_INFO()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_WAR_GET_MATCH_INFO);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 联盟战发起挑战 发送LEAGUE_WAR_CHALLENGE消息
    /// </summary>
    /// <param name="iTargetUserId"></param>
    public void LEAGUE_WAR_CHALLENGE(int iTargetUserId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_WAR_CHALLENGE, iTargetUserId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 联盟战结果确认 发送LEAGUE_WAR_CHALLENGE_RESULT消息
    /// </summary>
    /// <param name="bResult"></param>
    public void LEAGUE_WAR_CHALLENGE_RESULT(BoolEnum bResult)
    {
        // BoolEnum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_WAR_CHALLENGE_RESULT, (int)bResult);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 用户获取联盟战内,昨日战报列表-排行 发送LEAGUE_WAR_GET_DAY_SORT消息
    /// </summary>
    public void LEAGUE_WAR_GET_DAY_SORT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_WAR_GET_DAY_SORT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 用户获取联盟战内-总排行 发送LEAGUE_WAR_GET_WEEK_SORT消息
    /// </summary>
    public void LEAGUE_WAR_GET_WEEK_SORT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_WAR_GET_WEEK_SORT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 用户获取联盟战内-个人排行 发送LEAGUE_WAR_GET_USER_SORT消息
    /// </summary>
    public void LEAGUE_WAR_GET_USER_SORT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_WAR_GET_USER_SORT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取联盟申请列表 发送LEAGUE_GET_REQUEST_LIST消息
    /// </summary>
    public void LEAGUE_GET_REQUEST_LIST()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_GET_REQUEST_LIST);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取联盟日志列表 发送LEAGUE_GET_LOG_LIST消息
    /// </summary>
    public void LEAGUE_GET_LOG_LIST()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_GET_LOG_LIST);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 组队闯关bosss战

    /// <summary>
    /// 进入组队战大厅
    /// </summary>
    public void TEAM_BATTLE_ENTER_LOBBY()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_ENTER_LOBBY);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 创建房间
    /// </summary>
    public void TEAM_BATTLE_CREATE_ROOM(int teamBattleBossProId, string pwd, int battleEffect)
    {
        // Boss template id, password string and effect value.
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_CREATE_ROOM, teamBattleBossProId,pwd, battleEffect);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 加入房间
    /// </summary>
    /// <param name="roomId"></param>
    public void TEAM_BATTLE_JOIN(int roomId, string pwd)
    {
        // Room id then password.
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_JOIN, roomId, pwd);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 踢 
    /// </summary>
    public void TEAM_BATTLE_KICK(int seatId)
    {
        // One encrypted seat id.
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_KICK, seatId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 自己退出
    /// </summary>
    public void TEAM_BATTLE_EXIT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_EXIT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 设置密码
    /// </summary>
    public void TEAM_BATTLE_SET_PWD(string pwd)
    {
        // One encrypted password string.
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_SET_PWD, pwd);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 改变准备状态
    /// </summary>
    public void TEAM_BATTLE_CHANGE_READY_STATUS()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_CHANGE_READY_STATUS);
        GlobalModule.Instance.ShowLoading();
    }

    public void USER_INVALID()
    {
        // Plain-path header-only packet that awaits USER_INVALID.
        SendPacketDataWaitOpCode((Int16)Opcodes.USER_INVALID);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买次数
    /// </summary>
    public void TEAM_BATTLE_BUY_ATK_NUM()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_BUY_ATK_NUM);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    ///  挑战boos中副本 
    /// </summary>
    public void TEAM_BATTLE_ENTER_BOOS()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_ENTER_BOOS);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 掷骰子
    /// </summary>
    public void TEAM_BATTLE_DICE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_DICE);
        GlobalModule.Instance.ShowLoading();
    }

    public void TEAM_BATTLE_DICE_MOVE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_DICE_MOVE);
        GlobalModule.Instance.ShowLoading();
    }
   
    /// <summary>
    /// 回答问题
    /// </summary>
    public void TEAM_BATTLE_ANSWER(int answerId)
    {
        // One encrypted answer id.
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_ANSWER, answerId);
        GlobalModule.Instance.ShowLoading();
    }


    public void TEAM_BATTLE_MONSTER_BATTLE_OVER(int isWin)
    {
        // One encrypted win flag.
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_MONSTER_BATTLE_OVER, isWin);
        GlobalModule.Instance.ShowLoading();
    }


    public void TEAM_BATTLE_FINISH_FRONT_OR_BACK()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_FINISH_FRONT_OR_BACK);
        GlobalModule.Instance.ShowLoading();
    }


    public void TEAM_BATTLE_FINISH_LIFE_CHANGE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_FINISH_LIFE_CHANGE);
        GlobalModule.Instance.ShowLoading();
    }



    public void TEAM_BATTLE_BEAT_BOSS_START()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_BEAT_BOSS_START);
        GlobalModule.Instance.ShowLoading();
    }

    public void TEAM_BATTLE_BEAT_BOSS_SYN_HP(int userId, List<FightHeroData> fightHeroDataList)
    {
        // Builder path: user id, monster count, then monster id and damage per entry.
        SendPacketIni(Opcodes.TEAM_BATTLE_BEAT_BOSS_SYN_HP);
        PushCryptInt(userId);
        PushCryptInt(fightHeroDataList.Count);
        foreach (FightHeroData data in fightHeroDataList)
        {
            PushCryptInt(data.monsterData.tId);
            // totalInPutHurtDic needs an entry for userId, since the indexer throws on a missing
            // key; the damage is cast to int here, while WORLD_BOSS_SYN_HP sends it as a long.
            PushCryptInt((int)data.totalInPutHurtDic[userId]);
        }
        SendToServer();
    }


    public void TEAM_BATTLE_FINISH_BOSS_CHANGE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_FINISH_BOSS_CHANGE);
        GlobalModule.Instance.ShowLoading();
    }

    public void TEAM_BATTLE_FINISH_LUCKY_BOX()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_FINISH_LUCKY_BOX);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// Same opcode and layout as the list overload, taking key/value pairs directly from the
    /// dictionary.
    /// </summary>
    public void TEAM_BATTLE_BEAT_BOSS_SYN_HP(int iUserID, Dictionary<int, int> hurtHp)
    {
        SendPacketIni(Opcodes.TEAM_BATTLE_BEAT_BOSS_SYN_HP);
        PushCryptInt(iUserID);
        PushCryptInt(hurtHp.Count);
        foreach (int key in hurtHp.Keys)
        {
            PushCryptInt(key);
            PushCryptInt(hurtHp[key]);
        }
        SendToServer();
    }

    public void TEAM_BATTLE_FAIL()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_FAIL);
        GlobalModule.Instance.ShowLoading();
    }

    public void TEAM_BATTLE_FINISH_MOVE_NEXT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_FINISH_MOVE_NEXT);
        GlobalModule.Instance.ShowLoading();
    }

    public void TEAM_BATTLE_CS_IS_LIMIT_CHANGE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_CS_IS_LIMIT_CHANGE);
        // The local flag is flipped right after sending, without waiting for the reply; no loading
        // indicator is shown.
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tIsHideLimit = !Singleton<UserDataManager>.Instance.mTeamBattleDataManager.tIsHideLimit;
    }

    public void TEAM_BATTLE_CS_FINISH_KONG_DI()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TEAM_BATTLE_CS_FINISH_KONG_DI);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 世界BOSS

    /// <summary>
    /// 获取世界BOSS开启信息
    /// </summary>
    public void WORLD_BOSS_OPEN_PANEL()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.WORLD_BOSS_OPEN_PANEL);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 进入世界BOSS攻击
    /// </summary>
    /// <param name="bossId">BOSS编号</param>
    public void WORLD_BOSS_BATTLE_ENTER(int bossId)
    {
        // Clears the cached enemy info before entering.
        UserDataManager.Instance.mArenaDataManager.mEnemyUserInfoDic.Clear();
        SendPacketCryptDataWaitOpCode(Opcodes.WORLD_BOSS_BATTLE_ENTER, bossId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 离开世界BOSS攻击
    /// </summary>
    public void WORLD_BOSS_BATTLE_QUIT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.WORLD_BOSS_BATTLE_QUIT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 同步世界BOSS血量
    /// </summary>
    public void WORLD_BOSS_SYN_HP(List<FightHeroData> fightHeroDataList, Int64 totalDamage = 0)
    {
        SendPacketIni(Opcodes.WORLD_BOSS_SYN_HP);
        // The damage key is the local user's own id.
        int userID = UserDataManager.Instance.mUserAttr.tUserId;
        PushCryptInt(fightHeroDataList.Count);
        foreach (FightHeroData data in fightHeroDataList)
        {
            PushCryptInt(data.monsterData.tId);
            // Damage is sent as an encrypted long.
            PushCryptLong(data.totalInPutHurtDic[userID]);
        }
        // The total damage follows the per-monster list and defaults to 0.
        PushCryptLong(totalDamage);
        SendToServer();
    }

    /// <summary>
    /// 在没有攻击的情况下, 点击激情攻击, 重新获取世界BOSS血量
    /// </summary>
    public void WORLD_BOSS_GET_HP_WITHOUT_BATTLE(int bossId)
    {
        // One encrypted boss id; no awaited opcode.
        SendPacketIni(Opcodes.WORLD_BOSS_GET_HP_WITHOUT_BATTLE);
        PushCryptInt(bossId);
        SendToServer();
    }

    /// <summary>
    /// 购买攻击次数
    /// </summary>
    public void WORLD_BOSS_BUY_COUNT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.WORLD_BOSS_BUY_COUNT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取世界BOSS开启时间
    /// </summary>
    public void WORLD_BOSS_GET_OPEN_INFO()
    {
        // Header-only packet with no awaited opcode.
        SendPacketIni(Opcodes.WORLD_BOSS_GET_OPEN_INFO);
        SendToServer();
    }

    #endregion

    #region 积分竞技场

    /// <summary>
    /// 获取积分竞技场基本数据
    /// </summary>
    public void SCORE_ARENA_OPEN_PANEL()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.SCORE_ARENA_OPEN_PANEL);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取战斗信息
    /// </summary>
    public void SCORE_ARENA_GET_BATTLE_DATA(int enemyUserId)
    {
        // One encrypted enemy id.
        SendPacketCryptDataWaitOpCode(Opcodes.SCORE_ARENA_GET_BATTLE_DATA, enemyUserId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 进入战斗
    /// </summary>
    public void SCORE_ARENA_ENTER_BATTLE(int enemyUserId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.SCORE_ARENA_ENTER_BATTLE, enemyUserId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 退出战斗
    /// </summary>
    public void SCORE_ARENA_QUIT_BATTLE(int enemyUserId, int isWin)
    {
        // Enemy id then win flag.
        SendPacketCryptDataWaitOpCode(Opcodes.SCORE_ARENA_QUIT_BATTLE, enemyUserId, isWin);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 更新对手
    /// </summary>
    public void SCORE_ARENA_UPDATE_ENEMY()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.SCORE_ARENA_UPDATE_ENEMY);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买次数
    /// </summary>
    public void SCORE_ARENA_BUY_COUNT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.SCORE_ARENA_BUY_COUNT);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 随机副本请求活动版

    /// <summary>
    /// 进入战斗
    /// </summary>
    public void RANDOM_GATE_ATK_BEGIN(int commonGateProId, int multiple = 1)
    {
        // The multiple defaults to 1.
        SendPacketCryptDataWaitOpCode(Opcodes.RANDOM_GATE_ATK_BEGIN, commonGateProId, multiple);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 退出战斗
    /// </summary>
    public void RANDOM_GATE_ATK_END(int commonGateProId, Dictionary<int, Int64> nowHpDic, Int64 totalDamage = 0)
    {
        Debuger.LogError("RANDOM_GATE_ATK_END战斗结束");
        SendPacketIni(Opcodes.RANDOM_GATE_ATK_END);
        PushCryptInt(commonGateProId);
        // Count then an id/HP pair per entry.
        PushCryptInt(nowHpDic.Count);
        foreach (int key in nowHpDic.Keys)
        {
            PushCryptInt(key);
            // The HP value goes through PushLong, so it is a raw 8-byte Int64 between encrypted
            // strings, while the id before it is encrypted.
            PushLong(nowHpDic[key]);
            Debuger.Log("----- 随机副本 id: "+ key + " 剩余血量: "+ nowHpDic[key]);
        }
        // The total damage follows the pairs and defaults to 0.
        PushCryptLong(totalDamage);
        mWaitOpCode = Opcodes.RANDOM_GATE_ATK_END;
        SendToServer();
    }

    /// <summary>
    /// 获得某关的总血量
    /// </summary>
    public void RANDOM_GATE_GET_SUM_HP(int commonGateProId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.RANDOM_GATE_GET_SUM_HP, commonGateProId);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 铭文系统

    /// <summary>
    /// 铭文相关
    /// </summary>
    public void EQUIP_INSCRIPTION(int iEquipId, int iSoulPos)
    {
        // Equipment id then slot.
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_INSCRIPTION, iEquipId, iSoulPos);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 联盟Boss

    /// <summary>
    /// 选择联盟Boss
    /// </summary>
    /// <param name="iLeagueLv"></param>
    public void LEAGUE_BOSS_CHOOSE(int iLeagueLv)
    {
        // One encrypted league level.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_BOSS_CHOOSE, iLeagueLv);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 进入联盟Boss战
    /// </summary>
    /// <param name="leagueBossPositionEnum"></param>
    public void LEAGUE_BOSS_WAR_ENTER(LeagueBossPositionEnum leagueBossPositionEnum)
    {
        // Three caches are emptied before the request so the reply fills them from scratch.
        UserDataManager.Instance.mArenaDataManager.mEnemyUserInfoDic.Clear();
        UserDataManager.Instance.mLeagueDataManager.mLeagueBossUserMap.Clear();
        UserDataManager.Instance.mBattleDataManager.bossFightTeamUserIdDic.Clear();

        // The position enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_BOSS_WAR_ENTER, (int)leagueBossPositionEnum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 获取联盟Boss列表
    /// </summary>
    public void LEAGUE_GET_BOSS_LIST()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_GET_BOSS_LIST);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 离开联盟Boss
    /// </summary>
    public void LEAGUE_BOSS_WAR_LEAVE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_BOSS_WAR_LEAVE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 联盟Boss战斗伤害
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="fightHeroDataList"></param>
    public void LEAGUE_BOSS_ATTACK(int userId, List<FightHeroData> fightHeroDataList)
    {
        // Same layout as the list overload of TEAM_BATTLE_BEAT_BOSS_SYN_HP: user id, count, then
        // monster id and int damage.
        SendPacketIni(Opcodes.LEAGUE_BOSS_ATTACK);
        PushCryptInt(userId);
        PushCryptInt(fightHeroDataList.Count);
        foreach (FightHeroData data in fightHeroDataList)
        {
            PushCryptInt(data.monsterData.tId);
            PushCryptInt((int)data.totalInPutHurtDic[userId]);
        }
        SendToServer();
        // Stored after SendToServer; no loading indicator.
        mWaitOpCode = Opcodes.LEAGUE_BOSS_ATTACK;
    }

    /// <summary>
    /// 获取伤害排名
    /// </summary>
    public void LEAGUE_BOSS_GET_DAMAGE_SORT()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_BOSS_GET_DAMAGE_SORT);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 领取奖励
    /// </summary>
    /// <param name="leagueBossPositionEnum"></param>
    public void LEAGUE_BOSS_GET_REWARD(LeagueBossPositionEnum leagueBossPositionEnum)
    {
        // The position enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_BOSS_GET_REWARD, (int)leagueBossPositionEnum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 购买咪侦查塔次数
    /// </summary>
    public void LEAGUE_BOSS_BUY_VIP_BOSS()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_BOSS_BUY_VIP_BOSS);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 联盟切磋

    /// <summary>
    /// 玩家获取敌对方信息
    /// </summary>
    public void LEAGUE_WAR_GET_OPPOSITE_INFO(int iTargetUserId)
    {
        // Clears the cached enemy info before the request.
        UserDataManager.Instance.mArenaDataManager.mEnemyUserInfoDic.Clear();
        SendPacketCryptDataWaitOpCode(Opcodes.LEAGUE_WAR_GET_OPPOSITE_INFO, iTargetUserId);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 装备阶级系统 20150630
    /// <summary>
    /// 客户端发送素养部位首次获得通知
    /// </summary>
    public void EQUIP_HERO_FIRST_GET(int iHeroId, EquipPartTypeEnum iEquipWearEnum)
    {
        // The equipment part enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_HERO_FIRST_GET, iHeroId, (int)iEquipWearEnum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 客户端发送素养部位便捷装备功能
    /// </summary>
    public void EQUIP_HERO_FAST_BUY(int iHeroId, EquipPartTypeEnum iEquipWearEnum)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EQUIP_HERO_FAST_BUY, iHeroId, (int)iEquipWearEnum);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 天赋相关

    /// <summary>
    /// 客户端发送天赋升级
    /// </summary>
    public void TALENT_UP_LV(int iTalentTreeId, List<TalentLayer> talentLayerList)
    {
        // Builder path: tree id, layer count, then four values per layer.
        SendPacketIni(Opcodes.TALENT_UP_LV);

        PushCryptInt(iTalentTreeId);
        PushCryptInt(talentLayerList.Count);

        for (int i = 0; i < talentLayerList.Count; i++)
        {
            // Each layer sends two point/level pairs, so three layers add twelve encrypted values
            // after the count.
            PushCryptInt(talentLayerList[i].tTalentPint_1);
            PushCryptInt(talentLayerList[i].tTalentLv_1);
            PushCryptInt(talentLayerList[i].tTalentPint_2);
            PushCryptInt(talentLayerList[i].tTalentLv_2);
            Debuger.Log("TALENT_UP_LV "+talentLayerList[i].tTalentPint_1+" "+ talentLayerList[i].tTalentLv_1+ "_"+ talentLayerList[i].tTalentPint_2+" "+ talentLayerList[i].tTalentLv_2);
        }


        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.TALENT_UP_LV;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 客户端发送天赋解锁
    /// </summary>
    public void TALENT_TREE_UNLOCK(int iTalentTreeId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TALENT_TREE_UNLOCK, iTalentTreeId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 客户端重置天赋
    /// </summary>
    public void TALENT_TREE_RESET(int iTalentTreeId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TALENT_TREE_RESET, iTalentTreeId);
        GlobalModule.Instance.ShowLoading();
    }
    
    /// <summary>
    /// 客户端选择天赋树
    /// </summary>
    public void TALENT_TREE_CHOOSE(int iTalentTreeId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.TALENT_TREE_CHOOSE, iTalentTreeId);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region VIP

    /// <summary>
    /// 购买日常次数
    /// </summary>
    /// <param name="iAttType">类型</param>
    /// <param name="iBugCount">次数</param>
    public void BUY_COUNT(AttrType iAttType, int iBugCount = 1)
    {
        // The attribute type enum is cast to int and the count defaults to 1.
        SendPacketCryptDataWaitOpCode(Opcodes.BUY_COUNT, (int)iAttType, iBugCount);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 评价
    /// </summary>
    public void EVALUATE()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.EVALUATE);
        GlobalModule.Instance.ShowLoading();
    }


    public void VIP_GET_REWARD(int iVipLv)
    {
        // One encrypted VIP level.
        SendPacketCryptDataWaitOpCode(Opcodes.VIP_GET_REWARD, iVipLv);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 开服系统
    /// <summary>
    /// 开服方式
    /// </summary>
    /// <param name="iStatus"></param>
    public void POP_PANNEL(int iStatus)
    {
        // One encrypted status value.
        SendPacketCryptDataWaitOpCode(Opcodes.POP_PANNEL, iStatus);
        GlobalModule.Instance.ShowLoading();
    }

    public void POP_PANNEL_SINGLE(int popPanelId, int status)
    {
        // Panel id then status.
        SendPacketCryptDataWaitOpCode(Opcodes.POP_PANNEL_SINGLE,popPanelId, status);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion

    #region 远征

    /// <summary>
    /// 请求远征面板信息
    /// </summary>
    public void CRUSADE_GET_NEW_GATE_DATA()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CRUSADE_GET_NEW_GATE_DATA);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 请求敌人数据
    /// </summary>
    /// <param name="crusadeId">远征id</param>
    public void CRUSADE_BATTLE_ENEMY_DATA(int crusadeId)
    {
        // One encrypted expedition id.
        SendPacketCryptDataWaitOpCode(Opcodes.CRUSADE_BATTLE_ENEMY_DATA, crusadeId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 请求开始战斗
    /// </summary>
    /// <param name="crusadeId"></param>
    public void CRUSADE_BATTLE_BEGIN(int crusadeId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CRUSADE_BATTLE_BEGIN, crusadeId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 请求结束战斗
    /// </summary>
    /// <param name="isWin"></param>
    /// <param name="fightHeroHpPercentDic"></param>
    /// <param name="monsterHpPercentDic"></param>
    public void CRUSADE_BATTLE_END(int isWin, Dictionary<int,int> fightHeroHpPercentDic,
        Dictionary<int, int> monsterHpPercentDic,  int isRunaway = 0)
    {
        // Builder path: win flag, run-away flag, then two counted key/value sections.
        SendPacketIni(Opcodes.CRUSADE_BATTLE_END);
        PushCryptInt(isWin);
        PushCryptInt(isRunaway);
        // A null dictionary is sent as count 0, as in GATE_SUPER_SPACE_END.
        if(null == fightHeroHpPercentDic)
        {

            PushCryptInt(0);
        }
        else
        {
            PushCryptInt(fightHeroHpPercentDic.Count);

            foreach(int key in fightHeroHpPercentDic.Keys)
            {
                PushCryptInt(key);
                PushCryptInt(fightHeroHpPercentDic[key]);
            }
        }


        // The monster section uses the same null handling and pair layout.
        if(null == monsterHpPercentDic)
        {

            PushCryptInt(0);
        }
        else
        {
            PushCryptInt(monsterHpPercentDic.Count);

            foreach(int key in monsterHpPercentDic.Keys)
            {
                PushCryptInt(key);
                PushCryptInt(monsterHpPercentDic[key]);
            }
        }



        SendToServer();
        // Stored after SendToServer.
        mWaitOpCode = Opcodes.CRUSADE_BATTLE_END;
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 开启宝箱
    /// </summary>
    /// <param name="crusadeId"></param>
    public void CRUSADE_OPEN_BOX(int crusadeId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CRUSADE_OPEN_BOX, crusadeId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 重置远征
    /// </summary>
    public void CRUSADE_RESET()
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CRUSADE_RESET);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 重置远征英雄
    /// </summary>
    /// <param name="heroId"></param>
    public void CRUSADE_HERO_RESET(int heroId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.CRUSADE_HERO_RESET, heroId);
        GlobalModule.Instance.ShowLoading();
    }

    #endregion


    #region APP推送相关

    /// <summary>
    /// 推送设置
    /// </summary>
    /// <param name="iPushProId"></param>
    /// <param name="iStatus"></param>
    public void PUSH_INFO(int iPushProId, int iStatus)
    {
        // Push template id then status.
        SendPacketCryptDataWaitOpCode(Opcodes.PUSH_INFO, iPushProId, iStatus);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region 客户端log监控

    //客户端log 监控
    public void CLIENT_LOG(String logStr) {
        // Sent only when DownLoadDataManager's INT_CLIENT_LOG value is 1; the log text is
        // encrypted and no reply is awaited.
        if(DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_CLIENT_LOG) == 1) {
            SendPacketCryptData(Opcodes.CLIENT_LOG, logStr);
        }
    }

    #endregion


    #region 符文系统
    /// <summary>
    /// 祈祷
    /// </summary>
    public void RUNES_EXCHANGE()
    {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.RUNES_EXCHANGE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 符文自动分解设置
    /// </summary>
    /// <param name="colorType"></param>
    public void RUNES_AUTO_DECOMPOSE_SET(CommonColorTypeEnum colorType)
    {
        // The color enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.RUNES_AUTO_DECOMPOSE_SET, (int)colorType);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 快速祈祷
    /// </summary>
    /// <param name="runesExchangeTypeEnum"></param>
    public void RUNES_EXCHANGE_QUICK(RunesExchangeTypeEnum runesExchangeTypeEnum)
    {
        // The exchange type enum is cast to int.
        SendPacketCryptDataWaitOpCode(Opcodes.RUNES_EXCHANGE_QUICK, (int)runesExchangeTypeEnum);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 符文分解
    /// </summary>
    /// <param name="runesId"></param>
    public void RUNES_DECOMPOSE(int runesId)
    {
        SendPacketCryptDataWaitOpCode(Opcodes.RUNES_DECOMPOSE, runesId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 佩戴和更换符文
    /// </summary>
    /// <param name="runesId"></param>
    public void RUNES_CHANGE_TROOP(int heroId, int runesSeatid, int runesId)
    {
        // Hero id, seat id and rune id.
        SendPacketCryptDataWaitOpCode(Opcodes.RUNES_CHANGE_TROOP, heroId, runesSeatid,runesId);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    #region Facebook相关
    /// <summary>
    ///  Fack邀请好友领取奖励
    /// </summary>
    /// <param name="proId"></param>
    public void SET_CS_FB_INVITE_GET_REWARD(int proId)
    {
        // Plain path, so proId goes as a raw Int32.
        SendPacketDataWaitOpCode((Int16)Opcodes.SET_CS_FB_INVITE_GET_REWARD, proId);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 请求Fack邀请好友
    /// </summary>
    public void SET_CS_FB_INVITE_ADD(List<String> fbIdList)
    {
        // Plain builder: an Int32 count followed by unencrypted length-prefixed strings; no
        // awaited opcode.
        SendPacketIni(Opcodes.SET_CS_FB_INVITE_ADD);

        PushInt(fbIdList.Count);

        for(int i = 0; i < fbIdList.Count; i++)
        {
            PushString(fbIdList[i]);
        }

        SendToServer();
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 请求Facebook分享
    /// </summary>
    public void FB_SHARE()
    {
        // Plain-path header-only packet awaiting FB_SHARE.
        SendPacketDataWaitOpCode((Int16)Opcodes.FB_SHARE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 请求Facebook分享领取奖励
    /// </summary>
    public void FB_SHARE_GET_REWARDD()
    {
        // Plain-path header-only packet awaiting FB_SHARE_GET_REWARDD.
        SendPacketDataWaitOpCode((Int16)Opcodes.FB_SHARE_GET_REWARDD);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion





    #region 头衔系统
    /// <summary>
    /// 佩戴头衔
    /// </summary>
    /// <param name="idPro"></param>
    public void TITLE_LOAD(int idPro) {
        // One encrypted title id.
        SendPacketCryptDataWaitOpCode(Opcodes.TITLE_LOAD, idPro);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 卸载头衔
    /// </summary>
    /// <param name="idPro"></param>
    public void TITLE_UNLOAD(int idPro) {
        SendPacketCryptDataWaitOpCode(Opcodes.TITLE_UNLOAD, idPro);
        GlobalModule.Instance.ShowLoading();
    }


    /// <summary>
    /// 符文升级
    /// </summary>
    /// <param name="runesId"></param>
    public void RUNES_UP_LV(int runesId)
    {
        // One encrypted rune id.
        SendPacketCryptDataWaitOpCode(Opcodes.RUNES_UP_LV, runesId);
        GlobalModule.Instance.ShowLoading();
    }
    #endregion

    /// <summary>
    /// 跳过引导
    /// </summary>
    public void CLIENT_JUMP_GUIDE() {
        // Header-only encrypted request.
        SendPacketCryptDataWaitOpCode(Opcodes.CLIENT_JUMP_GUIDE);
        GlobalModule.Instance.ShowLoading();
    }

    /// <summary>
    /// 检查攻防血是否正常
    /// </summary>
    public void CHECK_FIGHT_DATA(List<int> heroIdList, List<int> maxDamageList) {
        // Count then hero id/damage pairs; the pairs match the count only when both lists have the
        // same length, and no awaited opcode or loading indicator follows.
        SendPacketIni(Opcodes.CHECK_FIGHT_DATA);
        PushCryptInt(heroIdList.Count);

        for(int i = 0; i < heroIdList.Count && i < maxDamageList.Count; ++i) {
            PushCryptInt(heroIdList[i]);
            PushCryptInt(maxDamageList[i]);
        }

        SendToServer();
    }
    #endregion
}
