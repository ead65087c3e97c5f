/*
 * Holds one report column's index, header text, visibility and on-screen order.
 */
using System;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public class ReportColumn
    {
        public int Index
        {
            get;
            set;
        }
        public string Text
        {
            get;
            set;
        }
        public bool Visible
        {
            get;
            set;
        }
        public int DisplayIndex
        {
            get;
            set;
        }

    }
}
