/*
 * Reads facts that identify the local Windows machine and caches each one in a static field,
 * filling it lazily the first time it is read. The machine name is stored in the registry through
 * PlayStatusManager. The serial number and model come from WMI queries on Win32_BIOS and
 * Win32_ComputerSystem. The IP address, Wi-Fi flag and MAC address all come from one pass over the
 * IP-enabled adapter configurations. GetUniqueMAC builds an identity string from a chain of
 * fallback sources, while UniqueId simply returns the machine name.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace Garvevio.Utility
{
    public class MachineUtility
    {
        /// <summary>
        /// These caches are shared by all callers, and null or empty means "not loaded yet", so a
        /// lookup that keeps returning an empty string is repeated on every read.
        /// </summary>
        static string _machineName;
        static string _uniqueMAC;
        static string _serialNO;
        static string _model;
        static string _ip;
        static bool _is_on_wifi;

        public static string MachineName
        {
            get
            {
                if (string.IsNullOrEmpty(_machineName))
                {
                    // Only a non-empty registry value stays cached, so a missing value sends every
                    // later read back to the registry.
                    _machineName = PlayStatusManager.Instance.ReadFromRegistry("MachineName");
                }

                return _machineName;
            }
            set
            {
                // The setter updates the cache and also writes the value to the registry, so later
                // runs read the same name back.
                _machineName = value;
                PlayStatusManager.Instance.WriteToRegistry("MachineName", value, RegistryValueKind.String);
            }
        }

        public static string UniqueMAC
        {
            get
            {
                if (string.IsNullOrEmpty(_uniqueMAC))
                {
                    // One network scan fills _ip, _is_on_wifi and _uniqueMAC together, and it runs
                    // again on each read while no active MAC has been found.
                    GetMachineNetworkInfo();
                }
                return _uniqueMAC;
            }
        }

        public static string SerialNO
        {
            get
            {
                if (string.IsNullOrEmpty(_serialNO))
                {
                    _serialNO = GetSerialNO();
                }

                return _serialNO;
            }

        }

        public static string MachineIP
        {
            get
            {
                if (string.IsNullOrEmpty(_ip))
                {
                    GetMachineNetworkInfo();
                }
                return _ip;
            }
            set
            {
                // Setting a non-empty value stops the lazy network scan, which also stops the
                // Wi-Fi flag from being filled by it.
                _ip = value;
            }
        }

        public static bool ISOnWifi
        {
            get
            {
                // This tests _ip, not the flag, because a bool has no "not loaded" state; the flag
                // is filled as a side effect of the same scan that sets the IP.
                if (string.IsNullOrEmpty(_ip))
                {
                    GetMachineNetworkInfo();
                }
                return _is_on_wifi;
            }
            set
            {
                _is_on_wifi = value;
            }
        }

        public static string MachineModel
        {
            get
            {
                if (string.IsNullOrEmpty(_model))
                {
                    _model = GetMachineModel();
                }
                return _model;
            }
        }

        /// <summary>
        /// Keeps only ASCII letters, digits, spaces and hyphens, then upper-cases the result; for
        /// example "ab:12_c" becomes "AB12C". Null or empty input is returned unchanged.
        /// </summary>
        static string StripNonAlpha(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }
            Regex rgx = new Regex("[^a-zA-Z0-9 -]");
            return rgx.Replace(input, "").ToUpper();
        }

        static string GetSerialNO()
        {
            string serialNumber = string.Empty;

            ManagementClass mbs = new ManagementClass("Win32_BIOS");
            ManagementObjectCollection mbsList = mbs.GetInstances();
            // If there are several BIOS instances the last one wins, and if there are none the
            // result is an empty string.
            foreach (ManagementObject mo in mbsList)
            {
                serialNumber = mo["SerialNumber"].ToString();
            }

            return serialNumber;

        }

        static string GetMachineModel()
        {
            string model = string.Empty;

            ManagementObjectSearcher mbs = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
            ManagementObjectCollection mbsList = mbs.Get();
            // As with the serial number, the last Win32_ComputerSystem instance wins.
            foreach (ManagementObject mo in mbsList)
            {
                model = mo["model"].ToString();
            }

            return model;

        }

        /// <summary>
        /// Walks every IP-enabled adapter configuration and sets the three network caches; it uses
        /// no return value and communicates only through those fields.
        /// </summary>
        static void GetMachineNetworkInfo()
        {
            using (ManagementObjectSearcher searcher = new
                ManagementObjectSearcher("select  IPAddress, Description , MACAddress from Win32_NetworkAdapterConfiguration where IPEnabled = True"))
            using (ManagementObjectCollection moc = searcher.Get())
            {
                foreach (ManagementObject item in moc)
                {
                    object propValue = item["IPAddress"];
                    if (propValue != null && _ip == null)
                    {
                        String[] arrIPAddress = propValue as string[];
                        if (arrIPAddress.Length > 0)
                        {
                            _ip += arrIPAddress[0] + " ";
                        }
                    }

                    propValue = item["Description"];
                    if (propValue != null)
                    {
                        // The flag is overwritten for each adapter that has a description, so the
                        // last such adapter decides it.
                        _is_on_wifi = IsInterfaceWiFi(propValue.ToString());
                    }

                    propValue = item["MACAddress"];
                    // A MAC is kept only if it belongs to a live, non-virtual interface, and a
                    // later matching adapter overwrites an earlier one.
                    if (propValue != null && IsActiveMacAddress(propValue.ToString()))
                    {
                        _uniqueMAC = propValue.ToString();
                    }
                }
            }
        }

        public static bool IsActiveMacAddress(string macAddress)
        {
            // WMI reports the MAC as colon-separated pairs while PhysicalAddress.ToString gives
            // bare uppercase hex, so "00:1A:2B:3C:4D:5E" is compared as "001A2B3C4D5E".
            macAddress = macAddress.Replace(":", "");
            var maclist = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface nif in maclist)
            {
                PhysicalAddress paddr = nif.GetPhysicalAddress();
                // The interface must match the address, be Up, and not have "Virtual" or "Pseudo"
                // in its description; these substring checks are case-sensitive.
                if (paddr?.ToString() == macAddress
                    && nif.OperationalStatus == OperationalStatus.Up
                    && !nif.Description.Contains("Virtual")
                    && !nif.Description.Contains("Pseudo"))
                {
                    return true;
                }
            }
            
            return false;
        }

        /// <summary>
        /// Tries each source in turn until it gets an identity: the Windows ProductId from the
        /// registry, then the BIOS serial, then the baseboard serial, then the first Ethernet MAC,
        /// then the first Wi-Fi MAC, and finally the machine name.
        /// </summary>
        static string GetUniqueMAC()
        {

            // These are the placeholder values that send the search on to the next source: "TO BE
            // FILLED BY OEM" and "1".
            List<string> invalidMachineCodes = new List<string>("TO BE FILLED BY OEM|1".Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            string identity = null;
            try
            {
                var regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
                var productId = regKey.GetValue("ProductId", null);
                if (productId != null)
                {
                    identity = productId.ToString();
                }
            }
            catch (Exception) { }

            // The BIOS step runs only when identity is empty; the placeholder check first applies
            // at the baseboard step.
            if (string.IsNullOrEmpty(identity))
            {
                ManagementClass mbs = new ManagementClass("Win32_BIOS");
                ManagementObjectCollection mbsList = mbs.GetInstances();
                foreach (ManagementObject mo in mbsList)
                {
                    try
                    {
                        // Failures on individual instances are ignored, and the last instance that
                        // succeeds supplies the value.
                        identity = StripNonAlpha(mo["SerialNumber"].ToString());

                    }
                    catch
                    {
                    }
                }
            }
            if (string.IsNullOrEmpty(identity) || invalidMachineCodes.Contains(identity))
            {
                ManagementClass mbs = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection mbsList = mbs.GetInstances();
                foreach (ManagementObject mo in mbsList)
                {
                    try
                    {
                        identity = StripNonAlpha(mo["SerialNumber"].ToString());

                    }
                    catch
                    {
                    }
                }
            }
            if (string.IsNullOrEmpty(identity) || invalidMachineCodes.Contains(identity))
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        try
                        {
                            identity = StripNonAlpha(nic.GetPhysicalAddress().ToString());
                        }
                        catch
                        {
                        }
                        // The loop stops at the first Ethernet interface even if reading its
                        // address failed, so no other Ethernet adapter is tried.
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(identity) || invalidMachineCodes.Contains(identity))
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    {
                        try
                        {
                            identity = StripNonAlpha(nic.GetPhysicalAddress().ToString());
                        }
                        catch
                        {
                        }
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(identity) || invalidMachineCodes.Contains(identity))
            {

                // This is the last fallback, and the machine name itself may be empty, in which
                // case the result is empty.
                identity = StripNonAlpha(MachineName);

            }

            return identity;
        }

        public static string UniqueId
        {
            get
            {
                // This returns the registry-backed machine name, not the hardware-derived
                // identity.
                return MachineName;
            }
        }

        /// <summary>
        /// Matches the adapter description against the live interfaces, ignoring case; it returns
        /// false when no interface matches.
        /// </summary>
        public static bool IsInterfaceWiFi(string name)
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (string.Compare(nic.Description, name, true) == 0)
                {
                    return (nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211);
                }
            }
            return false;
        }
    }


}
