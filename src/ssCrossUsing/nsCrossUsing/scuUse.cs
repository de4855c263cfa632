/*
 * Converts between DateTime and whole seconds counted from 1970-01-01 00:00, each direction
 * undoing the other apart from the dropped fraction of a second.
 */
using System;

namespace ssCrossUsing.nsCrossUsing
{
    public static class scuUse
    {
        public static ulong DateTimeToUnix(DateTime inDateTime)
        {
            return (ulong)(inDateTime - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
        } 

        public static DateTime UnixToDateTime (ulong inUTimeStamp)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(inUTimeStamp);
        }
    }
}
