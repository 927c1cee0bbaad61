/*
 * Holds a base position and a base time, and converts absolute coordinates and timestamps into
 * float offsets from that base and back again. setInitLocation must run first. Until it does,
 * every getDiff_ method returns 0, getX/getY/getZ return 0.0, and getDT returns a 1 January 1970
 * sentinel. Only the first call sets the base; later calls are ignored, so a new base needs a new
 * instance.
 */
using System;
using System.Windows.Forms;

namespace OpenTKLib
{
    public class baseLocationTime
    {
        public DateTime baseGpstime;
        /// <summary>
        /// Sentinel that serves as the base time before initialization and is returned by getDT
        /// while isInit is false.
        /// </summary>
        DateTime INVALIDDATETIME;
        public double baseX, baseY, baseZ;
        public bool isInit;
        public baseLocationTime()
        {
            isInit = false;
            INVALIDDATETIME = new DateTime(1970, 1, 1);
            baseGpstime = INVALIDDATETIME;
            baseX = baseY = baseZ = 0.0;
        }
        public void setInitLocation(double X, double Y, double Z, DateTime Dt)
        {
            if (!isInit)
            {
                // Flooring keeps the base on whole units. For example, X = 12345.678 gives baseX
                // 12345, so getDiff_X(12345.678) returns about 0.678.
                baseX = Math.Floor(X);
                baseY = Math.Floor(Y);
                baseZ = Math.Floor(Z);
                // Drops sub-second ticks so the base time is a whole second.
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
            return 0f;
        }

        public float getDiff_Y(double Y)
        {
            if (isInit)
            {
                return (float)(Y - baseY);
            }
            return 0f;
        }

        public float getDiff_Z(double Z)
        {
            if (isInit)
            {
                return (float)(Z - baseZ);
            }
            return 0f;
        }

        public float getDiff_DT(DateTime DT)
        {
            if (isInit)
            {
                // Seconds since the base. For example, base 10:00:00 and DT 10:00:02.5 give 2.5;
                // times before the base give negative values.
                return (float)((DT - baseGpstime).TotalSeconds);
            }
            return 0f;
        }

        public double getX(float diffX)
        {
            if (isInit)
            {
                return baseX + diffX;
            }
            return 0.0;
        }
        public double getY(float diffY)
        {
            if (isInit)
            {
                return baseY + diffY;
            }
            return 0.0;
        }
        public double getZ(float diffZ)
        {
            if (isInit)
            {
                return baseZ + diffZ;
            }
            return 0.0;
        }
        public DateTime getDT(float diffDt)
        {
            if (isInit)
            {
                // Inverse of getDiff_DT: the base time plus the offset in seconds.
                return baseGpstime.AddSeconds(diffDt);
            }
            return INVALIDDATETIME;
        }

    }

}
