/// <summary>
/// Plot trigger modes valued 0 to 2, with the regular mode as default.
/// </summary>
public enum PlotTriggerModeEnum
{
    PLOT_TRIGGER_MODE_CONMON = 0, // 常规触发
    PLOT_TRIGGER_MODE_FACE_MONSTER = 1, // 怪物面对面触发
    PLOT_TRIGGER_MODE_FACE_NPC = 2, // NPC面对面触发
}
