using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// user-list-get.do: the terminal's user IDs as one comma-separated string.
    /// </summary>
    public class FR07_Response
    {
        public FR07_UserInfo userInfo { get; set; }
    }

    public class FR07_UserInfo
    {
        public string UserList { get; set; }
    }
}
