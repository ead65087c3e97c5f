using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// user-group-info.do: groupInfo is itself JSON text, read again as FR08_GroupInfo.
    /// </summary>
    public class FR08_Response
    {
        public string groupInfo { get; set; }
    }

    /// <summary>
    /// Nothing reads its fields, so it has none.
    /// </summary>
    public class FR08_GroupInfo
    {
    }
}
