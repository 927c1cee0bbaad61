using System;

namespace OpenTKLib
{
    /// <summary>
    /// Spherical Mercator mapping between latitude/longitude in degrees and plane metres
    /// {east, north}; getLatLon is the exact inverse of getXY.
    /// </summary>
    public class simpleLatlon2meter
    {
        const double EarthRadius = 6378137.0;

        public double[] getXY(double lat, double lon)
        {
            double x = EarthRadius * lon * Math.PI / 180.0;
            double y = EarthRadius * Math.Log(Math.Tan(Math.PI / 4.0 + lat * Math.PI / 360.0));
            return new double[] { x, y };
        }

        public double[] getLatLon(double x, double y)
        {
            double lat = (2.0 * Math.Atan(Math.Exp(y / EarthRadius)) - Math.PI / 2.0) * 180.0 / Math.PI;
            double lon = x / EarthRadius * 180.0 / Math.PI;
            return new double[] { lat, lon };
        }
    }
}
