/*
 * Forwards a local opcode, a function name and arguments to every handler attached to
 * OnLocalRecive.
 */
using System;


[LuaExport]
public class LocalMessage
{
    public static Action<LocalOpcodes, string, object[]> OnLocalRecive;

    public static void SendLocalMessage(LocalOpcodes localOpcodes, string func, params object[] parameter)
    {
        // A handler must be attached before sending, because a null delegate throws
        // NullReferenceException.
        OnLocalRecive(localOpcodes, func, parameter);
    }
}
