using System;
using System.IO;

namespace PRIRORA.UtilsLib
{
    public static class ProcessUtil
    {
        public static int GetProcessId()
        {
            return Environment.ProcessId;
        }

        /// <summary>
        /// Names the machine, executable and process, to record where a command came from.
        /// </summary>
        public static string ExecutableInfoString
        {
            get { return $"{Environment.MachineName} {Path.GetFileName(Environment.ProcessPath)} [{GetProcessId()}]"; }
        }
    }
}
