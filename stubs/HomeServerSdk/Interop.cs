// Stand-in for the Home Server SDK's Microsoft.HomeServer.SDK.Interop.v1 (WHSInfoClass and its
// types). Notifications go to standard output; client computers come from the same INI data file
// that the native aswWhs stand-in keeps (WHS_DATA_FILE, default whsdata.ini), one section
// "[Computer:<name>]" per client.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.HomeServer.SDK.Interop.v1
{
    public enum WHS_Notification_Severity
    {
        WHS_Notification_Severity_Warning,
        WHS_Notification_Severity_Critical
    }

    public interface IComputerInfo
    {
        string ComputerName { get; }
        string Description { get; }
        string IPAddress { get; }
        int IsOnline { get; }
        uint OSMajorNumber { get; }
        uint OSMinorNumber { get; }
    }

    public class WHSInfoClass
    {
        /// <summary>
        /// Registers the caller with the console; the stand-in has nothing to register with.
        /// </summary>
        public void Init(string applicationName)
        {
        }

        /// <summary>
        /// Raises a notification: one line on standard output with its id, severity, header and
        /// text.
        /// </summary>
        public void AddNotification(string uniqueID, WHS_Notification_Severity severity, string header, string description, string helpFile, string helpSection, string helpParameters)
        {
            Console.WriteLine("Notification {0} {1} {2}: {3}", uniqueID, severity, header, description);
        }

        /// <summary>
        /// The client computers of the data file, in its order; none when the file is missing.
        /// </summary>
        public Array GetClientComputerInfo()
        {
            List<IComputerInfo> computers = new List<IComputerInfo>();
            string szPath = Environment.GetEnvironmentVariable("WHS_DATA_FILE");
            if (String.IsNullOrEmpty(szPath))
                szPath = "whsdata.ini";
            if (!File.Exists(szPath))
                return computers.ToArray();

            ComputerInfo current = null;
            foreach (string szRawLine in File.ReadAllLines(szPath))
            {
                string szLine = szRawLine.Trim();
                if (szLine.StartsWith("[") && szLine.EndsWith("]"))
                {
                    string szSection = szLine.Substring(1, szLine.Length - 2);
                    current = null;
                    if (szSection.StartsWith("Computer:", StringComparison.OrdinalIgnoreCase))
                    {
                        current = new ComputerInfo();
                        current.ComputerName = szSection.Substring("Computer:".Length);
                        computers.Add(current);
                    }
                    continue;
                }
                int iEq = szLine.IndexOf('=');
                if (current == null || iEq < 0 || szLine.StartsWith(";"))
                    continue;
                string szKey = szLine.Substring(0, iEq).Trim();
                string szValue = szLine.Substring(iEq + 1).Trim();
                uint dwValue;
                UInt32.TryParse(szValue, out dwValue);
                if (szKey.Equals("Description", StringComparison.OrdinalIgnoreCase))
                    current.Description = szValue;
                else if (szKey.Equals("IPAddress", StringComparison.OrdinalIgnoreCase))
                    current.IPAddress = szValue;
                else if (szKey.Equals("Online", StringComparison.OrdinalIgnoreCase))
                    current.IsOnline = (int)dwValue;
                else if (szKey.Equals("OSMajor", StringComparison.OrdinalIgnoreCase))
                    current.OSMajorNumber = dwValue;
                else if (szKey.Equals("OSMinor", StringComparison.OrdinalIgnoreCase))
                    current.OSMinorNumber = dwValue;
            }
            return computers.ToArray();
        }

        private class ComputerInfo : IComputerInfo
        {
            public string ComputerName { get; set; } = "";
            public string Description { get; set; } = "";
            public string IPAddress { get; set; } = "";
            public int IsOnline { get; set; }
            public uint OSMajorNumber { get; set; }
            public uint OSMinorNumber { get; set; }
        }
    }
}
