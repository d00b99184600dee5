/*
 * Extension methods that turn a UTC or local DateTime into an Unspecified-kind wall-clock value
 * shifted by a given number of hours. Values whose Kind is already Unspecified come back
 * unchanged. Zone is an internal offset of 9 hours that callers in this assembly can pass as the
 * zone argument.
 */
namespace PM_Data
{
    using System;

    static public class PacketExtention
    {
        static internal int Zone = 9;
        
        /// <summary>
        /// Local input is converted to UTC first, so the result is UTC plus zone no matter what the
        /// machine's offset is. For example, 03:00 UTC with zone 9 becomes 12:00 Unspecified, and
        /// the local time that is 03:00 UTC gives the same 12:00.
        /// </summary>
        static internal DateTime Unspecified(this DateTime time, double zone)
        {
            switch (time.Kind)
            {
                case DateTimeKind.Local:
                    {
                        DateTime newtime = DateTime.SpecifyKind(time.ToUniversalTime(), DateTimeKind.Unspecified);
                        newtime = newtime.AddHours(zone);
                        return newtime;
                    }
                case DateTimeKind.Utc:
                    {
                        DateTime newtime = DateTime.SpecifyKind(time, DateTimeKind.Unspecified);
                        newtime = newtime.AddHours(zone);
                        return newtime;
                    }
            }
            // Unspecified input returns without adding zone. Because the result above is itself
            // Unspecified, calling this again on it does not shift it a second time.
            return time;
        }

        /// <summary>
        /// Nullable overload with the same Local, Utc and Unspecified handling. A null input
        /// returns null.
        /// </summary>
        static internal DateTime? Unspecified(this DateTime? time, double zone)
        {
            if (!time.HasValue) return null;
            
            switch (time.Value.Kind)
            {
                case DateTimeKind.Local:
                    {
                        DateTime newtime = DateTime.SpecifyKind(time.Value.ToUniversalTime(), DateTimeKind.Unspecified);
                        newtime = newtime.AddHours(zone);
                        DateTime? ret = newtime;
                        return ret;
                    }
                case DateTimeKind.Utc:
                    {
                        DateTime newtime = DateTime.SpecifyKind(time.Value, DateTimeKind.Unspecified);
                        newtime = newtime.AddHours(zone);
                        DateTime? ret = newtime;
                        return ret;
                    }
            }
            return time;
        }
    }
}
