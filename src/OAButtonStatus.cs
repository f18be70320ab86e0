/// <summary>
/// Button states coded 1 to 3; default zero names no state.
/// </summary>
public enum OAButtonStatus
{
    NOT_GET_AND_CAN_GET = 1,
    NOT_GET_AND_CAN_NOT_GET = 2,
    HAS_GET = 3,
}
