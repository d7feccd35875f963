/*
 * Maps the running Windows major version and processor bitness to a label such as WIN_7_64. It
 * offers an instance entry point and a static one that run the same logic. Both write the shared
 * static fields before reading them, so those fields hold whichever call ran last. Major versions
 * other than 5 or 6 return an empty string.
 */
using System;
using System.Collections.Generic;

namespace Dictionary
{
    class Class_OS
    {

        static OperatingSystem SYS_OS;
        static Version OS_ver;
        static int OS_Bit;


        void Os_Version()
        {
            SYS_OS = Environment.OSVersion;
            OS_ver = SYS_OS.Version;
        }
        int GetOSArchitecture()
        {
            // PROCESSOR_ARCHITEW6432 is read first because Windows sets it only for a 32-bit
            // process on 64-bit Windows, where it gives the machine's real architecture.
            string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") ??
                   Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");

            // A missing value, or one starting with x86 in any case, counts as 32-bit; anything
            // else, such as AMD64 or ARM64, counts as 64.
            return ((string.IsNullOrEmpty(pa) || string.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
        }

        public string Win_Name_Arch()
        {
            string NAME = "";
            // Both fields must be set here, before the checks below read them.
            OS_Bit = GetOSArchitecture();
            Os_Version();

            if (OS_ver.Major.ToString() == "5" && OS_Bit == 32)
            {
                NAME = "WIN_XP_32";
            }

            if (OS_ver.Major.ToString() == "5" && OS_Bit == 64)
            {
                NAME = "WIN_XP_64";
            }
            // Every major-6 version maps to a WIN_7 label; for example, version 6.1 with AMD64
            // gives WIN_7_64.
            if (OS_ver.Major.ToString() == "6" && OS_Bit == 32)
            {
                NAME = "WIN_7_32";
            }else if(OS_ver.Major.ToString() == "6" && OS_Bit == 64)
            {
                NAME = "WIN_7_64";
            }

            return NAME;
        }


        static void Os_Version2()
        {
            SYS_OS = Environment.OSVersion;
            OS_ver = SYS_OS.Version;
        }
        static int GetOSArchitecture2()
        {
            string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") ??
                   Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");

            return ((string.IsNullOrEmpty(pa) || string.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
        }

        /// <summary>
        /// The static counterpart of Win_Name_Arch, giving the same result without an instance.
        /// </summary>
        public static string Win_Name_Arch2()
        {
            string NAME = "";
            OS_Bit = GetOSArchitecture2();
            Os_Version2();

            if (OS_ver.Major.ToString() == "5" && OS_Bit == 32)
            {
                NAME = "WIN_XP_32";
            }

            if (OS_ver.Major.ToString() == "5" && OS_Bit == 64)
            {
                NAME = "WIN_XP_64";
            }
            if (OS_ver.Major.ToString() == "6" && OS_Bit == 32)
            {
                NAME = "WIN_7_32";
            }
            else if (OS_ver.Major.ToString() == "6" && OS_Bit == 64)
            {
                NAME = "WIN_7_64";
            }

            return NAME;
        }
    }
}
