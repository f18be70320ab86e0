/// <summary>
/// Values start at 1, so 0 matches neither type.
/// </summary>
public enum SpineType
{
    PERSON  = 1,    //人物
    EFFECT 	= 2,    //特效
};
