/*
 * Request body for FR59 grouping device, environment and network parts typed by FR09's classes;
 * the constructor leaves all three at their defaults until assigned.
 */
using System;
using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    public class FR59_Request
    {
        // <FR09_Device>
        public FR09_Device Device { get; set; }
        // </FR09_Device>
        // <FR09_Environment>
        public FR09_Environment Environment { get; set; }
        // </FR09_Environment>
        // <FR09_Network>
        public FR09_Network Network { get; set; }
        // </FR09_Network>
        public FR59_Request()
        {
        }
    }

}
