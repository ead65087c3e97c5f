using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// device-status.do and the sections of FR59 device-set.do. Nothing reads or fills their
    /// fields, so they have none.
    /// </summary>
    public class FR09_Response
    {
    }

    public class FR09_Device
    {
    }

    public class FR09_Environment
    {
    }

    public class FR09_Network
    {
    }
}
