/*
 * Builds a machine key from hardware properties read through WMI and caches it for the process.
 * GetMachineKey gathers baseboard, processor and BIOS strings, each replaced by a logical disk
 * volume serial when empty, and hands them to BuildPCId. BuildPCId folds the bytes of the three
 * strings into three position-weighted sums, renders them as fixed-width hex groups, and appends a
 * checksum group computed over that text. Every hardware read goes through identifier.
 */
using System;
using System.Text;
using System.Management;

namespace NetTalk
{    
    /// <summary>
    /// This class returns an unique identification
    /// from the computer. The id is born with the
    /// components from the mother board, CPU and
    /// BIOS.
    /// </summary>
    class xgetpcid
    {
        /// <summary>
        /// A property with the result.
        /// </summary>
        static string pcid = string.Empty;

        /// <summary>
        /// Returns the 'pc's id.
        /// </summary>
        public static string GetMachineKey()
        {
            // BuildPCId's result always begins with "M", so it is never empty; later calls return
            // the cached text without querying WMI again.
            if (string.IsNullOrEmpty(pcid))
            {
                pcid = BuildPCId(MotherId(), CPUId(), BiosId()); 
            }
            return pcid;
        }

        /// <summary>
        /// Builds a PC Id from 3 elements.
        /// </summary>
        private static string BuildPCId(string key1, string key2, string key3)
        {
            string key1x = string.Empty;
            string key2x = string.Empty;
            string key3x = string.Empty;
            string pcid = string.Empty;
            // The four-character prefixes keep every byte array non-empty, so the loops below
            // still run when a WMI lookup returned an empty string.
            key1x = "MELU" + key1;
            key2x = "CHAR" + key2;
            key3x = "NATI" + key3;
            long suma1 = 0;
            long suma2 = 0;
            long suma3 = 0;
            long total = 0;
            byte[] k1 = Encoding.ASCII.GetBytes(key1x);
            byte[] k2 = Encoding.ASCII.GetBytes(key2x);
            byte[] k3 = Encoding.ASCII.GetBytes(key3x);
            for (long i = 0; i < key1x.Length; i++)
            {
                for (long j = 0; j < key2x.Length; j++)
                {
                    for (long k = 0; k < key3x.Length; k++)
                    {
                        {
                            var x1 = k1[i] * (i + 1);
                            var x2 = k2[j] * (j + 1);
                            var x3 = k3[k] * (k + 1);
                            suma1 = suma1 + x1 + x2 + x3;
                        }
                    }
                }
            }
            // Each pass visits every (i, j, k) triple of byte positions but rotates which position
            // weights which byte. At i=0, j=1, k=2, suma1 adds k1[0]*1 + k2[1]*2 + k3[2]*3, suma2
            // adds k1[0]*3 + k2[1]*1 + k3[2]*2, and suma3 adds k1[0]*2 + k2[1]*3 + k3[2]*1.
            for (long i = 0; i < key1x.Length; i++)
            {
                for (long j = 0; j < key2x.Length; j++)
                {
                    for (long k = 0; k < key3x.Length; k++)
                    {
                        {
                            var x1 = k1[i] * (k + 1);
                            var x2 = k2[j] * (i + 1);
                            var x3 = k3[k] * (j + 1);
                            suma2 = suma2 + x1 + x2 + x3;
                        }
                    }
                }
            }
            for (long i = 0; i < key1x.Length; i++)
            {
                for (long j = 0; j < key2x.Length; j++)
                {
                    for (long k = 0; k < key3x.Length; k++)
                    {
                        {
                            var x1 = k1[i] * (j + 1);
                            var x2 = k2[j] * (k + 1);
                            var x3 = k3[k] * (i + 1);
                            suma3 = suma3 + x1 + x2 + x3;
                        }
                    }
                }
            }
            string key4x;
            // GetSubstring keeps only the last 6 or 7 hex digits of each sum, so a sum of
            // 0x12345678 gives "345678" for the first group. The text is always 6+1+7+1+7 = 22
            // characters.
            key4x = GetSubstring(string.Format("{0:X6}", suma1), 6) + "-" + GetSubstring(string.Format("{0:X7}", suma2), 7) + "-" + GetSubstring(string.Format("{0:X7}", suma3), 7);
            key4x = key4x.ToUpper().Replace(" ", "0");
            byte[] k4 = Encoding.ASCII.GetBytes(key4x);
            for (long i = 0; i < key4x.Length; i++)
            {
                // Each ASCII code is weighted by 48 times its one-based position. With the leading
                // "M" and a dash, the finished key is 31 characters long.
                total += k4[i] * 48 * (i + 1);
            }
            pcid = "M" + key4x + "-" + GetSubstring(string.Format("{0:X7}", total), 7).ToUpper().Replace(" ", "0");
            return pcid;
        }

        /// <summary>
        /// Makes a string with the number passed filled to left with
        /// zeros to the length passed.
        /// </summary>
        private static string GetSubstring(string token, int len)
        {
            // Callers pass 6 or 7, which fits the nine padding zeros. ("ABC", 6) gives "000ABC",
            // while ("12345678", 7) drops the leading digit and gives "2345678".
            if (token.Length <= len)
            {
                return "000000000".Substring(0, len - token.Length) + token;
            }
            else
            {
                return token.Substring(token.Length - len, len);
            }
        }

        /// <summary>
        /// Returns an unique Id for the PC's mother board.
        /// </summary>
        public static string MotherId()
        {
            // When all baseboard properties are empty, the disk volume serial is used instead.
            // CPUId and BiosId fall back the same way, so two or three parts can be identical.
            string _motherBoardId = baseId();
            if (string.IsNullOrEmpty(_motherBoardId))
            {
                _motherBoardId = diskId();
            }
            return _motherBoardId;
        }

        /// <summary>
        /// Returns an unique Id for the PC's CPU.
        /// </summary>
        public static string CPUId()
        {
            string _cpuId = cpuId();
            if (string.IsNullOrEmpty(_cpuId))
            {
                _cpuId = diskId();
            }
            return _cpuId;
        }

        /// <summary>
        /// Returns an unique Id for the PC's BIOS.
        /// </summary>
        public static string BiosId()
        {
            string _biosId = biosId();
            if (string.IsNullOrEmpty(_biosId))
            {
                _biosId = diskId();
            }
            return _biosId;
        }

        /// <summary>
        /// Returns the MD5 hash of a string as hexadecimal text.
        /// </summary>
        private static string GetHash(string s)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider m = new System.Security.Cryptography.MD5CryptoServiceProvider();
            System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
            byte[] bytes = ae.GetBytes(s);
            return GetHexString(m.ComputeHash(bytes));
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits, high nibble first, with a dash after every
        /// second byte except the last. For example, {0x1A, 0x2B, 0x3C} becomes "1A2B-3C".
        /// </summary>
        private static string GetHexString(System.Byte[] bt)
        {
            string s = String.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n = (int)b;
                int n1 = n & 15;
                int n2 = (n >> 4) & 15;
                if (n2 > 9)
                    s += ((char)(n2 - 10 + (int)'A')).ToString();
                else
                    s += n2.ToString();
                if (n1 > 9)
                    s += ((char)(n1 - 10 + (int)'A')).ToString();
                else
                    s += n1.ToString();
                if ((i + 1) != bt.Length && (i + 1) % 2 == 0) s += "-";
            }
            return s;
        }

        /// <summary>
        /// Gets an unique ID using a managementclass
        /// </summary>
        private static string identifier(string wmiClass, string wmiProperty)
        {
            //Return a hardware identifier            
            string result = "";
            ManagementClass mc = new ManagementClass(wmiClass);
            ManagementObjectCollection moc = mc.GetInstances();
            // The loop stops at the first instance whose property reads without an exception, even
            // if its text is empty. A missing property or a null value throws, is swallowed, and
            // the next instance is tried, so "" is returned when none succeeds.
            foreach (ManagementObject mo in moc)
            {
                if (result == "")
                {
                    try
                    {
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// UniqueId is tried first, then ProcessorId, then Name or else Manufacturer. MaxClockSpeed
        /// is appended only in that last branch, so a value from the first two lookups is returned
        /// on its own.
        /// </summary>
        private static string cpuId()
        {
            //Uses first CPU identifier available in order of preference
            //Don't get all identifiers, as it is very time consuming
            string retVal = identifier
                 ("Win32_Processor", "UniqueId");
            if (retVal == "")
            {
                retVal = identifier
                     ("Win32_Processor", "ProcessorId");
                if (retVal == "")
                {
                    retVal = identifier
                         ("Win32_Processor", "Name");
                    if (retVal == "")       //If no Name, use Manufacturer
                    {
                        retVal = identifier
                             ("Win32_Processor", "Manufacturer");
                    }
                    retVal += identifier("Win32_Processor", "MaxClockSpeed");
                }
            }
            return retVal;
        }

        private static string biosId()
        {
            // Absent properties add nothing, so the result is empty only when all six are, and
            // then BiosId falls back to the disk serial.
            return identifier("Win32_BIOS", "Manufacturer")
                  + identifier("Win32_BIOS", "SMBIOSBIOSVersion")
                  + identifier("Win32_BIOS", "IdentificationCode")
                  + identifier("Win32_BIOS", "SerialNumber")
                  + identifier("Win32_BIOS", "ReleaseDate")
                  + identifier("Win32_BIOS", "Version");
        }

        private static string diskId()
        {
            return identifier("Win32_LogicalDisk", "VolumeSerialNumber");
        }

        private static string baseId()
        {
            // The four baseboard properties are concatenated, and absent ones add nothing.
            return identifier("Win32_BaseBoard", "Model") + identifier("Win32_BaseBoard", "Manufacturer") + identifier("Win32_BaseBoard", "Name") + identifier("Win32_BaseBoard", "SerialNumber");
        }
    }
}
