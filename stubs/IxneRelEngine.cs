// Stand-in for the IxneRel service engine, a host program that is not part of these sources.
// It holds only the members that IxneRel.Connector calls, each doing its work on this machine.
using System;
using System.Diagnostics;

namespace IxneRel
{
    internal static class SessionManager
    {
        public static string GetSessionId() { return Process.GetCurrentProcess().SessionId.ToString(); }

        public static string ValidateToken(string token, out bool valid)
        {
            string trimmed = token == null ? string.Empty : token.Trim();
            valid = trimmed.Length > 0;
            return trimmed;
        }
    }

    internal static class MachineIdentity
    {
        /// <summary>
        /// A 64-bit FNV-1a hash of the machine name, kept positive: the same on every run.
        /// </summary>
        public static long GetUniqueId()
        {
            ulong hash = 14695981039346656037UL;
            foreach (char c in Environment.MachineName)
            {
                hash = (hash ^ c) * 1099511628211UL;
            }
            return (long)(hash & long.MaxValue);
        }
    }

    internal static class ServiceSetup
    {
        /// <summary>
        /// The engine has no state to set up here.
        /// </summary>
        public static void Initialize() { }
    }
}
