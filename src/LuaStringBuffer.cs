/*
 * Declares three empty marker attributes and a byte holder that is filled either by copying from
 * unmanaged memory or by adopting an existing array.
 */
using System;
using System.Runtime.InteropServices; 

public class NoToLuaAttribute : Attribute
{
    public NoToLuaAttribute():base()
    {
    }
}

public class OnlyGCAttribute : Attribute
{
    public OnlyGCAttribute():base()
    {
    }
}
    
public class UseDefinedAttribute : Attribute
{
    public UseDefinedAttribute():base()
    {
    }
}

public class LuaStringBuffer
{    
    public byte[] buffer;
    
    public LuaStringBuffer(IntPtr source, int len)
    {
        buffer = new byte[len];
        Marshal.Copy(source, buffer, 0, len);  
    }

    /// <summary>
    /// Stores the caller's array by reference, so later changes to that array show here.
    /// </summary>
    public LuaStringBuffer(byte[] buf)
    {
        buffer = buf;
    }    
}
