using System;

namespace OpenTKLib
{
    /// <summary>
    /// Mercator mapping between latitude/longitude in degrees and plane metres {east, north},
    /// scaled by the cosine of the first latitude the instance converts, so that one unit is one
    /// ground metre there; getLatLon is the exact inverse of getXY.
    /// </summary>
    public class simpleLatlon2meter
    {
        const double EarthRadius = 6378137.0;
        double scale = 0;

        double radius(double lat)
        {
            if (scale == 0)
            {
                scale = Math.Cos(lat * Math.PI / 180.0);
            }
            return EarthRadius * scale;
        }

        public double[] getXY(double lat, double lon)
        {
            double r = radius(lat);
            double x = r * lon * Math.PI / 180.0;
            double y = r * Math.Log(Math.Tan(Math.PI / 4.0 + lat * Math.PI / 360.0));
            return new double[] { x, y };
        }

        public double[] getLatLon(double x, double y)
        {
            double r = radius(0);
            double lat = (2.0 * Math.Atan(Math.Exp(y / r)) - Math.PI / 2.0) * 180.0 / Math.PI;
            double lon = x / r * 180.0 / Math.PI;
            return new double[] { lat, lon };
        }
    }
}
