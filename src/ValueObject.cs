/*
 * Wraps primitive numbers in reference-type objects that can be shared and changed in place. Each
 * wrapper converts implicitly to and from its primitive, so C# code can mix wrappers with plain
 * numbers. Where the increment and decrement operators exist, they change the existing instance
 * instead of building a new one, so every holder of the reference sees the new value. ICsValueType
 * lets a caller pull the boxed primitive out of any wrapper without knowing which wrapper it is.
 */
using System;

[LuaExport]
public interface ICsValueType
{
    /// <summary>
    /// Returns the wrapped primitive boxed as object; each call boxes anew, so changing the wrapper
    /// afterwards does not change a value already returned.
    /// </summary>
    object GetValue();
}

[LuaExport]
public class CsInt16 : ICsValueType
{ 
    /// <summary>
    /// Public and mutable: a write here is seen through every reference to this instance.
    /// </summary>
    public short value;

    public CsInt16(short value)
    {
        this.value = value;
    }

    public object GetValue()
    {
        return value;
    }

    /// <summary>
    /// Builds a new wrapper, so assigning a short to a CsInt16 variable never reuses an existing
    /// object.
    /// </summary>
    public static implicit operator CsInt16(short value)
    {
        return new CsInt16(value);
    }

    /// <summary>
    /// Throws NullReferenceException when the wrapper is null, because it reads the field directly.
    /// </summary>
    public static implicit operator short(CsInt16 value)
    {
        return value.value;
    }

    /// <summary>
    /// Mutates and returns the same instance; the cast wraps in an unchecked context, so 32767 + 1
    /// becomes -32768.
    /// </summary>
    public static CsInt16 operator ++(CsInt16 input)
    {
        input.value = (short)(input.value + 1);
        return input;
    }

    public static CsInt16 operator --(CsInt16 input)
    {
        input.value = (short)(input.value - 1);
        return input;
    }

    /// <summary>
    /// Returns false for null or for anything that is not a CsInt16, including a plain short, so
    /// new CsInt16(3).Equals((object)(short)3) is false.
    /// </summary>
    public override bool Equals(System.Object obj)
    {
        if ((obj is CsInt16) == false)
        {
            return false;
        }

        CsInt16 v = (CsInt16)obj;
        return value == v.value;
    }

    /// <summary>
    /// Unlike the object overload, a null argument throws NullReferenceException here.
    /// </summary>
    public bool Equals(CsInt16 obj)
    {
        return value == obj.value;
    }

    public bool Equals(short obj)
    {
        return value == obj;
    }

    public override string ToString()
    {
        return value.ToString();
    }

    /// <summary>
    /// The hash follows the mutable value, so changing a wrapper while it is stored as a hash key
    /// leaves it in the wrong bucket.
    /// </summary>
    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    /// <summary>
    /// Reads obj.value, so a null argument throws NullReferenceException instead of sorting first.
    /// </summary>
    public int CompareTo(CsInt16 obj)
    {
        return value.CompareTo(obj.value);
    }

    /// <summary>
    /// A CsInt16 argument is unwrapped first; anything else goes to short.CompareTo(object), which
    /// returns 1 for null and throws ArgumentException for a non-short such as a boxed int.
    /// </summary>
    public int CompareTo(object obj)
    {
        return value.CompareTo(obj is CsInt16 ? (object)((CsInt16)obj).value : obj);
    }
}

[LuaExport]
public class CsUInt32 : ICsValueType
{
    public uint value;

    public CsUInt32(uint value)
    {
        this.value = value;
    }

    public object GetValue()
    {
        // Boxes the uint, so a caller that casts the result straight to int gets
        // InvalidCastException.
        return value;
    }

    public static implicit operator CsUInt32(uint value)
    {
        return new CsUInt32(value);
    }

    public static implicit operator uint(CsUInt32 value)
    {
        return value.value;
    }

    public static CsUInt32 operator ++(CsUInt32 input)
    {
        input.value = input.value + 1;
        return input;
    }

    public static CsUInt32 operator --(CsUInt32 input)
    {
        // Decrementing 0 wraps to 4294967295 in an unchecked context.
        input.value = input.value - 1;
        return input;
    }

    public override bool Equals(System.Object obj)
    {
        if ((obj is CsUInt32) == false)
        {
            return false;
        }

        CsUInt32 v = (CsUInt32)obj;
        return value == v.value;
    }

    public bool Equals(CsUInt32 obj)
    {
        return value == obj.value;
    }

    /// <summary>
    /// Compares with a raw uint, the case that the object overload rejects because the argument is
    /// not a CsUInt32.
    /// </summary>
    public bool Equals(uint obj)
    {
        return value == obj;
    }

    public override string ToString()
    {
        return value.ToString();
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public int CompareTo(CsUInt32 obj)
    {
        return value.CompareTo(obj.value);
    }

    public int CompareTo(object obj)
    {
        return value.CompareTo(obj is CsUInt32 ? (object)((CsUInt32)obj).value : obj);
    }
}

[LuaExport]
public class CsUInt64 : ICsValueType
{
    public ulong value;

    public CsUInt64(ulong value)
    {
        this.value = value;
    }

    public object GetValue()
    {
        return value;
    }

    public static implicit operator CsUInt64(ulong value)
    {
        return new CsUInt64(value);
    }

    public static implicit operator ulong(CsUInt64 value)
    {
        return value.value;
    }

    public static CsUInt64 operator ++(CsUInt64 input)
    {
        // ulong.MaxValue + 1 wraps to 0 in an unchecked context.
        input.value = input.value + 1;
        return input;
    }

    public static CsUInt64 operator --(CsUInt64 input)
    {
        input.value = input.value - 1;
        return input;
    }

    public override bool Equals(System.Object obj)
    {
        if ((obj is CsUInt64) == false)
        {
            return false;
        }

        CsUInt64 v = (CsUInt64)obj;
        return value == v.value;
    }

    public bool Equals(CsUInt64 obj)
    {
        return value == obj.value;
    }

    public bool Equals(ulong obj)
    {
        return value == obj;
    }

    public override string ToString()
    {
        return value.ToString();
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public int CompareTo(CsUInt64 obj)
    {
        return value.CompareTo(obj.value);
    }

    public int CompareTo(object obj)
    {
        // Mixed-type compares throw: a boxed long or int reaches ulong.CompareTo(object) and
        // raises ArgumentException.
        return value.CompareTo(obj is CsUInt64 ? (object)((CsUInt64)obj).value : obj);
    }
}

[LuaExport]
public class CsInt32 : ICsValueType
{
    public int value;

    public CsInt32(int value)
    {
        this.value = value;
    }

    public object GetValue()
    {
        return value;
    }

    public static implicit operator CsInt32(int value)
    {
        return new CsInt32(value);
    }

    public static implicit operator int(CsInt32 value)
    {
        return value.value;
    }

    public static CsInt32 operator ++(CsInt32 input)
    {
        // int.MaxValue + 1 wraps to int.MinValue in an unchecked context; in a checked context it
        // throws OverflowException instead.
        input.value = input.value + 1;
        return input;
    }

    public static CsInt32 operator --(CsInt32 input)
    {
        input.value = input.value - 1;
        return input;
    }

    public override bool Equals(System.Object obj)
    {
        if ((obj is CsInt32) == false)
        {
            return false;
        }

        CsInt32 v = (CsInt32)obj;
        return value == v.value;
    }

    public bool Equals(CsInt32 obj)
    {
        return value == obj.value;
    }

    public bool Equals(int obj)
    {
        return value == obj;
    }

    public override string ToString()
    {
        return value.ToString();
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public int CompareTo(CsInt32 obj)
    {
        return value.CompareTo(obj.value);
    }

    public int CompareTo(object obj)
    {
        return value.CompareTo(obj is CsInt32 ? (object)((CsInt32)obj).value : obj);
    }
}

[LuaExport]
public class CsInt64 : ICsValueType
{
    public long value;

    public CsInt64(long value)
    {
        this.value = value;
    }

    public object GetValue()
    {
        // Returns a boxed long, so callers that expect a boxed int must convert the result rather
        // than cast it.
        return value;
    }

    public static implicit operator CsInt64(long value)
    {
        return new CsInt64(value);
    }

    public static implicit operator long(CsInt64 value)
    {
        return value.value;
    }

    public static CsInt64 operator ++(CsInt64 input)
    {
        input.value = input.value + 1;
        return input;
    }

    public static CsInt64 operator --(CsInt64 input)
    {
        input.value = input.value - 1;
        return input;
    }

    public override bool Equals(System.Object obj)
    {
        if ((obj is CsInt64) == false)
        {
            return false;
        }

        CsInt64 v = (CsInt64)obj;
        return value == v.value;
    }

    public bool Equals(CsInt64 obj)
    {
        return value == obj.value;
    }

    public bool Equals(long obj)
    {
        return value == obj;
    }

    public override string ToString()
    {
        return value.ToString();
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public int CompareTo(CsInt64 obj)
    {
        return value.CompareTo(obj.value);
    }

    /// <summary>
    /// Unwraps a CsInt64 argument; a boxed int is not widened and raises ArgumentException from
    /// long.CompareTo(object).
    /// </summary>
    public int CompareTo(object obj)
    {
        return value.CompareTo(obj is CsInt64 ? (object)((CsInt64)obj).value : obj);
    }
}

[LuaExport]
public class CsByte : ICsValueType
{
    public byte value;

    public CsByte(byte value)
    {
        this.value = value;
    }

    public object GetValue()
    {
        return value;
    }

    public static implicit operator CsByte(byte value)
    {
        return new CsByte(value);
    }

    public static implicit operator byte(CsByte value)
    {
        return value.value;
    }

    public static CsByte operator ++(CsByte input)
    {
        // The int sum is cast back to byte, so 255 + 1 wraps to 0 in an unchecked context.
        input.value = (byte)(input.value + 1);
        return input;
    }

    public static CsByte operator --(CsByte input)
    {
        // 0 - 1 wraps to 255 the same way.
        input.value = (byte)(input.value - 1);
        return input;
    }

    public override bool Equals(System.Object obj)
    {
        if ((obj is CsByte) == false)
        {
            return false;
        }

        CsByte v = (CsByte)obj;
        return value == v.value;
    }

    public bool Equals(CsByte obj)
    {
        return value == obj.value;
    }

    public bool Equals(byte obj)
    {
        return value == obj;
    }

    public override string ToString()
    {
        return value.ToString();
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public int CompareTo(CsByte obj)
    {
        return value.CompareTo(obj.value);
    }

    public int CompareTo(object obj)
    {
        return value.CompareTo(obj is CsByte ? (object)((CsByte)obj).value : obj);
    }
}

/// <summary>
/// Unlike the integer wrappers, this one defines no increment or decrement operators.
/// </summary>
[LuaExport]
public class CsFloat : ICsValueType
{
    public float value;

    public CsFloat(float value)
    {
        this.value = value;
    }

    public object GetValue()
    {
        return value;
    }

    public static implicit operator CsFloat(float value)
    {
        return new CsFloat(value);
    }

    public static implicit operator float(CsFloat value)
    {
        return value.value;
    }

    public override bool Equals(System.Object obj)
    {
        if ((obj is CsFloat) == false)
        {
            return false;
        }

        CsFloat v = (CsFloat)obj;
        return value == v.value;
    }

    public bool Equals(CsFloat obj)
    {
        return value == obj.value;
    }

    public bool Equals(float obj)
    {
        return value == obj;
    }

    public override string ToString()
    {
        // float.ToString uses the current culture, so the decimal separator can differ by machine,
        // with 1.5 printing as 1,5 under a comma-decimal culture.
        return value.ToString();
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public int CompareTo(CsFloat obj)
    {
        return value.CompareTo(obj.value);
    }

    public int CompareTo(object obj)
    {
        // float.CompareTo(object) rejects a boxed double with ArgumentException, so a double must
        // be cast to float before it is compared.
        return value.CompareTo(obj is CsFloat ? (object)((CsFloat)obj).value : obj);
    }
}
