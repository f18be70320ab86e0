/// <summary>
/// An empty HotFixBridge subclass with no members of its own.
/// </summary>
public class FightReward : HotFixBridge
{
}
