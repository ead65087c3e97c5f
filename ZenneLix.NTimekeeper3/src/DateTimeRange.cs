/*
 * Holds a settable start and end time, plus an exception type used to reject an invalid date
 * range.
 */
using System;

namespace ZenneLix.NTimekeeper3
{
    public class DateTimeRange
    {
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public DateTimeRange()
        {
        }
    }

    public class InvalidDateRangeException : InvalidOperationException
    {
        public InvalidDateRangeException(string message) : base(message)
        {
        }
    }
}
