/*
 * Keeps one reference location, floored to whole units, and a reference time. It converts absolute
 * coordinates and times to float offsets from them and back. The reference is set once by
 * setInitLocation; before that every conversion returns 0 or the placeholder time from the
 * constructor.
 */
using System;

namespace LightViewer
{
    public class baseLocationTime
    {
        public DateTime baseGpstime;
        private DateTime INVALIDDATETIME;
        public double baseX;
        public double baseY;
        public double baseZ;
        public bool isInit = false;
        public baseLocationTime()
        {
            isInit = false;
            INVALIDDATETIME = new DateTime(1970, 1, 1, 0, 0, 0);
            baseGpstime = INVALIDDATETIME;
            baseX = 0;
            baseY = 0;
            baseZ = 0;
        }
        public void setInitLocation(Double X, Double Y, Double Z, DateTime Dt)
        {
            // Later calls are ignored, so the first caller fixes the origin.
            if (!isInit)
            {
                // Flooring leaves the fractional part in the offsets. X = 1234.7 gives baseX 1234,
                // and getDiff_X(1234.7) then returns about 0.7.
                baseX = Math.Floor(X);
                baseY = Math.Floor(Y);
                baseZ = Math.Floor(Z);
                // Rebuilt from its fields, so anything below whole seconds is dropped.
                baseGpstime = new DateTime(Dt.Year, Dt.Month, Dt.Day, Dt.Hour, Dt.Minute, Dt.Second);
                isInit = true;
            }
        }
        public float getDiff_X(double X)
        {
            if (isInit)
            {
                return (float)(X - baseX);
            }
            else
            {
                return 0;
            }
        }
        public float getDiff_Y(double Y)
        {
            if (isInit)
            {
                return (float)(Y - baseY);
            }
            else
            {
                return 0;
            }
        }
        public float getDiff_Z(double Z)
        {
            if (isInit)
            {
                return (float)(Z - baseZ);
            }
            else
            {
                return 0;
            }
        }
        public float getDiff_DT(DateTime DT)
        {
            if (isInit)
            {
                // Returned as float seconds; a difference of 90 minutes gives 5400.
                TimeSpan dt = DT - baseGpstime;
                return (float)dt.TotalSeconds;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Inverse of getDiff_X: the base plus the offset, e.g. 1234 + 0.7 gives 1234.7.
        /// </summary>
        public double getX(float diffX)
        {
            if (isInit)
            {
                return baseX + diffX;
            }
            else
            {
                return 0;
            }
        }
        public double getY(float diffY)
        {
            if (isInit)
            {
                return baseY + diffY;
            }
            else
            {
                return 0;
            }
        }
        public double getZ(float diffZ)
        {
            if (isInit)
            {
                return baseZ + diffZ;
            }
            else
            {
                return 0;
            }
        }
        public DateTime getDT(float diffDt)
        {
            if (isInit)
            {
                return baseGpstime.AddSeconds(diffDt);
            }
            else
            {
                return INVALIDDATETIME;
            }
        }

    }
}
