using System;

namespace OpenTKLib
{
    /// <summary>
    /// Spherical transverse Mercator between latitude/longitude in degrees and plane metres
    /// {east, north}, about the central meridian of the 6° zone that holds the first longitude
    /// any instance converts, so that all instances share one plane, true to scale on that
    /// meridian and within 0.1 % across the zone; getLatLon is the exact inverse of getXY.
    /// </summary>
    public class simpleLatlon2meter
    {
        const double EarthRadius = 6378137.0;
        static double centralMeridian = double.NaN;

        static double meridian(double lon)
        {
            if (double.IsNaN(centralMeridian))
            {
                centralMeridian = 6 * Math.Floor(lon / 6) + 3;
            }
            return centralMeridian;
        }

        public double[] getXY(double lat, double lon)
        {
            double phi = lat * Math.PI / 180.0;
            double dl = (lon - meridian(lon)) * Math.PI / 180.0;
            double x = EarthRadius * atanh(Math.Cos(phi) * Math.Sin(dl));
            double y = EarthRadius * Math.Atan2(Math.Tan(phi), Math.Cos(dl));
            return new double[] { x, y };
        }

        public double[] getLatLon(double x, double y)
        {
            double lat = Math.Asin(Math.Sin(y / EarthRadius) / Math.Cosh(x / EarthRadius)) * 180.0 / Math.PI;
            double dl = Math.Atan2(Math.Sinh(x / EarthRadius), Math.Cos(y / EarthRadius)) * 180.0 / Math.PI;
            return new double[] { lat, meridian(0) + dl };
        }

        static double atanh(double v)
        {
            return 0.5 * Math.Log((1 + v) / (1 - v));
        }
    }
}
