using System;
using System.Collections.Generic;


using System.Net.Sockets;
using System.Net.NetworkInformation;
using NetFwTypeLib;

namespace ZenneLix.TimeKeeper
{
    public static class NetUtils
    {
        /// <summary>
        /// Adds a TCP port rule through the Windows Firewall COM manager. Only the current profile
        /// is changed, so other firewall profiles keep their own settings. The manager and the port
        /// are the interop's classes of HNetCfg.FwMgr and HNetCfg.FWOpenPort: COM activation by ProgID
        /// exists on Windows alone.
        /// </summary>
        public static void OpenFirewallTCPPort(string name, int port)
        {
            // Firewall Manager
            INetFwMgr fwMgr = (INetFwMgr)Activator.CreateInstance(typeof(NetFwMgrClass));
            // CurrentProfile
            INetFwProfile fwProfile = fwMgr.LocalPolicy.CurrentProfile;

            // OpenPort
            INetFwOpenPort fwOpenPort = (INetFwOpenPort)Activator.CreateInstance(typeof(NetFwOpenPortClass));

            fwOpenPort.Name = name; 
            // Scope ALL admits connections from any remote address, not only the local subnet.
            fwOpenPort.Scope = NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
            fwOpenPort.Protocol = NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;
            fwOpenPort.Port = port;
            fwOpenPort.Enabled = true;
            
            fwProfile.GloballyOpenPorts.Add(fwOpenPort);
        }
        /// <summary>
        /// The rule is matched by port and protocol alone, so the name given at open time is not
        /// needed to close it.
        /// </summary>
        public static void CloseFirewallTCPPort(int port)
        {
            // Firewall Manager
            INetFwMgr fwMgr = (INetFwMgr)Activator.CreateInstance(typeof(NetFwMgrClass));            
            // CurrentProfile
            INetFwProfile fwProfile = fwMgr.LocalPolicy.CurrentProfile;

            fwProfile.GloballyOpenPorts.Remove(port, NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP);
            
        }
    }


}
