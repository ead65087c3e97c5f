namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 더블 버퍼 기능을 지원하는 Panel Control: NTimekeeper3's BufferedPanel under the name TimeKeeper's
    /// designers use (FormMain names it with its namespace).
    /// </summary>
    public class DoubleBufferedPanel : ZenneLix.NTimekeeper3.BufferedPanel
    {
    }
}
