/// <summary>
/// Self is -1, so Npc takes 0 and is the default.
/// </summary>
public enum NpcDialogueEnum
{
    Self = -1,
    Npc,
}
