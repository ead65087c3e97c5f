/*
 * Holds one report column's source index, header text, visibility and display position.
 */
namespace ZenneLix.TimeKeeper
{
    public class ReportColumn
    {
        public int Index { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public int DisplayIndex { get; set; }

    }
}
