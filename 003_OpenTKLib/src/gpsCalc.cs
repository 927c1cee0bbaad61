/*
 * Converts a GPS week and seconds count into a calendar DateTime through Modified Julian Day
 * numbers: GpsToMjd counts whole days from the GPS start date, and MjdToDate turns that day number
 * into year, month and day.
 */
using System;

namespace OpenTKLib
{
    public class gpsCalc
    {
        public DateTime GPStoDate(long GPSweek, long GPSsec)
        {
            // With the cycle at 0, the week counts straight from the start date. For example, week
            // 0 and 90000 s give MJD 44244 + 1, which is 1980-01-07, and the remaining 90000 %
            // 86400 = 3600 s make it 01:00.
            long GpsCycle = 0;
            long MJD = GpsToMjd(GpsCycle, GPSweek, GPSsec);
            DateTime dt = MjdToDate(MJD);

            dt = dt.AddSeconds(GPSsec % 86400);
            return dt;
        }
        public DateTime MjdToDate(long Mjd)
        {
            long jd = Mjd + 2400001 + 68569;
            long f1 = (4 * jd) / 146097;
            jd = jd - ((146097 * f1 + 3) / 4);
            long k1 = (4000 * (jd + 1)) / 1461001;
            jd = jd - (1461 * k1 / 4) + 31;
            long f2 = (80 * jd) / 2447;
            long tmp;
            long Day = jd - (2447 * f2 / 80);
            tmp = f2 / 11;
            long Month = f2 + 2 - 12 * tmp;
            long Year = 100 * (f1 - 49) + k1 + tmp;
            return new DateTime((int)Year, (int)Month, (int)Day);
        }
        public long DateToMjd(long Year, long Month, long Day)
        {
            return 367 * Year - 7 * (Year + (Month + 9) / 12) / 4
              - 3 * ((Year + (Month - 9) / 7) / 100 + 1) / 4
              + 275 * Month / 9 + Day + 1721028 - 2400000;
        }
        public long GpsToMjd(long GpsCycle, long GpsWeek, long GpsSeconds)
        {
            long days = ((GpsCycle * 1024) + GpsWeek) * 7 + (GpsSeconds / 86400);
            return DateToMjd(1980, 1, 6) + days;
        }
    }
}
