/// <summary>
/// Holds a seat id together with the rune data placed in it.
/// </summary>
public class RunesSeat
{
    public int tSeatId; //孔位id
    public RunesData mRunesData;
}
