/// <summary>
/// How far a decompression or a file check has got (inSize done of outSize), read by the
/// progress bars while a worker thread runs; the decompressors report through SetProgress.
/// </summary>
public class DeCompressProcess : SevenZip.ICodeProgress
{
    public int inSize;
    public int outSize;

    public void SetProgress(long done, long total)
    {
        inSize = (int)done;
        outSize = (int)total;
    }
}
