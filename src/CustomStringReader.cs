/// <summary>
/// Reads a table row cell by cell (ReadTab: up to the next tab) or a text line by line (ReadLine:
/// up to the next line break, without the "\r\n" or "\n"); ReadAll returns what is left.
/// </summary>
public class CustomStringReader
{
    readonly string text;
    int pos;

    public CustomStringReader(string text)
    {
        this.text = text ?? string.Empty;
    }

    /// <summary>
    /// The next cell; an empty cell, or a read past the last cell, gives "".
    /// </summary>
    public string ReadTab()
    {
        if (pos >= text.Length)
            return string.Empty;
        int end = text.IndexOf('\t', pos);
        if (end < 0)
            end = text.Length;
        string cell = text.Substring(pos, end - pos);
        pos = end + 1;
        return cell;
    }

    /// <summary>
    /// The next line, or null when the text is used up.
    /// </summary>
    public string ReadLine()
    {
        if (pos >= text.Length)
            return null;
        int end = text.IndexOf('\n', pos);
        if (end < 0)
            end = text.Length;
        string line = text.Substring(pos, end - pos).TrimEnd('\r');
        pos = end + 1;
        return line;
    }

    public string ReadAll()
    {
        string rest = pos < text.Length ? text.Substring(pos) : string.Empty;
        pos = text.Length;
        return rest;
    }
}
