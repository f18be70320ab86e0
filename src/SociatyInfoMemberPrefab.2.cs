
/// <summary>
/// Fills a list row's job, name and level labels from a member_info passed as a plain object; input
/// of any other type leaves the labels unchanged.
/// </summary>
public class SociatyInfoMemberPrefab : ListItemBase 
{
    public UILabel nameLabel;
    public UILabel levelLabel;
	public UILabel jobLabel;
	public UILabel fightLabel;

	public void	SetData(object _dat)
	{
		member_info  _info = _dat as member_info;
		if(_info != null)
		{
			jobLabel.text = GameCommon.getProfessionName((int)_info.head.pro);
			nameLabel.text = _info.head.name;
			levelLabel.text = _info.head.level.ToString();
		}
	}
}
