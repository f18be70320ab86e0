/// <summary>
/// How far Encry has got through a file, in bytes, for a progress bar on another thread.
/// </summary>
public class EncryProgress
{
    public int readedSize;
    public int totalSize;
}
