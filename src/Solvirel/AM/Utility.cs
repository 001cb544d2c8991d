using UnityEngine;
using System;

namespace Solvirel.AM
{
    public class Utility 
    {
        public static long NowMilliseconds
        {
            get
            {
                // A tick is 100 ns, so dividing by 10000 gives milliseconds of local time.
                return System.DateTime.Now.Ticks / 10000;
            }
        }
    }
}
