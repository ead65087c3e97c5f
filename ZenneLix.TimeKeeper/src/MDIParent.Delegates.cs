/*
 * Declares two delegate types on the main MDI form. The first passes one converted log entry as
 * twelve strings: user, event time and type, device IP, ID and location, department and photo ID.
 * The second takes no arguments and is tied to closing the login form.
 */
namespace ZenneLix.TimeKeeper
{
    using System.Collections.Concurrent;
    using System.Data.SqlClient;
    using System.IO.Ports;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Windows.Forms;


    using NLog;
    using Formatting = Newtonsoft.Json.Formatting;
    using Newtonsoft.Json;

    public partial class MDIParent : Form
    {
        public delegate void UpdateCvtLogToListHandler(
          string SignalType,
          string FPUseType,
          string userID,
          string userAuthID,
          string userName,
          string FTEventTime,
          string FTEventType,
          string FPIP,
          string FPID,
          string FPLocation,
          string userDepartment,
          string photoID);

        public delegate void closeLoginFormHandler();
    }
}
