// Stand-in for the Anti-Cheat Toolkit (CodeStage): Obscured* values kept encrypted with their instance's key, converting and comparing like the plain type; detectors that start and stay quiet.
using System;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    // Each type: SetNewCryptoKey sets the key new values take; a value keeps the key it was encrypted with
    // until ApplyNewCryptoKey re-encrypts it with the current one. A default value holds key 0 and decrypts to 0.

    [Serializable]
    public struct ObscuredInt : IEquatable<ObscuredInt>, IComparable<ObscuredInt>, IComparable
    {
        static int cryptoKey = 444444;
        int currentCryptoKey, hiddenValue;

        ObscuredInt(int value) { currentCryptoKey = cryptoKey; hiddenValue = value ^ cryptoKey; }

        public static void SetNewCryptoKey(int newKey) { cryptoKey = newKey; }
        public static int Encrypt(int value) { return value ^ cryptoKey; }
        public static int Encrypt(int value, int key) { return value ^ key; }
        public static int Decrypt(int value) { return value ^ cryptoKey; }
        public static int Decrypt(int value, int key) { return value ^ key; }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredInt(InternalDecrypt()); }
        public int GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(int encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public int InternalDecrypt() { return hiddenValue ^ currentCryptoKey; }

        public static implicit operator ObscuredInt(int value) { return new ObscuredInt(value); }
        public static implicit operator int(ObscuredInt value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredInt && Equals((ObscuredInt)obj); }
        public bool Equals(ObscuredInt obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredInt other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredInt ? CompareTo((ObscuredInt)obj) : InternalDecrypt().CompareTo(obj); }
    }

    [Serializable]
    public struct ObscuredLong : IEquatable<ObscuredLong>, IComparable<ObscuredLong>, IComparable
    {
        static long cryptoKey = 444442L;
        long currentCryptoKey, hiddenValue;

        ObscuredLong(long value) { currentCryptoKey = cryptoKey; hiddenValue = value ^ cryptoKey; }

        public static void SetNewCryptoKey(long newKey) { cryptoKey = newKey; }
        public static long Encrypt(long value) { return value ^ cryptoKey; }
        public static long Encrypt(long value, long key) { return value ^ key; }
        public static long Decrypt(long value) { return value ^ cryptoKey; }
        public static long Decrypt(long value, long key) { return value ^ key; }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredLong(InternalDecrypt()); }
        public long GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(long encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public long InternalDecrypt() { return hiddenValue ^ currentCryptoKey; }

        public static implicit operator ObscuredLong(long value) { return new ObscuredLong(value); }
        public static implicit operator long(ObscuredLong value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredLong && Equals((ObscuredLong)obj); }
        public bool Equals(ObscuredLong obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredLong other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredLong ? CompareTo((ObscuredLong)obj) : InternalDecrypt().CompareTo(obj); }
    }

    [Serializable]
    public struct ObscuredULong : IEquatable<ObscuredULong>, IComparable<ObscuredULong>, IComparable
    {
        static ulong cryptoKey = 444443UL;
        ulong currentCryptoKey, hiddenValue;

        ObscuredULong(ulong value) { currentCryptoKey = cryptoKey; hiddenValue = value ^ cryptoKey; }

        public static void SetNewCryptoKey(ulong newKey) { cryptoKey = newKey; }
        public static ulong Encrypt(ulong value) { return value ^ cryptoKey; }
        public static ulong Encrypt(ulong value, ulong key) { return value ^ key; }
        public static ulong Decrypt(ulong value) { return value ^ cryptoKey; }
        public static ulong Decrypt(ulong value, ulong key) { return value ^ key; }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredULong(InternalDecrypt()); }
        public ulong GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(ulong encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public ulong InternalDecrypt() { return hiddenValue ^ currentCryptoKey; }

        public static implicit operator ObscuredULong(ulong value) { return new ObscuredULong(value); }
        public static implicit operator ulong(ObscuredULong value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredULong && Equals((ObscuredULong)obj); }
        public bool Equals(ObscuredULong obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredULong other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredULong ? CompareTo((ObscuredULong)obj) : InternalDecrypt().CompareTo(obj); }
    }

    // the float's bits, XOR-ed with an int key
    [Serializable]
    public struct ObscuredFloat : IEquatable<ObscuredFloat>, IComparable<ObscuredFloat>, IComparable
    {
        static int cryptoKey = 230887;
        int currentCryptoKey, hiddenValue;

        ObscuredFloat(float value) { currentCryptoKey = cryptoKey; hiddenValue = Encrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(int newKey) { cryptoKey = newKey; }
        public static int Encrypt(float value) { return Encrypt(value, cryptoKey); }
        public static int Encrypt(float value, int key) { return BitConverter.SingleToInt32Bits(value) ^ key; }
        public static float Decrypt(int value) { return Decrypt(value, cryptoKey); }
        public static float Decrypt(int value, int key) { return BitConverter.Int32BitsToSingle(value ^ key); }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredFloat(InternalDecrypt()); }
        public int GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(int encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public float InternalDecrypt() { return Decrypt(hiddenValue, currentCryptoKey); }

        public static implicit operator ObscuredFloat(float value) { return new ObscuredFloat(value); }
        public static implicit operator float(ObscuredFloat value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredFloat && Equals((ObscuredFloat)obj); }
        public bool Equals(ObscuredFloat obj) { return InternalDecrypt().Equals(obj.InternalDecrypt()); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredFloat other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredFloat ? CompareTo((ObscuredFloat)obj) : InternalDecrypt().CompareTo(obj); }
    }

    // the double's bits, XOR-ed with a long key
    [Serializable]
    public struct ObscuredDouble : IEquatable<ObscuredDouble>, IComparable<ObscuredDouble>, IComparable
    {
        static long cryptoKey = 210987L;
        long currentCryptoKey, hiddenValue;

        ObscuredDouble(double value) { currentCryptoKey = cryptoKey; hiddenValue = Encrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(long newKey) { cryptoKey = newKey; }
        public static long Encrypt(double value) { return Encrypt(value, cryptoKey); }
        public static long Encrypt(double value, long key) { return BitConverter.DoubleToInt64Bits(value) ^ key; }
        public static double Decrypt(long value) { return Decrypt(value, cryptoKey); }
        public static double Decrypt(long value, long key) { return BitConverter.Int64BitsToDouble(value ^ key); }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredDouble(InternalDecrypt()); }
        public long GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(long encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public double InternalDecrypt() { return Decrypt(hiddenValue, currentCryptoKey); }

        public static implicit operator ObscuredDouble(double value) { return new ObscuredDouble(value); }
        public static implicit operator double(ObscuredDouble value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredDouble && Equals((ObscuredDouble)obj); }
        public bool Equals(ObscuredDouble obj) { return InternalDecrypt().Equals(obj.InternalDecrypt()); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredDouble other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredDouble ? CompareTo((ObscuredDouble)obj) : InternalDecrypt().CompareTo(obj); }
    }

    // 1 or 0, XOR-ed with a byte key
    [Serializable]
    public struct ObscuredBool : IEquatable<ObscuredBool>, IComparable<ObscuredBool>, IComparable
    {
        static byte cryptoKey = 215;
        byte currentCryptoKey;
        int hiddenValue;

        ObscuredBool(bool value) { currentCryptoKey = cryptoKey; hiddenValue = Encrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(byte newKey) { cryptoKey = newKey; }
        public static int Encrypt(bool value) { return Encrypt(value, cryptoKey); }
        public static int Encrypt(bool value, byte key) { return (value ? 1 : 0) ^ key; }
        public static bool Decrypt(int value) { return Decrypt(value, cryptoKey); }
        public static bool Decrypt(int value, byte key) { return (value ^ key) != 0; }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredBool(InternalDecrypt()); }
        public int GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(int encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public bool InternalDecrypt() { return Decrypt(hiddenValue, currentCryptoKey); }

        public static implicit operator ObscuredBool(bool value) { return new ObscuredBool(value); }
        public static implicit operator bool(ObscuredBool value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public override bool Equals(object obj) { return obj is ObscuredBool && Equals((ObscuredBool)obj); }
        public bool Equals(ObscuredBool obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredBool other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredBool ? CompareTo((ObscuredBool)obj) : InternalDecrypt().CompareTo(obj); }
    }

    [Serializable]
    public struct ObscuredByte : IEquatable<ObscuredByte>, IComparable<ObscuredByte>, IComparable
    {
        static byte cryptoKey = 244;
        byte currentCryptoKey, hiddenValue;

        ObscuredByte(byte value) { currentCryptoKey = cryptoKey; hiddenValue = EncryptDecrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(byte newKey) { cryptoKey = newKey; }
        public static byte EncryptDecrypt(byte value) { return EncryptDecrypt(value, cryptoKey); }
        public static byte EncryptDecrypt(byte value, byte key) { return (byte)(value ^ key); }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredByte(InternalDecrypt()); }
        public byte GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(byte encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public byte InternalDecrypt() { return EncryptDecrypt(hiddenValue, currentCryptoKey); }

        public static implicit operator ObscuredByte(byte value) { return new ObscuredByte(value); }
        public static implicit operator byte(ObscuredByte value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredByte && Equals((ObscuredByte)obj); }
        public bool Equals(ObscuredByte obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredByte other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredByte ? CompareTo((ObscuredByte)obj) : InternalDecrypt().CompareTo(obj); }
    }

    [Serializable]
    public struct ObscuredSByte : IEquatable<ObscuredSByte>, IComparable<ObscuredSByte>, IComparable
    {
        static sbyte cryptoKey = 112;
        sbyte currentCryptoKey, hiddenValue;

        ObscuredSByte(sbyte value) { currentCryptoKey = cryptoKey; hiddenValue = EncryptDecrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(sbyte newKey) { cryptoKey = newKey; }
        public static sbyte EncryptDecrypt(sbyte value) { return EncryptDecrypt(value, cryptoKey); }
        public static sbyte EncryptDecrypt(sbyte value, sbyte key) { return (sbyte)(value ^ key); }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredSByte(InternalDecrypt()); }
        public sbyte GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(sbyte encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public sbyte InternalDecrypt() { return EncryptDecrypt(hiddenValue, currentCryptoKey); }

        public static implicit operator ObscuredSByte(sbyte value) { return new ObscuredSByte(value); }
        public static implicit operator sbyte(ObscuredSByte value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredSByte && Equals((ObscuredSByte)obj); }
        public bool Equals(ObscuredSByte obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredSByte other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredSByte ? CompareTo((ObscuredSByte)obj) : InternalDecrypt().CompareTo(obj); }
    }

    [Serializable]
    public struct ObscuredShort : IEquatable<ObscuredShort>, IComparable<ObscuredShort>, IComparable
    {
        static short cryptoKey = 214;
        short currentCryptoKey, hiddenValue;

        ObscuredShort(short value) { currentCryptoKey = cryptoKey; hiddenValue = EncryptDecrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(short newKey) { cryptoKey = newKey; }
        public static short EncryptDecrypt(short value) { return EncryptDecrypt(value, cryptoKey); }
        public static short EncryptDecrypt(short value, short key) { return (short)(value ^ key); }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredShort(InternalDecrypt()); }
        public short GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(short encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public short InternalDecrypt() { return EncryptDecrypt(hiddenValue, currentCryptoKey); }

        public static implicit operator ObscuredShort(short value) { return new ObscuredShort(value); }
        public static implicit operator short(ObscuredShort value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredShort && Equals((ObscuredShort)obj); }
        public bool Equals(ObscuredShort obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredShort other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredShort ? CompareTo((ObscuredShort)obj) : InternalDecrypt().CompareTo(obj); }
    }

    [Serializable]
    public struct ObscuredUShort : IEquatable<ObscuredUShort>, IComparable<ObscuredUShort>, IComparable
    {
        static ushort cryptoKey = 224;
        ushort currentCryptoKey, hiddenValue;

        ObscuredUShort(ushort value) { currentCryptoKey = cryptoKey; hiddenValue = EncryptDecrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(ushort newKey) { cryptoKey = newKey; }
        public static ushort EncryptDecrypt(ushort value) { return EncryptDecrypt(value, cryptoKey); }
        public static ushort EncryptDecrypt(ushort value, ushort key) { return (ushort)(value ^ key); }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredUShort(InternalDecrypt()); }
        public ushort GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(ushort encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public ushort InternalDecrypt() { return EncryptDecrypt(hiddenValue, currentCryptoKey); }

        public static implicit operator ObscuredUShort(ushort value) { return new ObscuredUShort(value); }
        public static implicit operator ushort(ObscuredUShort value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return InternalDecrypt().ToString(format); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
        public override bool Equals(object obj) { return obj is ObscuredUShort && Equals((ObscuredUShort)obj); }
        public bool Equals(ObscuredUShort obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredUShort other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredUShort ? CompareTo((ObscuredUShort)obj) : InternalDecrypt().CompareTo(obj); }
    }

    [Serializable]
    public struct ObscuredChar : IEquatable<ObscuredChar>, IComparable<ObscuredChar>, IComparable
    {
        static char cryptoKey = '\x2014';
        char currentCryptoKey, hiddenValue;

        ObscuredChar(char value) { currentCryptoKey = cryptoKey; hiddenValue = EncryptDecrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(char newKey) { cryptoKey = newKey; }
        public static char EncryptDecrypt(char value) { return EncryptDecrypt(value, cryptoKey); }
        public static char EncryptDecrypt(char value, char key) { return (char)(value ^ key); }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredChar(InternalDecrypt()); }
        public char GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(char encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public char InternalDecrypt() { return EncryptDecrypt(hiddenValue, currentCryptoKey); }

        public static implicit operator ObscuredChar(char value) { return new ObscuredChar(value); }
        public static implicit operator char(ObscuredChar value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(IFormatProvider provider) { return InternalDecrypt().ToString(provider); }
        public override bool Equals(object obj) { return obj is ObscuredChar && Equals((ObscuredChar)obj); }
        public bool Equals(ObscuredChar obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
        public int CompareTo(ObscuredChar other) { return InternalDecrypt().CompareTo(other.InternalDecrypt()); }
        public int CompareTo(object obj) { return obj is ObscuredChar ? CompareTo((ObscuredChar)obj) : InternalDecrypt().CompareTo(obj); }
    }

    // each coordinate encrypted as ObscuredFloat does it, with the vector's int key
    [Serializable]
    public struct ObscuredVector2
    {
        [Serializable]
        public struct RawEncryptedVector2 { public int x, y; }

        static int cryptoKey = 120206;
        int currentCryptoKey;
        RawEncryptedVector2 hiddenValue;

        ObscuredVector2(Vector2 value) { currentCryptoKey = cryptoKey; hiddenValue = Encrypt(value, cryptoKey); }

        public static void SetNewCryptoKey(int newKey) { cryptoKey = newKey; }
        public static RawEncryptedVector2 Encrypt(Vector2 value) { return Encrypt(value, cryptoKey); }
        public static RawEncryptedVector2 Encrypt(Vector2 value, int key)
        {
            RawEncryptedVector2 r;
            r.x = ObscuredFloat.Encrypt(value.x, key);
            r.y = ObscuredFloat.Encrypt(value.y, key);
            return r;
        }
        public static Vector2 Decrypt(RawEncryptedVector2 value) { return Decrypt(value, cryptoKey); }
        public static Vector2 Decrypt(RawEncryptedVector2 value, int key) { return new Vector2(ObscuredFloat.Decrypt(value.x, key), ObscuredFloat.Decrypt(value.y, key)); }
        public void ApplyNewCryptoKey() { if (currentCryptoKey != cryptoKey) this = new ObscuredVector2(InternalDecrypt()); }
        public RawEncryptedVector2 GetEncrypted() { ApplyNewCryptoKey(); return hiddenValue; }
        public void SetEncrypted(RawEncryptedVector2 encrypted) { currentCryptoKey = cryptoKey; hiddenValue = encrypted; }
        public Vector2 InternalDecrypt() { return Decrypt(hiddenValue, currentCryptoKey); }

        public float x
        {
            get { return ObscuredFloat.Decrypt(hiddenValue.x, currentCryptoKey); }
            set { hiddenValue.x = ObscuredFloat.Encrypt(value, currentCryptoKey); }
        }

        public float y
        {
            get { return ObscuredFloat.Decrypt(hiddenValue.y, currentCryptoKey); }
            set { hiddenValue.y = ObscuredFloat.Encrypt(value, currentCryptoKey); }
        }

        public float this[int index]
        {
            get
            {
                if (index == 0) return x;
                if (index == 1) return y;
                throw new IndexOutOfRangeException("Invalid ObscuredVector2 index!");
            }
            set
            {
                if (index == 0) x = value;
                else if (index == 1) y = value;
                else throw new IndexOutOfRangeException("Invalid ObscuredVector2 index!");
            }
        }

        public static implicit operator ObscuredVector2(Vector2 value) { return new ObscuredVector2(value); }
        public static implicit operator Vector2(ObscuredVector2 value) { return value.InternalDecrypt(); }

        public override string ToString() { return InternalDecrypt().ToString(); }
        public string ToString(string format) { return "(" + x.ToString(format) + ", " + y.ToString(format) + ")"; }
        public override bool Equals(object obj) { return obj is ObscuredVector2 && InternalDecrypt() == ((ObscuredVector2)obj).InternalDecrypt(); }
        public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
    }

    // named only by the start, which sets their keys
    public struct ObscuredUInt
    {
        static uint cryptoKey = 240513;
        public static void SetNewCryptoKey(uint newKey) { cryptoKey = newKey; }
    }

    public struct ObscuredDecimal
    {
        static long cryptoKey = 209208;
        public static void SetNewCryptoKey(long newKey) { cryptoKey = newKey; }
    }
}

namespace CodeStage.AntiCheat.Detectors
{
    // Started by the game with the callback for a detection; no cheat is ever detected here.
    public class SpeedHackDetector
    {
        public static SpeedHackDetector Instance { get; private set; }
        public bool autoDispose = true;

        public static void StartDetection(Action detectionCallback)
        {
            if (Instance == null) Instance = new SpeedHackDetector();
            Debug.Log("SpeedHackDetector started");
        }
    }

    public class ObscuredCheatingDetector
    {
        public static ObscuredCheatingDetector Instance { get; private set; }
        public bool autoDispose = true;

        public static void StartDetection(Action detectionCallback)
        {
            if (Instance == null) Instance = new ObscuredCheatingDetector();
            Debug.Log("ObscuredCheatingDetector started");
        }
    }
}
