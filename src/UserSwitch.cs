/// <summary>
/// Pairs one switch type with its on or off state.
/// </summary>
[LuaExport]
public class UserSwitch {
    public SwitchTypeEnum tSwitchTypeId;
    public BoolEnum tSwitchState;//开启 SYS_TRUE .关闭SYS_FALSE
}
