/// <summary>
/// Button states in order None, Ready, Cancel, Leave, valued 0 to 3.
/// </summary>
public enum TeamBattleBtnType 
{
	None,
	Ready, 
	Cancel,
	Leave,
}
