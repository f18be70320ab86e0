/// <summary>
/// Keeps a stat as a base value and a current value, both held as ObscuredFloat. Each setter clamps
/// negative input to zero. ReSetValue copies the base into the current value through that clamping
/// setter.
/// </summary>
class BaseProperty
{
    CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat baseValue;  //基础值
    CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat nowValue;   //实际值
    //基础值
    public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat BaseValue
    {
        get { return baseValue; }
        set
        {
            baseValue = value;
            if (baseValue < 0)
            {
                baseValue = 0;
            }
        }
    }

    public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat NowValue
    {
        get { return nowValue; }
        set
        {
            nowValue = value;
            if (nowValue < 0)
            {
                nowValue = 0;
            }
        }
    }
    //重设实际属性
    public void ReSetValue()
    {
        NowValue = BaseValue;
    }
}
