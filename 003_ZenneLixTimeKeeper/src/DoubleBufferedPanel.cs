namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 003's name for 002's BufferedPanel (designer code names it as ZenneLix.TimeKeeper.DoubleBufferedPanel).
    /// </summary>
    public class DoubleBufferedPanel : ZenneLix.NTimekeeper3.BufferedPanel
    {
    }
}
