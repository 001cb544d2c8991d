/*
 * Provides a millisecond timestamp that the ad manager uses for its first-start and spacing
 * checks.
 */
using UnityEngine;
using System;

namespace Solvirel.AM
{
    public class Utility 
    {
        /// <summary>
        /// Integer division truncates ticks to whole milliseconds counted from DateTime.MinValue.
        /// </summary>
        public static long NowMilliseconds
        {
            get
            {
                // Milliseconds of local time.
                return System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
            }
        }
    }
}
