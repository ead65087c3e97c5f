/*
 * Holds one terminal's settings as stored in the FPInfo table and, in server mode, the live
 * FPDevice connection for it. Public fields carry the data, and the capitalized properties read
 * and write those same fields, so a change through either name is seen through the other.
 * SetFPDevice ties the object to a connection and updates DeviceIP from it.
 */
namespace DoorManager
{
    public class FPInfo
    {
        public string CompanyName;
        public string DeviceID;
        public string DeviceIP;
        public string DevicePort;
        public string Location;
        public string UseType;
        public bool FPActivation;
        public bool enhancedSecurity;
        public bool photoSupported;
        public string passcode;
        public int DeviceType;

        // NTimekeeper3 and TimeKeeper read the row through these names as well.
        public int ID;
        public bool UseNsokIP;
        public string RealIP { get; set; }
        public bool PhotoSupported { get { return photoSupported; } set { photoSupported = value; } }
        public bool EnhancedSecurity { get { return enhancedSecurity; } set { enhancedSecurity = value; } }
        public string Passcode { get { return passcode; } set { passcode = value; } }
        public bool IsActivated { get { return FPActivation; } set { FPActivation = value; } }
        /// <summary>
        /// False until a connection has been attached; after that it reflects the attached device's
        /// Connected state at the moment of the call.
        /// </summary>
        public bool IsConnected { get { return dev != null && dev.Connected; } }

        /// <summary>
        /// Leaves passcode null and DeviceType 0; the overloads below take those values when they
        /// are known.
        /// </summary>
        public FPInfo(string CompanyName, string DeviceID, string DeviceIP, string DevicePort, string Location, string UseType, bool photoSupported, bool enhancedSecurity, bool FPActivation)
        {
            this.CompanyName = CompanyName;
            this.DeviceID = DeviceID;
            this.DeviceIP = DeviceIP;
            this.DevicePort = DevicePort;
            this.Location = Location;
            this.UseType = UseType;
            this.FPActivation = FPActivation;
            this.enhancedSecurity = enhancedSecurity;
            this.photoSupported = photoSupported;
        }
        public FPInfo(string CompanyName, string DeviceID, string DeviceIP, string DevicePort, string Location, string UseType, bool photoSupported, bool enhancedSecurity, string passcode, bool FPActivation)
        {
            this.CompanyName = CompanyName;
            this.DeviceID = DeviceID;
            this.DeviceIP = DeviceIP;
            this.DevicePort = DevicePort;
            this.Location = Location;
            this.UseType = UseType;
            this.FPActivation = FPActivation;
            this.enhancedSecurity = enhancedSecurity;
            this.photoSupported = photoSupported;
            this.passcode = passcode;
        }
        /// <summary>
        /// getFPList(companyName) adds the DeviceType column (0 fingerprint, 1 face).
        /// </summary>
        public FPInfo(string CompanyName, string DeviceID, string DeviceIP, string DevicePort, string Location, string UseType, bool photoSupported, bool enhancedSecurity, string passcode, bool FPActivation, int DeviceType)
            : this(CompanyName, DeviceID, DeviceIP, DevicePort, Location, UseType, photoSupported, enhancedSecurity, passcode, FPActivation)
        {
            // The chained constructor runs first and sets the ten shared fields, so only
            // DeviceType is left to assign here.
            this.DeviceType = DeviceType;
        }
        /// <summary>
        /// Leaves every string null, every bool false and the numbers 0, for callers that fill the
        /// fields one by one.
        /// </summary>
        public FPInfo()
        {
        }

        // Server mode (NTimekeeper3): the terminal's live connection to FPServer, if it has dialled in.
        public FPDevice dev;

        /// <summary>
        /// Takes a new connection of this terminal; an older one is closed. The address it dialled
        /// in from becomes DeviceIP.
        /// </summary>
        public void SetFPDevice(FPDevice dev)
        {
            // The reference check keeps a repeated call with the same connection from closing the
            // connection it is about to keep.
            if (this.dev != null && this.dev != dev)
                this.dev.Close();
            this.dev = dev;
            // DeviceIP is overwritten on every call, so once a terminal dials in, the stored
            // address is the one it connected from, not necessarily the one read from the
            // database.
            this.DeviceIP = dev.IP_ADDR;
        }
    }
}
