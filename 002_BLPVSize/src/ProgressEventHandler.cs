namespace BLPVSize
{
    /// <summary>
    /// delegate void ProgressEventHandler
    /// </summary>
    /// <param name="percentage"></param>
    public delegate void ProgressEventHandler(int percentage);
}
