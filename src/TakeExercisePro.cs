/*
 * Parses a two-column row into an id and a type, keyed by tId; a null or empty row leaves both
 * fields at 0.
 */
using CodeStage.AntiCheat.ObscuredTypes;


/// <summary>
/// 历练
/// </summary>
public class TakeExercisePro : IGetKey, IAutoLoad
{
    public int tId;                 //编号ID

    public int tType;

    public TakeExercisePro()
    {
    }

    public TakeExercisePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader tab = new CustomStringReader(text);
        try
        {
            tId = int.Parse(tab.ReadTab());
            // Both columns must be integers; any other text is logged and rethrown.
            tType = int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            Debuger.LogError("TakeExercisePro Error : " + e + "  " + text);
            throw;
        }
    }
}
