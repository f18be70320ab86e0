/// <summary>
/// Data record pairing a user, hero and skill ID with a time value.
/// </summary>
public class SyncSkill
{
	public int tUserId;
	public int tHeroId;
	public int tSkillId;
	public int tTime; 
}
