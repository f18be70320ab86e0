/// <summary>
/// Visitor kinds 0 to 2, with Girl as the zero default.
/// </summary>
public enum VisitorEnum
{
	Girl = 0,
	Random = 1,
	golin = 2,
}
