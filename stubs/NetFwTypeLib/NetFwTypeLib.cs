// Stands in for the Windows Firewall COM interop (NetFwTypeLib, hnetcfg.dll): the interfaces and enums NetUtils
// uses to open and close a TCP port, and the interop's classes of the firewall manager (HNetCfg.FwMgr) and of
// an open port (HNetCfg.FWOpenPort). There is no Windows firewall here: the manager keeps the globally open
// ports of its one profile in memory, for the life of the process, and prints each change.
using System;
using System.Collections.Generic;

namespace NetFwTypeLib
{
    public enum NET_FW_SCOPE_ { NET_FW_SCOPE_ALL = 0, NET_FW_SCOPE_LOCAL_SUBNET = 1, NET_FW_SCOPE_CUSTOM = 2, NET_FW_SCOPE_MAX = 3 }

    public enum NET_FW_IP_PROTOCOL_ { NET_FW_IP_PROTOCOL_TCP = 6, NET_FW_IP_PROTOCOL_UDP = 17, NET_FW_IP_PROTOCOL_ANY = 256 }

    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwProfile
    {
        INetFwOpenPorts GloballyOpenPorts { get; }
    }

    public interface INetFwOpenPorts
    {
        void Add(INetFwOpenPort Port);
        void Remove(int portNumber, NET_FW_IP_PROTOCOL_ ipProtocol);
    }

    public interface INetFwOpenPort
    {
        string Name { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        NET_FW_IP_PROTOCOL_ Protocol { get; set; }
        int Port { get; set; }
        bool Enabled { get; set; }
    }

    public class NetFwMgrClass : INetFwMgr, INetFwPolicy, INetFwProfile
    {
        static readonly OpenPorts ports = new OpenPorts();

        public INetFwPolicy LocalPolicy => this;
        public INetFwProfile CurrentProfile => this;
        public INetFwOpenPorts GloballyOpenPorts => ports;

        class OpenPorts : INetFwOpenPorts
        {
            readonly List<INetFwOpenPort> list = new List<INetFwOpenPort>();

            public void Add(INetFwOpenPort Port)
            {
                lock (list)
                {
                    Remove(Port.Port, Port.Protocol);
                    list.Add(Port);
                }
                Console.WriteLine("firewall: {0} port {1} open ({2}, {3})", Port.Protocol, Port.Port, Port.Name, Port.Enabled ? "enabled" : "disabled");
            }

            public void Remove(int portNumber, NET_FW_IP_PROTOCOL_ ipProtocol)
            {
                lock (list)
                    if (list.RemoveAll(p => p.Port == portNumber && p.Protocol == ipProtocol) > 0)
                        Console.WriteLine("firewall: {0} port {1} closed", ipProtocol, portNumber);
            }
        }
    }

    public class NetFwOpenPortClass : INetFwOpenPort
    {
        public string Name { get; set; }
        public NET_FW_SCOPE_ Scope { get; set; }
        public NET_FW_IP_PROTOCOL_ Protocol { get; set; } = NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;
        public int Port { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
