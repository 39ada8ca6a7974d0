/*
 * Exposes three Windows kernel calls through P/Invoke: short-path lookup, plus the high-resolution
 * performance counter and its frequency.
 */
using System.Runtime.InteropServices;
using CMCCommon;
using STM.Events;

namespace STM
{
    public static class Imports
    {
        /// <summary>
        /// len is the size of the shortpath buffer in characters; the result is the path length, or
        /// the size needed if the buffer is too small, or zero on failure.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "GetShortPathName")]
        public static extern int GetShortPathName(char[] path, [Out] char[] shortpath, int len);

        /// <summary>
        /// Elapsed seconds equal the difference between two counter readings divided by the
        /// frequency; for example, 3,000,000 ticks at 10,000,000 per second gives 0.3 seconds.
        /// </summary>
        [DllImport( "Kernel32.dll", EntryPoint = "QueryPerformanceCounter" )]
        public static extern bool QueryPerformanceCounter( ref long counter );

        [DllImport( "Kernel32.dll", EntryPoint = "QueryPerformanceFrequency" )]
        public static extern bool QueryPerformanceFrequency( ref long frequency );
    }

}
