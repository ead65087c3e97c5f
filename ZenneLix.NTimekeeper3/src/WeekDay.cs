namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// The weekday a UCDailyTimeZone row edits, Monday first.
    /// </summary>
    public enum WeekDay
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday
    }
}
