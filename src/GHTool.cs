public class GHTool
{
    public static string ReplaceLineBreaks(string str)
    {
        if (str == null)
        {
            return null;
        }

        return str.Replace("\\n", "\n");
    }
}
