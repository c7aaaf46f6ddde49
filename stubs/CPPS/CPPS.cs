// Stand-in for the licence check (CPPS), whose real check can't be had here. It finds no serial
// number and no valid licence, ever: it makes no key, and no key passes it. Only the device id it
// shows is real, computed from this machine.
using System;
using System.Security.Cryptography;
using System.Text;

namespace InterfacesAndClasses2
{
    public class CPPS
    {
        /// <summary>
        /// The serial number of a licensed device; this stand-in finds none.
        /// </summary>
        public long GetSerialNr()
        {
            return 0;
        }

        public string GetSerialNrDesc()
        {
            return string.Empty;
        }

        public bool HasLicense()
        {
            return false;
        }

        public bool HasValidLicense(int mainVersion)
        {
            return false;
        }

        /// <summary>
        /// The version that a licence is valid for; there is none here.
        /// </summary>
        public string GetDisplayVersion()
        {
            return string.Empty;
        }

        /// <summary>
        /// The device id, written as D00 000 000 00: the first ten digits of a hash over this
        /// machine's name, processor count and operating system.
        /// </summary>
        public string GetSystemFingerprintFirst10DigitsDesc()
        {
            var machine = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.VersionString;
            byte[] hash;
            using (var sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(machine));
            }
            var digits = new StringBuilder();
            foreach (var b in hash)
            {
                digits.Append((b % 100).ToString("00"));
            }
            var d = digits.ToString(0, 10);
            return "D" + d.Substring(0, 2) + " " + d.Substring(2, 3) + " " + d.Substring(5, 3) + " " + d.Substring(8, 2);
        }
    }
}
